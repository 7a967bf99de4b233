/*
 * Holds one XML file's name, content and date, optionally chained to its cancellation file;
 * TemNotaCancelada reports that link.
 */
using System;

namespace GENOMA.Modelos
{
    public class DocumentosFiscaisArquivosXml
    {
        public string NomeArquivo { get; set; }
        public string Conteudo { get; set; }
        public DocumentosFiscaisArquivosXml NotaCancelada { get; set; }
        public bool TemNotaCancelada => NotaCancelada != null;
        public DateTime DataArquivo { get; set; }
    }
}
