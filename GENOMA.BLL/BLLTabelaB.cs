/*
 * Validates TabelaB records before inserts and updates reach DALTabelaB, throwing one Exception
 * built from the messages appended to Mensagem. Deletes, single lookups and the report are
 * forwarded without checks.
 */
using System;
using GENOMA.Modelos;
using GENOMA.DAL;
using System.Data;

namespace GENOMA.BLL
{
    public class BLLTabelaB
    {
        string Mensagem;
        bool Validar(TabelaB tabelaB)
        {
            int erro = 0;
            // Only null counts as missing here. Unlike the trimmed test used for Descricao, an
            // empty or blank idTabelaB passes.
            if (tabelaB.idTabelaB == null)
            {
                Mensagem += "Tabela B é um campo obrigatório, e não deve ficar em branco.\n";
                erro++;
            }
            if (tabelaB.Descricao.Trim() == string.Empty)
            {
                Mensagem += "Descrição é um campo obrigatório, e não deve ficar em branco.\n";
                erro++;
            }
            // True means at least one check failed, which is why Incluir and Alterar throw on it.
            return (erro > 0);
        }
        public void Incluir(TabelaB tabelaB)
        {
            if (Validar(tabelaB))
                throw new Exception(Mensagem);
            DALTabelaB dtB = new DALTabelaB();
            dtB.Incluir(tabelaB);
        }
        public void Alterar(TabelaB tabelaB)
        {
            if (Validar(tabelaB))
                throw new Exception(Mensagem);
            DALTabelaB dtB = new DALTabelaB();
            dtB.Alterar(tabelaB);
        }
        public void Excluir(string tabelaB)
        {
            DALTabelaB dtB = new DALTabelaB();
            dtB.Excluir(tabelaB);
        }
        public TabelaB Exibir(string idTabelaB)
        {
            DALTabelaB dtB = new DALTabelaB();
            return dtB.Exibir(idTabelaB);
        }
        /// <summary>
        /// The flag is passed to the DAL's RelatorioGeral, whose name differs from this method's.
        /// </summary>
        public DataTable Relatorio(bool simples)
        {
            DALTabelaB dtB = new DALTabelaB();
            return dtB.RelatorioGeral(simples);
        }
    }
}
