/*
 * Carries the DI data of one fiscal document item, keyed by idDFiscal and idDFiscalItem, with
 * DataRegistro and DesembData nullable.
 */
using System;
using System.Collections.Generic;

namespace GENOMA.Modelos
{
    public class DocumentosFiscaisItensDI
    {
        public long idDFiscal { get; set; }
        public int idDFiscalItem { get; set; }
        public string nDI { get; set; }
        public Nullable<DateTime> DataRegistro { get; set; }
        public string CodExportador { get; set; }
        public string DesembUF { get; set; }
        public string DesembLocal { get; set; }
        public Nullable<DateTime> DesembData { get; set; }
        /// <summary>
        /// The item's DocumentosFiscaisItensDIAdic rows; nothing here creates the list, so it stays
        /// null until assigned.
        /// </summary>
        public List<DocumentosFiscaisItensDIAdic> Adicao { get; set; }

    }
}
