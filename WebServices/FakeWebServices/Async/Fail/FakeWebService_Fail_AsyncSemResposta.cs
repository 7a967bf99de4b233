namespace WebServices.FakeWebServices.Async.Fail
{
    /// <summary>
    /// Test municipality that takes the lot without data and refuses it later.
    /// </summary>
    public class FakeWebService_Fail_AsyncSemResposta : FakeWebService
    {
        public FakeWebService_Fail_AsyncSemResposta() : base(sucesso: false, assincrono: true, comResposta: false) { }
    }
}
