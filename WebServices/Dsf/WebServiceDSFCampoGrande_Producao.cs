using WebServices.Classes;
using WebServices.Interfaces;
using XmlSources.Classes.Bases;

namespace WebServices
{
    /// <summary>
    /// Client of Campo Grande's DSF ISS Digital service (LoteRps): the signed request goes as the
    /// text of mensagemXml; the answer, the text of the operation's return, is the service's XML
    /// (or a plain-text error).
    /// </summary>
    public class WebServiceDSFCampoGrande_Producao : WebServiceSoap, IWebService
    {
        private const string NAMESPACE_SERVICO = "http://proces.wsnfe2.dsfnet.com.br";

        protected override string Url => "http://issdigital.pmcg.ms.gov.br/WsNFe2/LoteRps.jws";

        public object EmitirNfse(EnvioXmlClassNfse envio, string login, string senha) => Chamar("enviar", envio);

        public object CancelarNfse(EnvioXmlClassNfse envio, string login, string senha) => Chamar("cancelar", envio);

        public object ConsultarNfsePorRps(EnvioXmlClassNfse envio, string login, string senha) => Chamar("consultarLote", envio);

        private string Chamar(string operacao, EnvioXmlClassNfse envio) =>
            Elemento(Postar(string.Empty, $"<ns1:{operacao} xmlns:ns1=\"{NAMESPACE_SERVICO}\"><mensagemXml>{Texto(envio.XmlAssinado)}</mensagemXml></ns1:{operacao}>"),
                operacao + "Return").Value;
    }
}
