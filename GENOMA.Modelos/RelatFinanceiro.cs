/*
 * Flat row for a financial report: account and document data, dates, the base value with interest,
 * fines, fees, deductions and discounts, then Total and TotalPago. Total is stored as given and is
 * not summed here.
 */
using System;

namespace GENOMA.Modelos
{
    public class RelatFinanceiro
    {
        public string Tipo { get; set; }
        public string DescConta { get; set; }
        public long id { get; set; }
        public DateTime Emissao { get; set; }
        public string Documento { get; set; }
        public string Portador { get; set; }
        public string NumControle { get; set; }
        public string Historico { get; set; }
        public DateTime Vencimento { get; set; }
        public decimal Valor { get; set; }
        public decimal Juros { get; set; }
        public decimal Multa { get; set; }
        public decimal TxCartorio { get; set; }
        public decimal TxOutras { get; set; }
        public decimal Deducao { get; set; }
        public decimal Desconto { get; set; }
        public decimal Total { get; set; }
        public decimal TotalPago { get; set; }
        /// <summary>
        /// Null when no DataBaixa is recorded, while Emissao and Vencimento can't be null.
        /// </summary>
        public DateTime? DataBaixa { get; set; }
        public bool Inativo { get; set; }
        public DateTime Atualizacao { get; set; }
    }
}
