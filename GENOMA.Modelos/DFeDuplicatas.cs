/*
 * Holds one installment of a fiscal document, with its document text, due date and value.
 */
using GENOMA.Modelos.Base.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GENOMA.Modelos
{
    public class DFeDuplicatas
    {
        public string Documento { get; set; }

        public DateTime Vencimento { get; set; }

        public decimal Valor { get; set; }
    }
}
