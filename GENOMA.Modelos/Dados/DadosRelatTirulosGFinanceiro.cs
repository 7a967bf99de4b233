using System;

namespace GENOMA.Modelos.Dados
{
    /// <summary>
    /// A row of the titles report by financial group (function RelatTitulosPorGFinanceiro); Movimentacao "D" marks a detail row.
    /// </summary>
    public class DadosRelatTirulosGFinanceiro
    {
        public string DescFull { get; set; }
        public string Descricao { get; set; }
        public int Nivel { get; set; }
        public string Movimentacao { get; set; }
        public decimal Janeiro { get; set; }
        public decimal Fevereiro { get; set; }
        public decimal Marco { get; set; }
        public decimal Abril { get; set; }
        public decimal Maio { get; set; }
        public decimal Junho { get; set; }
        public decimal Julho { get; set; }
        public decimal Agosto { get; set; }
        public decimal Setembro { get; set; }
        public decimal Outubro { get; set; }
        public decimal Novembro { get; set; }
        public decimal Dezembro { get; set; }
        public string Codigo { get; set; }
        public decimal Valor { get; set; }
        /// <summary>
        /// Value of month 1..12.
        /// </summary>
        public decimal ValorDoMes(int mes) => new[] { Janeiro, Fevereiro, Marco, Abril, Maio, Junho, Julho, Agosto, Setembro, Outubro, Novembro, Dezembro }[mes - 1];
    }
}
