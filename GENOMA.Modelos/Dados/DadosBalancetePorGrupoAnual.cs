/*
 * Holds one row of a yearly balance by group: twelve monthly values, twelve forecasts, and methods
 * that pick a month by its number. ValorMes and PrevisaoMes each build a twelve-element array in
 * calendar order on every call and index it with mes - 1. Diferenca subtracts the forecast from
 * the value for the same month.
 */
using System;

namespace GENOMA.Modelos.Dados
{
    /// <summary>
    /// A row of the yearly balance by group: the value of each month and its forecast (pf01..pf12).
    /// </summary>
    public class DadosBalancetePorGrupoAnual
    {
        public string Codigo { get; set; }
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
        /// <summary>
        /// pf01 pairs with Janeiro and pf12 with Dezembro, by their place in the PrevisaoMes array.
        /// </summary>
        public decimal pf01 { get; set; }
        public decimal pf02 { get; set; }
        public decimal pf03 { get; set; }
        public decimal pf04 { get; set; }
        public decimal pf05 { get; set; }
        public decimal pf06 { get; set; }
        public decimal pf07 { get; set; }
        public decimal pf08 { get; set; }
        public decimal pf09 { get; set; }
        public decimal pf10 { get; set; }
        public decimal pf11 { get; set; }
        public decimal pf12 { get; set; }

        /// <summary>
        /// Value of month 1..12.
        /// </summary>
        public decimal ValorMes(int mes) => new[] { Janeiro, Fevereiro, Marco, Abril, Maio, Junho, Julho, Agosto, Setembro, Outubro, Novembro, Dezembro }[mes - 1];
        /// <summary>
        /// Forecast of month 1..12.
        /// </summary>
        public decimal PrevisaoMes(int mes) => new[] { pf01, pf02, pf03, pf04, pf05, pf06, pf07, pf08, pf09, pf10, pf11, pf12 }[mes - 1];
        /// <summary>
        /// Value minus forecast: Janeiro 1500 with pf01 1200 gives Diferenca(1) = 300, and a value
        /// under its forecast gives a negative result. A mes outside 1..12 makes the array index
        /// throw IndexOutOfRangeException; for example, mes 0 indexes -1.
        /// </summary>
        public decimal Diferenca(int mes) => ValorMes(mes) - PrevisaoMes(mes);
    }
}
