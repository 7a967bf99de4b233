/*
 * Adapts the Fiorilli NFS-e converter for the homologation web service bound from
 * WS_Fiorilli_Homologacao. The constructor replaces the base's interface-to-class table with the
 * concrete classes of that service. MontarEmissao lets the base build the GerarNfseEnvio request,
 * then overwrites provider, service and tax fields with fixed values and recomputes ValorIss
 * before attaching the certificate. Build turns a response XML into one of three concrete response
 * classes, chosen by the interface the caller asks for.
 */
namespace GENOMA.BLL.NotasFiscais.Converters.Classes.Fiorilli.Layouts
{
    using Base;
    using System.Collections.Generic;
    using System.Security.Cryptography.X509Certificates;
    using Modelos;
    using WebServices.WS_Fiorilli_Homologacao;
    using WebServices.Xml_Sources;
    using XmlSources.Classes.Bases;

    /// <summary>
    /// Subclass of BLLNfse_Fiorilli_Base_Converter; besides the constructor it changes only Build
    /// and MontarEmissao, so every other step of a request comes from the base class.
    /// </summary>
    public class BLLNfse_Fiorilli_Homologacao_Converter : BLLNfse_Fiorilli_Base_Converter
    {
        /// <summary>
        /// The base constructor runs first, so the dictionary assigned here replaces any table the
        /// base built. Each interface maps to a single instance created once per converter object.
        /// A new request or response type needs its interface and class added here.
        /// </summary>
        public BLLNfse_Fiorilli_Homologacao_Converter(X509Certificate2 certificado) : base(certificado)
        {
            //Tipos utilizados para serializar e deserializar o arquivo xml
            dicDependencyTypes = new Dictionary<System.Type, object>
            {
                {typeof(IConsultarNfseServicoTomadoEnvio), new ConsultarNfseServicoTomadoEnvio()},
                {typeof(ItcIdentificacaoConsulente), new tcIdentificacaoConsulente()},
                {typeof(ItcCpfCnpj), new tcCpfCnpj()},
                {typeof(ItcMensagemRetornoLote), new tcMensagemRetornoLote()},
                {typeof(ItcIdentificacaoRps), new tcIdentificacaoRps()},
                {typeof(ItcRetCancelamento), new tcRetCancelamento()},
                {typeof(ItcCancelamentoNfse), new tcCancelamentoNfse()},
                {typeof(ItcConfirmacaoCancelamento), new tcConfirmacaoCancelamento()},
                {typeof(ItcPedidoCancelamento), new tcPedidoCancelamento()},
                {typeof(ItcInfPedidoCancelamento), new tcInfPedidoCancelamento()},
                {typeof(ItcIdentificacaoNfse), new tcIdentificacaoNfse()},
                {typeof(ItcLoteRps), new tcLoteRps()},
                {typeof(ItcDeclaracaoPrestacaoServico), new tcDeclaracaoPrestacaoServico()},
                {typeof(ItcInfDeclaracaoPrestacaoServico), new tcInfDeclaracaoPrestacaoServico()},
                {typeof(ItcInfRps), new tcInfRps()},
                {typeof(ItcDadosServico), new tcDadosServico()},
                {typeof(ItcValoresDeclaracaoServico), new tcValoresDeclaracaoServico()},
                {typeof(ItcIdentificacaoPrestador), new tcIdentificacaoPrestador()},
                {typeof(ItcDadosTomador), new tcDadosTomador()},
                {typeof(ItcIdentificacaoTomador), new tcIdentificacaoTomador()},
                {typeof(ItcEndereco), new tcEndereco()},
                {typeof(ItcContato), new tcContato()},
                {typeof(ItcDadosIntermediario), new tcDadosIntermediario()},
                {typeof(ItcIdentificacaoIntermediario), new tcIdentificacaoIntermediario()},
                {typeof(ItcDadosConstrucaoCivil), new tcDadosConstrucaoCivil()},
                {typeof(ItcMensagemRetorno), new tcMensagemRetorno()},
                {typeof(ItcInfSubstituicaoNfse), new tcInfSubstituicaoNfse()},
                {typeof(ItcSubstituicaoNfse), new tcSubstituicaoNfse()},
                {typeof(ItcIdentificacaoOrgaoGerador), new tcIdentificacaoOrgaoGerador()},
                {typeof(ItcDadosPrestador), new tcDadosPrestador()},
                {typeof(ItcValoresNfse), new tcValoresNfse()},
                {typeof(ItcInfNfse), new tcInfNfse()},
                {typeof(ItcNfse), new tcNfse()},
                {typeof(ItcCompNfse), new tcCompNfse()},
                {typeof(IConsultarNfseServicoTomadoEnvioPeriodoEmissao), new ConsultarNfseServicoTomadoEnvioPeriodoEmissao() },
                {typeof(IConsultarNfseServicoTomadoEnvioPeriodoCompetencia), new ConsultarNfseServicoTomadoEnvioPeriodoCompetencia() },
                {typeof(IConsultarNfseServicoTomadoResposta), new ConsultarNfseServicoTomadoResposta() },
                {typeof(IConsultarNfseServicoTomadoRespostaListaNfse), new ConsultarNfseServicoTomadoRespostaListaNfse() },
                {typeof(IConsultarNfseRpsEnvio), new ConsultarNfseRpsEnvio() },
                {typeof(IConsultarNfseRpsResposta), new ConsultarNfseRpsResposta() },
                {typeof(IEnviarLoteRpsEnvio), new EnviarLoteRpsEnvio() },
                {typeof(IEnviarLoteRpsResposta), new EnviarLoteRpsResposta() },
                {typeof(IConsultarNfseServicoPrestadoEnvio), new ConsultarNfseServicoPrestadoEnvio() },
                {typeof(IConsultarNfseServicoPrestadoEnvioPeriodoEmissao), new ConsultarNfseServicoPrestadoEnvioPeriodoEmissao() },
                {typeof(IConsultarNfseServicoPrestadoEnvioPeriodoCompetencia), new ConsultarNfseServicoPrestadoEnvioPeriodoCompetencia() },
                {typeof(IConsultarNfseServicoPrestadoResposta), new ConsultarNfseServicoPrestadoResposta() },
                {typeof(IConsultarNfseServicoPrestadoRespostaListaNfse), new ConsultarNfseServicoPrestadoRespostaListaNfse() },
                {typeof(IGerarNfseEnvio), new GerarNfseEnvio() },
                {typeof(IGerarNfseResposta), new GerarNfseResposta() },
                {typeof(IGerarNfseRespostaListaNfse), new GerarNfseRespostaListaNfse() },
                {typeof(ICancelarNfseEnvio), new CancelarNfseEnvio() },
                {typeof(ICancelarNfseResposta), new CancelarNfseResposta() },
                {typeof(ISubstituirNfseEnvio), new SubstituirNfseEnvio() },
                {typeof(ISubstituirNfseEnvioSubstituicaoNfse), new SubstituirNfseEnvioSubstituicaoNfse() },
                {typeof(ISubstituirNfseResposta), new SubstituirNfseResposta() },
                {typeof(ISubstituirNfseRespostaRetSubstituicao), new SubstituirNfseRespostaRetSubstituicao()  },
                {typeof(ISubstituirNfseRespostaRetSubstituicaoNfseSubstituida), new SubstituirNfseRespostaRetSubstituicaoNfseSubstituida() },
                {typeof(ISubstituirNfseRespostaRetSubstituicaoNfseSubstituidora), new SubstituirNfseRespostaRetSubstituicaoNfseSubstituidora() },
                {typeof(IConsultarLoteRpsEnvio), new ConsultarLoteRpsEnvio() },
                {typeof(IConsultarLoteRpsResposta), new ConsultarLoteRpsResposta() },
                {typeof(IConsultarLoteRpsRespostaListaNfse), new ConsultarLoteRpsRespostaListaNfse() },
                {typeof(IEnviarLoteRpsSincronoEnvio), new EnviarLoteRpsSincronoEnvio() },
                {typeof(IEnviarLoteRpsSincronoResposta), new EnviarLoteRpsSincronoResposta() },
                {typeof(IEnviarLoteRpsSincronoRespostaListaNfse), new EnviarLoteRpsSincronoRespostaListaNfse() },
                {typeof(IConsultarNfseFaixaEnvio), new ConsultarNfseFaixaEnvio() },
                {typeof(IConsultarNfseFaixaEnvioFaixa), new ConsultarNfseFaixaEnvioFaixa() },
                {typeof(IConsultarNfseFaixaResposta), new ConsultarNfseFaixaResposta() },
                {typeof(IConsultarNfseFaixaRespostaListaNfse), new ConsultarNfseFaixaRespostaListaNfse() },
            };
        }

