/*
 * Plugs the succeeding, responding asynchronous fake endpoint into the async fake base, whose
 * Emitir sends the note and then polls until it leaves the processing state.
 */
using GENOMA.Modelos;
using System.Security.Cryptography.X509Certificates;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Base;
using WebServices.Interfaces;
using WebServices.FakeWebServices.Async.Success;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fake;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fake.Async.Success
{
    public class BLLFakeWebService_Success_AsyncComResposta: BLLWebServiceFakeAsync_Base
    {
        /// <summary>
        /// Lazily filled by WebService and then reused, so the send and all later lookups in one
        /// emission use one object.
        /// </summary>
        private IWebService ws;
        public BLLFakeWebService_Success_AsyncComResposta(X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }

        protected override IWebService WebService => ws ?? (ws = new FakeWebService_Success_AsyncComResposta());
    }
}
