/*
 * Models one product line for an Accera export. Catalogue fields are settable, while barcode type,
 * sale packaging, unit and volume are get-only values fixed by private constants. Equality rests
 * only on the trimmed tire identification number, and ProdutosAcceraComparer delegates to that
 * Equals instead of comparing fields.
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
	// ReSharper disable once ClassNeverInstantiated.Global
	[Description("AcceraProdutosItens")]
	public class ProdutosItens : AcceraItensBase
	{
		[Accera(3)]
		[Display(Description = "CodigoProduto")]
		public string           CodigoProduto             {get;set;}
		[Accera(4)]
		[Display(Description = "DescricaoProduto")]
		public string           DescricaoProduto          {get;set;}
		[Accera(5)]
		[Display(Description = "CodigoGrupoDoProduto")]
		public string           CodigoGrupoDoProduto      {get;set;}
		[Accera(6)]
		[Display(Description = "DescricaoGrupoDoProduto")]
		public string           DescricaoGrupoDoProduto   {get;set;}
		[Accera(7)]
		[AcceraRequired(false)]
		[Display(Description = "CodigoFamiliaProduto")]
		public string           CodigoFamiliaProduto      {get;set;}
		[Accera(8)]
		[AcceraRequired(false)]
		[Display(Description = "DescricaoFamiliaProduto")]
		public string           DescricaoFamiliaProduto   {get;set;}
		[Accera(9)]
		[AcceraRequired(false)]
		[Display(Description = "CodigoSubFamiliaProduto")]
		public string           CodigoSubFamiliaProduto   {get;set;}
		[Accera(10)]
		[AcceraRequired(false)]
		[Display(Description = "DescricaoSubFamiliaProduto")]
		public string           DescricaoSubFamiliaProduto {get;set;}
		
		/// <summary>
		/// Get-only and initialised from TIPO_CODIGO_BARRAS, so every product carries the same
		/// value and it cannot be changed per item; the same holds for the packaging, unit and
		/// volume properties below.
		/// </summary>
		[Accera(11)]
		public char             TipoCodigoBarras          { get; } = TIPO_CODIGO_BARRAS;
		
		[Accera(12)]
		[Display(Description = "NumeroIdentificacaoPneu")]
		public string           NumeroIdentificacaoPneu    { get; set; }
		[Accera(13)]
		public string           TipoEmbalagemVenda        { get; } = TIPO_EMBALAGEM_VENDA;
		[Accera(14)]
		public string           UnidadeProduto            { get; } = UNIDADE_PRODUTO;
		[Accera(15)]
		public long             VolumeEmbalagemVenda      { get; } = VOLUME_EMBALAGEM;

		[Accera(16)]
		[Display(Description = "StatusProduto")]
		public EnumAccera<StatusAccera> StatusProduto { get; set; }
		[Accera(17)]
		[Display(Description = "DataCadastroProduto")]
		public DateTimeAccera           DataCadastroProduto { get; set; }

		public override ItemComparer<TItens> GetComparer<TItens>() => new ProdutosAcceraComparer<TItens>();
		/// <summary>
		/// Both sides are trimmed, so " 123 " and "123" match, and the comparison is
		/// case-sensitive. If the other item's number is null, ?. yields null and the == true test
		/// gives false, so an item with a null number is not equal even to itself.
		/// </summary>
		public override bool Equals(object            obj)        =>
			obj is ProdutosItens pI &&
			pI.NumeroIdentificacaoPneu?.Trim().Equals(this.NumeroIdentificacaoPneu?.Trim()) == true;

		/// <summary>
		/// Every product hashes to 0. This keeps hashing consistent with Equals, but it puts all
		/// items in one bucket in hash-based collections, so lookups there fall back to calling
		/// Equals on each entry.
		/// </summary>
		public override int GetHashCode() => 0;

		private const char TIPO_CODIGO_BARRAS = 'E';
		private const string TIPO_EMBALAGEM_VENDA = "PEÇA";
		private const string UNIDADE_PRODUTO = "UN";
		private const long VOLUME_EMBALAGEM = 1;
	}
	
	public class ProdutosAcceraComparer<TItens> : ItemComparer<TItens> where TItens : IItensAccera
	{
		/// <summary>
		/// Unlike the client and sales comparers, this one skips base.Equals, so only the tire
		/// number decides equality.
		/// </summary>
		public override bool Equals(TItens x, TItens y) => x.Equals(y);
	}
}
