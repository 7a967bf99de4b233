using XmlSources.Classes.Bases;

namespace WebServices.Interfaces
{
    /// <summary>
    /// A municipal NFS-e web service: each call sends the request (signed with the certificate set
    /// on it) with the city's login and gives back the service's answer, as the XML text of its
    /// layout or as the answer object itself. An unreachable service throws WebException.
    /// </summary>
    public interface IWebService
    {
        object EmitirNfse(EnvioXmlClassNfse envio, string login, string senha);
        object CancelarNfse(EnvioXmlClassNfse envio, string login, string senha);
        object ConsultarNfsePorRps(EnvioXmlClassNfse envio, string login, string senha);
    }
}
