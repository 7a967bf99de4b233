/*
 * Account row within a version idVersao that points to its parent through CodigoSuperior, with
 * Reduzido, Descricao and Natureza.
 */
namespace GENOMA.Modelos
{
    public class PlanoContas
    {
        public string Codigo { get; set; }
        public int idVersao { get; set; }
        public string CodigoSuperior { get; set; }
        public int Reduzido { get; set; }
        public string Descricao { get; set; }
        public string Natureza { get; set; }
    }
}
