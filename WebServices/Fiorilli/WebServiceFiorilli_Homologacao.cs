namespace WebServices
{
    /// <summary>
    /// Fiorilli's test (homologação) ISSWeb service.
    /// </summary>
    public class WebServiceFiorilli_Homologacao : WebServiceFiorilli
    {
        protected override string Url => "http://demo.fiorilli.com.br:5663/IssWeb-ejb/IssWebWS/IssWebWS";
    }
}
