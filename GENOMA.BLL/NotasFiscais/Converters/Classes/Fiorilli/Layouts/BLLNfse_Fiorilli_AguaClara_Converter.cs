/*
 * Supplies one variant of the Fiorilli-based converter by binding each abstract invoice message
 * interface to a concrete generated class from the WebServices.WS_Fiorilli_AguaClara_Producao
 * namespace. The constructor lets the base class set up with the certificate. It then fills a map
 * from interface type to a fresh instance of the matching class and stores the map in the
 * inherited dicDependencyTypes member. Build<TResolve> is the parsing side: given a requested
 * response type, it turns raw XML into the concrete class for three kinds of response. Both parts
 * must name the same namespace, or the objects built from the map and the objects parsed from XML
 * would come from different generated sets.
 */
using GENOMA.BLL.NotasFiscais.Converters.Classes.Fiorilli.Base;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;
using WebServices.Xml_Sources;
using XmlSources.Classes.Bases;
using XmlSources.Classes.Bases.Interfaces;

namespace GENOMA.BLL.NotasFiscais.Converters.Classes.Fiorilli.Layouts
{
    /// <summary>
    /// Adds no fields of its own; everything specific to this layout lives in the constructor's map
    /// and in the Build override.
    /// </summary>
    public class BLLNfse_Fiorilli_AguaClara_Converter : BLLNfse_Fiorilli_Base_Converter
    {
        /// <summary>
        /// The base constructor runs first with the certificate, so dicDependencyTypes is assigned
        /// only after it returns, and anything the base constructor does with that member sees the
        /// value it held before this body ran.
        /// </summary>
        public BLLNfse_Fiorilli_AguaClara_Converter(X509Certificate2 certificado) : base(certificado)
        {
            // Keys are interface types and values are typed as object, so nothing checks at
            // compile time that a value implements its key, and a mismatched pair would only show
            // up when the entry is used. Add throws ArgumentException on a repeated key, so each
            // interface may appear only once. Every value is a single instance created here, when
            // the converter is constructed.
            Dictionary<Type, object> dicDependency = new Dictionary<Type, object>();
            // Every entry spells out the full AguaClara namespace, so no using for it is needed;
            // each class name matches its interface without the leading I, for example ItcCpfCnpj
            // maps to tcCpfCnpj.
            dicDependency.Add(typeof(IConsultarNfseServicoTomadoEnvio), new WebServices.WS_Fiorilli_AguaClara_Producao.ConsultarNfseServicoTomadoEnvio());
            dicDependency.Add(typeof(ItcIdentificacaoConsulente), new WebServices.WS_Fiorilli_AguaClara_Producao.tcIdentificacaoConsulente());
            dicDependency.Add(typeof(ItcCpfCnpj), new WebServices.WS_Fiorilli_AguaClara_Producao.tcCpfCnpj());
            dicDependency.Add(typeof(ItcMensagemRetornoLote), new WebServices.WS_Fiorilli_AguaClara_Producao.tcMensagemRetornoLote());
            dicDependency.Add(typeof(ItcIdentificacaoRps), new WebServices.WS_Fiorilli_AguaClara_Producao.tcIdentificacaoRps());
            dicDependency.Add(typeof(ItcRetCancelamento), new WebServices.WS_Fiorilli_AguaClara_Producao.tcRetCancelamento());
            dicDependency.Add(typeof(ItcCancelamentoNfse), new WebServices.WS_Fiorilli_AguaClara_Producao.tcCancelamentoNfse());
            dicDependency.Add(typeof(ItcConfirmacaoCancelamento), new WebServices.WS_Fiorilli_AguaClara_Producao.tcConfirmacaoCancelamento());
            dicDependency.Add(typeof(ItcPedidoCancelamento), new WebServices.WS_Fiorilli_AguaClara_Producao.tcPedidoCancelamento());
            dicDependency.Add(typeof(ItcInfPedidoCancelamento), new WebServices.WS_Fiorilli_AguaClara_Producao.tcInfPedidoCancelamento());
            dicDependency.Add(typeof(ItcIdentificacaoNfse), new WebServices.WS_Fiorilli_AguaClara_Producao.tcIdentificacaoNfse());
            dicDependency.Add(typeof(ItcLoteRps), new WebServices.WS_Fiorilli_AguaClara_Producao.tcLoteRps());
            dicDependency.Add(typeof(ItcDeclaracaoPrestacaoServico), new WebServices.WS_Fiorilli_AguaClara_Producao.tcDeclaracaoPrestacaoServico());
            dicDependency.Add(typeof(ItcInfDeclaracaoPrestacaoServico), new WebServices.WS_Fiorilli_AguaClara_Producao.tcInfDeclaracaoPrestacaoServico());
            dicDependency.Add(typeof(ItcInfRps), new WebServices.WS_Fiorilli_AguaClara_Producao.tcInfRps());
            dicDependency.Add(typeof(ItcDadosServico), new WebServices.WS_Fiorilli_AguaClara_Producao.tcDadosServico());
            dicDependency.Add(typeof(ItcValoresDeclaracaoServico), new WebServices.WS_Fiorilli_AguaClara_Producao.tcValoresDeclaracaoServico());
            dicDependency.Add(typeof(ItcIdentificacaoPrestador), new WebServices.WS_Fiorilli_AguaClara_Producao.tcIdentificacaoPrestador());
            dicDependency.Add(typeof(ItcDadosTomador), new WebServices.WS_Fiorilli_AguaClara_Producao.tcDadosTomador());
            dicDependency.Add(typeof(ItcIdentificacaoTomador), new WebServices.WS_Fiorilli_AguaClara_Producao.tcIdentificacaoTomador());
            dicDependency.Add(typeof(ItcEndereco), new WebServices.WS_Fiorilli_AguaClara_Producao.tcEndereco());
            dicDependency.Add(typeof(ItcContato), new WebServices.WS_Fiorilli_AguaClara_Producao.tcContato());
            dicDependency.Add(typeof(ItcDadosIntermediario), new WebServices.WS_Fiorilli_AguaClara_Producao.tcDadosIntermediario());
            dicDependency.Add(typeof(ItcIdentificacaoIntermediario), new WebServices.WS_Fiorilli_AguaClara_Producao.tcIdentificacaoIntermediario());
            dicDependency.Add(typeof(ItcDadosConstrucaoCivil), new WebServices.WS_Fiorilli_AguaClara_Producao.tcDadosConstrucaoCivil());
            dicDependency.Add(typeof(ItcMensagemRetorno), new WebServices.WS_Fiorilli_AguaClara_Producao.tcMensagemRetorno());
            dicDependency.Add(typeof(ItcInfSubstituicaoNfse), new WebServices.WS_Fiorilli_AguaClara_Producao.tcInfSubstituicaoNfse());
            dicDependency.Add(typeof(ItcSubstituicaoNfse), new WebServices.WS_Fiorilli_AguaClara_Producao.tcSubstituicaoNfse());
            dicDependency.Add(typeof(ItcIdentificacaoOrgaoGerador), new WebServices.WS_Fiorilli_AguaClara_Producao.tcIdentificacaoOrgaoGerador());
            dicDependency.Add(typeof(ItcDadosPrestador), new WebServices.WS_Fiorilli_AguaClara_Producao.tcDadosPrestador());
            dicDependency.Add(typeof(ItcValoresNfse), new WebServices.WS_Fiorilli_AguaClara_Producao.tcValoresNfse());
            dicDependency.Add(typeof(ItcInfNfse), new WebServices.WS_Fiorilli_AguaClara_Producao.tcInfNfse());
            dicDependency.Add(typeof(ItcNfse), new WebServices.WS_Fiorilli_AguaClara_Producao.tcNfse());
            dicDependency.Add(typeof(ItcCompNfse), new WebServices.WS_Fiorilli_AguaClara_Producao.tcCompNfse());
            // From here on the entries cover the request and response envelopes of each service
            // call, including nested parts such as ListaNfse and the SubstituirNfse return pieces,
            // alongside the tc-prefixed data types registered above.
            dicDependency.Add(typeof(IConsultarNfseServicoTomadoEnvioPeriodoEmissao), new WebServices.WS_Fiorilli_AguaClara_Producao.ConsultarNfseServicoTomadoEnvioPeriodoEmissao());
            dicDependency.Add(typeof(IConsultarNfseServicoTomadoEnvioPeriodoCompetencia), new WebServices.WS_Fiorilli_AguaClara_Producao.ConsultarNfseServicoTomadoEnvioPeriodoCompetencia());
            dicDependency.Add(typeof(IConsultarNfseServicoTomadoResposta), new WebServices.WS_Fiorilli_AguaClara_Producao.ConsultarNfseServicoTomadoResposta());
            dicDependency.Add(typeof(IConsultarNfseServicoTomadoRespostaListaNfse), new WebServices.WS_Fiorilli_AguaClara_Producao.ConsultarNfseServicoTomadoRespostaListaNfse());
            dicDependency.Add(typeof(IConsultarNfseRpsEnvio), new WebServices.WS_Fiorilli_AguaClara_Producao.ConsultarNfseRpsEnvio());
            dicDependency.Add(typeof(IConsultarNfseRpsResposta), new WebServices.WS_Fiorilli_AguaClara_Producao.ConsultarNfseRpsResposta());
            dicDependency.Add(typeof(IEnviarLoteRpsEnvio), new WebServices.WS_Fiorilli_AguaClara_Producao.EnviarLoteRpsEnvio());
            dicDependency.Add(typeof(IEnviarLoteRpsResposta), new WebServices.WS_Fiorilli_AguaClara_Producao.EnviarLoteRpsResposta());
            dicDependency.Add(typeof(IConsultarNfseServicoPrestadoEnvio), new WebServices.WS_Fiorilli_AguaClara_Producao.ConsultarNfseServicoPrestadoEnvio());
            dicDependency.Add(typeof(IConsultarNfseServicoPrestadoEnvioPeriodoEmissao), new WebServices.WS_Fiorilli_AguaClara_Producao.ConsultarNfseServicoPrestadoEnvioPeriodoEmissao());
            dicDependency.Add(typeof(IConsultarNfseServicoPrestadoEnvioPeriodoCompetencia), new WebServices.WS_Fiorilli_AguaClara_Producao.ConsultarNfseServicoPrestadoEnvioPeriodoCompetencia());
            dicDependency.Add(typeof(IConsultarNfseServicoPrestadoResposta), new WebServices.WS_Fiorilli_AguaClara_Producao.ConsultarNfseServicoPrestadoResposta());
            dicDependency.Add(typeof(IConsultarNfseServicoPrestadoRespostaListaNfse), new WebServices.WS_Fiorilli_AguaClara_Producao.ConsultarNfseServicoPrestadoRespostaListaNfse());
            dicDependency.Add(typeof(IGerarNfseEnvio), new WebServices.WS_Fiorilli_AguaClara_Producao.GerarNfseEnvio());
            dicDependency.Add(typeof(IGerarNfseResposta), new WebServices.WS_Fiorilli_AguaClara_Producao.GerarNfseResposta());
            dicDependency.Add(typeof(IGerarNfseRespostaListaNfse), new WebServices.WS_Fiorilli_AguaClara_Producao.GerarNfseRespostaListaNfse());
            dicDependency.Add(typeof(ICancelarNfseEnvio), new WebServices.WS_Fiorilli_AguaClara_Producao.CancelarNfseEnvio());
            dicDependency.Add(typeof(ICancelarNfseResposta), new WebServices.WS_Fiorilli_AguaClara_Producao.CancelarNfseResposta());
            dicDependency.Add(typeof(ISubstituirNfseEnvio), new WebServices.WS_Fiorilli_AguaClara_Producao.SubstituirNfseEnvio());
            dicDependency.Add(typeof(ISubstituirNfseEnvioSubstituicaoNfse), new WebServices.WS_Fiorilli_AguaClara_Producao.SubstituirNfseEnvioSubstituicaoNfse());
            dicDependency.Add(typeof(ISubstituirNfseResposta), new WebServices.WS_Fiorilli_AguaClara_Producao.SubstituirNfseResposta());
            dicDependency.Add(typeof(ISubstituirNfseRespostaRetSubstituicao), new WebServices.WS_Fiorilli_AguaClara_Producao.SubstituirNfseRespostaRetSubstituicao());
            dicDependency.Add(typeof(ISubstituirNfseRespostaRetSubstituicaoNfseSubstituida), new WebServices.WS_Fiorilli_AguaClara_Producao.SubstituirNfseRespostaRetSubstituicaoNfseSubstituida());
            dicDependency.Add(typeof(ISubstituirNfseRespostaRetSubstituicaoNfseSubstituidora), new WebServices.WS_Fiorilli_AguaClara_Producao.SubstituirNfseRespostaRetSubstituicaoNfseSubstituidora());
            dicDependency.Add(typeof(IConsultarLoteRpsEnvio), new WebServices.WS_Fiorilli_AguaClara_Producao.ConsultarLoteRpsEnvio());
            dicDependency.Add(typeof(IConsultarLoteRpsResposta), new WebServices.WS_Fiorilli_AguaClara_Producao.ConsultarLoteRpsResposta());
            dicDependency.Add(typeof(IConsultarLoteRpsRespostaListaNfse), new WebServices.WS_Fiorilli_AguaClara_Producao.ConsultarLoteRpsRespostaListaNfse());
            dicDependency.Add(typeof(IEnviarLoteRpsSincronoEnvio), new WebServices.WS_Fiorilli_AguaClara_Producao.EnviarLoteRpsSincronoEnvio());
            dicDependency.Add(typeof(IEnviarLoteRpsSincronoResposta), new WebServices.WS_Fiorilli_AguaClara_Producao.EnviarLoteRpsSincronoResposta());
            dicDependency.Add(typeof(IEnviarLoteRpsSincronoRespostaListaNfse), new WebServices.WS_Fiorilli_AguaClara_Producao.EnviarLoteRpsSincronoRespostaListaNfse());
            dicDependency.Add(typeof(IConsultarNfseFaixaEnvio), new WebServices.WS_Fiorilli_AguaClara_Producao.ConsultarNfseFaixaEnvio());
            dicDependency.Add(typeof(IConsultarNfseFaixaEnvioFaixa), new WebServices.WS_Fiorilli_AguaClara_Producao.ConsultarNfseFaixaEnvioFaixa());
            dicDependency.Add(typeof(IConsultarNfseFaixaResposta), new WebServices.WS_Fiorilli_AguaClara_Producao.ConsultarNfseFaixaResposta());
            dicDependency.Add(typeof(IConsultarNfseFaixaRespostaListaNfse), new WebServices.WS_Fiorilli_AguaClara_Producao.ConsultarNfseFaixaRespostaListaNfse());

            // The finished map is assigned in one step after every entry is added, so the member
            // never holds a partly filled map.
            dicDependencyTypes = dicDependency;
        }

