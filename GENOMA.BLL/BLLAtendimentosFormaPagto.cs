/*
 * Reads AtendimentosFormaPagto for a set of ids. It creates a new DALAtendimentosFormaPagto on
 * each call instead of using BusinessBase.
 */
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;
using System.Collections.Generic;

namespace GENOMA.BLL
{
    public class BLLAtendimentosFormaPagto 
    {
        public IEnumerable<AtendimentosFormaPagto> Exibir(IEnumerable<long> idAtendimentos)
        {
            return new DALAtendimentosFormaPagto().ExibirFormasPagto(idAtendimentos);
        }
    }
}
