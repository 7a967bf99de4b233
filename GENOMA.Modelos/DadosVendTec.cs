/*
 * A row with an optional atendimento id, open and close times, a type, number, registration time,
 * quantity and name.
 */
using GENOMA.Modelos.Base.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GENOMA.Modelos
{
    public class DadosVendTec
    {
        /// <summary>
        /// Only the id and the two times are nullable; the other fields default to zero or the
        /// minimum date.
        /// </summary>
        public Int64? idAtendimento { get; set; }

        public DateTime? Abertura { get; set; }

        public DateTime? Fechamento { get; set; }

        public string Tipo { get; set; }

        public Int32 Numero { get; set; }

        public DateTime Cadastro { get; set; }

        public Decimal Quantidade { get; set; }

        public String Nome { get; set; }

    }
}
