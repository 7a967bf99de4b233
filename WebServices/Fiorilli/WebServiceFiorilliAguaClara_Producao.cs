namespace WebServices
{
    /// <summary>
    /// Água Clara's ISSWeb service.
    /// </summary>
    public class WebServiceFiorilliAguaClara_Producao : WebServiceFiorilli
    {
        protected override string Url => "http://45.163.227.8:8080/IssWeb-ejb/IssWebWS/IssWebWS";
    }
}
