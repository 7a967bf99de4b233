/*
 * Returns the service list from the static DALTabelaListaServico, with no filtering or caching
 * here.
 */
using System.Collections.Generic;
using GENOMA.Modelos;
using GENOMA.DAL;

namespace GENOMA.BLL
{
    public static class BLLTabelaListaServico
    {
        public static List<TabelaListaServico> Relatorio()
        {
            return DALTabelaListaServico.Relatorio();
        }
    }
}
