/*
 * Table model over VendasItens rows. TConfig supplies CnpjFornecedor and the file prefix. The name
 * joins that prefix, SELLOUT and the base name, giving for example ACC_SELLOUT_ when the prefix is
 * ACC.
 */
using GENOMA.Modelos.Accera.Base.Classes;
using GENOMA.Modelos.Accera.Base.Interfaces;
using static GENOMA.Modelos.Enums;
using GENOMA.Modelos.Accera.Infraestructure;
using System.ComponentModel;

namespace GENOMA.Modelos.Accera
{
    [Description("AcceraTabela")]
    public class Vendas<TConfig> : AcceraTabelaBase<VendasItens> where TConfig : IConfigAccera, new()
    {
        public static string SIGLA_VENDA = "SELLOUT";

        public override string Nomenclatura => new TConfig().SiglaInicialArquivo + "_" + SIGLA_VENDA + "_" + base.Nomenclatura;

        public override TabelasAccera TabelaAccera => TabelasAccera.Vendas;

        /// <summary>
        /// Ordem 2 puts it after any Accera properties with Ordem 0 or 1.
        /// </summary>
        [Accera(2)]
        public override string CnpjFornecedor { get; set; } = new TConfig().CnpjFornecedor;

        public Vendas()
        {
        }
    }
}
