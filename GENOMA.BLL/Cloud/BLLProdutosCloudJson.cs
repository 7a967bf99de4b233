/*
 * Two concrete product business classes built on BLLProdutosCloudBase. The JSON variant pairs
 * DALProdutosCloudJson with the JSON unit class. The other pairs DALProdutosCloud with the
 * database unit class. It also lists the products that have not been sent, returns all products,
 * and marks products as sent through its data access.
 */
using System.Collections.Generic;
using System.Linq;
using GENOMA.BLL.Base.Interfaces;
using GENOMA.BLL.Cloud.Base.Classes;
using GENOMA.BLL.Cloud.Base.Interfaces;
using GENOMA.DAL.Cloud;
using GENOMA.Modelos;
using GENOMA.Modelos.Cloud.Classes;
using static GENOMA.Modelos.Enums;

namespace GENOMA.BLL.Cloud
{
    public class BLLProdutosCloudJSon : BLLProdutosCloudBase<DALProdutosCloudJson>
    {
        protected override IUnidadeMedidaCloudBLL BLLUnidadeMedida { get; set; } = new BLLUnidadeMedidaCloudJson();
    }

    public class BLLProdutosCloud : BLLProdutosCloudBase<DALProdutosCloud>
    {
        protected override IUnidadeMedidaCloudBLL BLLUnidadeMedida { get; set; } = new BLLUnidadeMedidaCloud();

        public BLLProdutosCloud()
        {
        }

        public BLLProdutosCloud(Conexoes conexao) : base(conexao)
        {
            // Replaces the default unit class so that units are read over the same connection as
            // products.
            BLLUnidadeMedida = new BLLUnidadeMedidaCloud(conexao);
        }

        public IEnumerable<ProdutosCloud> ExibirNaoEnviados()
        {
            // Only rows with a null DataHoraEnvio are taken. For each Sku, only the row with the
            // latest DataHoraAlteracao is kept. For example, two rows for one SKU altered at t1 <
            // t2 keep the t2 row. The earlier sort by Codigo only settles ties and the order of
            // the groups.
            return Exibir(Where(x => x.DataHoraEnvio, Criteria.IsNull))
                .OrderByDescending(x => x.Codigo).GroupBy(x => x.Sku).Select(x =>
                    x.ToList().OrderByDescending(y => y.DataHoraAlteracao).FirstOrDefault()).ToList();
        }

        public IEnumerable<ProdutosCloud> ExibirTodosProdutos()
        {
            // This bypasses the overridden Exibir, and UnidadeMedidas is replaced here rather than
            // appended to.
            var lista = DataAccess.ExibirTodosProdutos();

            lista.ToList().ForEach(produto => { produto.UnidadeMedidas = BLLUnidadeMedida.Exibir(produto.IdItem); });

            return lista;
        }

        public void MarcarComoEnviados()
        {
            DataAccess.MarcarComoEnviados();
        }
    }
}
