/*
 * Table model over ProdutosItens rows. CnpjFornecedor and DescricaoFornecedor come from TConfig
 * and are exported at Ordem 1 and 2. The file name is the TConfig prefix, then CADPROD, then the
 * base name.
 */
using GENOMA.Modelos.Accera.Base.Classes;
using GENOMA.Modelos.Accera.Base.Interfaces;
using static GENOMA.Modelos.Enums;
using GENOMA.Modelos.Accera.Infraestructure;
using System.ComponentModel;

namespace GENOMA.Modelos.Accera
{
    [Description("AcceraTabela")]
    public class Produtos<TConfig> : AcceraTabelaBase<ProdutosItens> where TConfig : IConfigAccera, new()
    {
        public static string SIGLA_PRODUTOS = "CADPROD";

        [Accera(1)]
        public override string CnpjFornecedor { get; set; } = new TConfig().CnpjFornecedor;

        [Accera(2)]
        public string DescricaoFornecedor { get; } = new TConfig().DescricaoFornecedor;

        /// <summary>
        /// With the PRO_ACC prefix this gives PRO_ACC_CADPROD_ followed by the base name.
        /// </summary>
        public override string Nomenclatura => new TConfig().SiglaInicialArquivo + "_" + SIGLA_PRODUTOS + "_" + base.Nomenclatura;


        public override TabelasAccera TabelaAccera => TabelasAccera.Produtos;
    }
}
