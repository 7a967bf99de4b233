/*
 * Fake back end for the asynchronous flow whose simulated endpoint gives no response. All emission
 * and polling logic comes from the async fake base; this class only picks which fake endpoint that
 * logic talks to.
 */
using System.Security.Cryptography.X509Certificates;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fake;
using WebServices.FakeWebServices.Async.Fail;
using WebServices.Interfaces;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fake.Async.Fail
{
    public class BLLFakeWebService_AsyncSemResposta : BLLWebServiceFakeAsync_Base
    {
        #region Construtores

        public BLLFakeWebService_AsyncSemResposta(X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }

 
        #endregion

        #region Propriedades 

        /// <summary>
        /// Not cached, so each access creates a fresh fake endpoint.
        /// </summary>
        protected override IWebService WebService => new FakeWebService_AsyncSemResposta();



        #endregion
    }
}
