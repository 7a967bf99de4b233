/*
 * Plugs the succeeding, non-responding asynchronous fake endpoint into the emission logic
 * inherited from the async fake base.
 */
using System.Security.Cryptography.X509Certificates;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fake;
using WebServices.FakeWebServices.Async.Success;
using WebServices.Interfaces;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fake.Async.Success
{
    public class BLLFakeWebService_Success_AsyncSemResposta: BLLWebServiceFakeAsync_Base
    {
        /// <summary>
        /// Caches the endpoint after the first read of WebService, so repeated sends and lookups
        /// share one instance.
        /// </summary>
        private IWebService ws;
        public BLLFakeWebService_Success_AsyncSemResposta(X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }

        protected override IWebService WebService => ws ?? (ws = new FakeWebService_Success_AsyncSemResposta());
    }
}
