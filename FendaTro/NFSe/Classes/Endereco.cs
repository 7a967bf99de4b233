using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
	/// <summary>
	/// Estrutura otimizada de Endereço para processar endereços no formato JSON para a API ACBr.
	/// Suporta endereço Nacional (endNac) ou Exterior (endExt).
	/// </summary>
	public class Endereco
	{
		/// <summary>
		/// Newtonsoft calls ShouldSerialize{Property} by convention. This drops xCpl when it is
		/// whitespace or empty, not only when it is null.
		/// </summary>
		public bool ShouldSerializeXCpl()
		{
			return !string.IsNullOrWhiteSpace(XCpl);
		}

		/// <summary>Endereço nacional (Brasil). cMun (IBGE 7 dígitos) e CEP (8 dígitos) são preenchidos automaticamente pela API.</summary>
		[JsonProperty("endNac", NullValueHandling = NullValueHandling.Ignore)]
		public EnderecoNacional? EndNac { get; set; }

		/// <summary>Endereço exterior (país estrangeiro).</summary>
		[JsonProperty("endExt", NullValueHandling = NullValueHandling.Ignore)]
		public EnderecoExterior? EndExt { get; set; }

		/// <summary>Logradouro/Rua.</summary>
		[JsonProperty("xLgr", NullValueHandling = NullValueHandling.Ignore)]
		public string? XLgr { get; set; }

		/// <summary>Tipo de Logradouro/Rua.</summary>
		[JsonProperty("tpLgr", NullValueHandling = NullValueHandling.Ignore)]
		public string? TpLgr { get; set; }

		/// <summary>Número do endereço. Não incluir palavra NUMERO ou NUM no campo.</summary>
		[JsonProperty("nro", NullValueHandling = NullValueHandling.Ignore)]
		public string? Nro { get; set; }

		/// <summary>Complemento do endereço. Incluir Quadra, Lote etc. seguido de / seguido do número.</summary>
		[JsonProperty("xCpl", NullValueHandling = NullValueHandling.Ignore)]
		public string? XCpl { get; set; }

		/// <summary>Bairro/Distrito. Vedado a utilização de abreviaturas e siglas.</summary>
		[JsonProperty("xBairro", NullValueHandling = NullValueHandling.Ignore)]
		public string? XBairro { get; set; }

		// === Deserialização: recebe o JSON do SEFIN (EnderecoNacional com cMun/codigo_municipio) ===
		/// <summary>
		/// Logradouro/Rua (alias deserialização). Vazio quando o endereço é apenas "cidade - UF" do IBGE.
		/// </summary>
		[JsonProperty("logradouro")]
		public string? Logradouro { get; set; }

		/// <summary>
		/// Número do endereço (alias deserialização).
		/// Geralmente "S/N" quando o endereço é derivado da base IBGE por cidade/estado.
		/// </summary>
		[JsonProperty("numero")]
		public string? Numero { get; set; }

		/// <summary>Complemento do endereço (alias deserialização).</summary>
		[JsonProperty("complemento")]
		public string? Complemento { get; set; }

		/// <summary>Bairro/Distrito (alias deserialização). Vazio quando derivado apenas da base IBGE.</summary>
		[JsonProperty("bairro")]
		public string? Bairro { get; set; }

		/// <summary>Código IBGE do município (7 dígitos) - alias deserialização.</summary>
		[JsonProperty("codigo_municipio")]
		public string? CodigoMunicipio { get; set; }

		/// <summary>Nome da cidade/município (alias deserialização).</summary>
		[JsonProperty("cidade")]
		public string? Cidade { get; set; }

		/// <summary>UFs aceitas pela API ACBr (2 letras). Também aceita sigla de 3 letras (API converte).</summary>
		[JsonProperty("uf")]
		public string? Uf { get; set; }

		/// <summary>
		/// Country fields received alongside the municipality data. They are mapped but not used by
		/// the address logic shown here.
		/// </summary>
		[JsonProperty("codigo_pais")]
		public string? CodigoPais { get; set; }

		[JsonProperty("pais")]
		public string? Pais { get; set; }

		/// <summary>
		/// Lowercase "cep" is a different JSON key from "CEP" in EnderecoNacional, so both can
		/// appear without colliding.
		/// </summary>
		[JsonProperty("cep")]
		public string? Cep { get; set; }
	}
}
