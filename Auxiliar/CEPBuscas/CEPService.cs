// Stands in for the SOAP client that a Web Reference ("CEPBuscas") generates for the CEP lookup
// service; the service itself is a host that can't be reached here, so its calls fail with the
// caller's own message.
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace Auxiliar.CEPBuscas
{
    [WebServiceBinding(Name = "CEPServiceBinding", Namespace = "urn:CEPService")]
    public class CEPService : SoapHttpClientProtocol
    {
        public CEPService()
        {
            Url = "http://www.byjg.com.br/site/webservice.php/ws/cep";
        }

        /// <summary>
        /// Lista os CEPs do logradouro; cada linha: CEP, logradouro, bairro, cidade, UF, código IBGE
        /// </summary>
        [SoapRpcMethod("urn:CEPService#obterCEPAuth", RequestNamespace = "urn:CEPService", ResponseNamespace = "urn:CEPService", Use = SoapBindingUse.Encoded)]
        public string[] obterCEPAuth(string logradouro, string localidade, string UF, string usuario, string senha)
        {
            return (string[])Invoke("obterCEPAuth", new object[] { logradouro, localidade, UF, usuario, senha })[0];
        }

        /// <summary>
        /// Endereço do CEP: logradouro, bairro, cidade, UF, código IBGE (ou a mensagem de erro)
        /// </summary>
        [SoapRpcMethod("urn:CEPService#obterLogradouroAuth", RequestNamespace = "urn:CEPService", ResponseNamespace = "urn:CEPService", Use = SoapBindingUse.Encoded)]
        public string obterLogradouroAuth(string cep, string usuario, string senha)
        {
            return (string)Invoke("obterLogradouroAuth", new object[] { cep, usuario, senha })[0];
        }
    }
}
