/*
 * Downloads up to three files for one Retorno into the folders given by nfse.DadosLog.Pastas: the
 * PDF from UrlDanfse, and two XMLs from CaminhoXmlNotaFiscal and CaminhoXmlCancelamento. Each file
 * is named from the emission date and IdDFiscal and streamed to disk by BaixarArquivoAsync.
 * Relative XML paths are first turned into full URLs by ObterUrlAbsoluta, using the scheme, host
 * and port of UrlDanfse. Progress and errors go to EventHub.RaiseLogDFe. A failed download deletes
 * its partial file and rethrows, so any later download is skipped. Paths of the finished files are
 * returned in ArquivosNfseBaixados.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using TelriNia.Geral.Classes;

namespace TelriNia.NFSe.Classes
{
    public class NfseDownloadService
    {
        /// <summary>
        /// Reused for every download made by this instance; an injected client is used as is, and
        /// its timeout is left unchanged.
        /// </summary>
        private readonly HttpClient _httpClient;


        /// <summary>
        /// Only a client created here gets the two-minute timeout.
        /// </summary>
        public NfseDownloadService(HttpClient httpClient = null)
        {
            _httpClient = httpClient ?? new HttpClient
            {
                Timeout = TimeSpan.FromMinutes(2)
            };
        }
        /// <summary>
        /// Runs the PDF step, then the XML step, then the cancellation XML step, one after another.
        /// Each step runs only when its source string is non-blank, and an empty result is returned
        /// when all three are blank.
        /// </summary>
        public async Task<ArquivosNfseBaixados> BaixarArquivosAsync(
            Retorno nfse, DateTime emissao,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            ArquivosNfseBaixados caminhos = new ArquivosNfseBaixados();
            if (!string.IsNullOrWhiteSpace(nfse.UrlDanfse))
            {

                var pastaPdf = nfse.DadosLog.Pastas.PdfMesAno;
                // The name is yyyyMMdd of the emission date, an underscore and IdDFiscal. The
                // "_cancelado" suffix is added only when Status is exactly "cancelado", using a
                // case-sensitive comparison.
                var pathFilePdfName = Path.Combine(pastaPdf, $"{emissao.Date.ToString("yyyyMMdd")}_{ nfse.DadosLog.IdDFiscal}{(nfse.Status == "cancelado" ? "_cancelado" : "")}.pdf");
                EventHub.RaiseLogDFe(this, nfse.DadosLog, "Fazendo download do arquivo PDF. Aguarde!");
                try
                {
                    await BaixarArquivoAsync(nfse.UrlDanfse, pathFilePdfName, cancellationToken).ConfigureAwait(false);
                    // The path is recorded only after the copy completes, so a failed file never
                    // appears in the result.
                    caminhos.CaminhoPdf = pathFilePdfName;
                    EventHub.RaiseLogDFe(this, nfse.DadosLog, "Arquivo salvo em: " + pathFilePdfName);
                }
                catch (Exception ex)
                {
                    // Deletes any truncated file left by the failed copy. The bare throw then
                    // passes the original exception and stack trace on to the caller.
                    ExcluirArquivoSeExistir(pathFilePdfName);
                    EventHub.RaiseLogDFe(this, nfse.DadosLog, $"Erro: {ex.Message}");
                    throw;
                }
            }

            if (!string.IsNullOrWhiteSpace(nfse.CaminhoXmlNotaFiscal))
            {
                var pastaXml = nfse.DadosLog.Pastas.ProcMesAno;
                var pathFileXmlName = Path.Combine(pastaXml, $"{emissao.Date.ToString("yyyyMMdd")}_{ nfse.DadosLog.IdDFiscal}.xml");
                EventHub.RaiseLogDFe(this, nfse.DadosLog, "Fazendo download do arquivo XML. Aguarde!");
                try
                {
                    // When CaminhoXmlNotaFiscal is relative and UrlDanfse is blank or invalid,
                    // ObterUrlAbsoluta throws, and this catch handles it like a download error.
                    await BaixarArquivoAsync(ObterUrlAbsoluta(nfse.CaminhoXmlNotaFiscal, nfse.UrlDanfse), pathFileXmlName, cancellationToken).ConfigureAwait(false);
                    caminhos.CaminhoXml = pathFileXmlName;
                    EventHub.RaiseLogDFe(this, nfse.DadosLog, "Arquivo salvo em: " + pathFileXmlName);
                }
                catch (Exception ex)
                {
                    ExcluirArquivoSeExistir(pathFileXmlName);
                    EventHub.RaiseLogDFe(this, nfse.DadosLog, $"Erro: {ex.Message}");
                    throw;
                }
            }

            if (!string.IsNullOrWhiteSpace(nfse.CaminhoXmlCancelamento))
            {
                var pastaXml = nfse.DadosLog.Pastas.ProcMesAno;
                // Adds the "_cancelamento" suffix, so this file and the invoice XML can both exist
                // in ProcMesAno.
                var pathFileXmlName = Path.Combine(pastaXml, $"{emissao.Date.ToString("yyyyMMdd")}_{ nfse.DadosLog.IdDFiscal}_cancelamento.xml");
                EventHub.RaiseLogDFe(this, nfse.DadosLog, "Fazendo download do arquivo XML do cancelamento. Aguarde!");
                try
                {
                    await BaixarArquivoAsync(ObterUrlAbsoluta(nfse.CaminhoXmlCancelamento, nfse.UrlDanfse), pathFileXmlName, cancellationToken).ConfigureAwait(false);
                    // Overwrites the CaminhoXml set by the previous step, so when both XMLs exist
                    // the result points to the cancellation file.
                    caminhos.CaminhoXml = pathFileXmlName;
                    EventHub.RaiseLogDFe(this, nfse.DadosLog, "Arquivo salvo em: " + pathFileXmlName);
                }
                catch (Exception ex)
                {
                    ExcluirArquivoSeExistir(pathFileXmlName);
                    EventHub.RaiseLogDFe(this, nfse.DadosLog, $"Erro: {ex.Message}");
                    throw;
                }
            }

            return caminhos;
        }

        /// <summary>
        /// Rejects a non-absolute URL before sending any request. ResponseHeadersRead lets the body
        /// be streamed rather than buffered in memory. A non-success status throws before the file
        /// is created, so no file is written in that case.
        /// </summary>
        private async Task BaixarArquivoAsync(string url, string caminhoDestino, CancellationToken cancellationToken)
        {
            if (!Uri.TryCreate(url, UriKind.Absolute, out Uri uri))
                throw new InvalidOperationException("A URL informada é inválida: " + url);

            using (var response = await _httpClient.GetAsync(uri, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
            {
                response.EnsureSuccessStatusCode();

                using (var origem = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
                using (var destino = new FileStream(caminhoDestino, FileMode.Create, FileAccess.Write, FileShare.None, 81920, true))
                {
                    await origem.CopyToAsync(destino, 81920, cancellationToken).ConfigureAwait(false);
                }
            }
        }
        /// <summary>
        /// Best-effort cleanup: any exception is swallowed so that it never hides the download
        /// error that is about to be rethrown.
        /// </summary>
        private static void ExcluirArquivoSeExistir(string caminho)
        {
            try
            {
                if (File.Exists(caminho))
                    File.Delete(caminho);
            }
            catch
            {
            }
        }

        private static string ObterUrlAbsoluta(string caminhoOuUrl, string urlBase)
        {
            if (string.IsNullOrWhiteSpace(caminhoOuUrl))
                return null;

            if (Uri.TryCreate(caminhoOuUrl, UriKind.Absolute, out Uri uriAbsoluta))
            {
                return uriAbsoluta.AbsoluteUri;
            }

            if (string.IsNullOrWhiteSpace(urlBase))
            {
                throw new InvalidOperationException(
                    "Não foi possível montar a URL completa, pois a URL base da NFS-e não foi informada.");
            }

            if (!Uri.TryCreate(urlBase, UriKind.Absolute, out Uri uriBase))
            {
                throw new InvalidOperationException(
                    "A URL base da NFS-e é inválida: " + urlBase);
            }

            // Keeps only the scheme, host and port, dropping the base path and query. A port of -1
            // tells UriBuilder to omit it when the port is the scheme default.
            Uri uriRaiz = new UriBuilder(uriBase.Scheme, uriBase.Host,
                uriBase.IsDefaultPort ? -1 : uriBase.Port).Uri;

            return new Uri(uriRaiz, caminhoOuUrl).AbsoluteUri;
        }

    }

}
