namespace WebServices.FakeWebServices.Async.Success
{
    /// <summary>
    /// Test municipality that takes the lot without data and authorises it later.
    /// </summary>
    public class FakeWebService_Success_AsyncSemResposta : FakeWebService
    {
        public FakeWebService_Success_AsyncSemResposta() : base(sucesso: true, assincrono: true, comResposta: false) { }
    }
}
