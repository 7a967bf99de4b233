using System.Xml.Linq;
using WebServices.Classes;
using WebServices.Interfaces;
using XmlSources.Classes.Bases;

namespace WebServices
{
    /// <summary>
    /// Client of a city's Fiorilli ISSWeb service: the signed ABRASF request goes inside the
    /// operation with the city's username and password; the ABRASF answer is returned as XML text.
    /// </summary>
    public abstract class WebServiceFiorilli : WebServiceSoap, IWebService
    {
        private const string NAMESPACE_SERVICO = "http://ws.issweb.fiorilli.com.br/";

        public object EmitirNfse(EnvioXmlClassNfse envio, string login, string senha) => Chamar("gerarNfse", "GerarNfseResposta", envio, login, senha);

        public object CancelarNfse(EnvioXmlClassNfse envio, string login, string senha) => Chamar("cancelarNfse", "CancelarNfseResposta", envio, login, senha);

        public object ConsultarNfsePorRps(EnvioXmlClassNfse envio, string login, string senha) => Chamar("consultarNfsePorRps", "ConsultarNfseRpsResposta", envio, login, senha);

        private string Chamar(string operacao, string resposta, EnvioXmlClassNfse envio, string login, string senha) =>
            Elemento(Postar(operacao,
                $"<ws:{operacao} xmlns:ws=\"{NAMESPACE_SERVICO}\">{envio.XmlAssinado}<username>{Texto(login)}</username><password>{Texto(senha)}</password></ws:{operacao}>"),
                resposta).ToString(SaveOptions.DisableFormatting);
    }
}
