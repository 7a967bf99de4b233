/*
 * Plugs the failing, responding asynchronous fake endpoint into the async fake base's
 * send-then-poll logic. The endpoint is created lazily, once per instance.
 */
using System.Security.Cryptography.X509Certificates;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fake;
using WebServices.FakeWebServices.Async.Fail;
using WebServices.Interfaces;
using GENOMA.Modelos;
using XmlSources.Classes.Bases;
using GENOMA.BLL.NotasFiscais.Converters.Interfaces;
using GENOMA.BLL.NotasFiscais.Converters.Classes.Fiorilli.Layouts;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fake.Async.Fail
{
    public class BLLFakeWebService_Fail_AsyncComResposta : BLLWebServiceFakeAsync_Base
    {
        /// <summary>
        /// Backing field for the lazy WebService property: it stays null until the first read, and
        /// that object is then reused, so every call made through this instance reaches the same
        /// fake endpoint.
        /// </summary>
        private IWebService ws;
        public BLLFakeWebService_Fail_AsyncComResposta(X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }

        protected override IWebService WebService => ws ?? (ws = new FakeWebService_Fail_AsyncComResposta());
    }
}
