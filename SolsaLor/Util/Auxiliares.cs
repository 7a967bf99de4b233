using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using QRCoder;

namespace SolsaLor.Util
{
    public static class Auxiliares
    {
        /// <summary>
        /// Pasta onde ficam o HTML do boleto e as imagens que ele referencia pelo nome.
        /// </summary>
        private static string Pasta => AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Lê datas das APIs ("yyyy-MM-dd", com ou sem hora, ou "dd/MM/yyyy"); null quando vazia ou inválida.
        /// </summary>
        public static DateTime? ConvertDate(string data)
        {
            if (string.IsNullOrWhiteSpace(data))
                return null;

            string[] formatos = { "yyyy-MM-dd", "dd/MM/yyyy", "dd.MM.yyyy" };
            if (DateTime.TryParseExact(data.Trim(), formatos, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dt))
                return dt;

            if (DateTime.TryParse(data, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                return dt;

            return null;
        }

        /// <summary>
        /// Txid do Pix: 32 caracteres alfanuméricos (o padrão aceita de 26 a 35).
        /// </summary>
        public static string GerarTxid() => Guid.NewGuid().ToString("N");

        public static string SoNumeros(string texto) => new string((texto ?? string.Empty).Where(char.IsDigit).ToArray());

        /// <summary>
        /// Desenha o código de barras Intercalado 2 de 5 do boleto em codbarrasboleto.png.
        /// dpi: resolução da imagem; larguraBarraMm: largura da barra fina; alturaMm: altura das barras.
        /// A barra larga mede três finas. Retorna false quando o código não tem número par de dígitos.
        /// </summary>
        public static bool DesenharCodigoDeBarras(string codigo, int dpi, double larguraBarraMm, double alturaMm)
        {
            if (string.IsNullOrEmpty(codigo) || codigo.Length % 2 != 0 || !codigo.All(char.IsDigit))
                return false;

            string[] padroes = { "00110", "10001", "01001", "11000", "00101", "10100", "01100", "00011", "10010", "01010" };
            int fina = Math.Max(1, (int)Math.Round(larguraBarraMm * dpi / 25.4));
            int larga = fina * 3;
            int altura = Math.Max(1, (int)Math.Round(alturaMm * dpi / 25.4));

            // Sequência de larguras alternando barra e espaço: início, pares de dígitos, fim.
            var larguras = new System.Collections.Generic.List<int> { fina, fina, fina, fina };
            for (int i = 0; i < codigo.Length; i += 2)
            {
                string barras = padroes[codigo[i] - '0'];
                string espacos = padroes[codigo[i + 1] - '0'];
                for (int j = 0; j < 5; j++)
                {
                    larguras.Add(barras[j] == '1' ? larga : fina);
                    larguras.Add(espacos[j] == '1' ? larga : fina);
                }
            }
            larguras.AddRange(new[] { larga, fina, fina });

            using (var bmp = new Bitmap(larguras.Sum(), altura))
            using (var g = Graphics.FromImage(bmp))
            {
                bmp.SetResolution(dpi, dpi);
                g.Clear(Color.White);
                int x = 0;
                for (int i = 0; i < larguras.Count; i++)
                {
                    if (i % 2 == 0)
                        g.FillRectangle(Brushes.Black, x, 0, larguras[i], altura);
                    x += larguras[i];
                }
                bmp.Save(Path.Combine(Pasta, "codbarrasboleto.png"), ImageFormat.Png);
            }
            return true;
        }

        /// <summary>
        /// Desenha o QR Code do Pix copia e cola em qrcodeboleto.png.
        /// </summary>
        public static void DesenharQRCode(string conteudo)
        {
            using (var gerador = new QRCodeGenerator())
            using (var dados = gerador.CreateQrCode(conteudo, QRCodeGenerator.ECCLevel.M))
            using (var qrCode = new QRCode(dados))
            using (var imagem = qrCode.GetGraphic(10))
            {
                imagem.Save(Path.Combine(Pasta, "qrcodeboleto.png"), ImageFormat.Png);
            }
        }
    }
}
