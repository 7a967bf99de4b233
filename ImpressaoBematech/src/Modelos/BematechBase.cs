// Stand-in for the Bematech printer itself (a device that isn't here): the command sequences are
// built as the models take them, and Imprimir appends the bytes that would go to the device to the
// port (a file named after the port, e.g. USB001 or LPT1, when no such device exists).
using System;
using System.IO;
using System.Text;
using ImpressaoBematech.Interfaces;

namespace ImpressaoBematech.Modelos
{
    /// <summary>
    /// Comandos ESC/Bema comuns aos modelos térmicos Bematech
    /// </summary>
    public abstract class BematechBase : IBematech, IDisposable
    {
        protected const string ESC = "\u001B";
        protected const string GS = "\u001D";

        private readonly string porta;
        private Stream saida;

        protected BematechBase(string porta)
        {
            this.porta = porta;
        }

        public int QuantidadesCaracteresNaLinha_Normal => 48;
        public int QuantidadesCaracteresNaLinha_Condensado => 64;
        public int QuantidadesCaracteresNaLinha_Expandido => 24;
        public virtual string MargemInicial => string.Empty;

        public string Negrito(string texto) => AtivarNegrito() + texto + DesativarNegrito();
        public string AtivarNegrito() => ESC + "E";
        public string DesativarNegrito() => ESC + "F";
        public string Condensando(string texto) => AtivarCondensando() + texto + "\u0012";
        public string AtivarCondensando() => "\u000F";
        public string FonteLarguraDupla(string texto) => ESC + "W1" + texto + ESC + "W0";
        public string FonteExpandida(string texto) => ESC + "W1" + ESC + "d1" + texto + ESC + "d0" + ESC + "W0";
        public string FixarAlinhamentoCentralizado() => ESC + "a1";
        public string InserirQuebraDeLinha(int quantidade) => new string('\n', Math.Max(quantidade, 0));
        public virtual string AtivarGuilhotina() => ESC + "m";

        /// <summary>
        /// Código de barras CODE128: altura em pontos, largura do módulo (2 a 4), sem texto legível
        /// </summary>
        public string MontarCod128(string texto, int altura, int largura)
        {
            string dados = "{B" + texto;
            return GS + "h" + (char)altura + GS + "w" + (char)largura + GS + "H" + (char)0 +
                   GS + "k" + (char)73 + (char)dados.Length + dados;
        }

        /// <summary>
        /// QR Code (GS k Q): correção de erro M, módulo de 4 pontos
        /// </summary>
        public string MontarQRCode(string texto)
        {
            int tam = texto.Length;
            return GS + "kQ" + (char)1 + (char)4 + (char)0 + (char)1 + (char)(tam % 256) + (char)(tam / 256) + texto;
        }

        public void Imprimir(string texto)
        {
            if (saida == null)
                saida = new FileStream(porta, FileMode.Append, FileAccess.Write);
            // Latin-1 leva cada caractere de 0 a 255 a um byte, inclusive os parâmetros binários dos comandos
            byte[] bytes = Encoding.GetEncoding(28591).GetBytes(texto);
            saida.Write(bytes, 0, bytes.Length);
            saida.Flush();
        }

        public void Dispose()
        {
            saida?.Dispose();
            saida = null;
        }
    }
}
