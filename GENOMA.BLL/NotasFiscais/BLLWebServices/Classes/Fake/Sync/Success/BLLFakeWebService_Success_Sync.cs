/*
 * Pairs the successful synchronous fake client with the shared fake converter, crest and fixed RPS
 * values; it bypasses the async base and its polling loop.
 */
using System.Security.Cryptography.X509Certificates;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fake;
using WebServices.FakeWebServices.Sync.Success;
using WebServices.Interfaces;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fake.Sync.Success
{
    /// <summary>
    /// Simulated synchronous service that answers with success.
    /// </summary>
    public class BLLFakeWebService_Success_Sync: BLLWebServiceFake_Base
    {
        #region Construtor

        public BLLFakeWebService_Success_Sync(X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }

        #endregion

        #region Propriedades 

        /// <summary>
        /// Each read returns a fresh client, so the send and any later lookup do not share
        /// simulated state.
        /// </summary>
        protected override IWebService WebService => new FakeWebService_Success_Sync();



        #endregion


    }
}
