/*
 * Holds one beneficiary's API credentials; the login Username is built by joining Conta and
 * Cooperativa, in that order.
 */
namespace SolsaLor.Classes.SicrediAPI {
    public class CredenciaisBeneficiarioSicredi {
        public string ApiKey { get; set; }
        public string Conta { get; set; }
        public string Cooperativa { get; set; }
        public string Posto { get; set; }

        public string Username => Conta + Cooperativa;
        public string Password { get; set; }

    }
}
