/*
 * Models one stock-position line for an Accera export: the store CNPJ, tire identifier, optional
 * lot data, quantity, stock type, and the stock date taken from the owning file's header. Its
 * comparer reports every pair of items as different.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using GENOMA.Modelos.Accera.Base.Classes;
using GENOMA.Modelos.Accera.Base.Interfaces;
using static GENOMA.Modelos.Enums;
using GENOMA.Modelos.Accera.Infraestructure;
using GENOMA.Modelos.Accera.Infraestructure.AcceraTypes;

namespace GENOMA.Modelos.Accera
{
	[Description("AcceraEstoqueItens")]
	public class EstoqueItens : AcceraItensBase
	{
		[Display(Description = "CnpjLoja")]
		public override string         CnpjRevenda            { get; set; }
		[Accera(3)]
		[Display(Description = "CodigoIdentificadorPneu")]
		public string                 CodigoIdentificadorPneu { get; set; }
		[Accera(4)]
		[AcceraRequired(false)]
		[Display(Description = "NumeroLote")]
		public string                 NumeroLote              { get; set; }
		[Accera(5)]
		[AcceraRequired(false)]
		[Display(Description = "DataValidadeLote")]
		public DateTimeAccera         DataValidadeLote        {get; set;}
		[Accera(6)]
		[Display(Description = "QuantidadeEstoque")]
		public DecimalAccera<MultiplicarPorMil>         QuantidadeEmEstoque     { get; set; }
		[Accera(7)]
		[Display(Description = "TipoEstoque")]
		public EnumAccera<EstoqueAccera> TipoDeEstoque           { get; set; }
		/// <summary>
		/// Read through Owner.Cabecalho on each access, so the item must be attached to an owner
		/// that has a header; a null Owner or Cabecalho throws NullReferenceException.
		/// </summary>
		[Accera(8)]
		public DateTimeAccera         DataDoEstoque       => Owner.Cabecalho.ExibicaoDataArquivo;
		/// <summary>
		/// Plain DateTime with no Accera number; it is separate from DataDoEstoque, which comes
		/// from the header.
		/// </summary>
		[Display(Description = "DataEstoque")]
		public DateTime               DataEstoque           { get; set; }

		public override ItemComparer<TItens> GetComparer<TItens>() => new EstoqueAcceraComparer<TItens>();
		public override string               ToString()            => string.Format("Estoque - Cnpj: {0:D14} - IP: {1} - Qtd: {2}", CnpjRevenda, CodigoIdentificadorPneu,
			                                                            QuantidadeEmEstoque.GetValue());
	}

	public class EstoqueAcceraComparer<TItens> : ItemComparer<TItens> where TItens : IItensAccera
	{
		/// <summary>
		/// Always false, even for the same instance, so this comparer never treats two stock items
		/// as equal.
		/// </summary>
		public override bool Equals(TItens x, TItens y) => false;
	}
}
