namespace WebServices
{
    /// <summary>
    /// Chapadão do Sul's ISSWeb service.
    /// </summary>
    public class WebServiceFiorilliChapadao_Producao : WebServiceFiorilli
    {
        protected override string Url => "http://www4.chapadaodosul.ms.gov.br:8080/IssWeb-ejb/IssWebWS/IssWebWS";
    }
}
