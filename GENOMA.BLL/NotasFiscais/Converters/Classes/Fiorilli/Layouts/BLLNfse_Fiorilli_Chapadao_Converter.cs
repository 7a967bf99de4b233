/*
 * Binds the same message interfaces as the AguaClara converter to concrete generated classes from
 * WebServices.WS_Fiorilli_Chapadao_Producao, and parses three kinds of response XML into those
 * classes. The constructor builds the interface-to-instance map and stores it in the inherited
 * dicDependencyTypes member once the base constructor has taken the certificate. Build<TResolve>
 * picks the concrete response class by testing which of three interfaces the requested type can be
 * assigned to.
 */
using GENOMA.BLL.NotasFiscais.Converters.Classes.Fiorilli.Base;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;
using WebServices.Xml_Sources;
using XmlSources.Classes.Bases;
using XmlSources.Classes.Bases.Interfaces;
using WebServices.WS_Fiorilli_Chapadao_Producao;

namespace GENOMA.BLL.NotasFiscais.Converters.Classes.Fiorilli.Layouts
{
    /// <summary>
    /// Differs from the AguaClara converter only in the namespace its classes come from; the
    /// interface keys, their order and the three handled responses are the same.
    /// </summary>
    public class BLLNfse_Fiorilli_Chapadao_Converter : BLLNfse_Fiorilli_Base_Converter
    {
        /// <summary>
        /// The base constructor runs before this body, so the map below is not yet in place while
        /// the base constructor runs.
        /// </summary>
        public BLLNfse_Fiorilli_Chapadao_Converter(X509Certificate2 certificado) : base(certificado)
        {
            // Each key may be added only once, since Add throws ArgumentException on a duplicate.
            // Each value is one instance created at construction, and nothing checks that a value
            // actually implements its key.
            Dictionary<Type, object> dicDependency = new Dictionary<Type, object>();
            // The short class names here and in Build resolve through the using for
            // WebServices.WS_Fiorilli_Chapadao_Producao, which ties every entry to this layout. If
            // another imported namespace exposed a class with the same name, these references
            // would become ambiguous and stop compiling.
            dicDependency.Add(typeof(IConsultarNfseServicoTomadoEnvio), new ConsultarNfseServicoTomadoEnvio());
            dicDependency.Add(typeof(ItcIdentificacaoConsulente), new tcIdentificacaoConsulente());
            dicDependency.Add(typeof(ItcCpfCnpj), new tcCpfCnpj());
            dicDependency.Add(typeof(ItcMensagemRetornoLote), new tcMensagemRetornoLote());
            dicDependency.Add(typeof(ItcIdentificacaoRps), new tcIdentificacaoRps());
            dicDependency.Add(typeof(ItcRetCancelamento), new tcRetCancelamento());
            dicDependency.Add(typeof(ItcCancelamentoNfse), new tcCancelamentoNfse());
            dicDependency.Add(typeof(ItcConfirmacaoCancelamento), new tcConfirmacaoCancelamento());
            dicDependency.Add(typeof(ItcPedidoCancelamento), new tcPedidoCancelamento());
            dicDependency.Add(typeof(ItcInfPedidoCancelamento), new tcInfPedidoCancelamento());
            dicDependency.Add(typeof(ItcIdentificacaoNfse), new tcIdentificacaoNfse());
            dicDependency.Add(typeof(ItcLoteRps), new tcLoteRps());
            dicDependency.Add(typeof(ItcDeclaracaoPrestacaoServico), new tcDeclaracaoPrestacaoServico());
            dicDependency.Add(typeof(ItcInfDeclaracaoPrestacaoServico), new tcInfDeclaracaoPrestacaoServico());
            dicDependency.Add(typeof(ItcInfRps), new tcInfRps());
            dicDependency.Add(typeof(ItcDadosServico), new tcDadosServico());
            dicDependency.Add(typeof(ItcValoresDeclaracaoServico), new tcValoresDeclaracaoServico());
            dicDependency.Add(typeof(ItcIdentificacaoPrestador), new tcIdentificacaoPrestador());
            dicDependency.Add(typeof(ItcDadosTomador), new tcDadosTomador());
            dicDependency.Add(typeof(ItcIdentificacaoTomador), new tcIdentificacaoTomador());
            dicDependency.Add(typeof(ItcEndereco), new tcEndereco());
            dicDependency.Add(typeof(ItcContato), new tcContato());
            dicDependency.Add(typeof(ItcDadosIntermediario), new tcDadosIntermediario());
            dicDependency.Add(typeof(ItcIdentificacaoIntermediario), new tcIdentificacaoIntermediario());
            dicDependency.Add(typeof(ItcDadosConstrucaoCivil), new tcDadosConstrucaoCivil());
            dicDependency.Add(typeof(ItcMensagemRetorno), new tcMensagemRetorno());
            dicDependency.Add(typeof(ItcInfSubstituicaoNfse), new tcInfSubstituicaoNfse());
            dicDependency.Add(typeof(ItcSubstituicaoNfse), new tcSubstituicaoNfse());
            dicDependency.Add(typeof(ItcIdentificacaoOrgaoGerador), new tcIdentificacaoOrgaoGerador());
            dicDependency.Add(typeof(ItcDadosPrestador), new tcDadosPrestador());
            dicDependency.Add(typeof(ItcValoresNfse), new tcValoresNfse());
            dicDependency.Add(typeof(ItcInfNfse), new tcInfNfse());
            dicDependency.Add(typeof(ItcNfse), new tcNfse());
            dicDependency.Add(typeof(ItcCompNfse), new tcCompNfse());
            dicDependency.Add(typeof(IConsultarNfseServicoTomadoEnvioPeriodoEmissao), new ConsultarNfseServicoTomadoEnvioPeriodoEmissao());
            dicDependency.Add(typeof(IConsultarNfseServicoTomadoEnvioPeriodoCompetencia), new ConsultarNfseServicoTomadoEnvioPeriodoCompetencia());
            dicDependency.Add(typeof(IConsultarNfseServicoTomadoResposta), new ConsultarNfseServicoTomadoResposta());
            dicDependency.Add(typeof(IConsultarNfseServicoTomadoRespostaListaNfse), new ConsultarNfseServicoTomadoRespostaListaNfse());
            dicDependency.Add(typeof(IConsultarNfseRpsEnvio), new ConsultarNfseRpsEnvio());
            dicDependency.Add(typeof(IConsultarNfseRpsResposta), new ConsultarNfseRpsResposta());
            dicDependency.Add(typeof(IEnviarLoteRpsEnvio), new EnviarLoteRpsEnvio());
            dicDependency.Add(typeof(IEnviarLoteRpsResposta), new EnviarLoteRpsResposta());
            dicDependency.Add(typeof(IConsultarNfseServicoPrestadoEnvio), new ConsultarNfseServicoPrestadoEnvio());
            dicDependency.Add(typeof(IConsultarNfseServicoPrestadoEnvioPeriodoEmissao), new ConsultarNfseServicoPrestadoEnvioPeriodoEmissao());
            dicDependency.Add(typeof(IConsultarNfseServicoPrestadoEnvioPeriodoCompetencia), new ConsultarNfseServicoPrestadoEnvioPeriodoCompetencia());
            dicDependency.Add(typeof(IConsultarNfseServicoPrestadoResposta), new ConsultarNfseServicoPrestadoResposta());
            dicDependency.Add(typeof(IConsultarNfseServicoPrestadoRespostaListaNfse), new ConsultarNfseServicoPrestadoRespostaListaNfse());
            dicDependency.Add(typeof(IGerarNfseEnvio), new GerarNfseEnvio());
            dicDependency.Add(typeof(IGerarNfseResposta), new GerarNfseResposta());
            dicDependency.Add(typeof(IGerarNfseRespostaListaNfse), new GerarNfseRespostaListaNfse());
            dicDependency.Add(typeof(ICancelarNfseEnvio), new CancelarNfseEnvio());
            dicDependency.Add(typeof(ICancelarNfseResposta), new CancelarNfseResposta());
            dicDependency.Add(typeof(ISubstituirNfseEnvio), new SubstituirNfseEnvio());
            dicDependency.Add(typeof(ISubstituirNfseEnvioSubstituicaoNfse), new SubstituirNfseEnvioSubstituicaoNfse());
            dicDependency.Add(typeof(ISubstituirNfseResposta), new SubstituirNfseResposta());
            dicDependency.Add(typeof(ISubstituirNfseRespostaRetSubstituicao), new SubstituirNfseRespostaRetSubstituicao());
            dicDependency.Add(typeof(ISubstituirNfseRespostaRetSubstituicaoNfseSubstituida), new SubstituirNfseRespostaRetSubstituicaoNfseSubstituida());
            dicDependency.Add(typeof(ISubstituirNfseRespostaRetSubstituicaoNfseSubstituidora), new SubstituirNfseRespostaRetSubstituicaoNfseSubstituidora());
            dicDependency.Add(typeof(IConsultarLoteRpsEnvio), new ConsultarLoteRpsEnvio());
            dicDependency.Add(typeof(IConsultarLoteRpsResposta), new ConsultarLoteRpsResposta());
            dicDependency.Add(typeof(IConsultarLoteRpsRespostaListaNfse), new ConsultarLoteRpsRespostaListaNfse());
            dicDependency.Add(typeof(IEnviarLoteRpsSincronoEnvio), new EnviarLoteRpsSincronoEnvio());
            dicDependency.Add(typeof(IEnviarLoteRpsSincronoResposta), new EnviarLoteRpsSincronoResposta());
            dicDependency.Add(typeof(IEnviarLoteRpsSincronoRespostaListaNfse), new EnviarLoteRpsSincronoRespostaListaNfse());
            dicDependency.Add(typeof(IConsultarNfseFaixaEnvio), new ConsultarNfseFaixaEnvio());
            dicDependency.Add(typeof(IConsultarNfseFaixaEnvioFaixa), new ConsultarNfseFaixaEnvioFaixa());
            dicDependency.Add(typeof(IConsultarNfseFaixaResposta), new ConsultarNfseFaixaResposta());
            dicDependency.Add(typeof(IConsultarNfseFaixaRespostaListaNfse), new ConsultarNfseFaixaRespostaListaNfse());

            // Assigned only after all 68 entries are added, so the member never holds a partly
            // filled map.
            dicDependencyTypes = dicDependency;
        }

