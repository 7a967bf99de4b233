/*
 * Looks up a vehicle by plate through a remote HTTP API and maps the reply into the application's
 * VeiculoInformacoes model. Buscar drives the flow. It fetches and deserializes the reply into
 * VeiculoInfo, rejects replies with no year, then downloads the brand logo. It scales that logo
 * into a 64x64 JPEG and copies the upper-cased text fields into the result. Each HTTP call creates
 * and disposes its own HttpClient, and no other state is shared between calls.
 */
using GENOMA.Modelos.Veiculos;
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace ConsultaPlaca
{
    public static class Placas
    {
        /// <summary>
        /// Sent as the Bearer credential on the plate lookup only; the logo download sends no
        /// authorization.
        /// </summary>
        private static readonly string token = "YOUR_API_TOKEN";

        /// <summary>
        /// The plate is put straight into the URL path, and the returned object mirrors the JSON
        /// reply.
        /// </summary>
        public static async Task<VeiculoInfo> BuscarVeiculoPorPlacaAsync(string placa)
        {
            using (HttpClient client = new HttpClient())
            {
                // Configura o cabeçalho de autorização
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                // Asks the server for a JSON body, which the deserializer expects.
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // Monta a URL com o parâmetro da placa
                string url = $"https://wdapi2.com.br/v3/basico/{placa}";

                // Faz a requisição GET
                HttpResponseMessage response = await client.GetAsync(url);

                // The body is read before the status check. For a non-success status,
                // EnsureSuccessStatusCode then throws HttpRequestException, and the caller gets no
                // VeiculoInfo.
                string resultado = await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                return JsonConvert.DeserializeObject<VeiculoInfo>(resultado);
            }

        }


        private static async Task<byte[]> BaixarImagemComoBytesAsync(string imageUrl)
        {

            // A null or empty URL yields null, and so does any download error in the catch below.
            // A missing logo therefore never stops the lookup.
            if (string.IsNullOrEmpty(imageUrl)) return null;

            // Every occurrence of the first host prefix is swapped for the second, and URLs
            // without it pass through unchanged.
            imageUrl = imageUrl.Replace("https://apiplacas.com.br", "https://antigo.apiplacas.com.br");

            try
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    return await httpClient.GetByteArrayAsync(imageUrl);
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Null input returns null, so a failed download flows through Buscar without an exception.
        /// The whole source is stretched to 64x64 without keeping its aspect ratio, so a 128x64
        /// logo is squeezed to half its width. The 24bpp target has no alpha channel, so
        /// transparent areas come out white.
        /// </summary>
        private static byte[] RedimensionarPara64x64EConverterParaJpeg(byte[] imagemOriginal, long qualidadeJpeg = 85L)
        {
            if (imagemOriginal == null) return null;
            // Carrega a imagem original do array de bytes
            using (var msOriginal = new MemoryStream(imagemOriginal))
            using (var imagemOriginalDrawing = Image.FromStream(msOriginal))
            {
                // Cria um novo Bitmap em 64x64
                using (var bmp = new Bitmap(64, 64, PixelFormat.Format24bppRgb))
                {
                    // Faz o redimensionamento e pinta no fundo branco
                    using (var g = Graphics.FromImage(bmp))
                    {
                        // Pinta o fundo de branco antes de redimensionar
                        g.Clear(Color.White);

                        // Configura a interpolação para maior qualidade
                        g.CompositingQuality = CompositingQuality.HighQuality;
                        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        g.SmoothingMode = SmoothingMode.HighQuality;
                        g.PixelOffsetMode = PixelOffsetMode.HighQuality;

                        // Redimensiona a imagem original para caber no quadrado 64x64
                        var destRect = new Rectangle(0, 0, 64, 64);
                        // The source rectangle covers the full original image, which is mapped
                        // onto the whole destination square.
                        g.DrawImage(imagemOriginalDrawing, destRect, 0, 0, imagemOriginalDrawing.Width, imagemOriginalDrawing.Height, GraphicsUnit.Pixel);
                    }

                    // Converter o Bitmap para JPEG (array de bytes)
                    var jpegCodec = GetEncoder(ImageFormat.Jpeg);

                    // Parâmetros de encoding
                    var encoderParams = new EncoderParameters(1);
                    // The Quality parameter takes a long in the 0–100 range, and the default of 85
                    // is passed unchanged.
                    encoderParams.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, qualidadeJpeg);

                    using (var msJpeg = new MemoryStream())
                    {
                        bmp.Save(msJpeg, jpegCodec, encoderParams);

                        // Retorna o array de bytes do JPEG resultante
                        return msJpeg.ToArray();
                    }
                }
            }
        }

        private static ImageCodecInfo GetEncoder(ImageFormat format)
        {
            // Matches the installed GDI+ encoders by format GUID, and returns null if none
            // matches.
            return System.Array.Find(ImageCodecInfo.GetImageEncoders(), codec => codec.FormatID == format.Guid);
        }

        public static async Task<VeiculoInformacoes> Buscar(string placa)
        {
            // An empty or null plate returns null without any network call.
            if (string.IsNullOrEmpty(placa)) return null;

            VeiculoInfo resp = await BuscarVeiculoPorPlacaAsync(placa);

            // The year field is the only test of a found plate, so a reply with other data but no
            // ano still throws.
            if (string.IsNullOrEmpty(resp.basico?.dados?.ano))
            {
                throw new Exception("Placa não encontrada!");
            }

            var bytes = await BaixarImagemComoBytesAsync(resp.basico?.dados?.logo);

            var imagem = RedimensionarPara64x64EConverterParaJpeg(bytes);

            // The year falls back to anoModelo when ano fails the isNumero check. For example, ano
            // "abc" with anoModelo "2016" gives 2016, and both failing gives 0.
            int ano = Auxiliar.Verificar.isNumero(resp.basico?.dados?.ano) ? int.Parse(resp.basico.dados.ano) : (Auxiliar.Verificar.isNumero(resp.basico?.dados?.anoModelo) ? int.Parse(resp.basico.dados.anoModelo) : 0);

            // The model year falls back to the year just computed, so a valid ano "2015" with an
            // invalid anoModelo gives AnoModelo 2015.
            int anomodelo = Auxiliar.Verificar.isNumero(resp.basico?.dados?.anoModelo) ? int.Parse(resp.basico.dados.anoModelo) : ano;

            // Each text field is upper-cased, and a null or empty value becomes null.
            // MensagemRetorno comes from the top-level message, not from dados.mensagemRetorno.
            return new VeiculoInformacoes
            {
                Placa = placa,
                Ano = ano,
                AnoModelo = anomodelo,
                Cor = !string.IsNullOrEmpty(resp.basico?.dados?.cor) ? resp.basico.dados.cor.ToUpper() : null,
                MarcaModelo = !string.IsNullOrEmpty(resp.basico?.dados?.marcamodelo) ? resp.basico.dados.marcamodelo.ToUpper() : null,
                MensagemRetorno = !string.IsNullOrEmpty(resp.message) ? resp.message.ToUpper() : null,
                Municipio = !string.IsNullOrEmpty(resp.basico?.dados?.municipio) ? resp.basico.dados.municipio.ToUpper() : null,
                Origem = !string.IsNullOrEmpty(resp.basico?.dados?.origem) ? resp.basico.dados.origem.ToUpper() : null,
                UF = !string.IsNullOrEmpty(resp.basico?.dados?.uf) ? resp.basico.dados.uf.ToUpper() : null,
                Modelo = new VeiculoModelos
                {
                    Descricao = !string.IsNullOrEmpty(resp.basico?.dados?.modelo) ? resp.basico.dados.modelo.ToUpper() : null,
                    Marca = new VeiculoMarcas
                    {
                        Descricao = !string.IsNullOrEmpty(resp.basico?.dados?.marca) ? resp.basico.dados.marca.ToUpper() : null,
                        Logo = Auxiliar.Converter.toImage(imagem)
                    }
                }
            };
        }
    }
}
