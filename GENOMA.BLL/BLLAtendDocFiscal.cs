/*
 * Forwards to DALAtendDocFiscal. Incluir passes one idDFiscal together with a list of long ids,
 * and Relacao returns a list of long ids for an idDFiscal.
 */
using GENOMA.DAL;
using System.Collections.Generic;

namespace GENOMA.BLL
{
    public static class BLLAtendDocFiscal
    {
        public static void Incluir(long idDFiscal, List<long> IdsAtend) => DALAtendDocFiscal.Incluir(idDFiscal, IdsAtend);
        public static List<long> Relacao(long idDFiscal) => DALAtendDocFiscal.Relacao(idDFiscal);
    }
}
