/*
 * Plain data holder with no logic: an idDFiscal key, sequence, protocol and dhRegEvento text,
 * emission date, correction text and a FileStream for XML.
 */
using System;
using System.IO;

namespace GENOMA.Modelos
{
    public class CCe
    {
        public long     idDFiscal       { get; set; }
        public short    Sequencia       { get; set; }
        public string   Protocolo       { get; set; }
        public string   dhRegEvento     { get; set; }
        public DateTime Emissao         { get; set; }
        public string   Correcao        { get; set; }
        public FileStream ArquivoXML       { get; set; }
    }
}
