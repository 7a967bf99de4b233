/*
 * Binds the shared Fiorilli NFS-e converter logic to the concrete web-service classes of the
 * WS_Fiorilli_Ribas_Producao namespace. The constructor passes the certificate to the base
 * converter and then fills dicDependencyTypes, which maps each service-contract interface to an
 * instance of the matching concrete class. Build<TResolve> handles the opposite direction for
 * responses. It checks which response interface is requested, deserializes the XML into the
 * matching concrete response class through GenericXmlClass.BuildThroughXml, and returns it as
 * RetornoComNotaXmlClass. Only three response kinds are handled there, and any other type
 * parameter yields null.
 */
using System;
using System.Collections.Generic;
using WebServices;
using WebServices.Xml_Sources;
using XmlSources.Classes.Bases;
using GENOMA.BLL.NotasFiscais.Converters.Classes.Fiorilli.Layouts;
using System.Security.Cryptography.X509Certificates;

namespace GENOMA.BLL.NotasFiscais.Converters.Classes.Fiorilli.Layouts
{
    /// <summary>
    /// Adds only a constructor and one override of Build&lt;TResolve&gt;. Everything else this
    /// converter does is inherited from BLLNfse_Fiorilli_Base_Converter.
    /// </summary>
    public class BLLNfse_Fiorilli_Ribas_Converter : Base.BLLNfse_Fiorilli_Base_Converter
    {
        #region ctor 
        /// <summary>
        /// The certificate goes straight to the base constructor, and C# runs that constructor
        /// before this body. Any code in the base constructor that reads dicDependencyTypes
        /// therefore sees the value it had before the assignment below.
        /// </summary>
        public BLLNfse_Fiorilli_Ribas_Converter(X509Certificate2 certificado) : base(certificado) {
                // Replaces the whole dictionary with a new one whose keys are contract interfaces
                // and whose values are concrete instances created once per converter. Each lookup
                // on the same converter returns the same object for a given interface. The
                // collection initializer calls Add for every pair, so listing an interface twice
                // throws ArgumentException when the converter is constructed. Entries are grouped
                // by operation: the request type, the response type, and any nested list, period,
                // range or substitution types that operation uses.
                dicDependencyTypes = new Dictionary<Type, object>
                {
                    { typeof(IConsultarNfseServicoTomadoEnvio), new WebServices.WS_Fiorilli_Ribas_Producao.ConsultarNfseServicoTomadoEnvio() },
                    { typeof(ItcIdentificacaoConsulente), new WebServices.WS_Fiorilli_Ribas_Producao.tcIdentificacaoConsulente() },
                    { typeof(ItcCpfCnpj), new WebServices.WS_Fiorilli_Ribas_Producao.tcCpfCnpj() },

                    { typeof(ItcMensagemRetornoLote), new WebServices.WS_Fiorilli_Ribas_Producao.tcMensagemRetornoLote() },

                    { typeof(ItcIdentificacaoRps), new WebServices.WS_Fiorilli_Ribas_Producao.tcIdentificacaoRps() },

                    { typeof(ItcRetCancelamento), new WebServices.WS_Fiorilli_Ribas_Producao.tcRetCancelamento() },
                    { typeof(ItcCancelamentoNfse), new WebServices.WS_Fiorilli_Ribas_Producao.tcCancelamentoNfse() },
                    { typeof(ItcConfirmacaoCancelamento), new WebServices.WS_Fiorilli_Ribas_Producao.tcConfirmacaoCancelamento() },
                    { typeof(ItcPedidoCancelamento), new WebServices.WS_Fiorilli_Ribas_Producao.tcPedidoCancelamento() },
                    { typeof(ItcInfPedidoCancelamento), new WebServices.WS_Fiorilli_Ribas_Producao.tcInfPedidoCancelamento() },
                    { typeof(ItcIdentificacaoNfse), new WebServices.WS_Fiorilli_Ribas_Producao.tcIdentificacaoNfse() },

                    { typeof(ItcLoteRps), new WebServices.WS_Fiorilli_Ribas_Producao.tcLoteRps() },
                    { typeof(ItcDeclaracaoPrestacaoServico), new WebServices.WS_Fiorilli_Ribas_Producao.tcDeclaracaoPrestacaoServico() },
                    { typeof(ItcInfDeclaracaoPrestacaoServico), new WebServices.WS_Fiorilli_Ribas_Producao.tcInfDeclaracaoPrestacaoServico() },
                    { typeof(ItcInfRps), new WebServices.WS_Fiorilli_Ribas_Producao.tcInfRps() },
                    { typeof(ItcDadosServico), new WebServices.WS_Fiorilli_Ribas_Producao.tcDadosServico() },
                    { typeof(ItcValoresDeclaracaoServico), new WebServices.WS_Fiorilli_Ribas_Producao.tcValoresDeclaracaoServico() },
                    { typeof(ItcIdentificacaoPrestador), new WebServices.WS_Fiorilli_Ribas_Producao.tcIdentificacaoPrestador() },
                    { typeof(ItcDadosTomador), new WebServices.WS_Fiorilli_Ribas_Producao.tcDadosTomador() },
                    { typeof(ItcIdentificacaoTomador), new WebServices.WS_Fiorilli_Ribas_Producao.tcIdentificacaoTomador() },
                    { typeof(ItcEndereco), new WebServices.WS_Fiorilli_Ribas_Producao.tcEndereco() },
                    { typeof(ItcContato), new WebServices.WS_Fiorilli_Ribas_Producao.tcContato() },
                    { typeof(ItcDadosIntermediario), new WebServices.WS_Fiorilli_Ribas_Producao.tcDadosIntermediario() },
                    { typeof(ItcIdentificacaoIntermediario), new WebServices.WS_Fiorilli_Ribas_Producao.tcIdentificacaoIntermediario() },
                    { typeof(ItcDadosConstrucaoCivil), new WebServices.WS_Fiorilli_Ribas_Producao.tcDadosConstrucaoCivil()},


                    { typeof(ItcMensagemRetorno), new WebServices.WS_Fiorilli_Ribas_Producao.tcMensagemRetorno() },

                    { typeof(ItcInfSubstituicaoNfse), new WebServices.WS_Fiorilli_Ribas_Producao.tcInfSubstituicaoNfse() },
                    { typeof(ItcSubstituicaoNfse), new WebServices.WS_Fiorilli_Ribas_Producao.tcSubstituicaoNfse() },

                    { typeof(ItcIdentificacaoOrgaoGerador), new WebServices.WS_Fiorilli_Ribas_Producao.tcIdentificacaoOrgaoGerador() },

                    //tcNfse
                    { typeof(ItcDadosPrestador), new WebServices.WS_Fiorilli_Ribas_Producao.tcDadosPrestador() },
                    { typeof(ItcValoresNfse), new WebServices.WS_Fiorilli_Ribas_Producao.tcValoresNfse() },
                    { typeof(ItcInfNfse), new WebServices.WS_Fiorilli_Ribas_Producao.tcInfNfse() },
                    { typeof(ItcNfse), new WebServices.WS_Fiorilli_Ribas_Producao.tcNfse() },
                    { typeof(ItcCompNfse), new WebServices.WS_Fiorilli_Ribas_Producao.tcCompNfse() },

                    { typeof(IConsultarNfseServicoTomadoEnvioPeriodoEmissao), new WebServices.WS_Fiorilli_Ribas_Producao.ConsultarNfseServicoTomadoEnvioPeriodoEmissao() },
                    { typeof(IConsultarNfseServicoTomadoEnvioPeriodoCompetencia), new WebServices.WS_Fiorilli_Ribas_Producao.ConsultarNfseServicoTomadoEnvioPeriodoCompetencia() },
                    { typeof(IConsultarNfseServicoTomadoResposta), new WebServices.WS_Fiorilli_Ribas_Producao.ConsultarNfseServicoTomadoResposta() },
                    { typeof(IConsultarNfseServicoTomadoRespostaListaNfse), new WebServices.WS_Fiorilli_Ribas_Producao.ConsultarNfseServicoTomadoRespostaListaNfse() },

                    { typeof(IConsultarNfseRpsEnvio), new WebServices.WS_Fiorilli_Ribas_Producao.ConsultarNfseRpsEnvio() },
                    { typeof(IConsultarNfseRpsResposta), new WebServices.WS_Fiorilli_Ribas_Producao.ConsultarNfseRpsResposta() },

                    { typeof(IEnviarLoteRpsEnvio), new WebServices.WS_Fiorilli_Ribas_Producao.EnviarLoteRpsEnvio() },
                    { typeof(IEnviarLoteRpsResposta), new WebServices.WS_Fiorilli_Ribas_Producao.EnviarLoteRpsResposta() },

                    { typeof(IConsultarNfseServicoPrestadoEnvio), new WebServices.WS_Fiorilli_Ribas_Producao.ConsultarNfseServicoPrestadoEnvio() },
                    { typeof(IConsultarNfseServicoPrestadoEnvioPeriodoEmissao), new WebServices.WS_Fiorilli_Ribas_Producao.ConsultarNfseServicoPrestadoEnvioPeriodoEmissao() },
                    { typeof(IConsultarNfseServicoPrestadoEnvioPeriodoCompetencia), new WebServices.WS_Fiorilli_Ribas_Producao.ConsultarNfseServicoPrestadoEnvioPeriodoCompetencia() },
                    { typeof(IConsultarNfseServicoPrestadoResposta), new WebServices.WS_Fiorilli_Ribas_Producao.ConsultarNfseServicoPrestadoResposta() },
                    { typeof(IConsultarNfseServicoPrestadoRespostaListaNfse), new WebServices.WS_Fiorilli_Ribas_Producao.ConsultarNfseServicoPrestadoRespostaListaNfse() },

                    { typeof(IGerarNfseEnvio), new WebServices.WS_Fiorilli_Ribas_Producao.GerarNfseEnvio() },
                    { typeof(IGerarNfseResposta), new WebServices.WS_Fiorilli_Ribas_Producao.GerarNfseResposta() },
                    { typeof(IGerarNfseRespostaListaNfse), new WebServices.WS_Fiorilli_Ribas_Producao.GerarNfseRespostaListaNfse() },

                    { typeof(ICancelarNfseEnvio), new WebServices.WS_Fiorilli_Ribas_Producao.CancelarNfseEnvio() },
                    { typeof(ICancelarNfseResposta), new WebServices.WS_Fiorilli_Ribas_Producao.CancelarNfseResposta() },

                    { typeof(ISubstituirNfseEnvio), new WebServices.WS_Fiorilli_Ribas_Producao.SubstituirNfseEnvio() },
                    { typeof(ISubstituirNfseEnvioSubstituicaoNfse), new WebServices.WS_Fiorilli_Ribas_Producao.SubstituirNfseEnvioSubstituicaoNfse() },
                    { typeof(ISubstituirNfseResposta), new WebServices.WS_Fiorilli_Ribas_Producao.SubstituirNfseResposta() },
                    { typeof(ISubstituirNfseRespostaRetSubstituicao), new WebServices.WS_Fiorilli_Ribas_Producao.SubstituirNfseRespostaRetSubstituicao() },
                    { typeof(ISubstituirNfseRespostaRetSubstituicaoNfseSubstituida), new WebServices.WS_Fiorilli_Ribas_Producao.SubstituirNfseRespostaRetSubstituicaoNfseSubstituida() },
                    { typeof(ISubstituirNfseRespostaRetSubstituicaoNfseSubstituidora), new WebServices.WS_Fiorilli_Ribas_Producao.SubstituirNfseRespostaRetSubstituicaoNfseSubstituidora() },

                    { typeof(IConsultarLoteRpsEnvio), new WebServices.WS_Fiorilli_Ribas_Producao.ConsultarLoteRpsEnvio() },
                    { typeof(IConsultarLoteRpsResposta), new WebServices.WS_Fiorilli_Ribas_Producao.ConsultarLoteRpsResposta() },
                    { typeof(IConsultarLoteRpsRespostaListaNfse), new WebServices.WS_Fiorilli_Ribas_Producao.ConsultarLoteRpsRespostaListaNfse() },

                    { typeof(IEnviarLoteRpsSincronoEnvio), new WebServices.WS_Fiorilli_Ribas_Producao.EnviarLoteRpsSincronoEnvio() },
                    { typeof(IEnviarLoteRpsSincronoResposta), new WebServices.WS_Fiorilli_Ribas_Producao.EnviarLoteRpsSincronoResposta() },
                    { typeof(IEnviarLoteRpsSincronoRespostaListaNfse), new WebServices.WS_Fiorilli_Ribas_Producao.EnviarLoteRpsSincronoRespostaListaNfse() },

                    { typeof(IConsultarNfseFaixaEnvio), new WebServices.WS_Fiorilli_Ribas_Producao.ConsultarNfseFaixaEnvio() },
                    { typeof(IConsultarNfseFaixaEnvioFaixa), new WebServices.WS_Fiorilli_Ribas_Producao.ConsultarNfseFaixaEnvioFaixa() },
                    { typeof(IConsultarNfseFaixaResposta), new WebServices.WS_Fiorilli_Ribas_Producao.ConsultarNfseFaixaResposta() },
                    { typeof(IConsultarNfseFaixaRespostaListaNfse), new WebServices.WS_Fiorilli_Ribas_Producao.ConsultarNfseFaixaRespostaListaNfse() },

                };
        }
        #endregion
        #region Métodos
        /// <summary>
        /// Picks the concrete response class by testing the requested type against three response
        /// interfaces in a fixed order, and the first match wins. The returned object comes from
        /// GenericXmlClass.BuildThroughXml, called with the Ribas class chosen by that branch.
        /// </summary>
        protected override RetornoComNotaXmlClass Build<TResolve>(string xml)
        {
            // Stays null when no branch matches. For example, TResolve = IEnviarLoteRpsResposta or
            // IConsultarLoteRpsResposta returns null rather than an exception, even though both
            // are keys in the constructor's dictionary.
            RetornoComNotaXmlClass retorno = null;
            // Only the generic type parameter drives the choice. The xml string is not inspected
            // here and is passed unchanged to whichever branch is taken.
            Type t = typeof(TResolve);
            // IsAssignableFrom is true when t is the interface itself or any type that implements
            // it. Tracing TResolve = ICancelarNfseResposta: this test fails, the next one
            // succeeds, and the XML is deserialized into the Ribas CancelarNfseResposta. A type
            // that implements more than one of these interfaces always takes the earliest matching
            // branch, so reordering the tests changes which class is built.
            if (typeof(IGerarNfseResposta).IsAssignableFrom(t))
                retorno = GenericXmlClass.BuildThroughXml<WebServices.WS_Fiorilli_Ribas_Producao.GerarNfseResposta>(xml);
            else if (typeof(ICancelarNfseResposta).IsAssignableFrom(t))
                retorno = GenericXmlClass.BuildThroughXml<WebServices.WS_Fiorilli_Ribas_Producao.CancelarNfseResposta>(xml);
            else if (typeof(IConsultarNfseRpsResposta).IsAssignableFrom(t))

                retorno = GenericXmlClass.BuildThroughXml<WebServices.WS_Fiorilli_Ribas_Producao.ConsultarNfseRpsResposta>(xml);

            // Returns either the object BuildThroughXml produced, typed as RetornoComNotaXmlClass,
            // or null when no branch matched. Callers of this override must handle the null case
            // for every response type not listed above.
            return retorno;
        }
        #endregion
    }
}
