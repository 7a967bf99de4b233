/*
 * A flat record for one fiscal document, holding party, numbering, totals and per-tax base, rate
 * and amount fields. No field is derived from another, so the values must be consistent when they
 * are set.
 */
using System;

namespace GENOMA.Modelos
{
    public class DocumentosFiscaisTele
    {
        public long idDFiscalTele { get; set; }
        public int idEmitente { get; set; }
        public long idResponsavel { get; set; }
        public long idPessoa { get; set; }
        public int idEndereco { get; set; }
        public string Nome { get; set; }
        public string CPFCNPJ { get; set; }
        public string Modelo { get; set; }
        public short Situacao { get; set; }
        public string Serie { get; set; }
        public string Subserie { get; set; }
        public int Numero { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataEntrada { get; set; }
        public decimal ValorTotalDocumento { get; set; }
        public decimal DescontoTotal { get; set; }
        public decimal ValorTotalServico { get; set; }
        public decimal ValorNaoTributado { get; set; }
        public decimal ValorTerceiros { get; set; }
        public decimal DespesasAcessorias { get; set; }
        public string idTabelaA { get; set; }
        public string idTabelaB { get; set; }
        public decimal BC_ICMS { get; set; }
        public decimal ALIQT_ICMS { get; set; }
        public decimal ICMS { get; set; }
        /// <summary>
        /// These UF values sit beside the main ICMS triple as separate stored numbers, and neither
        /// is derived from the others.
        /// </summary>
        public decimal VL_BC_ICMS_UF { get; set; }
        public decimal VL_ICMS_UF { get; set; }
        public short CST_PIS { get; set; }
        public string Nat_BC_Cred_PIS { get; set; }
        public decimal BC_PIS { get; set; }
        public decimal ALIQT_PIS { get; set; }
        public decimal PIS { get; set; }
        public short CST_COFINS { get; set; }
        public string Nat_BC_Cred_COFINS { get; set; }
        public decimal BC_COFINS { get; set; }
        public decimal ALIQT_COFINS { get; set; }
        public decimal COFINS { get; set; }
        /// <summary>
        /// TipoAssinante and CFOP are bare shorts with no range check, and leading zeros in codes
        /// are lost in numeric form.
        /// </summary>
        public short TipoAssinante { get; set; }
        public short CFOP { get; set; }
        /// <summary>
        /// These non-nullable DateTime fields hold DateTime.MinValue until they are set.
        /// </summary>
        public DateTime Cadastro { get; set; }
        public DateTime Atualizacao { get; set; }
    }
}
