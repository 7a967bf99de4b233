/*
 * Business rules for ledger entries and their item lines, placed in front of DALPCLancamentos.
 * Incluir and Alterar first call Validar, which rebuilds the public Mensagem field, and throw an
 * Exception carrying that text when a required field is blank, so the data layer is reached only
 * with valid entries. Item writes are checked separately by requiring a positive value. Every
 * other method creates a fresh DALPCLancamentos and passes its arguments and result straight
 * through, so Mensagem is the only state the class keeps.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System;
using System.Data;
using System.Windows.Forms;

namespace GENOMA.BLL
{
    public class BLLPCLancamentos
    {

        /// <summary>
        /// Holds the text of the most recent Validar call. Each call overwrites it, so it must be
        /// read right after validating, and callers sharing one instance see each other's results.
        /// </summary>
        public string Mensagem;

        /// <summary>
        /// Returns true when the entry is valid. Blank field names are collected as a
        /// '#'-terminated list, then split and joined into a sentence. With Historico empty,
        /// "Histórico#" splits into ["Histórico", ""], the loop yields "Histórico.", and Length - 1
        /// = 1 picks the singular message.
        /// </summary>
        public bool Validar(PCLancamentos pcl)
        {
            Mensagem = string.Empty;
            if (string.IsNullOrEmpty(pcl.Historico))
                Mensagem += "Histórico#";

            // Split always leaves a trailing empty element after the last '#', so Length - 1 is
            // the number of missing fields. When nothing is missing the result is one empty string
            // and the count is zero.
            string[] campos_obrigatorios = Mensagem.Split('#');
            Mensagem = string.Empty;
            foreach (string item in campos_obrigatorios)
            {
                // The first item starts the text, later names are joined with ", ", and the
                // trailing empty element closes the sentence with a period.
                if (Mensagem != string.Empty)
                {
                    if (item != string.Empty)
                        Mensagem += ", " + item;
                    else
                        Mensagem += ".";
                }
                else
                    Mensagem = item;
            }

            if (campos_obrigatorios.Length - 1 > 1)
                Mensagem += "\nSão campos obrigatórios e não devem ficar em branco.\n";
            else if (campos_obrigatorios.Length - 1 == 1)
                Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco.\n";
            else
                Mensagem = string.Empty;

            if (Mensagem != string.Empty)
                Mensagem += "\nVerifique e tente novamente.";

            return Mensagem == string.Empty;
        }

        public void Incluir(PCLancamentos pcLancamento)
        {
            // A validation failure aborts before any data-layer call, with Mensagem as the
            // exception text.
            if (!Validar(pcLancamento))
                throw new Exception(Mensagem);

            DALPCLancamentos pclancamentos = new DALPCLancamentos();
            pclancamentos.Incluir(pcLancamento);
        }

        public void Alterar(PCLancamentos pcLancamento)
        {
            if (!Validar(pcLancamento))
                throw new Exception(Mensagem);

            DALPCLancamentos pclancamentos = new DALPCLancamentos();
            pclancamentos.Alterar(pcLancamento);
        }

        /// <summary>
        /// No validation or existence check is made here; the identifier goes straight to the data
        /// layer.
        /// </summary>
        public void Excluir(long idPCLancamento)
        {
            DALPCLancamentos pclancamentos = new DALPCLancamentos();
            pclancamentos.Excluir(idPCLancamento);
        }

        public PCLancamentos Exibir(long idPCLancamento)
        {
            DALPCLancamentos pclancamentos = new DALPCLancamentos();
            return pclancamentos.Exibir(idPCLancamento);
        }

        public DataTable Listar(DateTime DataLancamentoInicial, DateTime DataLancamentoFinal)
        {
            DALPCLancamentos pclancamentos = new DALPCLancamentos();
            return pclancamentos.Listar(DataLancamentoInicial, DataLancamentoFinal);
        }

        /// <summary>
        /// The nullable dates are passed through as given, including null, so callers may leave
        /// either end of the period unset.
        /// </summary>
        public DataTable Listar(string Codigo, int idVersao, DateTime? DataLancamentoInicial, DateTime? DataLancamentoFinal)
        {
            DALPCLancamentos pclancamentos = new DALPCLancamentos();
            return pclancamentos.Listar(Codigo, idVersao, DataLancamentoInicial, DataLancamentoFinal);
        }

        public DataTable Relatorio(string filtro, int RefMes, int RefAno)
        {
            DALPCLancamentos pclancamentos = new DALPCLancamentos();
            return pclancamentos.Relatorio(filtro, RefMes, RefAno);
        }

        public DataTable Referencia()
        {
            DALPCLancamentos pclancamentos = new DALPCLancamentos();
            return pclancamentos.Referencia();
        }


        /// <summary>
        /// Zero and negative values are rejected, so 0 throws before the data layer is reached.
        /// Valor is the only field of the item that is checked.
        /// </summary>
        public void IncluirAlterarItem(PCLancamentosItens pclItem)
        {
            if (pclItem.Valor <= 0)
                throw new Exception("É necessário informar um valor válido.");
            DALPCLancamentos pclancamentos = new DALPCLancamentos();
            pclancamentos.IncluirAlterarItem(pclItem);
        }
        /// <summary>
        /// Deletion passes the whole item object through without any checks.
        /// </summary>
        public void ExcluirItem(PCLancamentosItens pclItem)
        {
            DALPCLancamentos pclancamentos = new DALPCLancamentos();
            pclancamentos.ExcluirItem(pclItem);
        }
        public DataTable ListarItens(long idPCLancamento)
        {
            DALPCLancamentos pclancamentos = new DALPCLancamentos();
            return pclancamentos.ListarItens(idPCLancamento);
        }

    }
}
