/*
 * Checks grid entries of fiscal document items before they are written. Insert and update first
 * require a positive quantity and throw with the collected message when it is missing. Delete and
 * report skip the check. Every call creates its own DALDocumentosFiscaisItensGrade.
 */
using System;
using System.Data;

namespace GENOMA.BLL
{
    public class BLLDocumentosFiscaisItensGrade
    {
        /// <summary>
        /// Holds the validation text: Validar appends to it, and Incluir and Alterar throw it as
        /// the exception message.
        /// </summary>
        private string Mensagem;

        /// <summary>
        /// Returns true when a check fails, not when the entry is valid. The only check is that the
        /// quantity is above zero, so 0 or -1 fails.
        /// </summary>
        private bool Validar(Modelos.DocumentosFiscaisItensGrade documentoGrade)
        {
            int erros = 0;
            if (documentoGrade.Quantidade <= 0)
            {
                this.Mensagem += "Quantidade é um campo obrigatório, e não deve ficar em branco.\n";
                erros++;
            }
            return erros > 0;
        }
        public void Incluir(Modelos.DocumentosFiscaisItensGrade documentoGrade)
        {
            if (Validar(documentoGrade))
                throw new Exception(Mensagem);
            DAL.DALDocumentosFiscaisItensGrade dalgrade = new DAL.DALDocumentosFiscaisItensGrade();
            dalgrade.Incluir(documentoGrade);
        }

        public void Alterar(Modelos.DocumentosFiscaisItensGrade documentoGrade)
        {
            if (Validar(documentoGrade))
                throw new Exception(Mensagem);
            DAL.DALDocumentosFiscaisItensGrade dalgrade = new DAL.DALDocumentosFiscaisItensGrade();
            dalgrade.Alterar(documentoGrade);
        }

        /// <summary>
        /// A grid cell is addressed by document, item, row and column ids. No validation runs
        /// before the delete.
        /// </summary>
        public void Excluir(long idDFiscal, long idItem, int idLinha, int idColuna)
        {
            DAL.DALDocumentosFiscaisItensGrade dalgrade = new DAL.DALDocumentosFiscaisItensGrade();
            dalgrade.Excluir(idDFiscal, idItem, idLinha, idColuna);
        }
        public DataTable Relatorio()
        {
            DAL.DALDocumentosFiscaisItensGrade dalgrade = new DAL.DALDocumentosFiscaisItensGrade();
            return dalgrade.Relatorio();
        }
    }
}
