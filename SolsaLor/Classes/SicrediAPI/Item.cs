/*
 * Describes one settled bill from the API, keeping the payment date as a raw string and parsing it
 * into a nullable date when read.
 */
using System;
using Newtonsoft.Json;
using SolsaLor.Util;

namespace SolsaLor.Classes.SicrediAPI {
    public class Item {
        public string cooperativa { get; set; }
        public string codigoBeneficiario { get; set; }
        public string cooperativaPostoBeneficiario { get; set; }
        public string nossoNumero { get; set; }
        public string seuNumero { get; set; }
        public TipoCarteira tipoCarteira { get; set; }

        /// <summary>
        /// Kept out of the JSON and parsed again from dataPagamento through Auxiliares.ConvertDate
        /// on every read, so changing that string changes this value.
        /// </summary>
        [JsonIgnore]
        public DateTime? DataPagamento {
            get => Auxiliares.ConvertDate(dataPagamento);
        }

        public string dataPagamento { get; set; }
        public decimal valor { get; set; }
        public decimal valorLiquidado { get; set; }
        public decimal jurosLiquido { get; set; }
        public decimal descontoLiquido { get; set; }
        public decimal multaLiquida { get; set; }
        public decimal abatimentoLiquido { get; set; }
        public string tipoLiquidacao { get; set; }

        /// <summary>
        /// Unlike DataPagamento, these two dates are plain settable properties that nothing here
        /// fills from JSON, so they stay null unless code sets them.
        /// </summary>
        [JsonIgnore]
        public DateTime? DataLiquidacao { get; set; }

        [JsonIgnore]
        public DateTime? DataVencimento { get; set; }
    }
}
