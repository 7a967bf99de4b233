namespace SolsaLor.Classes.BancoBrasilAPI
{
    public class CredenciaisBeneficiarioBB
    {
        public int NumeroConvenio { get; set; }
        public int Agencia { get; set; }
        public int Conta { get; set; }
        /// <summary>
        /// Chave da aplicação (gw-dev-app-key), enviada em toda chamada.
        /// </summary>
        public string ApiKey { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
    }
}
