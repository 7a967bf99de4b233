/*
 * Looks up and deletes groups by numeric Id. Each method builds one condition on Id and passes it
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
    public class BLLGruposCloudJSon : BusinessCloudJsonBase<GruposCloud, DALGruposCloudJson>
    {
        public IEnumerable<GruposCloud> Exibir(int id)
        {
            // Rows whose Id matches the given value are returned through the inherited query.
            return Exibir(Where(x => x.Id, id));
        }

        public void Excluir(int id)
        {
            Excluir(Where(x => x.Id, id));
        }
    }
}
