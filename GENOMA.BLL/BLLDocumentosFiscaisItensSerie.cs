/*
 * Checks serial numbers of fiscal document items before they are written. Insert and update
 * require a serial that is not blank after trimming and throw with the collected message
 * otherwise. Delete and report go straight to a new DALDocumentosFiscaisItensSerie on each call.
 */
using System;
using System.Data;

namespace GENOMA.BLL
{
    public class BLLDocumentosFiscaisItensSerie
    {
        /// <summary>
        /// Validar appends to this text, and Incluir and Alterar throw it as the exception message.
        /// </summary>
        private string Mensagem;

        /// <summary>
        /// Returns true when a check fails. A serial made only of spaces trims to empty and fails.
        /// </summary>
        private bool Validar(Modelos.DocumentosFiscaisItensSerie documentoSerie)
        {
            int erros = 0;
            if (documentoSerie.Serie.Trim() == string.Empty)
            {
                Mensagem += "Serie é um campo obrigatório, e não deve ficar em branco.\n";
                erros++;
            }
            return erros > 0;
        }
        public void Incluir(Modelos.DocumentosFiscaisItensSerie documentoSerie)
        {
            if (Validar(documentoSerie))
                throw new Exception(Mensagem);
            DAL.DALDocumentosFiscaisItensSerie dalserie = new DAL.DALDocumentosFiscaisItensSerie();
            dalserie.Incluir(documentoSerie);
        }

        public void Alterar(Modelos.DocumentosFiscaisItensSerie documentoSerie)
        {
            if (Validar(documentoSerie))
                throw new Exception(Mensagem);
            DAL.DALDocumentosFiscaisItensSerie dalserie = new DAL.DALDocumentosFiscaisItensSerie();
            dalserie.Alterar(documentoSerie);
        }

        /// <summary>
        /// The serial itself is part of the key, together with the document and item ids.
        /// </summary>
        public void Excluir(long idDFiscal, long idItem, string Serie)
        {
            DAL.DALDocumentosFiscaisItensSerie dalserie = new DAL.DALDocumentosFiscaisItensSerie();
            dalserie.Excluir(idDFiscal, idItem, Serie);
        }
        public DataTable Relatorio()
        {
            DAL.DALDocumentosFiscaisItensSerie dalserie = new DAL.DALDocumentosFiscaisItensSerie();
            return dalserie.Relatorio();
        }
    }
}
