/*
 * Plugs the failing, non-responding asynchronous fake endpoint into the async fake base's emission
 * logic. The endpoint is created on first use.
 */
using System.Security.Cryptography.X509Certificates;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fake;
using WebServices.FakeWebServices.Async.Fail;
using WebServices.Interfaces;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fake.Async.Fail
{
    public class BLLFakeWebService_Fail_AsyncSemResposta : BLLWebServiceFakeAsync_Base
    {
        /// <summary>
        /// Null until WebService is first read, then kept for the life of this instance so every
        /// later call hits the same object.
        /// </summary>
        private IWebService ws;
        public BLLFakeWebService_Fail_AsyncSemResposta(X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }

        protected override IWebService WebService => ws ?? (ws = new FakeWebService_Fail_AsyncSemResposta());
    }
}
