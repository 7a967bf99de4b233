/*
 * Passes a date range straight to DALIndicadores.Indicadores and returns its DataTable unchanged.
 */
using System;
using System.Data;


namespace GENOMA.BLL
{
    public static class BLLIndicadores
    {
        public static DataTable Indicadores(DateTime dataInicial, DateTime dataFinal)
        {
            return GENOMA.DAL.DALIndicadores.Indicadores(dataInicial, dataFinal);  
        }
    }
}
