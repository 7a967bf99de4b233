/*
 * Sends one SOAP 1.2 call to a SEFAZ 4.00 service and returns the content of its nfeResultMsg. The
 * constructor fixes the URL, the WSDL namespace built from the service name, the certificate and
 * the timeout. Execute wraps the message in nfeDadosMsg under that namespace and posts it. It then
 * loads the response synchronously and picks out the result node. Both interfaces share this one
 * Execute.
 */
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;

namespace NFe4.Wsdl
{
    /// <summary>Serviço 4.00 da NF-e/NFC-e: recebe nfeDadosMsg e devolve o conteúdo de nfeResultMsg.</summary>
    public interface INfeServico4
    {
        XmlNode Execute(XmlNode nfeDadosMsg);
    }

    /// <summary>Serviço de autorização 4.00 (envio do lote).</summary>
    public interface INfeServicoAutorizacao4
    {
        XmlNode Execute(XmlNode nfeDadosMsg);
    }

    /// <summary>
    /// Cliente SOAP 1.2 de um serviço 4.00 da SEFAZ no endereço dado, com o certificado do emitente;
    /// um host que não responde lança WebException.
    /// </summary>
    public class NFeServico4 : INfeServico4, INfeServicoAutorizacao4
    {
        private readonly string url;
        private readonly string namespaceWsdl;
        private readonly X509Certificate2 certificado;
        private readonly int timeOut;

        public NFeServico4(string url, string servico, X509Certificate2 certificado, int timeOut)
        {
            this.url = url;
            // The same namespace is written on nfeDadosMsg and used to find nfeResultMsg in the
            // reply, so both depend on the service name.
            namespaceWsdl = "http://www.portalfiscal.inf.br/nfe/wsdl/" + servico;
            this.certificado = certificado;
            this.timeOut = timeOut;
        }

        public XmlNode Execute(XmlNode nfeDadosMsg)
        {
            // A whole XmlDocument is reduced to its root because its OuterXml would carry the XML
            // declaration, which cannot sit inside the envelope body.
            XmlNode dados = nfeDadosMsg is XmlDocument documento ? documento.DocumentElement : nfeDadosMsg;
            string envelope = "<soap12:Envelope xmlns:soap12=\"http://www.w3.org/2003/05/soap-envelope\"><soap12:Body>" +
                              $"<nfeDadosMsg xmlns=\"{namespaceWsdl}\">{dados.OuterXml}</nfeDadosMsg></soap12:Body></soap12:Envelope>";

            // The OR adds TLS 1.2 to the process-wide protocol set without dropping the others, so
            // it affects every later request in the process.
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
            var requisicao = (HttpWebRequest)WebRequest.Create(url);
            requisicao.Method = "POST";
            requisicao.ContentType = "application/soap+xml; charset=utf-8";
            // The value is in milliseconds and bounds both GetRequestStream and GetResponse.
            requisicao.Timeout = timeOut;
            // With a null certificate the request goes out with no client certificate.
            if (certificado != null)
                requisicao.ClientCertificates.Add(certificado);

            byte[] corpo = Encoding.UTF8.GetBytes(envelope);
            using (Stream saida = requisicao.GetRequestStream())
                saida.Write(corpo, 0, corpo.Length);

            var resposta = new XmlDocument();
            // GetResponse throws WebException on an HTTP error status as well as on a host that
            // does not answer.
            using (WebResponse retorno = requisicao.GetResponse())
            using (Stream entrada = retorno.GetResponseStream())
                resposta.Load(entrada);

            // The XmlNodeList indexer gives null when nothing matched, which the ?? turns into a
            // WebException.
            XmlNode resultado = resposta.GetElementsByTagName("nfeResultMsg", namespaceWsdl)[0]
                ?? throw new WebException("Resposta do serviço sem nfeResultMsg.");
            // Whitespace and text children are skipped, so the first element (the ret... message)
            // is returned.
            foreach (XmlNode filho in resultado.ChildNodes)
                if (filho.NodeType == XmlNodeType.Element)
                    return filho;
            // If nfeResultMsg has no element child, the wrapper itself is returned.
            return resultado;
        }
    }
}
