/*
 * Wraps attachment bytes taken from an array, a string or a file, together with a file name, an
 * attachment type and optional zip grouping names.
 */
using static GENOMA.Modelos.Enums;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace GENOMA.Modelos
{
    public class AnexoEmail
    {
        /// <summary>
        /// Keeps the caller's array itself, so later changes to that array show in Content.
        /// </summary>
        public AnexoEmail(byte[] conteudo) => Content = conteudo;

        /// <summary>
        /// Encodes the text as UTF-8 without a byte-order mark.
        /// </summary>
        public AnexoEmail(string conteudo) => Content = Encoding.UTF8.GetBytes(conteudo);

        /// <summary>
        /// Reads the whole file into memory; NomeArquivo is not filled from the file and must be
        /// set separately.
        /// </summary>
        public AnexoEmail(FileInfo arquivo)
        {
            MemoryStream ms = new MemoryStream();

            using (FileStream file = File.OpenRead(arquivo.FullName))
            {
                file.CopyTo(ms);
            }

            Content = ms.ToArray();

            ms.Flush();
        }

        public string NomeArquivo { get; set; } // alguma coisa.extensão

        public byte[] Content { get; }

        public TipoAnexoEmail TipoDeAnexo { get; set; }

        public string NomeArquivoZipParaAgrupar { get; set; }

        public string NomePastaZip { get; set; }

        /// <summary>
        /// True when the zip name to group under is not blank.
        /// </summary>
        public bool EhArquivoZip => !string.IsNullOrWhiteSpace(NomeArquivoZipParaAgrupar);
    }
}
