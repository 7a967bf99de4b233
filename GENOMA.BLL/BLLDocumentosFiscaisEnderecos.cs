/*
 * Static pass-through to the data layer for saving, deleting and listing the addresses attached to
 * a fiscal document.
 */
using System.Collections.Generic;
using GENOMA.DAL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;

namespace GENOMA.BLL
{
    public static class BLLDocumentosFiscaisEnderecos
    {
        public static void Gravar(DocumentosFiscaisEnderecos dfEndereco) => DALDocumentosFiscaisEnderecos.Gravar(dfEndereco);
        /// <summary>
        /// Deletes using the entity's document id and address type, through the overload below.
        /// </summary>
        public static void Excluir(DocumentosFiscaisEnderecos dfEndereco) => Excluir(dfEndereco.idDFiscal, dfEndereco.Tipo);
        /// <summary>
        /// When tipo is omitted, null is passed on to the data layer together with the document id.
        /// </summary>
        public static void Excluir(long idDFiscal, TipoDFeEndereco? tipo = null) => DALDocumentosFiscaisEnderecos.Excluir(idDFiscal, tipo);

        public static List<DocumentosFiscaisEnderecos> Listar(long idDFiscal) => DALDocumentosFiscaisEnderecos.Listar(idDFiscal);

    }
}
