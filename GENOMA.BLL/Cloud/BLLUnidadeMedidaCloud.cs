/*
 * Database-backed unit-of-measure class that returns the barcode item records of a given idItem.
 * The connection constructor passes the connection on, so BLLProdutosCloud can share it.
 */
using System.Collections.Generic;
using GENOMA.BLL.Cloud.Base.Interfaces;
using GENOMA.DAL.Cloud;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Interfaces;
using GENOMA.Modelos.Cloud.Base;
using static GENOMA.Modelos.Enums;

namespace GENOMA.BLL.Cloud
{
    public class BLLUnidadeMedidaCloud : BLLUnidadeMedidaCloudBase<DALUnidadeMedidaCloud>, IUnidadeMedidaCloudBLL
    {
        public BLLUnidadeMedidaCloud()
        {
        }

        public BLLUnidadeMedidaCloud(Conexoes conexao) : base(conexao)
        {
        }

        public IEnumerable<ItensCodBarras> Exibir(long idItem)
        {
            return Exibir(Where(x => x.idItem, idItem));
        }
    }
}
