namespace WebServices.FakeWebServices.Async.Fail
{
    /// <summary>
    /// Test municipality that takes the lot and never processes it: lookups do not find it.
    /// </summary>
    public class FakeWebService_AsyncSemResposta : FakeWebService
    {
        public FakeWebService_AsyncSemResposta() : base(sucesso: false, assincrono: true, comResposta: false, responde: false) { }
    }
}
