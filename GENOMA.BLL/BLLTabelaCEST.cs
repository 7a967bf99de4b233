/*
 * Forwards CEST inserts and lookups to a new DALTabelaCEST on each call. ListaCESTxNCM searches by
 * an NCM number, and Exibir returns a list for one CEST number.
 */
using System.Data;
using System.Collections.Generic;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLTabelaCEST
    {
        public void IncluirCEST(CESTCodigo cest)
        {            
            DALTabelaCEST dal = new DALTabelaCEST();
            dal.IncluirCEST(cest);
        }
        public DataTable ListaCESTxNCM(int ncm)
        {
            DALTabelaCEST dal = new DALTabelaCEST();
            return dal.ListaCESTxNCM(ncm);
        }
        public List<CESTCodigo> Exibir(int cest)
        {
            DALTabelaCEST dalTabela = new DALTabelaCEST();
            return dalTabela.Exibir(cest);
        }
    }
}
