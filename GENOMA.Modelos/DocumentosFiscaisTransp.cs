/*
 * A flat record for one fiscal document with its key, an attached file stream, freight
 * descriptors, totals and per-tax base, rate and amount fields. Nothing here computes one field
 * from another.
 */
using System;
using System.IO;

namespace GENOMA.Modelos
{
    public class DocumentosFiscaisTransp
    {
        public long idDFiscalTransp { get; set; }
        public int idEmitente { get; set; }
        public long idPessoa { get; set; }
        public int idEndereco { get; set; }
        public string Nome { get; set; }
        public string CPFCNPJ { get; set; }
        public long idResponsavel { get; set; }
        public string Modelo { get; set; }
        public short Situacao { get; set; }
        public string Serie { get; set; }
        public string Subserie { get; set; }
        public int Numero { get; set; }
        public string ChaveCTe { get; set; }
        /// <summary>
        /// Holds an open FileStream rather than a path or bytes. This class never disposes it, so
        /// whoever opens the stream owns closing it, and reads through this property fail once the
        /// stream is closed.
        /// </summary>
        public FileStream ArquivoCTe { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataAquisicao { get; set; }
        public decimal ValorTotal { get; set; }
        public decimal DescontoTotal { get; set; }
        /// <summary>
        /// Free strings, not checked against any list here.
        /// </summary>
        public string TipoFrete { get; set; }
        public string NaturezaFrete { get; set; }
        public decimal ValorTotalServico { get; set; }
        public string idTabelaA { get; set; }
        public string idTabelaB { get; set; }
        public decimal BC_ICMS { get; set; }
        public decimal ALIQT_ICMS { get; set; }
        public decimal ICMS { get; set; }
        public decimal ValorNaoTributado { get; set; }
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
        public short CFOP { get; set; }
        public string Obs { get; set; }
        /// <summary>
        /// These non-nullable DateTime fields hold DateTime.MinValue until they are set.
        /// </summary>
        public DateTime Cadastro { get; set; }
        public DateTime Atualizacao { get; set; }

    }
}
