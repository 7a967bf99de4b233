/*
 * Wraps an NF-e/NFC-e message in a SOAP 1.2 envelope and posts it to the address that
 * EnderecosNFe.Url picks from the instance's state, model and environment plus the chosen service.
 * It then returns the first element found inside nfeResultMsg. Each Executar call is one blocking
 * request and keeps no state between calls.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using WebServices.Infraestructure.Enums;

namespace WebServices.Classes.NFe
{
    /// <summary>
    /// Client of the SEFAZ NF-e/NFC-e 4.00 web services: posts the signed XML in a SOAP 1.2
    /// envelope (nfeDadosMsg) with the issuer's certificate and gives back the answer inside
    /// nfeResultMsg. A host that does not answer raises WebException.
    /// </summary>
    public class WebServiceNFe
    {
        private const string NamespaceSoap = "http://www.w3.org/2003/05/soap-envelope";
        /// <summary>
        /// estado, nfce and homologacao are only passed on to EnderecosNFe.Url; they never change
        /// after construction.
        /// </summary>
        private readonly TipoWebService estado;
        private readonly bool nfce;
        private readonly bool homologacao;
        private readonly X509Certificate2 certificado;

        public WebServiceNFe(TipoWebService estado, bool nfce, bool homologacao, X509Certificate2 certificado)
        {
            this.estado = estado;
            this.nfce = nfce;
            this.homologacao = homologacao;
            this.certificado = certificado;
        }

        public string Executar(ServicoNFe servico, string xml)
        {
            // The enum's name ends the namespace, so NFeStatusServico4 gives
            // ".../nfe/wsdl/NFeStatusServico4". The same string qualifies nfeDadosMsg and is the
            // namespace that nfeResultMsg is searched in.
            var wsdl = "http://www.portalfiscal.inf.br/nfe/wsdl/" + servico;
            // xml is pasted in as markup, not escaped, so it must be a single well-formed element;
            // an XML declaration inside it would make the envelope ill-formed.
            var envelope = $"<soap12:Envelope xmlns:soap12=\"{NamespaceSoap}\"><soap12:Body><nfeDadosMsg xmlns=\"{wsdl}\">{xml}</nfeDadosMsg></soap12:Body></soap12:Envelope>";

            // Adds TLS 1.2 to the process-wide protocol set and keeps the protocols already
            // enabled, so the change reaches every later connection in the process.
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
            var requisicao = (HttpWebRequest)WebRequest.Create(EnderecosNFe.Url(estado, nfce, homologacao, servico));
            requisicao.Method = "POST";
            requisicao.ContentType = "application/soap+xml; charset=utf-8";
            // 60000 ms, that is 60 s for each blocking step; running out ends in WebException.
            requisicao.Timeout = 60000;
            // With a null certificate the request is sent with no client certificate.
            if (certificado != null)
                requisicao.ClientCertificates.Add(certificado);

            var corpo = Encoding.UTF8.GetBytes(envelope);
            // The body must be written and this stream closed before GetResponse, which completes
            // the request and waits for the answer.
            using (var fluxo = requisicao.GetRequestStream())
                fluxo.Write(corpo, 0, corpo.Length);

            using (var resposta = requisicao.GetResponse())
            using (var leitor = new StreamReader(resposta.GetResponseStream(), Encoding.UTF8))
            {
                var documento = new XmlDocument();
                // An answer that is not XML makes LoadXml throw XmlException.
                documento.LoadXml(leitor.ReadToEnd());
                var resultado = documento.GetElementsByTagName("nfeResultMsg", wsdl).OfType<XmlElement>().FirstOrDefault();
                // Gives the first element child of nfeResultMsg as XML text, or null when
                // nfeResultMsg is missing or holds no element.
                return resultado?.ChildNodes.OfType<XmlElement>().FirstOrDefault()?.OuterXml;
            }
        }
    }
}
