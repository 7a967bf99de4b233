/*
 * Maps one settled-boleto record from the Sicoob movement file, and the list that holds such
 * records. The three dates are read through DateOnlyFromIsoWithOffsetConverter instead of
 * Json.NET's default date handling.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SolsaLor.Classes.SicoobAPI
{
    /// <summary>
    /// Um boleto liquidado lido do JSON dentro do ZIP de movimentação.
    /// </summary>
    public class BoletoLiquidado
    {
        public long NumeroTitulo { get; set; }
        public string SeuNumero { get; set; }
        public decimal ValorTitulo { get; set; }
        public decimal ValorMora { get; set; }
        public decimal ValorAbatimento { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorLiquido { get; set; }

        [JsonConverter(typeof(DateOnlyFromIsoWithOffsetConverter))]
        public DateTime DataVencimentoTitulo { get; set; }

        [JsonConverter(typeof(DateOnlyFromIsoWithOffsetConverter))]
        public DateTime DataPrevisaoCredito { get; set; }

        [JsonConverter(typeof(DateOnlyFromIsoWithOffsetConverter))]
        public DateTime DataMovimentoLiquidacao { get; set; }
    }

    public class LiquidadosSicoob
    {
        /// <summary>
        /// Stays null when the JSON has no Items field, since no default list is created.
        /// </summary>
        public List<BoletoLiquidado> Items { get; set; }
    }
}
