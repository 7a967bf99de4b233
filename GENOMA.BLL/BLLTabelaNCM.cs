/*
 * A static front for the NCM/NBS data in DALTabelaNCM. Gravar is the only path that validates;
 * every other method, including the bulk InserirVarios, forwards straight to the DAL.
 */
using System;
using GENOMA.Modelos;
using GENOMA.DAL;
using System.Data;

namespace GENOMA.BLL
{
    public static class BLLTabelaNCM
    {
        /// <summary>
        /// Either throws with a message or returns true. For NBS codes the NCM range check and the
        /// chapter-prefix check are skipped, but Capitulo must still lie between 0 and 99.
        /// </summary>
        static bool Validar(NCMCodigo ncm)
        {
            if(!ncm.NBS && (ncm.NCM > 99999999 || ncm.NCM < 0))
                throw new Exception("NCM inválido");
            if (ncm.Capitulo > 99 || ncm.Capitulo < 0)
                throw new Exception("Capítulo inválido");
            // The code is zero-padded to eight digits, and its first two digits must equal the
            // two-digit chapter. For example, 1234567 becomes "01234567" and so needs Capitulo 1,
            // while 84713012 needs Capitulo 84.
            if (!ncm.NBS && ncm.NCM.ToString("00000000").Substring(0, 2) != ncm.Capitulo.ToString("00"))
                throw new Exception("Capítulo inválido para o NCM informado");
            return true;
        }
        public static void Gravar(NCMCodigo ncm)
        {
            // Because Validar throws on any bad value, the exception reaches the caller and
            // nothing is written.
            if (!Validar(ncm))
                return;
            DALTabelaNCM.Gravar(ncm);
        }
        public static void Excluir(int ncm)
        {
            DALTabelaNCM.Excluir(ncm);
        }
        public static void Excluir()
        {
            DALTabelaNCM.Excluir();
        }
        public static NCMCodigo Exibir(int ncm)
        {
            return DALTabelaNCM.Exibir(ncm);
        }
        public static DataTable RelatNCMNBS(TipoNCMNBS tipo)
        {
            return DALTabelaNCM.RelatNCMNBS(tipo);
        }
        public static DataTable ListarCapitulos()
        {
            return DALTabelaNCM.ListarCapitulos();
        }
        public static DataTable ListarNCM()
        {
            return DALTabelaNCM.ListarNCM();
        }
        public static DataTable Listar()
        {
            return DALTabelaNCM.Listar();
        }
        public static DataTable ListarTabelaNCM(string filtro)
        {
            return DALTabelaNCM.ListarTabelaNCM(filtro);
        }
        public static DataSet TabelaNCM()
        {
            return DALTabelaNCM.TabelaNCM();
        }
        public static bool EncontradoNCM(int NCM)
        {
            return DALTabelaNCM.EncontradoNCM(NCM);
        }
        public static string VersaoNCM()
        {
            return DALTabelaNCM.VersaoNCM();
        }
        /// <summary>
        /// Bulk insert without Validar, so the rows are not checked here. It replaces the stored
        /// table in one transaction.
        /// </summary>
        public static void InserirVarios(DataTable dtLista)
        {
            DALTabelaNCM.InserirVarios(dtLista);
        }
    }
}
