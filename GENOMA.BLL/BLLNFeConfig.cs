/*
 * Forwards NF-e configuration insert, update and per-emitter lookup to a new DALNFeConfig on each
 * call, with no checks of its own.
 */
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLNFeConfig
    {
        #region CRUD

        public void Incluir(NFeConfig nConf)
        {
            DALNFeConfig dNFeConf = new DALNFeConfig();
            dNFeConf.Incluir(nConf);
        }

        public void Alterar(NFeConfig nConf)
        {
            DALNFeConfig dNFeConf = new DALNFeConfig();
            dNFeConf.Alterar(nConf);
        }

        /// <summary>
        /// idEmitente selects the configuration of a single emitter.
        /// </summary>
        public NFeConfig Exibir(int idEmitente)
        {
            DALNFeConfig dNFeConf = new DALNFeConfig();
            return dNFeConf.Exibir(idEmitente);
        }

        #endregion
    }
}
