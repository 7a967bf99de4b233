/*
 * A temporary title row for fiscal document idDFiscal, with due date, document, value, Portador,
 * NossoNumero and RP.
 */
using System;

namespace GENOMA.Modelos
{
    public class NFeTitulosTemp
    {
        public long idTemp { get; set; }
        public long idDFiscal { get; set; }
        public DateTime Vencimento { get; set; }
        public string Documento { get; set; }
        public decimal Valor { get; set; }
        public string Portador { get; set; }
        public string NossoNumero { get; set; }
        public string RP { get; set; }
    }
}
