/*
 * Forwards TabelaANP create, update, delete, lookup and listing to a new DALTabelaANP on each
 * call, with no checks or state of its own.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System.Data;

namespace GENOMA.BLL
{
    public class BLLTabelaANP
    {
        public void Incluir(TabelaANP anp)
        {           
            DALTabelaANP dt = new DALTabelaANP();
            dt.Incluir(anp);
        }
        public void Alterar(TabelaANP anp)
        {            
            DALTabelaANP dt = new DALTabelaANP();
            dt.Alterar(anp);
        }
        public void Excluir(int idANP)
        {            
            DALTabelaANP dt = new DALTabelaANP();
            dt.Excluir(idANP);
        }
        /// <summary>
        /// Both the value and the TipoBuscaANP selector go to the DAL, which decides how valor is
        /// matched.
        /// </summary>
        public TabelaANP Exibir(int valor, TipoBuscaANP tipo)
        {
            DALTabelaANP dt = new DALTabelaANP();
            return dt.Exibir(valor, tipo);
        }
        public DataTable RelatTabelaANP(bool linhaSelecione)
        {
            DALTabelaANP dt = new DALTabelaANP();
            return dt.RelatTabelaANP(linhaSelecione);
        }
    }
}
