/*
 * Validates a TabelaA record before inserts and updates reach DALTabelaA, while deletes and the
 * report go straight through. Failed checks are collected as text in the Mensagem field and thrown
 * together as one Exception.
 */
using System;
using GENOMA.Modelos;
using GENOMA.DAL;
using System.Data;

namespace GENOMA.BLL
{
    public class BLLTabelaA
    {
        string Mensagem;
        /// <summary>
        /// Returns true when a check failed, not when the record is valid. Example: a blank
        /// idTabelaA and a description of only spaces give erro 2, add two lines to Mensagem, and
        /// return true.
        /// </summary>
        bool Validar(TabelaA tabelaA)
        {
            int erro = 0;
            if (string.IsNullOrWhiteSpace(tabelaA.idTabelaA))
            {
                Mensagem += "Tabela A é um campo obrigatório, e não deve ficar em branco.\n";
                erro++;
            }
            if (tabelaA.Descricao.Trim() == string.Empty)
            {
                Mensagem += "Descrição é um campo obrigatório, e não deve ficar em branco.\n";
                erro++;
            }
            return (erro > 0);
        }
        public void Incluir(TabelaA tabelaA)
        {
            if (Validar(tabelaA))
                throw new Exception(Mensagem);
            DALTabelaA dtA = new DALTabelaA();
            dtA.Incluir(tabelaA);
        }
        public void Alterar(TabelaA tabelaA)
        {
            if (Validar(tabelaA))
                throw new Exception(Mensagem);
            DALTabelaA dtA = new DALTabelaA();
            dtA.Alterar(tabelaA);
        }
        public void Excluir(string tabelaA)
        {
            DALTabelaA dtA = new DALTabelaA();
            dtA.Excluir(tabelaA);
        }
        public DataTable Relatorio()
        {
            DALTabelaA dtA = new DALTabelaA();
            return dtA.Relatorio();
        }
    }
}