        /// <summary>
        /// Returns the parsed response or null. For any TResolve not assignable to
        /// IGerarNfseResposta, ICancelarNfseResposta or IConsultarNfseRpsResposta, such as
        /// IEnviarLoteRpsSincronoResposta, no case matches and null comes back.
        /// </summary>
        protected override RetornoComNotaXmlClass Build<TResolve>(string xml)
        {
            RetornoComNotaXmlClass result = null;

            var envXmlRetorno = typeof(TResolve);

            // The { } _ pattern always matches a Type, so the when guards decide, in written
            // order; a type implementing more than one of the three interfaces takes the first
            // case listed.
            switch(envXmlRetorno)
            {
                // Example: Build<IGerarNfseResposta>(xml) passes this guard, since an interface is
                // assignable from itself. The XML is then parsed as the Chapadao
                // GerarNfseResposta, whichever implementing type was requested.
                case { } _ when typeof(IGerarNfseResposta).IsAssignableFrom(envXmlRetorno):
                    result = GenericXmlClass.BuildThroughXml<GerarNfseResposta>(xml);
                    break;
                case { } _ when typeof(ICancelarNfseResposta).IsAssignableFrom(envXmlRetorno):
                    result = GenericXmlClass.BuildThroughXml<CancelarNfseResposta>(xml);
                    break;
                case { } _ when typeof(IConsultarNfseRpsResposta).IsAssignableFrom(envXmlRetorno):
                    result = GenericXmlClass.BuildThroughXml<ConsultarNfseRpsResposta>(xml);
                    break;
            };

            // No try/catch surrounds the parse, so exceptions from BuildThroughXml reach the
            // caller; null only signals a response type that Build does not handle.
            return result;
        }
    }
}
