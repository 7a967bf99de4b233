/*
 * Forwards price-table work to a new DALTabelaPreco on each call, in two groups of methods.
 * Header-level methods take a TabelaPreco or an idTabelaPreco. Item-level methods take
 * TabelaPrecoItens or the pair idTabelaPreco plus idItem. The Exibir and Excluir overloads tell
 * the groups apart by argument count, so dropping idItem changes which record is read or deleted.
 */
using GENOMA.Modelos;
using GENOMA.DAL;
using System.Data;

namespace GENOMA.BLL
{
    public class BLLTabelaPreco
    {        
        /// <summary>
        /// One DAL call covers both insert and update, and DALTabelaPreco decides which one
        /// applies.
        /// </summary>
        public void IncluirAlterar(TabelaPreco tabela)
        {            
            DALTabelaPreco dtB = new DALTabelaPreco();
            dtB.IncluirAlterar(tabela);
        }
        public TabelaPreco Exibir(int idTabelaPreco)
        {
            DALTabelaPreco dtB = new DALTabelaPreco();
            return dtB.Exibir(idTabelaPreco);           
        }
        public void Excluir(int idTabelaPreco)
        {            
            DALTabelaPreco dtB = new DALTabelaPreco();
            dtB.Excluir(idTabelaPreco);
        }        
        public DataTable Relatorio(bool exibirSelecione)
        {
            DALTabelaPreco dtB = new DALTabelaPreco();
            return dtB.Relatorio(exibirSelecione);
        }        
               
        public void Incluir(TabelaPrecoItens tItem)
        {            
            DALTabelaPreco dtB = new DALTabelaPreco();
            dtB.Incluir(tItem);
        }
        /// <summary>
        /// The ids string is passed as given, with no parsing or checks here.
        /// </summary>
        public void Incluir(TabelaPreco tp, string ids)
        {
            DALTabelaPreco dtB = new DALTabelaPreco();
            dtB.Incluir(tp, ids);
        }
        public void Alterar(TabelaPrecoItens tItem)
        {            
            DALTabelaPreco dtB = new DALTabelaPreco();
            dtB.Alterar(tItem);
        }
        public TabelaPrecoItens Exibir(int idTabelaPreco, long idItem)
        {
            DALTabelaPreco dtB = new DALTabelaPreco();
            return dtB.Exibir(idTabelaPreco, idItem);          
        }
        public void Excluir(int idTabelaPreco, long idItem)
        {           
            DALTabelaPreco dtB = new DALTabelaPreco();
            dtB.Excluir(idTabelaPreco, idItem);
        }
        public DataTable RelatItens(int idTabelaPreco)
        {
            DALTabelaPreco dtB = new DALTabelaPreco();
            return dtB.RelatItens(idTabelaPreco);
        }
        /// <summary>
        /// Keyed by item id, whereas RelatItens is keyed by price-table id.
        /// </summary>
        public DataTable ListaTabelas(long idItem)
        {
            DALTabelaPreco dtB = new DALTabelaPreco();
            return dtB.ListaTabelas(idItem);
        }
    }
}
