using System.Data;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    /// <summary>
    /// Job roles (Funcoes) for the functions register; every call hands on to a fresh DALFuncoes.
    /// </summary>
    public class BLLFuncoes
    {
        public void Incluir(Funcoes funcao) => new DALFuncoes().Incluir(funcao);

        /// <summary>
        /// Unticking attendant or operator also clears those links on the people with the role.
        /// </summary>
        public void Alterar(Funcoes funcao) => new DALFuncoes().Alterar(funcao);

        public void Excluir(int idFuncao) => new DALFuncoes().Excluir(idFuncao);

        public DataTable Relatorio() => new DALFuncoes().Relatorio();

        public Funcoes Exibir(long idFuncao) => new DALFuncoes().Exibir(idFuncao);

        /// <summary>
        /// The list for a pick box (frmPessoas' employee tab): "(SELECIONE)" with a null id, then the functions.
        /// </summary>
        public DataTable ListarFuncoes() => new DALFuncoes().ListarFuncoes();
    }
}
