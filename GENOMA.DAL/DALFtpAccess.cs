/*
 * Talks to an FTP server through FtpWebRequest, using the paths, credentials and flags carried in
 * an FtpAccess object. It can create a remote directory as an access test, upload one local file,
 * mirror a remote directory tree to disk, and delete a remote file. Each public method first
 * checks the FtpAccess fields it needs and throws ApplicationException when one is missing.
 * DownloadFtpDirectory parses the detailed listing and recurses into subdirectories with a fresh
 * FtpAccess for each level. For files, it sets NomeArquivo and NomeArquivoFTP on the caller's
 * object and then reads NomeArquivoCompleto and NomeArquivoCompletoFTP from it.
 * PermaneceNoDiretorio keeps every local write inside the base directory, and DeleteFile runs
 * after a download only when PermitirDeletar is set.
 */
using System;
using System.Collections.Generic;
using GENOMA.Modelos;
using System.IO;
using System.Net;
using GENOMA.Modelos.Infraestructure;

namespace GENOMA.DAL
{
    public class DALFtpAccess
    {
        /// <summary>
        /// Tests access by sending MakeDirectory to CaminhoCompletoFTP. Success means the directory
        /// was created, and a 550 or 450 reply is read as the directory already existing. Any other
        /// WebException returns false, while exceptions of other types propagate.
        /// </summary>
        public bool ConnectToDirectory(FtpAccess ftpAccess)
        {
            if (ftpAccess == null) throw new ArgumentNullException(nameof(ftpAccess));
            if (string.IsNullOrEmpty(ftpAccess.CaminhoCompletoFTP)) throw new ApplicationException("Caminho FTP não informado.");
            if (ftpAccess.NetworkCredential == null) throw new ApplicationException("Credenciais do FTP não informado.");

            var requisicao = (FtpWebRequest)WebRequest.Create(ftpAccess.CaminhoCompletoFTP);
            requisicao.Method = WebRequestMethods.Ftp.MakeDirectory;
            requisicao.Credentials = ftpAccess.NetworkCredential;

            try
            {
                // The response is disposed at once; only the absence of an exception matters here.
                using var resposta = (FtpWebResponse)requisicao.GetResponse();
                return true; // Conectado e criado o diretório
            }
            catch (WebException ex)
            {
                var resposta = ex.Response as FtpWebResponse;
                // ex.Response is null when no FTP reply arrived, for example on a DNS or
                // connection failure. The ?. makes that case fall through to false.
                if (resposta?.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailableOrBusy || resposta?.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
                {
                    return true; // Conectado ao FTP e diretório existente
                }
                return false; // Não conectou ao FTP ou diretório não encontrado
            }
        }

        /// <summary>
        /// Returns false without throwing when the local file is missing, when it is empty and
        /// empty files are not allowed, or on any transfer error. It returns true only when the
        /// final reply is ClosingData (226).
        /// </summary>
        public bool EnviarArquivoAoFTP(FtpAccess ftpAccess)
        {
            if (ftpAccess == null) throw new ArgumentNullException(nameof(ftpAccess));
            if (string.IsNullOrEmpty(ftpAccess.CaminhoCompletoFTP)) throw new ApplicationException("Caminho FTP não informado.");
            if (string.IsNullOrEmpty(ftpAccess.NomeArquivoFTP)) throw new ApplicationException("Nome do arquivo FTP não informado.");
            if (string.IsNullOrEmpty(ftpAccess.CaminhoCompletoArquivo)) throw new ApplicationException("Caminho do arquivo não informado.");
            if (string.IsNullOrEmpty(ftpAccess.NomeArquivo)) throw new ApplicationException("Nome do arquivo não informado.");
            if (ftpAccess.NetworkCredential == null) throw new ApplicationException("Credenciais do FTP não informado.");
            if (ftpAccess.Encoding == null) throw new ApplicationException("Encoding não informado.");

            // Existence is checked on NomeArquivoCompleto, which is derived inside FtpAccess, and
            // not on the fields validated above.
            if (!File.Exists(ftpAccess.NomeArquivoCompleto)) return false;

            var requisicao = (FtpWebRequest)WebRequest.Create(ftpAccess.NomeArquivoCompletoFTP ?? "");
            requisicao.Method = WebRequestMethods.Ftp.UploadFile;
            requisicao.Credentials = ftpAccess.NetworkCredential;

            byte[] arquivoConteudo;

            // The file is read as text, with StreamReader detecting any byte-order mark (UTF-8 by
            // default), and is then re-encoded with ftpAccess.Encoding. The uploaded bytes can
            // therefore differ from the file on disk; for example, a UTF-8 BOM is dropped.
            using (var origemStream = new StreamReader(ftpAccess.NomeArquivoCompleto))
            {
                arquivoConteudo = ftpAccess.Encoding.GetBytes(origemStream.ReadToEnd());
            }

            // The empty check applies to the re-encoded bytes, so a file that holds only a BOM
            // also counts as empty.
            if (!ftpAccess.PermitirArquivoVazio && arquivoConteudo.Length == Acesso.ZERO_BYTES) return false;

            requisicao.ContentLength = arquivoConteudo.Length;

            try
            {
                using (var requestStream = requisicao.GetRequestStream())
                {
                    requestStream.Write(arquivoConteudo, 0, arquivoConteudo.Length);
                }

                using var resposta = (FtpWebResponse)requisicao.GetResponse();
                // Any final status other than 226 returns false, even though the bytes were
                // already written.
                return resposta.StatusCode == FtpStatusCode.ClosingData;
            }
            catch
            {
                // Every exception from the stream write or the response is swallowed and reported
                // as false.
                return false;
            }
        }

        /// <summary>
        /// Unlike the upload, this does not catch listing or download errors; a failed request
        /// throws out of the whole recursion, and files already written stay on disk.
        /// </summary>
        public void DownloadFtpDirectory(FtpAccess ftpAccess)
        {
            if (ftpAccess == null) throw new ArgumentNullException(nameof(ftpAccess));
            if (string.IsNullOrEmpty(ftpAccess.CaminhoCompletoFTP)) throw new ApplicationException("Caminho FTP não informado.");
            if (string.IsNullOrEmpty(ftpAccess.CaminhoCompletoArquivo)) throw new ApplicationException("Caminho do arquivo não informado.");
            if (ftpAccess.NetworkCredential == null) throw new ApplicationException("Credenciais do FTP não informado.");

            // Creates the local root for this level. A recursive call creates its own subdirectory
            // here when it starts.
            if (!Directory.Exists(ftpAccess.CaminhoCompletoArquivo))
                Directory.CreateDirectory(ftpAccess.CaminhoCompletoArquivo);

            var requisicao = (FtpWebRequest)WebRequest.Create(ftpAccess.CaminhoCompletoFTP);
            requisicao.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
            requisicao.Credentials = ftpAccess.NetworkCredential;

            var arquivoDiretorioFTP = new List<string>();

            // The whole listing is read and its response closed before any download begins, so
            // only one FTP data transfer is open at a time.
            using (var resposta = (FtpWebResponse)requisicao.GetResponse())
            using (Stream responseStream = resposta.GetResponseStream())
            using (var streamReader = new StreamReader(responseStream))
            {
                while (!streamReader.EndOfStream)
                {
                    arquivoDiretorioFTP.Add(streamReader.ReadLine());
                }
            }

            foreach (var linha in arquivoDiretorioFTP)
            {
                // Expects Unix-style listing lines of 9 fields. The limit of 9 keeps a name with
                // spaces whole in token 8, e.g. "-rw-r--r-- 1 u g 120 Jan 1 10:00 my file.txt"
                // gives "my file.txt". A line with fewer fields is skipped.
                var tokens = linha.Split(new[] { ' ' }, 9, StringSplitOptions.RemoveEmptyEntries);
                if (tokens.Length < 9) continue;
                var nomeArquivo = tokens[8];
                var permissaoArquivo = tokens[0];

                // In a Unix-style listing, a first permission character of 'd' marks a directory.
                if (permissaoArquivo[0] == 'd')
                {
                    // Skipping "." and ".." keeps the recursion from revisiting the same directory
                    // or climbing to its parent.
                    if (nomeArquivo.Equals(".") || nomeArquivo.Equals(".."))
                    {
                        continue;
                    }

                    // Skips any name whose combined path resolves outside the local base. For
                    // example, an absolute name is returned unchanged by Path.Combine and then
                    // fails the prefix test.
                    if (!PermaneceNoDiretorio(ftpAccess.CaminhoCompletoArquivo, Path.Combine(ftpAccess.CaminhoCompletoArquivo, nomeArquivo)))
                    {
                        continue;
                    }

                    var infoFTPDiretorio = new FtpAccess()
                    {
                        CaminhoCompletoArquivo = Path.Combine(ftpAccess.CaminhoCompletoArquivo, nomeArquivo),
                        CaminhoCompletoFTP = ftpAccess.CaminhoCompletoFTP.TrimEnd('/') + "/" + nomeArquivo,
                        NetworkCredential = ftpAccess.NetworkCredential
                    };

                    if (!Directory.Exists(ftpAccess.CaminhoCompletoArquivo))
                        Directory.CreateDirectory(ftpAccess.CaminhoCompletoArquivo);

                    DownloadFtpDirectory(infoFTPDiretorio);
                }
                else
                {
                    // This changes the caller's object, so after the call NomeArquivo and
                    // NomeArquivoFTP hold the last file processed at this level.
                    ftpAccess.NomeArquivo = nomeArquivo;
                    ftpAccess.NomeArquivoFTP = nomeArquivo;

                    // The same containment test as for directories, this time applied to the full
                    // local file path.
                    if (!PermaneceNoDiretorio(ftpAccess.CaminhoCompletoArquivo, ftpAccess.NomeArquivoCompleto))
                    {
                        continue;
                    }

                    // File.Create overwrites any existing local file with the same name.
                    var ftpRequest = (FtpWebRequest)WebRequest.Create(ftpAccess.NomeArquivoCompletoFTP);
                    ftpRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                    ftpRequest.Credentials = ftpAccess.NetworkCredential;

                    using (var ftpResponse = (FtpWebResponse)ftpRequest.GetResponse())
                    using (Stream responseStream = ftpResponse.GetResponseStream())
                    using (var fileStream = File.Create(ftpAccess.NomeArquivoCompleto))
                    {
                        // The download is copied in 10240-byte chunks until Read returns 0, which
                        // marks the end of the stream.
                        byte[] buffer = new byte[10240];
                        int read;
                        while ((read = responseStream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            fileStream.Write(buffer, 0, read);
                        }
                    }

                    // The delete happens only after the local file is fully written and closed.
                    // DeleteFile then checks that local copy's size.
                    if (ftpAccess.PermitirDeletar)
                        DeleteFile(ftpAccess);
                }
            }
        }

        /// <summary>
        /// Both paths are resolved to absolute form, and the base gets exactly one trailing
        /// separator, so "C:\data" does not match "C:\data2\x". The comparison ignores case.
        /// </summary>
        private static bool PermaneceNoDiretorio(string diretorioBase, string caminho)
        {
            var baseCompleta = Path.GetFullPath(diretorioBase).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var caminhoCompleto = Path.GetFullPath(caminho);
            return caminhoCompleto.StartsWith(baseCompleta, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Throws when deleting is not permitted. It returns without deleting when the local copy
        /// is empty and empty files are not allowed. FileInfo.Length throws FileNotFoundException
        /// if the local file is absent.
        /// </summary>
        public void DeleteFile(FtpAccess ftpAccess)
        {
            if (ftpAccess == null) throw new ArgumentNullException(nameof(ftpAccess));
            if (string.IsNullOrEmpty(ftpAccess.CaminhoCompletoFTP)) throw new ApplicationException("Caminho FTP não informado.");
            if (ftpAccess.NetworkCredential == null) throw new ApplicationException("Credenciais do FTP não informado.");
            if (!ftpAccess.PermitirDeletar) throw new ApplicationException("Não é permitido remover arquivo do FTP");

            var bytes = new FileInfo(ftpAccess.NomeArquivoCompleto).Length;
            var arquivoConteudoVazio = bytes == Acesso.ZERO_BYTES;
            // The single & is a plain logical AND here, since both operands are already computed
            // bools.
            var nãoPodeRemover = !ftpAccess.PermitirArquivoVazio & arquivoConteudoVazio;

            if (nãoPodeRemover) return;

            var requisicao = (FtpWebRequest)WebRequest.Create(ftpAccess.NomeArquivoCompletoFTP);
            requisicao.Method = WebRequestMethods.Ftp.DeleteFile;
            requisicao.Credentials = ftpAccess.NetworkCredential;
            // A failed delete surfaces as a WebException thrown from GetResponse.
            requisicao.GetResponse();
        }
    }
}
