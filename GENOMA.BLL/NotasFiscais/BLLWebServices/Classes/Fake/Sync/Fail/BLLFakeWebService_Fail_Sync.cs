/*
 * Builds on the fake base directly instead of the async fake base, so the polling Emitir of that
 * class is not used; only the service client differs from the other fakes.
 */
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fake;
using System.Security.Cryptography.X509Certificates;
using WebServices.FakeWebServices.Sync.Fail;
using WebServices.Interfaces;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fake.Sync.Fail
{
    /// <summary>
    /// Simulated synchronous service that always answers with a failure, for testing the error
    /// path.
    /// </summary>
    public class BLLFakeWebService_Fail_Sync: BLLWebServiceFake_Base
    {
        #region Construutores

        public BLLFakeWebService_Fail_Sync(X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// A new client is built on each read, so nothing is kept between calls, unlike the async
        /// fakes that cache theirs in a field.
        /// </summary>
        protected override IWebService WebService => new FakeWebService_Fail_Sync();

      


        #endregion

      


    }
}
