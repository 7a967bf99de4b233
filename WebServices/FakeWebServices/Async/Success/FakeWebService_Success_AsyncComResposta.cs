namespace WebServices.FakeWebServices.Async.Success
{
    /// <summary>
    /// Test municipality that takes the lot, answering with the note's codes, and authorises it later.
    /// </summary>
    public class FakeWebService_Success_AsyncComResposta : FakeWebService
    {
        public FakeWebService_Success_AsyncComResposta() : base(sucesso: true, assincrono: true, comResposta: true) { }
    }
}
