/*
 * Points the WebServiceFiorilli client at Paranaíba's production endpoint; operations are
 * inherited unchanged.
 */
namespace WebServices
{
    /// <summary>
    /// Paranaíba's ISSWeb service.
    /// </summary>
    public class WebServiceFiorilliParanaiba_Producao : WebServiceFiorilli
    {
        protected override string Url => "http://187.32.167.252:8080/IssWeb-ejb/IssWebWS/IssWebWS";
    }
}
