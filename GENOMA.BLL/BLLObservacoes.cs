/*
 * Hands observation records to DALObservacoes, creating a new instance in every method so no data
 * access object is kept between calls.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System.Collections.Generic;
using System.Data;

namespace GENOMA.BLL
{
    /// <summary>
    /// Relays observations to DALObservacoes without validation.
    /// </summary>
    public class BLLObservacoes
    {
        #region CRUD

        public void Incluir(Observacoes obs)
        {
            DALObservacoes dobs = new DALObservacoes();
            dobs.Incluir(obs);
        }

        public void Alterar(Observacoes obs)
        {
            DALObservacoes dobs = new DALObservacoes();
            dobs.Alterar(obs);
        }

        /// <summary>
        /// Deletes several observations in one call from the given ids.
        /// </summary>
        public void Excluir(IEnumerable<int> ids)
        {
            // The whole id sequence goes to data access in one call, so how an empty or repeated
            // id is handled is decided there.
            DALObservacoes dobs = new DALObservacoes();
            dobs.Excluir(ids);
        }

        public Observacoes Exibir(int idObs)
        {
            // The result of data access is returned as is, with no check here for a missing
            // record.
            DALObservacoes dobs = new DALObservacoes();
            return dobs.Exibir(idObs);
        }

        public DataTable Relatorio()
        {
            DALObservacoes dal = new DALObservacoes();
            return dal.Relatorio();
        }

        #endregion
    }
}
