/*
 * Builds, checks and stores file attachments for a ticket. An attachment is built from a name and
 * either content the caller supplies or a file on disk, where the bytes are read and
 * Base64-encoded. It is then checked and written through the data layer. The list method replaces
 * a ticket's stored attachments: it checks every item, deletes the existing rows, then inserts
 * each item. Reads and deletes go straight to the data layer.
 */
using System;
using GENOMA.Modelos;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using GENOMA.DAL;

namespace GENOMA.BLL
{
    public class BLLAnexoArquivos
    {
        private const string EXCEPT_MENSAGEM_ARQUIVO_INVALIDO = "Caminho inválido";
        /// <summary>
        /// Returns true or throws; it never returns false. Checks run in the order name, extension,
        /// content, and the first empty one stops the check with its message.
        /// </summary>
        public bool Validar(AnexoArquivo anexoArquivo)
        {
            try
            {
                if (string.IsNullOrEmpty(anexoArquivo.NomeArquivo))
                    throw new Exception("É necessário informar o nome do anexo.");
                if (string.IsNullOrEmpty(anexoArquivo.ExtensaoArquivo))
                    throw new Exception("É necessário informar a extensão do anexo.");
                if (string.IsNullOrEmpty(anexoArquivo.FileContent))
                    throw new Exception("É necessário informar o conteúdo do anexo.");
                return true;
            }
            catch (Exception e)
            {
                // Any failure is rethrown as a plain Exception that carries only the message.
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// The content is stored exactly as given, with no Base64 encoding. Only the name is split,
        /// so "nota.pdf" becomes the name "nota" and the extension ".pdf".
        /// </summary>
        public AnexoArquivo BuildByContent(string nomeArquivoComExtensao, string content)
        {
            if(string.IsNullOrEmpty(nomeArquivoComExtensao))
                throw new ArgumentNullException(nameof(nomeArquivoComExtensao));
            if(string.IsNullOrEmpty(content))
                throw new ArgumentNullException(nameof(content));
            return MontarArquivo(nomeArquivoComExtensao, content);
        }
        public AnexoArquivo BuildByPath(string fullPath)
        {
            if (string.IsNullOrEmpty(fullPath))
                throw new ArgumentNullException(nameof(fullPath));
            // File.Exists also returns false for a directory path, so a folder is reported as an
            // invalid path.
            if(!File.Exists(fullPath))
                throw new ArgumentException(EXCEPT_MENSAGEM_ARQUIVO_INVALIDO);
            // The whole file is read into memory and stored as Base64, so the stored content grows
            // to about four thirds of the file size.
            return new AnexoArquivo
            {
                NomeArquivo         = Path.GetFileNameWithoutExtension(fullPath),
                ExtensaoArquivo     = Path.GetExtension(fullPath),
                FileContent         = Convert.ToBase64String(File.ReadAllBytes(fullPath))
            };
        }
        /// <summary>
        /// Path.GetExtension keeps the dot and takes only the last suffix, so "a.b.txt" gives "a.b"
        /// and ".txt". A name without a dot gets an empty extension, which Validar later rejects.
        /// </summary>
        private AnexoArquivo MontarArquivo(string fullName, string content) => new AnexoArquivo { NomeArquivo = Path.GetFileNameWithoutExtension(fullName), ExtensaoArquivo = Path.GetExtension(fullName), FileContent = content };
        /// <summary>
        /// Replaces all attachments of the ticket: the list is read and every item validated, then
        /// existing rows are deleted and every item in the list is inserted. An empty list leaves
        /// the ticket with no attachments.
        /// </summary>
        public void IncluirLista(IEnumerable<AnexoArquivo> listaAnexoArquivo, int idchamado)
        {
            try
            {
                // The list is read once before the delete, so a list still to be read from the
                // ticket's stored rows keeps them, and an item missing a field stops the
                // replacement while the stored attachments are still there.
                var lista = listaAnexoArquivo.ToList();
                lista.ForEach(anexoArquivo => Validar(anexoArquivo));
                ExcluirPorChamamdo(idchamado);
                lista.ForEach(anexoArquivo => 
                {
                    // Every item is stamped with this ticket id, overwriting any id it already
                    // carried.
                    anexoArquivo.IdChamado = idchamado;
                    Incluir(anexoArquivo);
                });
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public void Incluir(AnexoArquivo anexoArquivo)
        {
            try
            {
                // Validar either returns true or throws, so the insert runs for every item that
                // passes and is never skipped silently.
                if (Validar(anexoArquivo))
                {
                    DALAnexoArquivo dALAnexoArquivo = new DALAnexoArquivo();
                    dALAnexoArquivo.Incluir(anexoArquivo);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public void Excluir(int id)
        {
            var dALAnexoArquivo = new DALAnexoArquivo();
            dALAnexoArquivo.Excluir(id);
        }

        /// <summary>
        /// Removes every attachment row tied to the ticket. IncluirLista calls it before
        /// re-inserting the list.
        /// </summary>
        public void ExcluirPorChamamdo(int idChamado)
        {
            var dALAnexoArquivo = new DALAnexoArquivo();
            dALAnexoArquivo.ExcluirPorChamamdo(idChamado);
        }

        public IEnumerable<AnexoArquivo> ListarAnexoArquivoPorCodigoChamado(int id)
        {
            var dALAnexoArquivo = new DALAnexoArquivo();
            return dALAnexoArquivo.ListarAnexoArquivoPorCodigoChamamdo(id);
        }

    }
}
