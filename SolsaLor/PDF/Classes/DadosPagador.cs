/*
 * Payer name, CPF/CNPJ and address; TipoDoc returns CNPJ when Auxiliares.SoNumeros(CPFCNPJ) yields
 * more than 11 characters, and CPF otherwise.
 */
namespace SolsaLor.PDF.Classes
{
    public class DadosPagador
    {
        public string Nome { get; set; }

        public string CPFCNPJ { get; set; }

        public string TipoDoc => SolsaLor.Util.Auxiliares.SoNumeros(CPFCNPJ).Length > 11 ? "CNPJ" : "CPF";

        public DadosEndereco Endereco { get; set; }
    }
}
