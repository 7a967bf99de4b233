/*
 * Builds the 4.00 web service clients for the NFC-e calls, each from the given URL, the service
 * enum's name, the shared certificado field and the timeout.
 */
using NFe4.Wsdl;
using NFe4.Wsdl;
using WebServices.Classes.NFe;

namespace Brivilia.GenomaERP.NFCeXML.Implementacao
{
    public partial class NFCeXml
    {
        /// <summary>Cliente do serviço 4.00 no endereço dado, com o certificado da NFC-e.</summary>
        private INfeServico4 CriarServico4(ServicoNFe servico, TipoRecepcaoEvento tipoRecepcaoEvento, string url, int timeOut)
            => new NFeServico4(url, servico.ToString(), certificado, timeOut);

        /// <summary>
        /// Builds the same NFeServico4 as CriarServico4, but typed as the authorization interface
        /// that NFCeAutorizacao sends the batch through.
        /// </summary>
        private INfeServicoAutorizacao4 CriarServicoAutorizacao4(ServicoNFe servico, TipoRecepcaoEvento tipoRecepcaoEvento, string url, int timeOut)
            => new NFeServico4(url, servico.ToString(), certificado, timeOut);
    }
}
