/*
 * Maps the API's reply for a registered or queried bill, including payment codes, payer, discounts
 * and settlement data. Dates arrive as strings and are exposed again as nullable dates through two
 * computed properties that are not serialized.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using SolsaLor.Util;

namespace SolsaLor.Classes.SicrediAPI {
    public class SuccessSicredi {
        public string transactionId { get; set; }
        public string codigoBeneficiario { get; set; }
        public string txid { get; set; }
        public string qrCode { get; set; }
        public string linhaDigitavel { get; set; }
        public string codigoBarras { get; set; }
        public string cooperativa { get; set; }
        public string posto { get; set; }
        public string nossoNumero { get; set; }
        public string codigoQrCode { get; set; }
        public string carteira { get; set; }
        public string seuNumero { get; set; }
        /// <summary>
        /// Nested objects and the descontos list stay null when the reply leaves them out, so
        /// callers reading them should check for null first.
        /// </summary>
        public Pagador pagador { get; set; }
        public BeneficiarioFinal beneficiarioFinal { get; set; }
        public string dataEmissao { get; set; }
        public string dataVencimento { get; set; }
        public decimal valorNominal { get; set; }
        public string situacao { get; set; }
        public decimal multa { get; set; }
        public decimal abatimento { get; set; }
        public string tipoJuros { get; set; }
        public decimal juros { get; set; }
        public int diasProtesto { get; set; }
        public int validadeAposVencimento { get; set; }
        public int diasNegativacao { get; set; }
        public string tipoDesconto { get; set; }
        public int descontoAntecipacao { get; set; }
        public DadosLiquidacao dadosLiquidacao { get; set; }
        public List<Desconto> descontos { get; set; }
        public string dataMovimento { get; set; }
        public string dataPrevisaoPagamento { get; set; }
        public string statusComando { get; set; }
        public string dataHoraRegistro { get; set; }
        public string tipoMensagem { get; set; }

        /// <summary>
        /// Computed from dataPrevisaoPagamento, the expected payment date, not from dataMovimento.
        /// It is parsed again on each read and skipped when serializing, so it always follows the
        /// current string.
        /// </summary>
        [JsonIgnore]
        public DateTime? DataLiquidacao {
            get => Auxiliares.ConvertDate(dataPrevisaoPagamento);
        }

        /// <summary>
        /// Parsed from the raw dataVencimento string on every read by the same
        /// Auxiliares.ConvertDate helper, giving null whenever that helper cannot produce a date.
        /// </summary>
        [JsonIgnore]
        public DateTime? DataVencimento {
            get => Auxiliares.ConvertDate(dataVencimento);
        }
    }
}
