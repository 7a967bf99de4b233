/*
 * Builds the SOAP client for a NF-e web service by picking the WSDL namespace and operation name
 * for the service type, then passing the URL, the issuer's certificate and the timeout.
 */
using Brivilia.GenomaNFe.NFeXml.Classes;
using NFes.Wsdl;

namespace Brivilia.GenomaNFe.NFeXml.Implementacao
{
    public partial class NFeXml
    {
        /// <summary>
        /// Cliente do serviço da NF-e no endereço dado, com o certificado do emitente.
        /// </summary>
        private NFeServicoSoap CriarServico(ServicoNFe servico, TipoRecepcaoEvento tipoRecepcaoEvento, string url, VersaoServico versao, int timeOut)
        {
            // Any service not matched below reaches the default branch and gets the distribution
            // operation, not only NFeDistribuicaoDFe.
            switch (servico)
            {
                case ServicoNFe.NfeStatusServico4:
                    return new NFeServicoSoap(url, "http://www.portalfiscal.inf.br/nfe/wsdl/NFeStatusServico4", "nfeStatusServicoNF", emitente.Certificado, timeOut, false);
                case ServicoNFe.NFeRecepcaoEvento4:
                    return new NFeServicoSoap(url, "http://www.portalfiscal.inf.br/nfe/wsdl/NFeRecepcaoEvento4", "nfeRecepcaoEventoNF", emitente.Certificado, timeOut, false);
                // Unlike the two cases above, this call leaves out the final false argument.
                default:
                    // NFeDistribuicaoDFe (Ambiente Nacional): operação nfeDistDFeInteresse
                    return new NFeServicoSoap(url, "http://www.portalfiscal.inf.br/nfe/wsdl/NFeDistribuicaoDFe", "nfeDistDFeInteresse", emitente.Certificado, timeOut);
            }
        }
    }
}
