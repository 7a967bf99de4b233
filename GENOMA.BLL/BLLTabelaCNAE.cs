/*
 * Looks up one CNAE record by its code string through DALTabelaCNAE, with no checks.
 */
using GENOMA.Modelos;
using GENOMA.DAL;

namespace GENOMA.BLL
{
    public class BLLTabelaCNAE
    {
        public TabelaCNAE Exibir(string Codigo)
        {
            DALTabelaCNAE dtB = new DALTabelaCNAE();
            return dtB.Exibir(Codigo);
        }
    }
}
