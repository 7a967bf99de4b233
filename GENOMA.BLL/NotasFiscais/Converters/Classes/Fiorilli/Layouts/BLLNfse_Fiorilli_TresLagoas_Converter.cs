/*
 * Maps the shared NFSe XML interfaces in WebServices.Xml_Sources onto the concrete Três Lagoas
 * Fiorilli classes, and turns response XML into result objects. The constructor fills a dictionary
 * in which each interface type is paired with one new instance of its matching concrete class.
 * Build is driven by the generic type argument. For three response interfaces it deserializes the
 * XML into the matching concrete class, and for any other type it returns null. The concrete types
 * all come from the single WS_Fiorilli_TresLagoas_Producao_202412 namespace, so this converter has
 * no separate set of classes per environment.
 */
using System;
using System.Collections.Generic;
using GENOMA.BLL.NotasFiscais.Converters.Classes.Fiorilli.Base;

namespace GENOMA.BLL.NotasFiscais.Converters.Classes.Fiorilli.Layouts
{
    /// <summary>
    /// The layout-specific part is only the type mapping and the response deserialization.
    /// Everything else comes from BLLNfse_Fiorilli_Base_Converter, which receives the certificate.
    /// To support another operation, add an interface-to-class pair in the constructor. If Build
    /// must also return a result for it, add a matching case there as well.
    /// </summary>
    public class BLLNfse_Fiorilli_TresLagoas_Converter : BLLNfse_Fiorilli_Base_Converter
    {
        /// <summary>
        /// The certificate is passed to the base constructor unchanged and is not read again here.
        /// The base constructor runs first. So any value it may have put in dicDependencyTypes is
        /// replaced by the assignment below, and the assignment does not add to it. Each new
        /// converter allocates its own set of concrete instances.
        /// </summary>
        public BLLNfse_Fiorilli_TresLagoas_Converter(System.Security.Cryptography.X509Certificates.X509Certificate2 certificado) : base(certificado)
        {
            // The collection initializer calls Add for each pair, so two entries with the same
            // interface key throw an ArgumentException when the converter is built. Because the
            // values are typed as object, the compiler does not check that a value really
            // implements its key. A pairing mistake, such as putting tcCpfCnpj under ItcEndereco,
            // only shows up when the value is later cast. Each lookup for a key returns the same
            // instance that was stored here, not a fresh one. The keys cover sending, generation,
            // cancellation, substitution and several consultation requests and responses, together
            // with their nested tc* element types.
            dicDependencyTypes = new Dictionary<Type, object>()
            {
                { typeof(WebServices.Xml_Sources.IConsultarNfseServicoTomadoEnvio                       ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.ConsultarNfseServicoTomadoEnvio                       () },
                { typeof(WebServices.Xml_Sources.ItcIdentificacaoConsulente                             ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcIdentificacaoConsulente                             () },
                { typeof(WebServices.Xml_Sources.ItcCpfCnpj                                             ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcCpfCnpj                                             () },
                { typeof(WebServices.Xml_Sources.ItcMensagemRetornoLote                                 ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcMensagemRetornoLote                                 () },
                { typeof(WebServices.Xml_Sources.ItcIdentificacaoRps                                    ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcIdentificacaoRps                                    () },
                { typeof(WebServices.Xml_Sources.ItcRetCancelamento                                     ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcRetCancelamento                                     () },
                { typeof(WebServices.Xml_Sources.ItcCancelamentoNfse                                    ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcCancelamentoNfse                                    () },
                { typeof(WebServices.Xml_Sources.ItcConfirmacaoCancelamento                             ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcConfirmacaoCancelamento                             () },
                { typeof(WebServices.Xml_Sources.ItcPedidoCancelamento                                  ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcPedidoCancelamento                                  () },
                { typeof(WebServices.Xml_Sources.ItcInfPedidoCancelamento                               ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcInfPedidoCancelamento                               () },
                { typeof(WebServices.Xml_Sources.ItcIdentificacaoNfse                                   ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcIdentificacaoNfse                                   () },
                { typeof(WebServices.Xml_Sources.ItcLoteRps                                             ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcLoteRps                                             () },
                { typeof(WebServices.Xml_Sources.ItcDeclaracaoPrestacaoServico                          ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcDeclaracaoPrestacaoServico                          () },
                { typeof(WebServices.Xml_Sources.ItcInfDeclaracaoPrestacaoServico                       ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcInfDeclaracaoPrestacaoServico                       () },
                { typeof(WebServices.Xml_Sources.ItcInfRps                                              ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcInfRps                                              () },
                { typeof(WebServices.Xml_Sources.ItcDadosServico                                        ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcDadosServico                                        () },
                { typeof(WebServices.Xml_Sources.ItcValoresDeclaracaoServico                            ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcValoresDeclaracaoServico                            () },
                { typeof(WebServices.Xml_Sources.ItcIdentificacaoPrestador                              ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcIdentificacaoPrestador                              () },
                { typeof(WebServices.Xml_Sources.ItcDadosTomador                                        ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcDadosTomador                                        () },
                { typeof(WebServices.Xml_Sources.ItcIdentificacaoTomador                                ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcIdentificacaoTomador                                () },
                { typeof(WebServices.Xml_Sources.ItcEndereco                                            ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcEndereco                                            () },
                { typeof(WebServices.Xml_Sources.ItcContato                                             ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcContato                                             () },
                { typeof(WebServices.Xml_Sources.ItcDadosIntermediario                                  ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcDadosIntermediario                                  () },
                { typeof(WebServices.Xml_Sources.ItcIdentificacaoIntermediario                          ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcIdentificacaoIntermediario                          () },
                { typeof(WebServices.Xml_Sources.ItcDadosConstrucaoCivil                                ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcDadosConstrucaoCivil                                () },
                { typeof(WebServices.Xml_Sources.ItcMensagemRetorno                                     ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcMensagemRetorno                                     () },
                { typeof(WebServices.Xml_Sources.ItcInfSubstituicaoNfse                                 ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcInfSubstituicaoNfse                                 () },
                { typeof(WebServices.Xml_Sources.ItcSubstituicaoNfse                                    ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcSubstituicaoNfse                                    () },
                { typeof(WebServices.Xml_Sources.ItcIdentificacaoOrgaoGerador                           ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcIdentificacaoOrgaoGerador                           () },
                { typeof(WebServices.Xml_Sources.ItcDadosPrestador                                      ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcDadosPrestador                                      () },
                { typeof(WebServices.Xml_Sources.ItcValoresNfse                                         ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcValoresNfse                                         () },
                { typeof(WebServices.Xml_Sources.ItcInfNfse                                             ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcInfNfse                                             () },
                { typeof(WebServices.Xml_Sources.ItcNfse                                                ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcNfse                                                () },
                { typeof(WebServices.Xml_Sources.ItcCompNfse                                            ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.tcCompNfse                                            () },
                { typeof(WebServices.Xml_Sources.IConsultarNfseServicoTomadoEnvioPeriodoEmissao         ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.ConsultarNfseServicoTomadoEnvioPeriodoEmissao         () },
                { typeof(WebServices.Xml_Sources.IConsultarNfseServicoTomadoEnvioPeriodoCompetencia     ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.ConsultarNfseServicoTomadoEnvioPeriodoCompetencia     () },
                { typeof(WebServices.Xml_Sources.IConsultarNfseServicoTomadoResposta                    ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.ConsultarNfseServicoTomadoResposta                    () },
                { typeof(WebServices.Xml_Sources.IConsultarNfseServicoTomadoRespostaListaNfse           ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.ConsultarNfseServicoTomadoRespostaListaNfse           () },
                { typeof(WebServices.Xml_Sources.IConsultarNfseRpsEnvio                                 ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.ConsultarNfseRpsEnvio                                 () },
                { typeof(WebServices.Xml_Sources.IConsultarNfseRpsResposta                              ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.ConsultarNfseRpsResposta                              () },
                { typeof(WebServices.Xml_Sources.IEnviarLoteRpsEnvio                                    ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.EnviarLoteRpsEnvio                                    () },
                { typeof(WebServices.Xml_Sources.IEnviarLoteRpsResposta                                 ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.EnviarLoteRpsResposta                                 () },
                { typeof(WebServices.Xml_Sources.IConsultarNfseServicoPrestadoEnvio                     ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.ConsultarNfseServicoPrestadoEnvio                     () },
                { typeof(WebServices.Xml_Sources.IConsultarNfseServicoPrestadoEnvioPeriodoEmissao       ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.ConsultarNfseServicoPrestadoEnvioPeriodoEmissao       () },
                { typeof(WebServices.Xml_Sources.IConsultarNfseServicoPrestadoEnvioPeriodoCompetencia   ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.ConsultarNfseServicoPrestadoEnvioPeriodoCompetencia   () },
                { typeof(WebServices.Xml_Sources.IConsultarNfseServicoPrestadoResposta                  ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.ConsultarNfseServicoPrestadoResposta                  () },
                { typeof(WebServices.Xml_Sources.IConsultarNfseServicoPrestadoRespostaListaNfse         ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.ConsultarNfseServicoPrestadoRespostaListaNfse         () },
                { typeof(WebServices.Xml_Sources.IGerarNfseEnvio                                        ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.GerarNfseEnvio                                        () },
                { typeof(WebServices.Xml_Sources.IGerarNfseResposta                                     ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.GerarNfseResposta                                     () },
                { typeof(WebServices.Xml_Sources.IGerarNfseRespostaListaNfse                            ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.GerarNfseRespostaListaNfse                            () },
                { typeof(WebServices.Xml_Sources.ICancelarNfseEnvio                                     ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.CancelarNfseEnvio                                     () },
                { typeof(WebServices.Xml_Sources.ICancelarNfseResposta                                  ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.CancelarNfseResposta                                  () },
                { typeof(WebServices.Xml_Sources.ISubstituirNfseEnvio                                   ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.SubstituirNfseEnvio                                   () },
                { typeof(WebServices.Xml_Sources.ISubstituirNfseEnvioSubstituicaoNfse                   ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.SubstituirNfseEnvioSubstituicaoNfse                   () },
                { typeof(WebServices.Xml_Sources.ISubstituirNfseResposta                                ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.SubstituirNfseResposta                                () },
                { typeof(WebServices.Xml_Sources.ISubstituirNfseRespostaRetSubstituicao                 ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.SubstituirNfseRespostaRetSubstituicao                 () },
                { typeof(WebServices.Xml_Sources.ISubstituirNfseRespostaRetSubstituicaoNfseSubstituida  ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.SubstituirNfseRespostaRetSubstituicaoNfseSubstituida  () },
                { typeof(WebServices.Xml_Sources.ISubstituirNfseRespostaRetSubstituicaoNfseSubstituidora), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.SubstituirNfseRespostaRetSubstituicaoNfseSubstituidora() },
                { typeof(WebServices.Xml_Sources.IConsultarLoteRpsEnvio                                 ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.ConsultarLoteRpsEnvio                                 () },
                { typeof(WebServices.Xml_Sources.IConsultarLoteRpsResposta                              ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.ConsultarLoteRpsResposta                              () },
                { typeof(WebServices.Xml_Sources.IConsultarLoteRpsRespostaListaNfse                     ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.ConsultarLoteRpsRespostaListaNfse                     () },
                { typeof(WebServices.Xml_Sources.IEnviarLoteRpsSincronoEnvio                           ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.EnviarLoteRpsSincronoEnvio                           () },
                { typeof(WebServices.Xml_Sources.IEnviarLoteRpsSincronoResposta                        ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.EnviarLoteRpsSincronoResposta                        () },
                { typeof(WebServices.Xml_Sources.IEnviarLoteRpsSincronoRespostaListaNfse               ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.EnviarLoteRpsSincronoRespostaListaNfse               () },
                { typeof(WebServices.Xml_Sources.IConsultarNfseFaixaEnvio                              ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.ConsultarNfseFaixaEnvio                              () },
                { typeof(WebServices.Xml_Sources.IConsultarNfseFaixaEnvioFaixa                         ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.ConsultarNfseFaixaEnvioFaixa                         () },
                { typeof(WebServices.Xml_Sources.IConsultarNfseFaixaResposta                           ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.ConsultarNfseFaixaResposta                           () },
                { typeof(WebServices.Xml_Sources.IConsultarNfseFaixaRespostaListaNfse                  ), new WebServices.WS_Fiorilli_TresLagoas_Producao_202412.ConsultarNfseFaixaRespostaListaNfse                  () }
            };
        }

        /// <summary>
        /// Chooses the concrete type to deserialize into from TResolve alone, and passes the xml
        /// string straight to GenericXmlClass.BuildThroughXml. The XML content is never looked at
        /// to make this choice. The three cases compile only because each concrete response type
        /// can be assigned to RetornoComNotaXmlClass. A new case must therefore use a type that can
        /// be assigned the same way.
        /// </summary>
        protected override XmlSources.Classes.Bases.RetornoComNotaXmlClass Build<TResolve>(string xml)
        {
            // Starts as null and is only replaced inside a matching case. So any TResolve that is
            // not listed below gives null to the caller and does not throw.
            XmlSources.Classes.Bases.RetornoComNotaXmlClass result = null;

            // Only the simple name of TResolve is used below, not its namespace. Any type named
            // like one of the three interfaces matches that case, wherever it is declared.
            var t = typeof(TResolve);
            // The match compares strings. For example, TResolve =
            // WebServices.Xml_Sources.ICancelarNfseResposta has Name "ICancelarNfseResposta",
            // which equals the nameof constant in the second case. A generic type's Name carries a
            // backtick and its arity, such as "IFoo`1", so such a type never matches any of these
            // cases.
            switch (t.Name)
            {
                // The nameof constant follows a rename of the interface. However, the concrete
                // class chosen here has to be kept in line with the IGerarNfseResposta entry in
                // the constructor's dictionary by hand.
                case nameof(WebServices.Xml_Sources.IGerarNfseResposta        ): result = XmlSources.Classes.Bases.GenericXmlClass.BuildThroughXml<WebServices.WS_Fiorilli_TresLagoas_Producao_202412.GerarNfseResposta       >(xml); break;
                // The XML is read as the Três Lagoas CancelarNfseResposta, the same class that the
                // dictionary pairs with ICancelarNfseResposta.
                case nameof(WebServices.Xml_Sources.ICancelarNfseResposta     ): result = XmlSources.Classes.Bases.GenericXmlClass.BuildThroughXml<WebServices.WS_Fiorilli_TresLagoas_Producao_202412.CancelarNfseResposta    >(xml); break;
                // The XML is read as the Três Lagoas ConsultarNfseRpsResposta. Other response
                // interfaces in the dictionary have no case here, so Build returns null for them.
                // Examples are IEnviarLoteRpsResposta, IConsultarLoteRpsResposta and
                // IConsultarNfseFaixaResposta.
                case nameof(WebServices.Xml_Sources.IConsultarNfseRpsResposta ): result = XmlSources.Classes.Bases.GenericXmlClass.BuildThroughXml<WebServices.WS_Fiorilli_TresLagoas_Producao_202412.ConsultarNfseRpsResposta>(xml); break;
            }

            // This is either the object built by BuildThroughXml for one of the three matched
            // types, or null when no case applied. Callers must be able to handle the null result
            // for any other TResolve.
            return result;
        }
    }
}
