// Stand-in for MatrixReporter (dot-matrix page builder): PrintText(row, col, text) places text on a
// character grid; EndJob closes the page (lines ending CR LF, then a form feed) and PrintJob appends
// it to Output, the printer path the code gives (here a file of that name).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MatrixReporter
{
    public class Reporter
    {
        readonly SortedDictionary<int, StringBuilder> linhas = new SortedDictionary<int, StringBuilder>();
        string pagina;

        /// <summary>Printer path (port, share or file) the job is sent to.</summary>
        public string Output { get; set; }

        public void StartJob()
        {
            linhas.Clear();
            pagina = null;
        }

        public void PrintText(int row, int col, string text)
        {
            if (row < 0 || col < 0) throw new ArgumentOutOfRangeException(row < 0 ? nameof(row) : nameof(col));
            if (!linhas.TryGetValue(row, out StringBuilder linha))
                linhas[row] = linha = new StringBuilder();
            if (linha.Length < col) linha.Append(' ', col - linha.Length);
            text = text ?? string.Empty;
            // the text overwrites what already stands from col on
            int sobrepor = Math.Min(text.Length, linha.Length - col);
            if (sobrepor > 0) linha.Remove(col, sobrepor);
            linha.Insert(col, text);
        }

        public void EndJob()
        {
            var sb = new StringBuilder();
            int proxima = 0;
            foreach (var par in linhas)
            {
                for (; proxima < par.Key; proxima++) sb.Append("\r\n");
                sb.Append(par.Value.ToString()).Append("\r\n");
                proxima = par.Key + 1;
            }
            sb.Append('\f');
            pagina = sb.ToString();
        }

        public void PrintJob()
        {
            if (pagina == null) EndJob();
            byte[] bytes = Encoding.GetEncoding(28591).GetBytes(pagina);
            using (var saida = new FileStream(Output, FileMode.Append, FileAccess.Write))
                saida.Write(bytes, 0, bytes.Length);
        }
    }
}
