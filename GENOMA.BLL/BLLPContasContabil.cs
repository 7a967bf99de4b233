/*
 * Forwards chart-of-accounts operations to a new DALPContasContabil on each call. These cover
 * insert, update, delete, two lookups, a filtered report and a full listing. Nothing is validated
 * or cached here, so any error comes from the data layer.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System;
using System.Data;

namespace GENOMA.BLL
{
    public class BLLPContasContabil
    {
        #region CRIAR

        public void Incluir(PContasContabil pcc)
        {
            DALPContasContabil dpcc = new DALPContasContabil();
            dpcc.Incluir(pcc);
        }

        #endregion

        #region ALTERAR

        public void Alterar(PContasContabil pcc)
        {
            DALPContasContabil dpcc = new DALPContasContabil();
            dpcc.Alterar(pcc);
        }

        #endregion

        #region EXCLUIR

        public void Excluir(int idPCC)
        {
            DALPContasContabil dpcc = new DALPContasContabil();
            dpcc.Excluir(idPCC);
        }

        #endregion

        #region EXIBIR

        public PContasContabil Exibir(int idPCC)
        {
            DALPContasContabil dpcc = new DALPContasContabil();
            return dpcc.Exibir(idPCC);
        }

        /// <summary>
        /// Second lookup, by change date and account code instead of the numeric id; both values go
        /// to the DAL unchanged.
        /// </summary>
        public PContasContabil Exibir(DateTime DAT_ALT, string COD_CTA)
        {
            DALPContasContabil dal = new DALPContasContabil();
            return dal.Exibir(DAT_ALT, COD_CTA);
        }

        #endregion

        #region LISTARTODOS
        /// <summary>
        /// Lista os Planos contabeis conforme o filtro
        /// </summary>
        /// <returns>Retorna uma tabela com Plano contabil</returns>
        public DataTable RelatPCC(string filtro)
        {
            DALPContasContabil dpcc = new DALPContasContabil();
            return dpcc.RelatPCC(filtro);
        }

        /// <summary>
        /// Unlike RelatPCC, takes no filter.
        /// </summary>
        public DataTable Listar()
        {
            DALPContasContabil dal = new DALPContasContabil();
            return dal.Listar();
        }

        #endregion
    }
}
