// Stand-in for Vip.Printer (ESC/POS receipt printer library): the commands are buffered as the
// ESC/POS bytes an Epson-compatible printer takes, and PrintDocument appends them, once per copy,
// to the printer path the code gives (here a file of that name).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Vip.Printer.Enums;

namespace Vip.Printer
{
    public class Printer
    {
        const byte ESC = 0x1B, GS = 0x1D, LF = 0x0A;

        readonly string caminhoImpressora;
        readonly PrinterType tipo;
        readonly List<byte> buffer = new List<byte>();
        // Latin-1: each character from 0 to 255 becomes one byte
        static readonly Encoding texto = Encoding.GetEncoding(28591);

        public Printer(string printerName, PrinterType type)
        {
            caminhoImpressora = printerName;
            tipo = type;
            Comando(ESC, (byte)'@');
        }

        void Comando(params byte[] bytes) => buffer.AddRange(bytes);

        public void Write(string value) => buffer.AddRange(texto.GetBytes(value ?? string.Empty));

        public void WriteLine(string value)
        {
            Write(value);
            Comando(LF);
        }

        public void NewLine() => Comando(LF);

        public void NewLines(int lines)
        {
            for (int i = 0; i < lines; i++) Comando(LF);
        }

        public void AlignLeft() => Comando(ESC, (byte)'a', 0);

        public void AlignCenter() => Comando(ESC, (byte)'a', 1);

        public void BoldMode(string value)
        {
            Comando(ESC, (byte)'E', 1);
            Write(value);
            Comando(ESC, (byte)'E', 0, LF);
        }

        public void CondensedMode(PrinterModeState state) => Comando(ESC, (byte)'M', (byte)(state == PrinterModeState.On ? 1 : 0));

        public void ExpandedMode(PrinterModeState state) => Comando(GS, (byte)'!', (byte)(state == PrinterModeState.On ? 0x10 : 0x00));

        public void PartialPaperCut() => Comando(GS, (byte)'V', 1);

        public void Code128(string code)
        {
            // altura 50 pontos, módulo 2, sem texto legível; dados no conjunto B
            byte[] dados = texto.GetBytes("{B" + code);
            Comando(GS, (byte)'h', 50, GS, (byte)'w', 2, GS, (byte)'H', 0, GS, (byte)'k', 73, (byte)dados.Length);
            buffer.AddRange(dados);
            Comando(LF);
        }

        public void QrCode(string code, QrCodeSize size)
        {
            // GS ( k: modelo 2, tamanho do módulo, correção L, grava os dados e imprime
            byte[] dados = texto.GetBytes(code ?? string.Empty);
            int n = dados.Length + 3;
            Comando(GS, (byte)'(', (byte)'k', 4, 0, 49, 65, 50, 0);
            Comando(GS, (byte)'(', (byte)'k', 3, 0, 49, 67, (byte)size);
            Comando(GS, (byte)'(', (byte)'k', 3, 0, 49, 69, 48);
            Comando(GS, (byte)'(', (byte)'k', (byte)(n % 256), (byte)(n / 256), 49, 80, 48);
            buffer.AddRange(dados);
            Comando(GS, (byte)'(', (byte)'k', 3, 0, 49, 81, 48, LF);
        }

        public void PrintDocument(int copies = 1)
        {
            using (var saida = new FileStream(caminhoImpressora, FileMode.Append, FileAccess.Write))
            {
                byte[] documento = buffer.ToArray();
                for (int i = 0; i < copies; i++)
                    saida.Write(documento, 0, documento.Length);
            }
        }
    }
}
