/*
 * Holds one settled boleto for an account: its NossoNumero and SeuNumero, the face value,
 * interest, fine, rebate, discount, the amount paid, and the due, payment and settlement dates.
 */
using GENOMA.Modelos.Base.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace GENOMA.Modelos
{
    public class BoletosApiLiquidados 
    {
        public Int64 Id { get; set; }

        public Int64 IdConta { get; set; }

        public String NossoNumero { get; set; }

        public String SeuNumero { get; set; }

        public Decimal Valor { get; set; }

        public Decimal Juros { get; set; }

        public Decimal Multa { get; set; }

        public Decimal Abatimento { get; set; }

        public Decimal Desconto { get; set; }

        /// <summary>
        /// ValorPago is stored as given and is not computed from the other amounts.
        /// </summary>
        public Decimal ValorPago { get; set; }

        public DateTime DataVencimento { get; set; }

        public DateTime DataPagamento { get; set; }

        public DateTime DataLiquidacao { get; set; }

    }
}
