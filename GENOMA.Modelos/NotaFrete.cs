/*
 * Freight document record holding carrier, address and responsible-party ids, number, model,
 * series and CFOP, dates, values, ICMS base and amount, key and notes.
 */
using System;

namespace GENOMA.Modelos
{
    public class NotaFrete
    {
        public long idFrete { get; set; }
        public long idTransportadora { get; set; } = default(long);
        public int idEnderecoTransportadora { get; set; } = default(int);
        public long idResponsavel { get; set; } = default;
        public int Numero { get; set; }
        public string Modelo { get; set; }
        public string Serie { get; set; }
        public short CFOP { get; set; }
        public int idEmitente { get; set; }
        public DateTime DataDocumento { get; set; }
        public DateTime DataEntrada { get; set; }
        /// <summary>
        /// Kept apart from DataEntrada. A full timestamp is DataEntrada.Date plus HoraEntrada.
        /// </summary>
        public TimeSpan HoraEntrada { get; set; }
        public decimal ValorTotal { get; set; }
        public decimal ValorPrestacao { get; set; }
        public decimal BaseICMS { get; set; }
        public decimal ValorICMS { get; set; }
        public short Modalidade { get; set; }
        public string Chave { get; set; }
        public string Observacoes { get; set; }
        public DateTime Cadastro { get; set; }
        /// <summary>
        /// These description fields sit beside their ids as plain text, and nothing here refreshes
        /// them when idTransportadora, idResponsavel or CFOP change.
        /// </summary>
        public string DescricaoTransportadora { get; set; }
        public string DescricaoResponsavel { get; set; }
        public string DescricaoCFOP { get; set; }
        public DateTime Atualizacao { get; set; }
    }
}
