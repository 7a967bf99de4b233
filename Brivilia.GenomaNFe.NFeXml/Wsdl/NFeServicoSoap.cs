/*
 * Builds a SOAP 1.2 envelope around an XML payload, posts it synchronously with an optional client
 * certificate, and returns the payload of the reply. The constructor fixes the endpoint,
 * namespace, operation and timeout. nfeCabecMsg may be set before Execute to add a header.
 * Transport errors and replies without a result element surface as exceptions.
 */
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Security;
using System.Xml;

namespace NFes.Wsdl
{
    /// <summary>
    /// Cabeçalho da mensagem SOAP dos serviços da NF-e.
    /// </summary>
    public class nfeCabecMsg
    {
        public string cUF { get; set; }
        public string versaoDados { get; set; }
    }

    /// <summary>
    /// Cliente SOAP 1.2 de um serviço da NF-e: envia nfeDadosMsg ao endereço do serviço com o
    /// certificado do emitente e devolve o elemento de retorno ({metodo}Result, ou nfeResultMsg
    /// dos serviços 4.00, em que nfeDadosMsg vai direto no corpo).
    /// </summary>
    public class NFeServicoSoap
    {
        private readonly string url;
        private readonly string namespaceWsdl;
        private readonly string metodo;
        private readonly X509Certificate2 certificado;
        private readonly int timeOut;
        /// <summary>
        /// True wraps the payload as an operation element around nfeDadosMsg; false puts
        /// nfeDadosMsg straight into the body.
        /// </summary>
        private readonly bool dadosNaOperacao;

        public NFeServicoSoap(string url, string namespaceWsdl, string metodo, X509Certificate2 certificado, int timeOut, bool dadosNaOperacao = true)
        {
            this.dadosNaOperacao = dadosNaOperacao;
            this.url = url;
            this.namespaceWsdl = namespaceWsdl;
            this.metodo = metodo;
            this.certificado = certificado;
            this.timeOut = timeOut;
        }

        public nfeCabecMsg nfeCabecMsg { get; set; }

        public XmlNode Execute(XmlNode nfeDadosMsg)
        {
            // A whole document is reduced to its root element, because XmlDocument.OuterXml would
            // otherwise carry the XML declaration into the middle of the envelope.
            XmlNode dados = nfeDadosMsg is XmlDocument documento ? documento.DocumentElement : nfeDadosMsg;
            // SecurityElement.Escape turns characters such as < and & into entities, so header
            // values cannot break the markup. When no header is set, the envelope has none.
            string cabecalho = nfeCabecMsg == null ? string.Empty :
                $"<soap12:Header><nfeCabecMsg xmlns=\"{namespaceWsdl}\"><cUF>{SecurityElement.Escape(nfeCabecMsg.cUF)}</cUF><versaoDados>{SecurityElement.Escape(nfeCabecMsg.versaoDados)}</versaoDados></nfeCabecMsg></soap12:Header>";
            string corpoMensagem = dadosNaOperacao
                ? $"<{metodo} xmlns=\"{namespaceWsdl}\"><nfeDadosMsg>{dados.OuterXml}</nfeDadosMsg></{metodo}>"
                : $"<nfeDadosMsg xmlns=\"{namespaceWsdl}\">{dados.OuterXml}</nfeDadosMsg>";
            string envelope = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<soap12:Envelope xmlns:soap12=\"http://www.w3.org/2003/05/soap-envelope\">" + cabecalho +
                "<soap12:Body>" + corpoMensagem + "</soap12:Body></soap12:Envelope>";

            var requisicao = (HttpWebRequest)WebRequest.Create(url);
            requisicao.Method = "POST";
            // SOAP 1.2 carries the action as a content-type parameter, built from the namespace, a
            // slash and the operation name.
            requisicao.ContentType = $"application/soap+xml; charset=utf-8; action=\"{namespaceWsdl}/{metodo}\"";
            // HttpWebRequest.Timeout counts milliseconds.
            requisicao.Timeout = timeOut;
            if (certificado != null)
                requisicao.ClientCertificates.Add(certificado);

            byte[] corpo = System.Text.Encoding.UTF8.GetBytes(envelope);
            using (Stream saida = requisicao.GetRequestStream())
                saida.Write(corpo, 0, corpo.Length);

            var resposta = new XmlDocument();
            using (WebResponse retorno = requisicao.GetResponse())
            using (Stream entrada = retorno.GetResponseStream())
                resposta.Load(entrada);

            // For metodo "X", the first name tried is "XResult", then "nfeResultMsg"; both are
            // looked up in the WSDL namespace.
            XmlNode resultado = resposta.GetElementsByTagName(metodo + "Result", namespaceWsdl)[0] ?? resposta.GetElementsByTagName("nfeResultMsg", namespaceWsdl)[0];
            if (resultado == null)
                throw new WebException("Resposta do serviço " + metodo + " sem o elemento de retorno.");
            // Returns the first child element, skipping text and whitespace nodes. A result
            // element with no element child is returned itself.
            foreach (XmlNode filho in resultado.ChildNodes)
                if (filho.NodeType == XmlNodeType.Element)
                    return filho;
            return resultado;
        }
    }
}
