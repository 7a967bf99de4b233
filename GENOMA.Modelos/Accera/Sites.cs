/*
 * Table model over SitesItens rows. TConfig supplies CnpjFornecedor and the file prefix, and the
 * file name joins that prefix, CADSITE and the base name with underscores.
 */
using GENOMA.Modelos.Accera.Base.Classes;
using GENOMA.Modelos.Accera.Base.Interfaces;
using static GENOMA.Modelos.Enums;
using System.ComponentModel;

namespace GENOMA.Modelos.Accera
{
    [Description("AcceraTabela")]
    public class Sites<TConfig> : AcceraTabelaBase<SitesItens> where TConfig : IConfigAccera, new()
    {
        public static string SIGLA_SITE = "CADSITE";

        /// <summary>
        /// A new TConfig is built each time this is read.
        /// </summary>
        public override string Nomenclatura => new TConfig().SiglaInicialArquivo + "_" + SIGLA_SITE + "_" + base.Nomenclatura;
        public override TabelasAccera TabelaAccera => TabelasAccera.Sites;
        public override string CnpjFornecedor { get; set; } = new TConfig().CnpjFornecedor;
    }
}
