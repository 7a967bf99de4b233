namespace WebServices
{
    /// <summary>
    /// Ribas do Rio Pardo's ISSWeb service.
    /// </summary>
    public class WebServiceFiorilliRibas_Producao : WebServiceFiorilli
    {
        protected override string Url => "http://45.174.220.245:8056/IssWeb-ejb/IssWebWS/IssWebWS";
    }
}
