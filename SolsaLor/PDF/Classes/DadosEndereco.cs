/*
 * Address parts, plus EnderecoExtenso, which joins them into one line.
 */
namespace SolsaLor.PDF.Classes
{
    public class DadosEndereco
    {
        public string Logradouro { get; set; }

        public string Numero { get; set; }

        public string Complemento { get; set; }

        public string CEP { get; set; }

        public string Bairro { get; set; }

        public string Cidade { get; set; }

        public string Estado { get; set; }

        /// <summary>
        /// The format is "Logradouro, Numero[, Complemento] - Bairro - Cidade/Estado". Complemento
        /// and its comma are left out when null or empty, and other null parts print as empty.
        /// </summary>
        public string EnderecoExtenso => Logradouro + ", " + Numero + (!string.IsNullOrEmpty(Complemento) ? ", " + Complemento : string.Empty) + " - " + Bairro + " - " + Cidade + "/" + Estado;
    }
}
