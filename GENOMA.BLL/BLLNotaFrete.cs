/*
 * Passes freight-invoice operations to a new DALNotaFrete on each call. These cover lookup by id,
 * insert, update, delete, a filtered report and an existence check. Results come straight from the
 * DAL, with no validation in this layer.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System;
using System.Data;

namespace GENOMA.BLL
{
    public class BLLNotaFrete
    {
        #region CRUD

        public string Mensagem;
        private NotaFrete Nfrete;

        public BLLNotaFrete()
        {
        }

        public BLLNotaFrete(NotaFrete nFrete)
        {
            Nfrete = nFrete;
        }


        public NotaFrete Exibir(long idFrete)
        {
            DALNotaFrete dNotaFrete = new DALNotaFrete();
            return dNotaFrete.Exibir(idFrete);
        }

        public void Incluir(NotaFrete frete)
        {
            DALNotaFrete dNotaFrete = new DALNotaFrete();
            dNotaFrete.Incluir(frete);
        }

        public void Alterar(NotaFrete frete)
        {
            DALNotaFrete dNotaFrete = new DALNotaFrete();
            dNotaFrete.Alterar(frete);
        }
        public void ExcluirNFF(Int64 nFrete)
        {
            DALNotaFrete dNotaFrete = new DALNotaFrete();
            dNotaFrete.ExcluirNFF(nFrete);
        }

        /// <summary>
        /// sqlFiltro is forwarded unchanged to the DAL.
        /// </summary>
        public DataTable Relatorio(string sqlFiltro)
        {
            DALNotaFrete dPIndicador = new DALNotaFrete();
            return dPIndicador.Relatorio(sqlFiltro);
        }

        /// <summary>
        /// The invoice is identified by number, model, series and carrier together, and the Int64
        /// result comes straight from DALNotaFrete.
        /// </summary>
        public Int64 ExisteNfrete(int Numero, string Modelo, string Serie, long idTransportadora)
        {
            DALNotaFrete dnf = new DALNotaFrete();
            return dnf.ExisteNfrete(Numero, Modelo, Serie, idTransportadora);

        }

        #endregion
    }
}
