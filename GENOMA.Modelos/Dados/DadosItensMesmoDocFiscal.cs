/*
 * Holds one item line of a fiscal document and derives its final total and unit price from the
 * stored amounts. TotalDosAcrescimos feeds TotalFinal, which feeds UnitarioFinal, and each is
 * recomputed on every read.
 */
using System;

namespace GENOMA.Modelos.Dados
{
    /// <summary>
    /// An item of a fiscal document; totals as in DocumentosFiscaisItens.
    /// </summary>
    public class DadosItensMesmoDocFiscal
    {
        public int idDFiscalItem { get; set; }
        public long idItem { get; set; }
        public int Tipo { get; set; }
        public string Descricao { get; set; }
        public decimal QtdeComercial { get; set; }
        public decimal VUnitComercial { get; set; }
        public decimal ValorTotal { get; set; }
        public decimal ICMS_ST { get; set; }
        public decimal Frete { get; set; }
        public decimal Outros { get; set; }
        public decimal Seguro { get; set; }
        public decimal IPI { get; set; }
        public decimal AcrescimoTotal { get; set; }
        public decimal DescontoTotal { get; set; }
        public decimal Custo { get; set; }
        public decimal CustoMedio { get; set; }
        public short CFOP { get; set; }
        public bool Cancelado { get; set; }
        public decimal Fator { get; set; }
        public string CFOPDescricao { get; set; }

        /// <summary>
        /// Every addition to the line: Frete 10 + Seguro 0 + Outros 2 + IPI 5 + ICMS_ST 3 +
        /// AcrescimoTotal 0 gives 20.
        /// </summary>
        public decimal TotalDosAcrescimos => Frete + Seguro + Outros + IPI + ICMS_ST + AcrescimoTotal;
        /// <summary>
        /// Recomputes quantity times unit price instead of reading ValorTotal; for example, 2 × 50
        /// + 20 − 5 = 115.
        /// </summary>
        public decimal TotalFinal => QtdeComercial * VUnitComercial + TotalDosAcrescimos - DescontoTotal;
        /// <summary>
        /// A zero quantity returns 0 instead of dividing by zero; 115 over a quantity of 2 gives
        /// 57.5.
        /// </summary>
        public decimal UnitarioFinal => QtdeComercial != 0 ? TotalFinal / QtdeComercial : 0;
    }
}
