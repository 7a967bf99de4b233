/*
 * Holds one boleto: its numbers and codes, the payer, the account, dates, the amount, protest,
 * interest and fine settings, and the Titulos it covers. Each property carries a Display
 * description equal to its own name. Only NossoNumero has logic; the other properties are plain
 * values set by whoever fills the object.
 */
using Auxiliar;
using GENOMA.Modelos.Base.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos
{
    public class Boletos
    {
        [Display(Description = "IdBoleto")]
        public int IdBoleto { get; set; }

        /// <summary>
        /// Raw backing value, which may hold null or padded text that the getter hides.
        /// </summary>
        private string nossoNumero;
        [Display(Description = "NossoNumero")]
        public string NossoNumero { get { return nossoNumero?.Trim() ?? string.Empty; } set => nossoNumero = value; }

        /// <summary>
        /// Passes the trimmed NossoNumero to Converter.toSoLetrasNumeros on each read, so that call
        /// never receives null.
        /// </summary>
        public string NossoNumero_SemFormatacao => Converter.toSoLetrasNumeros(NossoNumero);

        [Display(Description = "SeuNumero")]
        public string SeuNumero { get; set; }

        [Display(Description = "AuxCode")]
        public string AuxCode { get; set; }

        [Display(Description = "LinhaDigitavel")]
        public string LinhaDigitavel { get; set; }

        [Display(Description = "CodigoBarras")]
        public string CodigoBarras { get; set; }

        [Display(Description = "QRCodePIX")]
        public string QRCodePIX { get; set; }

        [Display(Description = "Api")]
        public bool Api { get; set; }

        [Display(Description = "Pessoa")]
        public Pessoas Pessoa { get; set; }

        [Display(Description = "Protestar")]
        public bool Protestar { get; set; }

        [Display(Description = "DiasProtesto")]
        public short DiasProtesto { get; set; }

        [Display(Description = "Conta")]
        public Contas Conta { get; set; }

        [Display(Description = "Historico")]
        public string Historico { get; set; }

        [Display(Description = "Observacao")]
        public string Observacao { get; set; }

        [Display(Description = "Emissao")]
        public DateTime Emissao { get; set; }

        [Display(Description = "Valor")]
        public decimal Valor { get; set; }

        [Display(Description = "Vencimento")]
        public DateTime Vencimento { get; set; }

        /// <summary>
        /// The Cobra flags and the percentages are separate values, and nothing here ties a
        /// percentage to its flag.
        /// </summary>
        [Display(Description = "CobraJuros")]
        public bool CobraJuros { get; set; }

        [Display(Description = "PercJuros")]
        public decimal PercJuros { get; set; }

        [Display(Description = "CobraMulta")]
        public bool CobraMulta { get; set; }

        [Display(Description = "PercMulta")]
        public decimal PercMulta { get; set; }

        [Display(Description = "Titulos")]
        public List<Titulos> Titulos { get; set; }
    }
}
