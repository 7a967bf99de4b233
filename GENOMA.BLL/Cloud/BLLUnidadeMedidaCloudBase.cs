/*
 * Base for unit-of-measure business classes. Its overrides give the units back without storing
 * them. As a result, the product save and update in BLLProdutosCloudBase leave units unchanged
 * whenever they go through this class.
 */
using System.Collections.Generic;
using GENOMA.BLL.Cloud.Base.Classes;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Interfaces;
using GENOMA.Modelos.Cloud.Base;
using static GENOMA.Modelos.Enums;

namespace GENOMA.BLL.Cloud
{
    public class BLLUnidadeMedidaCloudBase<TDataAccess> : BusinessCloudJsonBase<ItensCodBarras, TDataAccess>
        where TDataAccess : class, IDataAccesJson<ItensCodBarras>, new()
    {
        public BLLUnidadeMedidaCloudBase()
        {
        }

        public BLLUnidadeMedidaCloudBase(Conexoes conexao) : base(conexao)
        {
        }

        /// <summary>
        /// Returns the same instances without calling the base save. BLLProdutosCloudBase.Gravar
        /// then sets them straight back onto the product.
        /// </summary>
        public override IEnumerable<ItensCodBarras> Gravar(IEnumerable<ItensCodBarras> instances)
        {
            return instances;
        }

        /// <summary>
        /// Returns the unit unchanged, so a non-null unit always survives the null filter in
        /// BLLProdutosCloudBase.Alterar.
        /// </summary>
        public ItensCodBarras Alterar(ItensCodBarras instance)
        {
            return instance;
        }
    }
}
