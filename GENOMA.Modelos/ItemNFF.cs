/*
 * Holds one item line of a fiscal document: identifiers, quantities, costs and totals, then CFOP
 * details and the bases, rates and amounts of ICMS, ICMS-ST, PIS, COFINS and IPI, plus freight,
 * insurance and other charges. It has no logic, so no total or tax is derived here from its bases
 * and rates.
 */
using GENOMA.Modelos.Base.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GENOMA.Modelos
{
    public class ItemNFF
    {
        // auxiliares
        public int idDFiscalItem { get; set; }
        public Int16 Tipo { get; set; }
        public int nItem { get; set; }
        public string codForn { get; set; }
        public long idItem { get; set; }
        public int idCodBarras { get; set; }
        public string Descricao { get; set; }
        public decimal QtdeComercial { get; set; }
        public decimal Custo { get; set; }
        public decimal QtdeTributavel { get; set; }
        public decimal VUnitTributavel { get; set; }
        public decimal CustoTotal { get; set; }
        public decimal DescontoTotal { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// CustoReal and CustoRealTotal are stored apart from Custo and CustoTotal, and nothing
        /// keeps them consistent.
        /// </summary>
        public decimal CustoReal { get; set; }
        public decimal CustoRealTotal { get; set; }
        public decimal CustoMedio { get; set; }

        // extendidas
        public CFOP DetalhesCFOP { get; set; }
        /// <summary>
        /// The situation codes use different types: ICMS and IPI as text, and PIS and COFINS as
        /// Int16.
        /// </summary>
        public string CSTICMS { get; set; }
        public decimal BC_ICMS { get; set; }
        public decimal ALIQT_ICMS { get; set; }
        public decimal ICMS { get; set; }
        public decimal BC_ICMS_ST { get; set; }
        public decimal ALIQT_ICMS_ST { get; set; }
        public decimal ICMS_ST { get; set; }
        public Int16 SITTRIBPIS { get; set; }
        public decimal BCPIS { get; set; }
        public decimal PISAliquota { get; set; }
        public decimal PIS { get; set; }
        public Int16 SITTRIBCOFINS { get; set; }
        public decimal BCCOFINS { get; set; }
        public decimal COFINSAliquota { get; set; }
        public decimal COFINS { get; set; }
        public string SITTRIBIPI { get; set; }
        public decimal BCIPI { get; set; }
        public decimal AliquotaIPI { get; set; }
        public decimal IPI { get; set; }
        public decimal Frete { get; set; }
        public decimal Seguro { get; set; }
        public decimal Outros { get; set; }

        public string idTabelaA { get; set; }
        public string idTabelaB { get; set; }
    }
}
