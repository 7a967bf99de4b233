namespace WebServices.FakeWebServices.Sync.Fail
{
    /// <summary>
    /// Test municipality that refuses each request at once.
    /// </summary>
    public class FakeWebService_Fail_Sync : FakeWebService
    {
        public FakeWebService_Fail_Sync() : base(sucesso: false, assincrono: false, comResposta: true) { }
    }
}
