namespace WebServices.FakeWebServices.Sync.Success
{
    /// <summary>
    /// Test municipality that authorises each note at once.
    /// </summary>
    public class FakeWebService_Success_Sync : FakeWebService
    {
        public FakeWebService_Success_Sync() : base(sucesso: true, assincrono: false, comResposta: true) { }
    }
}
