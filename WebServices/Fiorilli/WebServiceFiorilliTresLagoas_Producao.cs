namespace WebServices
{
    /// <summary>
    /// Três Lagoas' ISSWeb service.
    /// </summary>
    public class WebServiceFiorilliTresLagoas_Producao : WebServiceFiorilli
    {
        protected override string Url => "http://issweb.treslagoas.ms.gov.br:8080/IssWeb-ejb/IssWebWS/IssWebWS";
    }
}
