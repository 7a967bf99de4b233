/*
 * Holds one reference entry of a person (idPessoa), with its kind, name, contact details,
 * employer, profession and free-text notes.
 */
namespace GENOMA.Modelos
{
    public class PessoasReferencias
    {
        public long idPessoa { get; set; }
        public int idReferencia { get; set; }
        public PessoaTipoRefencia Tipo { get; set; }
        public string Nome { get; set; }
        public string Endereco { get; set; }
        public string Telefones { get; set; }
        public string Email { get; set; }
        public string NomeEmpresa { get; set; }
        public string Profissao { get; set; }
        public string Obs { get; set; }
    }
}
