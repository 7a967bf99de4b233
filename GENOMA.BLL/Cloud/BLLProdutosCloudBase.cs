/*
 * Base for product business classes that joins each product with its unit-of-measure records. The
 * unit records are read, updated and saved through BLLUnidadeMedida, which each subclass provides.
 * Reads append the units found by IdItem to each product. Updates pass each unit through the unit
 * class before updating the product by Codigo. Saves store the product first and then its units.
 */
using System.Collections.Generic;
using System.Linq;
using GENOMA.BLL.Base.Interfaces;
using GENOMA.Modelos.Base.Interfaces;
using GENOMA.BLL.Cloud.Base.Classes;
using GENOMA.BLL.Cloud.Base.Interfaces;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.DAL.Cloud;
using GENOMA.Modelos;
using GENOMA.Modelos.Cloud.Classes;
using static GENOMA.Modelos.Enums;
// ReSharper disable SuspiciousTypeConversion.Global

namespace GENOMA.BLL.Cloud
{
    public abstract class BLLProdutosCloudBase<TDataAccess> : BusinessCloudJsonBase<ProdutosCloud, TDataAccess>
        where TDataAccess : class, IDataAccesJson<ProdutosCloud>, new()
    {
        /// <summary>
        /// Subclasses must set this, because every read, update and save in this class calls
        /// through it.
        /// </summary>
        protected abstract IUnidadeMedidaCloudBLL BLLUnidadeMedida { get; set; }

        public BLLProdutosCloudBase()
        {
        }

        public BLLProdutosCloudBase(Conexoes conexao) : base(conexao)
        {
        }

        public IEnumerable<ProdutosCloud> Exibir(string cnpj, string sku)
        {
            // Calls the overridden Exibir, so the matching products also come back with their
            // units.
            return Exibir(Where(x => x.EmpresaCnpj, cnpj), Where(x => x.Sku, sku));
        }

        public override IEnumerable<ProdutosCloud> Exibir(params IWhereCollection<ProdutosCloud>[] where)
        {
            var produtos = base.Exibir(where);

            // Each product keeps the units it already has, and the units found by its IdItem are
            // appended. Every unit is then stamped with the product's IdItem. If the base returns
            // null, the loop is skipped and null is returned.
            produtos?.ToList().ForEach(produto =>
            {
                produto.UnidadeMedidas = (produto.UnidadeMedidas ?? new List<ItensCodBarras>()).Concat(BLLUnidadeMedida
                    .Exibir(produto.IdItem)).ToList();

                produto.UnidadeMedidas?.ToList().ForEach(medida => { medida.idItem = produto.IdItem; });
            });


            return produtos;
        }

        public ProdutosCloud Alterar(ProdutosCloud instance)
        {
            // Each unit first goes through BLLUnidadeMedida.Alterar, and units it returns as null
            // are dropped. A null list stays null.
            instance.UnidadeMedidas =
                instance.UnidadeMedidas?.Select(unidadeMedida => BLLUnidadeMedida.Alterar(unidadeMedida))
                    .Where(unidadeMedida => unidadeMedida != null).ToList();

            // The product itself is matched by Codigo for the update.
            return Alterar(instance, Where(x => x.Codigo, instance.Codigo));
        }

        public void Excluir(string cnpj, string sku)
        {
            Excluir(Where(x => x.EmpresaCnpj, cnpj), Where(x => x.Sku, sku));
        }

        public override ProdutosCloud Gravar(ProdutosCloud instance)
        {
            // Units are saved after the product, from the list the base save returned. A null list
            // stays null.
            var produtoCloud = base.Gravar(instance);

            produtoCloud.UnidadeMedidas = BLLUnidadeMedida.Gravar(produtoCloud.UnidadeMedidas)?.ToList();

            return produtoCloud;
        }
    }
}
