using System;
using System.Data;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    /// <summary>
    /// Job roles (Funcoes) for the functions register; every call hands on to a fresh DALFuncoes,
    /// Incluir and Alterar once the description is given.
    /// </summary>
    public class BLLFuncoes
    {
        /// <summary>The description is required, as in BLLItensMarca and BLLDepartamentos.</summary>
        private static void Validar(Funcoes funcao)
        {
            if (string.IsNullOrWhiteSpace(funcao.Descricao))
                throw new Exception("Descrição é um campo obrigatório, e não deve ficar em branco.\n");
        }

        public void Incluir(Funcoes funcao) { Validar(funcao); new DALFuncoes().Incluir(funcao); }

        /// <summary>
        /// Unticking attendant or operator also clears those links on the people with the role.
        /// </summary>
        public void Alterar(Funcoes funcao) { Validar(funcao); new DALFuncoes().Alterar(funcao); }

        public void Excluir(int idFuncao) => new DALFuncoes().Excluir(idFuncao);

        public DataTable Relatorio() => new DALFuncoes().Relatorio();

        public Funcoes Exibir(long idFuncao) => new DALFuncoes().Exibir(idFuncao);

        /// <summary>
        /// The list for a pick box (frmPessoas' employee tab): "(SELECIONE)" with a null id, then the functions.
        /// </summary>
        public DataTable ListarFuncoes() => new DALFuncoes().ListarFuncoes();
    }
}
