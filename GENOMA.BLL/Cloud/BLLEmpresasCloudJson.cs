/*
 * Looks up and deletes companies by CNPJ. Each method builds one condition on Cnpj and passes it
 * to the inherited Exibir or Excluir.
 */
using System.Collections.Generic;
using GENOMA.BLL.Base.Interfaces;
using GENOMA.BLL.Cloud.Base.Classes;
using GENOMA.DAL.Cloud;
using GENOMA.Modelos.Cloud.Classes;
using static GENOMA.Modelos.Enums;

namespace GENOMA.BLL.Cloud
{
    public class BLLEmpresasCloudJSon : BusinessCloudJsonBase<EmpresasCloud, DALEmpresasCloudJson>
    {
        public IEnumerable<EmpresasCloud> Exibir(string cnpj)
        {
            // Rows whose Cnpj matches the given value are returned through the inherited query.
            return Exibir(Where(x => x.Cnpj, cnpj));
        }

        public void Excluir(string cnpj)
        {
            Excluir(Where(x => x.Cnpj, cnpj));
        }
    }
}
