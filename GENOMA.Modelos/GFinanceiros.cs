/*
 * Plain data models for financial group entries: GFinanceiros holds one entry's fields, and
 * GFinanceirosH is a flattened copy of it. Each read of the H property builds a fresh
 * GFinanceirosH from the current values, so later edits to either object do not reach the other.
 */
namespace GENOMA.Modelos
{
    public class GFinanceiros
    {
        public long idGFinanceiro { get; set; }
        public long idSuperior { get; set; }
        public string Descricao { get; set; }
        public string Movimentacao { get; set; }
        public string CodigoD { get; set; }
        public string CodigoC { get; set; }
        public int idVersao { get; set; }
        public bool Analitico { get; set; }
        public string Tipo { get; set; }
        /// <summary>
        /// Computed from Tipo and not stored: "F" gives "FIXO", "V" gives "VARIÁVEL", and any other
        /// value, including null or a lowercase letter, gives an empty string.
        /// </summary>
        public string TipoFV => Tipo == "F" ? "FIXO" : Tipo == "V" ? "VARIÁVEL" : "";
        public string DescFull { get; set; }
        public int Nivel { get; set; }
        public string Codigo { get; set; }
        public decimal PrevValor { get; set; }
        /// <summary>
        /// A new object on every access; a field added to both classes must also be copied here, or
        /// the copy will keep its default.
        /// </summary>
        public GFinanceirosH H => new GFinanceirosH()
        {
            idSuperior = this.idSuperior,
            idGFinanceiro = this.idGFinanceiro,
            Nivel = this.Nivel,
            Descricao = this.Descricao,
            DescFull = this.DescFull,
            Codigo = this.Codigo,
            CodigoC = this.CodigoC,
            CodigoD = this.CodigoD,
            idVersao = this.idVersao,
            Movimentacao = this.Movimentacao,
            Analitico = this.Analitico,
            Tipo = this.Tipo,
            PrevValor = this.PrevValor
        };

        /// <summary>
        /// Joins the id, Movimentacao and Descricao with " - "; a null property shows as empty
        /// text.
        /// </summary>
        public override string ToString() =>
            $"{this.idGFinanceiro} - {this.Movimentacao} - {this.Descricao}";

    }
    public class GFinanceirosH
    {
        public long idSuperior { get; set; }
        public long idGFinanceiro { get; set; }
        public int Nivel { get; set; }
        public string Descricao { get; set; }
        public string DescFull { get; set; }
        public string Codigo { get; set; }
        public string CodigoC { get; set; }
        public string CodigoD { get; set; }
        /// <summary>
        /// Nullable here, but H always copies in a value.
        /// </summary>
        public int? idVersao { get; set; }
        public string Movimentacao { get; set; }
        public bool Analitico { get; set; }
        public string Tipo { get; set; }
        public decimal PrevValor { get; set; }
        /// <summary>
        /// Same format as GFinanceiros, except it shows DescFull instead of Descricao.
        /// </summary>
        public override string ToString() =>
            $"{this.idGFinanceiro} - { this.Movimentacao} - { this.DescFull}";
    }
}
