/*
 * Forwards each call on DocumentosFiscaisItensRT records unchanged to DALDocumentosFiscaisItensRT
 * and returns its result, adding no validation, caching or state of its own.
 */
using System.Windows.Forms;
using GENOMA.BLL.ReformaTributaria;

using System.Data.SqlClient;
using GENOMA.DAL.ReformaTributaria;
using GENOMA.Modelos.ReformaTributaria;
using System.IO.Compression;

namespace GENOMA.BLL.ReformaTributaria
{
    public static class BLLDocumentosFiscaisItensRT
    {
        public static void Gravar(DocumentosFiscaisItensRT dado) => DALDocumentosFiscaisItensRT.Gravar(dado);

        /// <summary>
        /// Omitted idDFiscal and idDFiscalItem reach the DAL as 0; how zeros are handled is decided
        /// there.
        /// </summary>
        public static bool Excluir(DocumentosFiscaisItensRT dados, long idDFiscal = 0, int idDFiscalItem=0) => DALDocumentosFiscaisItensRT.Excluir(dados, idDFiscal, idDFiscalItem);

        public static DocumentosFiscaisItensRT Exibir(long idDFiscal, int idDFiscalItem) => DALDocumentosFiscaisItensRT.Exibir(idDFiscal, idDFiscalItem);
        
    } //Fim da classe
}
