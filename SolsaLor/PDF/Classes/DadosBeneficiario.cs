/*
 * Groups the beneficiary's corporate name, CNPJ and address into one object.
 */
namespace SolsaLor.PDF.Classes
{
    public class DadosBeneficiario
    {
        public string RazaoSocial { get; set; }

        public string CNPJ { get; set; }

        public DadosEndereco Endereco { get; set; }
    }
}
