/*
 * Binds the Fiorilli NFS-e converter to the Paranaiba production web-service types. The
 * constructor fills the base class's shared dependency table, which maps each interface from
 * WebServices.Xml_Sources to a concrete Paranaiba class. Build then turns a response XML string
 * into a RetornoComNotaXmlClass by choosing the concrete Paranaiba response type that matches the
 * requested interface. Create an instance before any call that relies on the table, because the
 * table is only set when a converter is constructed.
 */
using GENOMA.BLL.NotasFiscais.Converters.Classes.Fiorilli.Base;
using System.Security.Cryptography.X509Certificates;
using WebServices.WS_Fiorilli_Paranaiba_Producao;
using WebServices.Xml_Sources;
using XmlSources.Classes.Bases;

namespace GENOMA.BLL.NotasFiscais.Converters.Classes.Fiorilli.Layouts
{

	/// <summary>
	/// Paranaiba layout of the Fiorilli converter: it supplies the municipality-specific concrete
	/// types and leaves the rest of the conversion flow to BLLNfse_Fiorilli_Base_Converter.
	/// </summary>
	public class BLLNfse_Fiorilli_Paranaiba_Converter : BLLNfse_Fiorilli_Base_Converter
	{
		/// <summary>
		/// The certificate goes unchanged to the base constructor. The table is assigned after that
		/// constructor has run, so code inside the base constructor does not yet see this Paranaiba
		/// mapping.
		/// </summary>
		public BLLNfse_Fiorilli_Paranaiba_Converter(X509Certificate2 certificado) : base(certificado)
		{
			// dicDependencyTypes is reached through the base type's name, so it is static:
			// building this converter replaces the table for every object that reads it, not just
			// this instance. Keys are the shared interfaces and values are new Paranaiba objects,
			// created eagerly once for each construction. A key can appear only once, because
			// duplicate keys in a collection initializer throw ArgumentException when the
			// constructor runs. A type with no entry here has nothing to map to.
			BLLNfse_Fiorilli_Base_Converter.dicDependencyTypes = new System.Collections.Generic.Dictionary<System.Type, object>
			{
				{typeof(IConsultarNfseServicoTomadoEnvio), new WebServices.WS_Fiorilli_Paranaiba_Producao.ConsultarNfseServicoTomadoEnvio()},
				{typeof(ItcIdentificacaoConsulente), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcIdentificacaoConsulente()},
				{typeof(ItcCpfCnpj), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcCpfCnpj()},
				{typeof(ItcMensagemRetornoLote), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcMensagemRetornoLote()},
				{typeof(ItcIdentificacaoRps), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcIdentificacaoRps()},
				{typeof(ItcRetCancelamento), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcRetCancelamento()},
				{typeof(ItcCancelamentoNfse), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcCancelamentoNfse()},
				{typeof(ItcConfirmacaoCancelamento), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcConfirmacaoCancelamento()},
				{typeof(ItcPedidoCancelamento), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcPedidoCancelamento()},
				{typeof(ItcInfPedidoCancelamento), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcInfPedidoCancelamento()},
				{typeof(ItcIdentificacaoNfse), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcIdentificacaoNfse()},
				{typeof(ItcLoteRps), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcLoteRps()},
				{typeof(ItcDeclaracaoPrestacaoServico), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcDeclaracaoPrestacaoServico()},
				{typeof(ItcInfDeclaracaoPrestacaoServico), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcInfDeclaracaoPrestacaoServico()},
				{typeof(ItcInfRps), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcInfRps()},
				{typeof(ItcDadosServico), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcDadosServico()},
				{typeof(ItcValoresDeclaracaoServico), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcValoresDeclaracaoServico()},
				{typeof(ItcIdentificacaoPrestador), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcIdentificacaoPrestador()},
				{typeof(ItcDadosTomador), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcDadosTomador()},
				{typeof(ItcIdentificacaoTomador), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcIdentificacaoTomador()},
				{typeof(ItcEndereco), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcEndereco()},
				{typeof(ItcContato), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcContato()},
				{typeof(ItcDadosIntermediario), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcDadosIntermediario()},
				{typeof(ItcIdentificacaoIntermediario), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcIdentificacaoIntermediario()},
				{typeof(ItcDadosConstrucaoCivil), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcDadosConstrucaoCivil()},
				{typeof(ItcMensagemRetorno), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcMensagemRetorno()},
				{typeof(ItcInfSubstituicaoNfse), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcInfSubstituicaoNfse()},
				{typeof(ItcSubstituicaoNfse), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcSubstituicaoNfse()},
				{typeof(ItcIdentificacaoOrgaoGerador), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcIdentificacaoOrgaoGerador()},
				{typeof(ItcDadosPrestador), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcDadosPrestador()},
				{typeof(ItcValoresNfse), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcValoresNfse()},
				{typeof(ItcInfNfse), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcInfNfse()},
				{typeof(ItcNfse), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcNfse()},
				{typeof(ItcCompNfse), new WebServices.WS_Fiorilli_Paranaiba_Producao.tcCompNfse()},
				{typeof(IConsultarNfseServicoTomadoEnvioPeriodoEmissao), new WebServices.WS_Fiorilli_Paranaiba_Producao.ConsultarNfseServicoTomadoEnvioPeriodoEmissao()},
				{typeof(IConsultarNfseServicoTomadoEnvioPeriodoCompetencia), new WebServices.WS_Fiorilli_Paranaiba_Producao.ConsultarNfseServicoTomadoEnvioPeriodoCompetencia()},
				{typeof(IConsultarNfseServicoTomadoResposta), new WebServices.WS_Fiorilli_Paranaiba_Producao.ConsultarNfseServicoTomadoResposta()},
				{typeof(IConsultarNfseServicoTomadoRespostaListaNfse), new WebServices.WS_Fiorilli_Paranaiba_Producao.ConsultarNfseServicoTomadoRespostaListaNfse()},
				{typeof(IConsultarNfseRpsEnvio), new WebServices.WS_Fiorilli_Paranaiba_Producao.ConsultarNfseRpsEnvio()},
				{typeof(IConsultarNfseRpsResposta), new WebServices.WS_Fiorilli_Paranaiba_Producao.ConsultarNfseRpsResposta()},
				{typeof(IEnviarLoteRpsEnvio), new WebServices.WS_Fiorilli_Paranaiba_Producao.EnviarLoteRpsEnvio()},
				{typeof(IEnviarLoteRpsResposta), new WebServices.WS_Fiorilli_Paranaiba_Producao.EnviarLoteRpsResposta()},
				{typeof(IConsultarNfseServicoPrestadoEnvio), new WebServices.WS_Fiorilli_Paranaiba_Producao.ConsultarNfseServicoPrestadoEnvio()},
				{typeof(IConsultarNfseServicoPrestadoEnvioPeriodoEmissao), new WebServices.WS_Fiorilli_Paranaiba_Producao.ConsultarNfseServicoPrestadoEnvioPeriodoEmissao()},
				{typeof(IConsultarNfseServicoPrestadoEnvioPeriodoCompetencia), new WebServices.WS_Fiorilli_Paranaiba_Producao.ConsultarNfseServicoPrestadoEnvioPeriodoCompetencia()},
				{typeof(IConsultarNfseServicoPrestadoResposta), new WebServices.WS_Fiorilli_Paranaiba_Producao.ConsultarNfseServicoPrestadoResposta()},
				{typeof(IConsultarNfseServicoPrestadoRespostaListaNfse), new WebServices.WS_Fiorilli_Paranaiba_Producao.ConsultarNfseServicoPrestadoRespostaListaNfse()},
				{typeof(IGerarNfseEnvio), new WebServices.WS_Fiorilli_Paranaiba_Producao.GerarNfseEnvio()},
				{typeof(IGerarNfseResposta), new WebServices.WS_Fiorilli_Paranaiba_Producao.GerarNfseResposta()},
				{typeof(IGerarNfseRespostaListaNfse), new WebServices.WS_Fiorilli_Paranaiba_Producao.GerarNfseRespostaListaNfse()},
				{typeof(ICancelarNfseEnvio), new WebServices.WS_Fiorilli_Paranaiba_Producao.CancelarNfseEnvio()},
				{typeof(ICancelarNfseResposta), new WebServices.WS_Fiorilli_Paranaiba_Producao.CancelarNfseResposta()},
				{typeof(ISubstituirNfseEnvio), new WebServices.WS_Fiorilli_Paranaiba_Producao.SubstituirNfseEnvio()},
				{typeof(ISubstituirNfseEnvioSubstituicaoNfse), new WebServices.WS_Fiorilli_Paranaiba_Producao.SubstituirNfseEnvioSubstituicaoNfse()},
				{typeof(ISubstituirNfseResposta), new WebServices.WS_Fiorilli_Paranaiba_Producao.SubstituirNfseResposta()},
				{typeof(ISubstituirNfseRespostaRetSubstituicao), new WebServices.WS_Fiorilli_Paranaiba_Producao.SubstituirNfseRespostaRetSubstituicao()},
				{typeof(ISubstituirNfseRespostaRetSubstituicaoNfseSubstituida), new WebServices.WS_Fiorilli_Paranaiba_Producao.SubstituirNfseRespostaRetSubstituicaoNfseSubstituida()},
				{typeof(ISubstituirNfseRespostaRetSubstituicaoNfseSubstituidora), new WebServices.WS_Fiorilli_Paranaiba_Producao.SubstituirNfseRespostaRetSubstituicaoNfseSubstituidora()},
				{typeof(IConsultarLoteRpsEnvio), new WebServices.WS_Fiorilli_Paranaiba_Producao.ConsultarLoteRpsEnvio()},
				{typeof(IConsultarLoteRpsResposta), new WebServices.WS_Fiorilli_Paranaiba_Producao.ConsultarLoteRpsResposta()},
				{typeof(IConsultarLoteRpsRespostaListaNfse), new WebServices.WS_Fiorilli_Paranaiba_Producao.ConsultarLoteRpsRespostaListaNfse()},
				{typeof(IEnviarLoteRpsSincronoEnvio), new WebServices.WS_Fiorilli_Paranaiba_Producao.EnviarLoteRpsSincronoEnvio()},
				{typeof(IEnviarLoteRpsSincronoResposta), new WebServices.WS_Fiorilli_Paranaiba_Producao.EnviarLoteRpsSincronoResposta()},
				{typeof(IEnviarLoteRpsSincronoRespostaListaNfse), new WebServices.WS_Fiorilli_Paranaiba_Producao.EnviarLoteRpsSincronoRespostaListaNfse()},
				{typeof(IConsultarNfseFaixaEnvio), new WebServices.WS_Fiorilli_Paranaiba_Producao.ConsultarNfseFaixaEnvio()},
				{typeof(IConsultarNfseFaixaEnvioFaixa), new WebServices.WS_Fiorilli_Paranaiba_Producao.ConsultarNfseFaixaEnvioFaixa()},
				{typeof(IConsultarNfseFaixaResposta), new WebServices.WS_Fiorilli_Paranaiba_Producao.ConsultarNfseFaixaResposta()},
				{typeof(IConsultarNfseFaixaRespostaListaNfse), new WebServices.WS_Fiorilli_Paranaiba_Producao.ConsultarNfseFaixaRespostaListaNfse()},
			};
		}
		/// <summary>
		/// Deserializes a web-service reply into the Paranaiba class that matches TResolve. For
		/// example, Build&lt;ICancelarNfseResposta&gt;(xml) calls
		/// GenericXmlClass.BuildThroughXml&lt;CancelarNfseResposta&gt;(xml) and returns that
		/// result. Only three response interfaces are handled here, even though the constructor's
		/// table has many more.
		/// </summary>
		protected override RetornoComNotaXmlClass Build<TResolve>(string xml)
		{
			// Stays null unless one of the cases below matches, and that null is what the caller
			// gets back for an unhandled type.
			RetornoComNotaXmlClass xmlClass = null;

			// A Type is not a compile-time constant, so each case uses a var pattern with a when
			// guard that compares Type objects. Cases are checked in order, and the first one that
			// matches wins. The comparison uses exact equality, so a type derived from one of
			// these interfaces, or one that implements it, does not match.
			switch (typeof(TResolve))
			{
				// Reply to NFS-e generation, deserialized as the Paranaiba GerarNfseResposta.
				case var type when typeof(WebServices.Xml_Sources.IGerarNfseResposta) == type:
					xmlClass = GenericXmlClass.BuildThroughXml<global::WebServices.WS_Fiorilli_Paranaiba_Producao.GerarNfseResposta>(xml);
					break;

				// Reply to a cancellation, deserialized as the Paranaiba CancelarNfseResposta.
				case var type when typeof(WebServices.Xml_Sources.ICancelarNfseResposta) == type:
					xmlClass = GenericXmlClass.BuildThroughXml<global::WebServices.WS_Fiorilli_Paranaiba_Producao.CancelarNfseResposta>(xml);
					break;

				// Reply to a lookup by RPS, deserialized as the Paranaiba
				// ConsultarNfseRpsResposta.
				case var type when typeof(WebServices.Xml_Sources.IConsultarNfseRpsResposta) == type:
					xmlClass = GenericXmlClass.BuildThroughXml<global::WebServices.WS_Fiorilli_Paranaiba_Producao.ConsultarNfseRpsResposta>(xml);
					break;
			}

			// Returns whatever BuildThroughXml produced, or null when no case matched. For
			// example, IEnviarLoteRpsResposta and IConsultarLoteRpsResposta are in the dependency
			// table but not in this switch, so Build returns null for them without deserializing
			// anything.
			return xmlClass;
		}
	}

}
