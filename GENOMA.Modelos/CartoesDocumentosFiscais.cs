/*
 * Plain data holder for a card amount recorded against an idDFiscal: emitter and record ids,
 * operator name, value, operation code, timestamp, serial number and CCF.
 */
using System;

namespace GENOMA.Modelos
{
    public class CartoesDocumentosFiscais
    {
        public int      idEmitente      { get; set; }
        public long     idCartaoDFiscal { get; set; }        
        public long     idDFiscal       { get; set; }        
        public string   Operadora       { get; set; }        
        public decimal  Valor           { get; set; }        
        public string   Operacao        { get; set; }        
        public DateTime DataHora        { get; set; }        
        public string   NumSerie        { get; set; }        
        public int      CCF             { get; set; }        
    }
}
