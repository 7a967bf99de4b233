// Stand-in for the Brother b-PAC SDK COM object bpac.Document (label printing through a .lbx
// template). Only the members ImpressorasEtiqueta calls. The printer is not here: each printed
// label is written as text (printer, template, object texts, copies) to a file in the folder
// %TEMP%/bpac_spool instead of being sent to the device.
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;

namespace bpac
{
    public class Document
    {
        private readonly Dictionary<string, LayoutObject> objetos = new Dictionary<string, LayoutObject>();
        private string modelo;
        private string impressora;
        private string trabalho;
        private bool imprimindo;

        public static string PastaSpool => Path.Combine(Path.GetTempPath(), "bpac_spool");

        /// <summary>
        /// The printer set for the document; without one, the system's default printer.
        /// </summary>
        public string GetPrinterName() => impressora ?? new PrinterSettings().PrinterName;

        public bool Open(string filePath)
        {
            if (!File.Exists(filePath))
                return false;

            modelo = filePath;
            objetos.Clear();
            return true;
        }

        public bool SetPrinter(string printerName, bool fitPage)
        {
            impressora = printerName;
            return true;
        }

        /// <summary>
        /// The template object of that name; its Text is what gets printed.
        /// </summary>
        public LayoutObject GetObject(string name)
        {
            if (!objetos.TryGetValue(name, out LayoutObject obj))
                objetos[name] = obj = new LayoutObject { Name = name };
            return obj;
        }

        public bool StartPrint(string docName, Enum option)
        {
            if (modelo == null)
                return false;

            trabalho = docName;
            imprimindo = true;
            return true;
        }

        public bool PrintOut(int copyCount, Enum option)
        {
            if (!imprimindo)
                return false;

            var texto = new StringBuilder();
            texto.AppendLine($"Impressora: {GetPrinterName()}");
            texto.AppendLine($"Modelo: {Path.GetFileName(modelo)}");
            texto.AppendLine($"Trabalho: {trabalho}");
            texto.AppendLine($"Copias: {copyCount}");
            foreach (var obj in objetos.Values.OrderBy(o => o.Name))
                texto.AppendLine($"{obj.Name}={obj.Text}");

            Directory.CreateDirectory(PastaSpool);
            File.WriteAllText(Path.Combine(PastaSpool, $"{DateTime.Now:yyyyMMdd_HHmmss_fffffff}.txt"), texto.ToString());
            return true;
        }

        public bool EndPrint()
        {
            imprimindo = false;
            return true;
        }

        public bool Close()
        {
            modelo = null;
            objetos.Clear();
            return true;
        }
    }

    /// <summary>
    /// A named object of the template (text or barcode field).
    /// </summary>
    public class LayoutObject
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }
}
