/*
 * Static pass-through to the data layer for adding and deleting loose duplicates attached to a
 * fiscal document.
 */
using GENOMA.Modelos;
using GENOMA.DAL;

namespace GENOMA.BLL
{
    public static class BLLDocumentosFiscaisDuplicatasAvulsas
    {
        public static void Incluir(DocumentosFiscaisDuplicatasAvulsas duplicata)
            => DALDocumentosFiscaisDuplicatasAvulsas.Incluir(duplicata);

        /// <summary>
        /// idDuplicataAvulsa defaults to 0 and is handed to the data layer unchanged.
        /// </summary>
        public static void Excluir(long idDFiscal, int idDuplicataAvulsa = 0)
            => DALDocumentosFiscaisDuplicatasAvulsas.Excluir(idDFiscal, idDuplicataAvulsa);
    }
}
