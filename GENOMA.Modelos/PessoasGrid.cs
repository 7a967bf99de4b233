/*
 * Holds one flat row per person for the search grids, using plain auto-properties with no logic.
 * Every value is whatever the query filled in, and unset strings stay null.
 */
namespace GENOMA.Modelos
{
    /// <summary>
    /// A person as listed in the person search grids (DALPessoas.LocalizarPessoa).
    /// </summary>
    public class PessoasGrid
    {
        public bool Inativo { get; set; }
        public long idPessoa { get; set; }
        public int idAuxiliar { get; set; }
        public string Nome { get; set; }
        public string Fantasia { get; set; }
        public string Contato { get; set; }
        public string CPFCNPJ { get; set; }
        public string RGIE { get; set; }
        public string TelefoneCom { get; set; }
        public string TelefoneRes { get; set; }
        public string Celular { get; set; }
        /// <summary>
        /// The address columns from here down describe the single address whose id is idEndereco,
        /// flattened into the row.
        /// </summary>
        public int idEndereco { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string idUF { get; set; }
        public string Obs { get; set; }
    }
}
