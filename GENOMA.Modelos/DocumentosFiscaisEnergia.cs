/*
 * A flat record for one fiscal document, holding party, numbering, totals and per-tax base, rate
 * and amount fields. Nothing here computes one field from another, so totals and tax amounts must
 * arrive already consistent from whoever fills the record.
 */
using System;

namespace GENOMA.Modelos
{
    public class DocumentosFiscaisEnergia
    {
        public long idDFiscalEnergia { get; set; }
        public int idEmitente { get; set; }
        public long idResponsavel { get; set; }
        public long idPessoa { get; set; }
        public int idEndereco { get; set; }
        public string Nome { get; set; }
        public string CPFCNPJ { get; set; }
        public string Modelo { get; set; }
        /// <summary>
        /// Situacao is a bare short code with no enum or range check.
        /// </summary>
        public short Situacao { get; set; }
        public string Serie { get; set; }
        public string Subserie { get; set; }
        public string Classe { get; set; }
        public int Numero { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataEntrada { get; set; }
        public decimal ValorTotalDocumento { get; set; }
        public decimal DescontoTotal { get; set; }
        public decimal ValorTotalFornecido { get; set; }
        public decimal ValorNaoTributado { get; set; }
        public decimal ValorTerceiros { get; set; }
        public decimal DespesasAcessorias { get; set; }
        public string idTabelaA { get; set; }
        public string idTabelaB { get; set; }
        /// <summary>
        /// ICMS, ICMS_ST, PIS and COFINS each come as stored base, rate and amount fields side by
        /// side; ICMS is not recalculated from BC_ICMS times ALIQT_ICMS.
        /// </summary>
        public decimal BC_ICMS { get; set; }
        public decimal ALIQT_ICMS { get; set; }
        public decimal ICMS { get; set; }
        public decimal BC_ICMS_ST { get; set; }
        public decimal ICMS_ST { get; set; }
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
        public short TipoLigacao { get; set; }
        public string Tensao { get; set; }
        public string CHV_DOCe { get; set; }
        public string FIN_DOCe { get; set; }
        public string CHV_DOCe_REF { get; set; }
        /// <summary>
        /// CFOP and the CST fields are numeric, so leading zeros in a code are not kept and must be
        /// restored when formatting.
        /// </summary>
        public short CFOP { get; set; }
        /// <summary>
        /// These non-nullable DateTime fields hold DateTime.MinValue until they are set.
        /// </summary>
        public DateTime Cadastro { get; set; }
        public DateTime Atualizacao { get; set; }
    }
}
