/*
 * Passes ContasBoletoApi lookups, deletions, saves and query registrations by account id straight
 * to a new DALContasBoletoApi for each call, with no state kept between calls.
 */
using System.Linq;
using System.Collections.Generic;
using GENOMA.Modelos;
using GENOMA.DAL;

namespace GENOMA.BLL
{
    public class BLLContasBoletoApi
    {

        public ContasBoletoApi ExibirPorIdConta(long IdConta)
        {
            // Reuses the list overload with a one-element list, giving the first match, or null
            // when that result is null or empty.
            return ExibirPorIdConta(new List<long>() { IdConta })?.FirstOrDefault();
        }

        public List<ContasBoletoApi> ExibirPorIdConta(List<long> IDs)
        {
            return new DALContasBoletoApi().ExibirPorIdConta(IDs);
        }

        public void ExcluirPorIdConta(long IdConta)
        {
            new DALContasBoletoApi().ExcluirPorIdConta(IdConta);
        }


        public void Gravar(ContasBoletoApi contasBoletoApi)
        {
            new DALContasBoletoApi().Gravar(contasBoletoApi);
        }

        public void RegistrarConsulta(long IdConta)
        {
            new DALContasBoletoApi().RegistrarConsulta(IdConta);
        }
    }
}
