/*
 * SitesItens holds one store record for the Accera export. Each exported property carries an
 * Accera position, from 1 to 7. GetComparer hands back SitesAcceraComparer, which decides whether
 * two store records hold the same data.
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
	[Description("AcceraSitesItens")]
	public class SitesItens : AcceraItensBase
	{
		/// <summary>
		/// CnpjRevenda itself has no position here. The file gets it through the padded copy at
		/// position 1.
		/// </summary>
		[Display(Description = "CnpjLoja")]
		public override string CnpjRevenda { get; set; }
		/// <summary>
		/// Pads with zeros: "12345678000" becomes "00012345678000". A null CnpjRevenda
		/// throws on ToString.
		/// </summary>
		[Accera(1)]
		public string CnpjRevenda_Formatado => CnpjRevenda.ToString().PadLeft(14, '0');
		[Accera(2)]
		[Display(Description = "RazaoSocialLoja")]
		public string RazaoSocialLoja      { get; set; }
		[Accera(3)]
		[Display(Description = "UfLoja")]
		public string UfLoja               { get; set; }
		[Accera(4)]
		[Display(Description = "Cidade")]
		public string Cidade               { get; set; }
		[Accera(5)]
		[Display(Description = "BairroLoja")]
		public string BairroLoja           { get; set; }
		[Accera(6)]
		[Display(Description = "CepLoja")]
		public string CepLoja              { get; set; }
		[Accera(7)]
		[Display(Description = "StatusLoja")]
		public EnumAccera<StatusAccera> StatusLoja  { get; set; }

		/// <summary>
		/// Each call builds a new comparer, so no state is kept between comparisons.
		/// </summary>
		public override ItemComparer<TItens> GetComparer<TItens>() => new SitesAcceraComparer<TItens>();
	}

	/// <summary>
	/// The store CNPJ at position 1 is left out of the field list below. Within this comparer, only
	/// base.Equals could tell two stores apart by their CNPJ.
	/// </summary>
	public class SitesAcceraComparer<TItens> : ItemComparer<TItens> where TItens : IItensAccera
	{
		/// <summary>
		/// A store counts as unchanged when base.Equals holds and every exported field from
		/// position 2 on matches.
		/// </summary>
		public override bool Equals(TItens x, TItens y) =>
			base.Equals(x, y) &&
			x is SitesItens sI &&
			y is SitesItens sII &&
			sI.RazaoSocialLoja == sII.RazaoSocialLoja &&
			sI.UfLoja        == sII.UfLoja            &&
			sI.Cidade        == sII.Cidade            &&
			sI.BairroLoja    == sII.BairroLoja        &&
			sI.CepLoja       == sII.CepLoja           &&
			sI.StatusLoja    == sII.StatusLoja;
	}
}
