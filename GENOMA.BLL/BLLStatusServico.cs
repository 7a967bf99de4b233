/*
 * Forwards inserts, updates and deletes of StatusServico to a new DALStatusServico on each call.
 * Exibir has no data-layer lookup of its own. It loads the full list through Listar and returns
 * the first item whose IdStatusServico matches, or the default when none does.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.BLL
{
    public class BLLStatusServico
    {
        #region Métodos Publicos

        public void Incluir(StatusServico status)
        {
            DALStatusServico dalStatus = new DALStatusServico();
            dalStatus.Incluir(status);
        }

        public void Alterar(StatusServico status)
        {
            DALStatusServico dalStatus = new DALStatusServico();
            dalStatus.Alterar(status);
        }

        public void Excluir(int Id)
        {
            DALStatusServico dalStatus = new DALStatusServico();
            dalStatus.Excluir(Id);
        }

        /// <summary>
        /// Each lookup costs one full list load. For example, Exibir(7) reads every status and then
        /// filters in memory.
        /// </summary>
        public StatusServico Exibir(int Id) => Listar().Where(x => x.IdStatusServico == Id).FirstOrDefault();

        public List<StatusServico> Listar()
        {
            DALStatusServico dalStatus = new DALStatusServico();
            return dalStatus.Listar();
        }
        #endregion;
    }
}
