/*
 * Holds one standalone installment tied to a fiscal document by idDFiscal, with its own int id, a
 * due date, document text and a value.
 */
using GENOMA.Modelos.Base.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GENOMA.Modelos
{
    public class DocumentosFiscaisDuplicatasAvulsas
    {
        public int idDuplicataAvulsa { get; set; }

        public long idDFiscal { get; set; }

        public DateTime Vencimento { get; set; }

        public string Documento { get; set; }

        public decimal Valor { get; set; }
    }
}
