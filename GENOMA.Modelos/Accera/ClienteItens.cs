/*
 * Models one customer record for an Accera export as a ClientesItens item derived from
 * AcceraItensBase, with properties tagged Accera(1) to Accera(16) and given Display descriptions.
 * Some values are computed each time they are read: the padded document number, the fixed country
 * and the digit-only document text. Status is normalised when it is assigned. GetComparer hands
 * out a ClientesAcceraComparer, which first defers to the base ItemComparer check and then
 * compares the descriptive fields one by one.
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
	[Description("AcceraClientesItens")]
	public class ClientesItens : AcceraItensBase
	{
		[Display(Description = "ClienteCpfCnpj")]
		public string          Cliente_CpfCnpj              { get; set; }
		[Display(Description = "ClienteCpfCnpjSemFormatacao")]
		public string          Cliente_CpfCnpj_SemFormatacao => Converter.toNumeros(Cliente_CpfCnpj);
		[Display(Description = "CpfCnpjCliente")]
		public long            CpfCnpjCliente               { get; set; }
		/// <summary>
		/// The number is padded to 14 digits before Verificar.isCNPJ sees it, so a CNPJ that lost
		/// its leading zeros when stored as a long is still checked as a full 14-digit value.
		/// </summary>
		private bool           EhCnpj                      => Verificar.isCNPJ(this.CpfCnpjCliente.ToString().PadLeft(14, '0'), false);
		/// <summary>
		/// PadLeft only adds zeros and never truncates, so the width is a minimum: 14 when EhCnpj
		/// holds, otherwise 11. For example, 1234567890 (10 digits) comes out as 01234567890 when
		/// the check fails.
		/// </summary>
		[Accera(1)]
		public string CpfCnpjCliente_Formatado => CpfCnpjCliente.ToString().PadLeft(EhCnpj ? 14 : 11, '0');

		[Accera(2)]
		[Display(Description = "RazaoSocial")]
		public string          RazaoSocial_Nome                 { get; set; }
		[AcceraRequired(false)]
		[Accera(3)]
		[Display(Description = "NomeFantasia")]
		public string          NomeFantasia                     { get; set; }
		/// <summary>
		/// Reads the static PAIS_BRASIL on each access, so every instance reports the same country
		/// value.
		/// </summary>
		[Accera(4)]
		public string          Pais                            => PAIS_BRASIL;
		[AcceraRequired(false)]
		[Accera(5)]
		[Display(Description = "Regiao")]
		public string          Regiao                           { get; set; }
		[Accera(6)]
		[Display(Description = "Estado")]
		public string          Estado                           { get; set; }
		[Accera(7)]
		[Display(Description = "Cidade")]
		public string          Cidade                           { get; set; }
		[Accera(8)]
		[Display(Description = "Bairro")]
		public string          Bairro                           { get; set; }
		[Accera(9)]
		[Display(Description = "Endereco")]
		public string          Endereco                         { get; set; }
		[AcceraRequired(false)]
		[Accera(10)]
		[Display(Description = "GrupoRede")]
		public string          Grupo_Rede                       { get; set; }
		[Accera(11)]
		[Display(Description = "ClassificacaoCliente")]
		public EnumAccera<TipoDeComercioAccera> ClassificacaoDoCliente { get;          set; }
		[Accera(12)]
		[Display(Description = "NomeVendedor")]
		public string                    NomeVendedor             { get;          set; }
		[Accera(13)]
		[Display(Description = "DataCadastro")]
		public DateTimeAccera            DataCadastro             { get;          set; }
		[Accera(14)]
		[Display(Description = "CepCliente")]
		public string                    CepCliente               { get;          set; }
		[AcceraRequired(false)]
		[Accera(15)]
		[Display(Description = "ContatoEmail")]
		public string                    Contato_Email            { get;          set; }
		[Accera(16)]
		[Display(Description = "Status")]
		public EnumAccera<StatusAccera>  Status                   {
			get { return status;}
			// Any incoming status other than Ativo or Inativo is stored as Inativo, so a value set
			// through this setter always reads back as one of those two.
			set
			{
				StatusAccera statusAccera = (StatusAccera) value;

				if ( !(statusAccera == StatusAccera.Ativo || statusAccera == StatusAccera.Inativo))
					statusAccera = StatusAccera.Inativo;

				status = (EnumAccera<StatusAccera>) statusAccera;
			}
		}
		/// <summary>
		/// Backing store for Status; only the Status setter above writes to it.
		/// </summary>
		private EnumAccera<StatusAccera> status { get; set; }

		/// <summary>
		/// Returns a new comparer on each call; the comparer is generic over TItens and tests the
		/// concrete item type itself.
		/// </summary>
		public override ItemComparer<TItens> GetComparer<TItens>() => new ClientesAcceraComparer<TItens>();
		/// <summary>
		/// Uses the raw long, so leading zeros are dropped: 1234567890 with "Loja" gives
		/// "1234567890 - Loja".
		/// </summary>
		public override string               ToString()            => CpfCnpjCliente + " - " + RazaoSocial_Nome;

		/// <summary>
		/// This is a public static field, not a constant, so assigning it changes Pais for every
		/// ClientesItens.
		/// </summary>
		public static string PAIS_BRASIL = "BRA";
	}

	/// <summary>
	/// Equality is layered: base.Equals must pass first, and then both items must be ClientesItens.
	/// If either item is another type, the result is false.
	/// </summary>
	public class ClientesAcceraComparer<TItens> : ItemComparer<TItens> where TItens : IItensAccera
	{
		/// <summary>
		/// CpfCnpjCliente, Cliente_CpfCnpj and Pais are not among the fields compared here. String
		/// fields use ordinal, case-sensitive equality, so "Centro" and "centro" differ.
		/// </summary>
		public override bool Equals(TItens x, TItens y) =>
			base.Equals(x, y) &&
			x is ClientesItens       cI  &&
			y is ClientesItens       cII &&
			cI.RazaoSocial_Nome        == cII.RazaoSocial_Nome        &&
			cI.NomeFantasia            == cII.NomeFantasia            &&
			cI.Regiao                  == cII.Regiao                  &&
			cI.Estado                  == cII.Estado                  &&
			cI.Cidade                  == cII.Cidade                  &&
			cI.Bairro                  == cII.Bairro                  &&
			cI.Endereco                == cII.Endereco                &&
			cI.Grupo_Rede              == cII.Grupo_Rede              &&
			cI.ClassificacaoDoCliente  == cII.ClassificacaoDoCliente  &&
			cI.NomeVendedor            == cII.NomeVendedor            &&
			cI.DataCadastro            == cII.DataCadastro            &&
			cI.CepCliente              == cII.CepCliente              &&
			cI.Contato_Email           == cII.Contato_Email           &&
			cI.Status                   == cII.Status;
	}
}
