namespace WebServices.FakeWebServices.Async.Fail
{
    /// <summary>
    /// Test municipality that takes the lot, answering with the note's codes, and refuses it later.
    /// </summary>
    public class FakeWebService_Fail_AsyncComResposta : FakeWebService
    {
        public FakeWebService_Fail_AsyncComResposta() : base(sucesso: false, assincrono: true, comResposta: true) { }
    }
}
