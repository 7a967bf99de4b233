/*
 * Declares the client and stock table types for the Accera export, each tied to its item type and
 * to a TConfig that supplies the file prefix and the supplier CNPJ.
 */
using System.ComponentModel;

using GENOMA.Modelos.Accera.Base.Classes;
using GENOMA.Modelos.Accera.Base.Interfaces;
using static GENOMA.Modelos.Enums;
using GENOMA.Modelos.Accera.Infraestructure;
using GENOMA.Modelos.Accera.Infraestructure.AcceraTypes;

namespace GENOMA.Modelos.Accera
{
	[Description("AcceraTabela")]
	public class Clientes<TConfig> : AcceraTabelaBase<ClientesItens> where TConfig : IConfigAccera, new()
	{
		public static string SIGLA_VENDA = "PDVS";
		/// <summary>
		/// Builds a new TConfig on every read; with prefix P and base name N, the result is
		/// P_PDVS_N.
		/// </summary>
		public override string Nomenclatura    => new TConfig().SiglaInicialArquivo + "_" + SIGLA_VENDA + "_" + base.Nomenclatura;

		public override TabelasAccera TabelaAccera    => TabelasAccera.Clientes;
		/// <summary>
		/// Copied from a new TConfig when the table is constructed, so later config values are not
		/// picked up, though the setter can replace it.
		/// </summary>
		public override string        CnpjFornecedor  { get; set; } = new TConfig().CnpjFornecedor;
	}
	
	[Description("AcceraTabela")]
	public class Estoque<TConfig> : AcceraTabelaBase<EstoqueItens> where TConfig : IConfigAccera, new()
	{
		public static string SIGLA_ESTOQUE = "POSESTQ";
		public override string        Nomenclatura    => new TConfig().SiglaInicialArquivo + "_" + SIGLA_ESTOQUE + "_" + base.Nomenclatura;
		public override TabelasAccera TabelaAccera    => TabelasAccera.Estoques;
		/// <summary>
		/// Unlike Clientes, the stock table numbers CnpjFornecedor with Accera(2).
		/// </summary>
		[Accera(2)]
		public override string        CnpjFornecedor  { get; set; } = new TConfig().CnpjFornecedor;
	}
}