        /// <summary>
        /// Maps the requested response type TResolve to a concrete class and fills it from the
        /// given XML. Only GerarNfse, CancelarNfse and ConsultarNfseRps responses are handled here.
        /// </summary>
        protected override RetornoComNotaXmlClass Build<TResolve>(string xml)
        {
            // Stays null and is returned as null when TResolve matches none of the cases below, so
            // callers must handle a null result for any other response type.
            RetornoComNotaXmlClass retorno = null;

            // Switches on the Type object itself, using when guards. Cases are tested top to
            // bottom and the first interface that TResolve can be assigned to wins, so a type
            // implementing more than one of these interfaces resolves to the earliest case.
            switch (typeof(TResolve))
            {
                /*DICA: Não trabalhe com interface no sources, seja usando interface nato ou não, construa apenas vinculos onde faça sentido para o seu desenvolvimento*/
                case System.Type gerarNfseResposta when typeof(IGerarNfseResposta).IsAssignableFrom(gerarNfseResposta):
                    // The guard accepts the interface or any type implementing it, but the XML is
                    // always read into the concrete GerarNfseResposta class.
                    retorno = GenericXmlClass.BuildThroughXml<GerarNfseResposta>(xml);
                    break;
                case System.Type cancelarNfseResposta when typeof(ICancelarNfseResposta).IsAssignableFrom(cancelarNfseResposta):
                    // Same pattern for cancellation: any type assignable to ICancelarNfseResposta
                    // is read as CancelarNfseResposta.
                    retorno = GenericXmlClass.BuildThroughXml<CancelarNfseResposta>(xml);
                    break;
                case System.Type consultarNfseRpsResposta when typeof(IConsultarNfseRpsResposta).IsAssignableFrom(consultarNfseRpsResposta):
                    // Same pattern for the RPS query: any type assignable to
                    // IConsultarNfseRpsResposta is read as ConsultarNfseRpsResposta.
                    retorno = GenericXmlClass.BuildThroughXml<ConsultarNfseRpsResposta>(xml);
                    break;
            }

            return retorno;
        }
        /// <summary>
        /// Builds the emission request for the given documents, then fixes the fields this service
        /// is sent with.
        /// </summary>
        public override EnvioXmlClassNfse MontarEmissao(DocumentosFiscais documentosFiscais)
        {
            // The cast requires the base MontarEmissao to return a GerarNfseEnvio; any other type
            // throws an InvalidCastException here.
            GerarNfseEnvio xml = (GerarNfseEnvio)base.MontarEmissao(documentosFiscais);

            // From here on, fixed values replace whatever the base filled from documentosFiscais
            // for the provider's registration, CNPJ, tax rate, municipality codes, service item
            // and Simples Nacional option.
            xml.Rps.InfDeclaracaoPrestacaoServico.Prestador.InscricaoMunicipal = "15000";
            // A new tcCpfCnpj object replaces the provider's document, so any CPF or other field
            // the base had set on the old object is dropped.
            xml.Rps.InfDeclaracaoPrestacaoServico.Prestador.CpfCnpj = new tcCpfCnpj()
            {
                Cnpj = "01001001000113"
            };
            // The rate must be set before the ISS calculation below, which reads it; moving the
            // calculation above this line would use the rate set by the base.
            xml.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.Aliquota = 2;
            xml.Rps.InfDeclaracaoPrestacaoServico.Servico.CodigoMunicipio = 3504800;
            xml.Rps.InfDeclaracaoPrestacaoServico.Servico.MunicipioIncidencia = 3504800;
            xml.Rps.InfDeclaracaoPrestacaoServico.Servico.ItemListaServico = "01.05";
            xml.Rps.InfDeclaracaoPrestacaoServico.OptanteSimplesNacional = 2;
            // Clearing these Specified flags marks the special tax regime and the CNAE code as not
            // set, whatever the base assigned.
            xml.Rps.InfDeclaracaoPrestacaoServico.RegimeEspecialTributacaoSpecified = false;
            xml.Rps.InfDeclaracaoPrestacaoServico.Servico.CodigoCnaeSpecified = false;


            // ISS equals the service value times the rate, divided by 100 and rounded to two
            // decimals, with midpoints rounded away from zero. For example, ValorServicos 1234.56
            // at rate 2 gives 2469.12 / 100 = 24.6912, stored as 24.69.
            xml.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorIss = System.Math.Round((xml.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorServicos * xml.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.Aliquota) / 100, 2, System.MidpointRounding.AwayFromZero);
            // The certificate given to the constructor is attached last, after all field changes,
            // and the result is cast back to the request base type.
            return (EnvioXmlClassNfse)xml.SetCertificado(Certificado);
        }
    }
}