        /// <summary>
        /// Returns the XML parsed into an AguaClara class, chosen by which response interface
        /// TResolve can be assigned to, or null when it matches none of the three handled here.
        /// Only GerarNfse, CancelarNfse and ConsultarNfseRps responses are handled. A TResolve such
        /// as IEnviarLoteRpsResposta or IConsultarLoteRpsResposta is registered in the constructor
        /// but falls through every case.
        /// </summary>
        protected override RetornoComNotaXmlClass Build<TResolve>(string xml)
        {
            RetornoComNotaXmlClass result = null;

            // Works on the Type object rather than an instance, so the checks below run without
            // creating anything.
            var envXmlRetorno = typeof(TResolve);

            // Each case pattern { } _ only requires a non-null value, which a typeof result always
            // is, so the when guard alone decides the branch. Guards are tried top to bottom and
            // the first true one wins. IsAssignableFrom is true when TResolve is the interface
            // itself or a type implementing it: for TResolve = IGerarNfseResposta, or the
            // AguaClara GerarNfseResposta class, the first case is taken.
            switch(envXmlRetorno)
            {
                case { } _ when typeof(IGerarNfseResposta).IsAssignableFrom(envXmlRetorno):
                    result = GenericXmlClass.BuildThroughXml<WebServices.WS_Fiorilli_AguaClara_Producao.GerarNfseResposta>(xml);
                    break;
                // A type implementing both IGerarNfseResposta and ICancelarNfseResposta never
                // reaches this case, because the previous guard already matched.
                case { } _ when typeof(ICancelarNfseResposta).IsAssignableFrom(envXmlRetorno):
                    result = GenericXmlClass.BuildThroughXml<WebServices.WS_Fiorilli_AguaClara_Producao.CancelarNfseResposta>(xml);
                    break;
                // The concrete class is fixed by this file, not by TResolve: even if TResolve is
                // some other class implementing IConsultarNfseRpsResposta, the XML is still parsed
                // as the AguaClara ConsultarNfseRpsResposta.
                case { } _ when typeof(IConsultarNfseRpsResposta).IsAssignableFrom(envXmlRetorno):
                    result = GenericXmlClass.BuildThroughXml<WebServices.WS_Fiorilli_AguaClara_Producao.ConsultarNfseRpsResposta>(xml);
                    break;
            };

            // Null here means an unhandled response type, not a parse failure; exceptions from
            // BuildThroughXml are not caught in this method and reach the caller.
            return result;
        }
    }
}
