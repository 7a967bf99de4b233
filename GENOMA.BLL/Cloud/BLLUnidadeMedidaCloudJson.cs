/*
 * JSON unit class whose Exibir ignores idItem and calls the parameterless inherited Exibir.
 */
using System.Collections.Generic;
using GENOMA.BLL.Cloud.Base.Interfaces;
using GENOMA.DAL.Cloud;
using GENOMA.Modelos;

namespace GENOMA.BLL.Cloud
{
    public class BLLUnidadeMedidaCloudJson : BLLUnidadeMedidaCloudBase<DALUnidadeMedidaCloudJson>,
        IUnidadeMedidaCloudBLL
    {
        public IEnumerable<ItensCodBarras> Exibir(long idItem)
        {
            return Exibir();
        }
    }
}
