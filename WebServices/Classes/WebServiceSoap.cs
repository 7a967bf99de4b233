using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Xml.Linq;

namespace WebServices.Classes
{
    /// <summary>
    /// Client of a SOAP 1.1 web service: posts the envelope with the given body to the service's
    /// address and reads the answer. A host that cannot be reached, or an HTTP error, throws
    /// WebException.
    /// </summary>
    public abstract class WebServiceSoap
    {
        protected abstract string Url { get; }

        protected string Postar(string soapAction, string corpo)
        {
            byte[] envelope = Encoding.UTF8.GetBytes(
                "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"><soapenv:Body>" + corpo + "</soapenv:Body></soapenv:Envelope>");
            var pedido = (HttpWebRequest)WebRequest.Create(Url);
            pedido.Method = "POST";
            pedido.ContentType = "text/xml; charset=utf-8";
            pedido.Headers.Add("SOAPAction", "\"" + soapAction + "\"");
            using (Stream saida = pedido.GetRequestStream())
                saida.Write(envelope, 0, envelope.Length);
            using (WebResponse resposta = pedido.GetResponse())
            using (var leitor = new StreamReader(resposta.GetResponseStream(), Encoding.UTF8))
                return leitor.ReadToEnd();
        }

        /// <summary>
        /// The first element of the answer with this local name; a reply without it is not the
        /// service's answer.
        /// </summary>
        protected static XElement Elemento(string soap, string nomeLocal) =>
            XDocument.Parse(soap).Descendants().FirstOrDefault(e => e.Name.LocalName == nomeLocal)
            ?? throw new WebException($"Resposta inesperada do web service: {nomeLocal} não encontrado.");

        protected static string Texto(string valor) => SecurityElement.Escape(valor ?? string.Empty);
    }
}
