namespace GENOMA.UserInterface
{
    using GENOMA.Modelos;

    /// <summary>
    /// One personal reference of a person on frmPessoas (table PessoasReferencias, Tipo "P"): the fields of
    /// the commercial reference plus the company where the reference works and their profession.
    /// </summary>
    public class controleRefPessoal : controleRefComercial
    {
        public controleRefPessoal() : base(PessoaTipoRefencia.Pessoal) { }

        public controleRefPessoal(PessoasReferencias referencia) : this() => ExibirDados(referencia);
    }
}
