/*
 * Models one sales transaction line for an Accera export: tire number, optional lot data,
 * quantity, final value, invoice number, transaction date and type, plus the buyer's document,
 * description, postcode, classification and seller. The currency is fixed to BRL, and the client
 * document is padded as CPF or CNPJ the same way as in the client item. SetDataArquivo takes the
 * file date from the transaction date. Equals and GetHashCode group items by that date, while
 * VendasAcceraComparer checks base equality and then most numbered fields.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using Auxiliar;

using GENOMA.Modelos.Accera.Base.Classes;
using GENOMA.Modelos.Accera.Base.Interfaces;
using static GENOMA.Modelos.Enums;
using GENOMA.Modelos.Accera.Infraestructure;
using GENOMA.Modelos.Accera.Infraestructure.AcceraTypes;

namespace GENOMA.Modelos.Accera
{
	[Description("AcceraVendasItens")]
	public class VendasItens : AcceraItensBase
	{
		/// <summary>
		/// A const, so it is fixed at compile time; Moeda returns it for every sale.
		/// </summary>
		public const        string        MOEDA_BRL = "BRL";
		[Display(Description = "CnpjLoja")]
		public override string              CnpjRevenda                  { get; set; }
		[Display(Description = "CnpjFornecedor")]
		public          string              CnpjFornecedor               { get; set; }
		[Accera(3)]
		[Display(Description = "NumeroIdentificacaoPneu")]
		public          string              NumeroIdentificacaoPneu      { get; set; }
		[Accera(4)]
		[AcceraRequired(false)]
		[Display(Description = "NumeroLote")]
		public          string              NumeroLote                   { get; set; }
		[Accera(5)]
		[AcceraRequired(false)]
		[Display(Description = "DataValidadeLote")]
		public          DateTimeAccera      DataValidadeLote             { get; set; }
		[Accera(6)]
		[Display(Description = "Quantidade")]
		public          DecimalAccera<MultiplicarPorMil>      Quantidade                   { get; set; }
		[Accera(7)]
		[Display(Description = "ValorFinalTransicao")]
		public          DecimalAccera<MultiplicarPorCem>      ValorFinalTransicao          { get; set; }
		[Accera(8)]
		public          string              Moeda                        => MOEDA_BRL;
		[Accera(9)]
		[Display(Description = "NumeroNF")]
		public          string              IdentificadorDaTransicao_NumeroNF {get;set;}
		[Accera(10)]
		[Display(Description = "DataTransacao")]
		public          DateTimeAccera      DataTransicao                {get;set;}
		[Accera(11)]
		[Display(Description = "TipoTransacao")]
		public          EnumAccera<TipoTransacaoAccera> TipoTransacao                { get; set; }
		[Accera(12)]
		[AcceraRequired(false)]
		[Display(Description = "Cfop")]
		public          string              Cfop                         { get; set; }
		[Accera(13)]
		[Display(Description = "TipoIdentificacaoCliente")]
		public          EnumAccera<TipoDeDocumentoAccera> TipoIdentificacaoCliente     {get;set;}
		/// <summary>
		/// Pads to 14 digits before the CNPJ check, so a CNPJ whose leading zeros were lost in the
		/// long is still tested at full width.
		/// </summary>
		private         bool                EhCnpj                       => Verificar.isCNPJ(IdentificadorCliente_CpfCnpj.ToString().PadLeft(14, '0'), false);
		[Accera(14)]
		public          string              IdentificadorCliente_CpfCnpj_Formatado => IdentificadorCliente_CpfCnpj.ToString().PadLeft(EhCnpj ? 14 : 11, '0');
		[Display(Description = "CpfCnpjCliente")]
		public          long                IdentificadorCliente_CpfCnpj {get;set;}
		[Display(Description = "ClienteCpfCnpj")]
		public          string              Cliente_CpfCnpj              { get; set; }
		[Display(Description = "ClienteCpfCnpjSemFormatacao")]
		public          string              Cliente_CpfCnpj_SemFormatacao => Converter.toNumeros(Cliente_CpfCnpj);
		[Accera(15)]
		[Display(Description = "DescricaoCliente")]
		public          string              DescricaoCliente             { get; set; }
		[Accera(16)]
		[Display(Description = "CepCliente")]
		public          string              CepCliente                   { get; set; }
		[Accera(17)]
		[Display(Description = "ClassificacaoCliente")]
		public          EnumAccera<TipoDeComercioAccera>             ClassificacaoCliente         { get; set; }
		[Accera(18)]
		[Display(Description = "NomeVendedor")]
		public          string              NomeVendedor                 { get; set; }
		[Accera(19)]
		[AcceraRequired(false)]
		[Display(Description = "CampoLivre_1")]
		public          string              CampoLivre_1                 { get; set; }
		[Accera(20)]
		[AcceraRequired(false)]
		[Display(Description = "CampoLivre_2")]
		public          string              CampoLivre_2                 { get; set; }
		/// <summary>
		/// idPessoa and idEndereco carry no Accera number, and VendasAcceraComparer does not
		/// compare them.
		/// </summary>
		[Display(Description = "idPessoa")]
		public          long                idPessoa                     { get; set; }
		[Display(Description = "idEndereco")]
		public          int                 idEndereco                   { get; set; }

		/// <summary>
		/// The argument is ignored: the file date is always copied from this item's DataTransicao.
		/// </summary>
		public override void SetDataArquivo(DateTimeAccera e) =>  DataCriacaoArquivo = DataTransicao;
		/// <summary>
		/// Two sales are equal whenever their DataTransicao values are equal, whatever their other
		/// fields hold. For an argument that is not a VendasItens, the cast yields null and the
		/// date is compared against null; a null DataTransicao on this item throws
		/// NullReferenceException.
		/// </summary>
		public override bool Equals(object                        obj) => this.DataTransicao.Equals((object) (obj as VendasItens)?.DataTransicao);
		/// <summary>
		/// A constant 0 keeps hashing consistent with the date-based Equals, but every sale then
		/// shares one hash bucket.
		/// </summary>
		public override int GetHashCode()                              => 0;
		public override ItemComparer<TItens> GetComparer<TItens>()     => new VendasAcceraComparer<TItens>();
	}

	public class VendasAcceraComparer<TItens> : ItemComparer<TItens> where TItens : IItensAccera
	{
		/// <summary>
		/// base.Equals must pass and both items must be VendasItens. TipoIdentificacaoCliente goes
		/// through the static object.Equals, which tolerates nulls and then uses the type's Equals
		/// override, while the other fields use ==. CnpjRevenda, CnpjFornecedor, Moeda and
		/// Cliente_CpfCnpj are not compared here.
		/// </summary>
		public override bool Equals(TItens x, TItens y) =>
			base.Equals(x, y) && x is VendasItens vI && y is VendasItens vII &&
			vI.NumeroIdentificacaoPneu       == vII.NumeroIdentificacaoPneu &&
			vI.NumeroLote                    == vII.NumeroLote              &&
			vI.DataValidadeLote              == vII.DataValidadeLote        &&
			vI.Quantidade                    == vII.Quantidade              &&
			vI.ValorFinalTransicao           == vII.ValorFinalTransicao     &&
			vI.IdentificadorDaTransicao_NumeroNF == vII.IdentificadorDaTransicao_NumeroNF &&
			vI.DataTransicao                 == vII.DataTransicao &&
			vI.TipoTransacao                 == vII.TipoTransacao &&
			vI.Cfop == vII.Cfop &&
			object.Equals(vI.TipoIdentificacaoCliente, vII.TipoIdentificacaoCliente) &&
			vI.IdentificadorCliente_CpfCnpj  == vII.IdentificadorCliente_CpfCnpj &&
			vI.DescricaoCliente              == vII.DescricaoCliente &&
			vI.CepCliente                    == vII.CepCliente       &&
			vI.ClassificacaoCliente          == vII.ClassificacaoCliente &&
			vI.NomeVendedor                  == vII.NomeVendedor         &&
			vI.CampoLivre_1                  == vII.CampoLivre_1         &&
			vI.CampoLivre_2                  ==     vII.CampoLivre_2;
	}
}
