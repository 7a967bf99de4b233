/*
 * Declares the ABRASF messages and types as interfaces, with every member typed by another
 * interface rather than a concrete class, so code that fills or reads a tree never names a proxy
 * class. Requests and the types under them expose get and set, while responses expose get only,
 * and ItcMensagemRetorno has no setters at all. Whole-document messages, plus ItcCompNfse and
 * ItcCancelamentoNfse, extend IXmlClass. Each optional value-type member comes with a bool
 * ...Specified member that the shown implementations use to decide whether the element is written.
 */
using System;
using XmlSources.Classes.Bases.Interfaces;

namespace WebServices.Xml_Sources
{
    // The messages and types of the ABRASF 2.01 NFS-e layout (http://www.abrasf.org.br/nfse.xsd)
    // as contracts, so one converter fills the proxy classes of any city's service (one namespace
    // of proxy classes per city: WS_Fiorilli_*). Members are those the converters and the answer
    // readers use.

    #region Mensagens
    public interface IGerarNfseEnvio : IXmlClass { ItcDeclaracaoPrestacaoServico Rps { get; set; } }
    /// <summary>
    /// Get-only, so an answer can be read through this contract but not built through it. The Três
    /// Lagoas classes leave either member null when its element is missing.
    /// </summary>
    public interface IGerarNfseResposta : IXmlClass { IGerarNfseRespostaListaNfse ListaNfse { get; } ItcMensagemRetorno[] ListaMensagemRetorno { get; } }
    public interface IGerarNfseRespostaListaNfse { ItcCompNfse CompNfse { get; } }
    /// <summary>
    /// Request contracts extend IXmlClass and keep setters, so a converter builds the whole request
    /// through them before it is signed and sent.
    /// </summary>
    public interface ICancelarNfseEnvio : IXmlClass { ItcPedidoCancelamento Pedido { get; set; } }
    public interface ICancelarNfseResposta : IXmlClass { ItcRetCancelamento RetCancelamento { get; } ItcMensagemRetorno[] ListaMensagemRetorno { get; } }
    public interface IConsultarNfseRpsEnvio : IXmlClass { ItcIdentificacaoRps IdentificacaoRps { get; set; } ItcIdentificacaoPrestador Prestador { get; set; } }
    public interface IConsultarNfseRpsResposta : IXmlClass { ItcCompNfse CompNfse { get; } ItcMensagemRetorno[] ListaMensagemRetorno { get; } }
    /// <summary>
    /// These contracts have no members, so nothing can be set or read through them, and their Três
    /// Lagoas classes are empty as well.
    /// </summary>
    public interface IEnviarLoteRpsEnvio { }
    public interface IEnviarLoteRpsResposta { }
    public interface IEnviarLoteRpsSincronoEnvio { }
    public interface IEnviarLoteRpsSincronoResposta { }
    public interface IEnviarLoteRpsSincronoRespostaListaNfse { }
    public interface IConsultarLoteRpsEnvio { }
    public interface IConsultarLoteRpsResposta { }
    public interface IConsultarLoteRpsRespostaListaNfse { }
    public interface IConsultarNfseServicoPrestadoEnvio { }
    public interface IConsultarNfseServicoPrestadoEnvioPeriodoEmissao { }
    public interface IConsultarNfseServicoPrestadoEnvioPeriodoCompetencia { }
    public interface IConsultarNfseServicoPrestadoResposta { }
    public interface IConsultarNfseServicoPrestadoRespostaListaNfse { }
    public interface IConsultarNfseServicoTomadoEnvio { }
    public interface IConsultarNfseServicoTomadoEnvioPeriodoEmissao { }
    public interface IConsultarNfseServicoTomadoEnvioPeriodoCompetencia { }
    public interface IConsultarNfseServicoTomadoResposta { }
    public interface IConsultarNfseServicoTomadoRespostaListaNfse { }
    public interface IConsultarNfseFaixaEnvio { }
    public interface IConsultarNfseFaixaEnvioFaixa { }
    public interface IConsultarNfseFaixaResposta { }
    public interface IConsultarNfseFaixaRespostaListaNfse { }
    public interface ISubstituirNfseEnvio { }
    public interface ISubstituirNfseEnvioSubstituicaoNfse { }
    public interface ISubstituirNfseResposta { }
    public interface ISubstituirNfseRespostaRetSubstituicao { }
    public interface ISubstituirNfseRespostaRetSubstituicaoNfseSubstituida { }
    public interface ISubstituirNfseRespostaRetSubstituicaoNfseSubstituidora { }
    #endregion

    #region Tipos
    /// <summary>
    /// Member order here has no effect on the XML. The implementing class's property order decides
    /// it, and tcCpfCnpj declares Cpf before Cnpj.
    /// </summary>
    public interface ItcCpfCnpj { string Cnpj { get; set; } string Cpf { get; set; } }

    /// <summary>
    /// Tipo is an sbyte with no flag, so implementations always write it, as 0 when unset.
    /// </summary>
    public interface ItcIdentificacaoRps { string Numero { get; set; } string Serie { get; set; } sbyte Tipo { get; set; } }

    public interface ItcIdentificacaoPrestador { ItcCpfCnpj CpfCnpj { get; set; } string InscricaoMunicipal { get; set; } }

    public interface ItcIdentificacaoTomador { ItcCpfCnpj CpfCnpj { get; set; } string InscricaoMunicipal { get; set; } }

    public interface ItcEndereco
    {
        string Endereco { get; set; }
        string Numero { get; set; }
        string Complemento { get; set; }
        string Bairro { get; set; }
        int CodigoMunicipio { get; set; }
        /// <summary>
        /// Must be set true together with CodigoMunicipio, or the implementation leaves the code
        /// out. ItcDadosServico.CodigoMunicipio and ItcIdentificacaoNfse.CodigoMunicipio have no
        /// such flag and are always written.
        /// </summary>
        bool CodigoMunicipioSpecified { get; set; }
        string Uf { get; set; }
        string Cep { get; set; }
    }

    public interface ItcContato { string Telefone { get; set; } string Email { get; set; } }

    public interface ItcDadosTomador
    {
        ItcIdentificacaoTomador IdentificacaoTomador { get; set; }
        string RazaoSocial { get; set; }
        ItcEndereco Endereco { get; set; }
        ItcContato Contato { get; set; }
    }

    public interface ItcInfRps
    {
        string Id { get; set; }
        ItcIdentificacaoRps IdentificacaoRps { get; set; }
        /// <summary>
        /// The Três Lagoas class writes only the date part, while ItcInfNfse.DataEmissao keeps the
        /// time.
        /// </summary>
        DateTime DataEmissao { get; set; }
        sbyte Status { get; set; }
    }

    public interface ItcValoresDeclaracaoServico
    {
        /// <summary>
        /// ValorServicos alone has no flag. Each other value needs its ...Specified set true to
        /// reach the XML, so ValorPis 3.25 with ValorPisSpecified left false is never written.
        /// </summary>
        decimal ValorServicos { get; set; }
        decimal ValorDeducoes { get; set; }
        bool ValorDeducoesSpecified { get; set; }
        decimal ValorPis { get; set; }
        bool ValorPisSpecified { get; set; }
        decimal ValorCofins { get; set; }
        bool ValorCofinsSpecified { get; set; }
        decimal ValorInss { get; set; }
        bool ValorInssSpecified { get; set; }
        decimal ValorIr { get; set; }
        bool ValorIrSpecified { get; set; }
        decimal ValorCsll { get; set; }
        bool ValorCsllSpecified { get; set; }
        decimal OutrasRetencoes { get; set; }
        bool OutrasRetencoesSpecified { get; set; }
        decimal ValorIss { get; set; }
        bool ValorIssSpecified { get; set; }
        decimal Aliquota { get; set; }
        bool AliquotaSpecified { get; set; }
        decimal DescontoIncondicionado { get; set; }
        bool DescontoIncondicionadoSpecified { get; set; }
        decimal DescontoCondicionado { get; set; }
        bool DescontoCondicionadoSpecified { get; set; }
    }

    public interface ItcDadosServico
    {
        ItcValoresDeclaracaoServico Valores { get; set; }
        sbyte IssRetido { get; set; }
        /// <summary>
        /// ResponsavelRetencao, CodigoCnae and MunicipioIncidencia are written only when their
        /// flags are true; the other value members are always written.
        /// </summary>
        sbyte ResponsavelRetencao { get; set; }
        bool ResponsavelRetencaoSpecified { get; set; }
        string ItemListaServico { get; set; }
        int CodigoCnae { get; set; }
        bool CodigoCnaeSpecified { get; set; }
        string CodigoTributacaoMunicipio { get; set; }
        string Discriminacao { get; set; }
        int CodigoMunicipio { get; set; }
        sbyte ExigibilidadeISS { get; set; }
        int MunicipioIncidencia { get; set; }
        bool MunicipioIncidenciaSpecified { get; set; }
    }

    public interface ItcInfDeclaracaoPrestacaoServico
    {
        /// <summary>
        /// Becomes the Id attribute of the signed declaration element.
        /// </summary>
        string Id { get; set; }
        ItcInfRps Rps { get; set; }
        DateTime Competencia { get; set; }
        ItcDadosServico Servico { get; set; }
        ItcIdentificacaoPrestador Prestador { get; set; }
        ItcDadosTomador Tomador { get; set; }
        sbyte RegimeEspecialTributacao { get; set; }
        /// <summary>
        /// While false, RegimeEspecialTributacao is omitted whatever its value.
        /// </summary>
        bool RegimeEspecialTributacaoSpecified { get; set; }
        sbyte OptanteSimplesNacional { get; set; }
        sbyte IncentivoFiscal { get; set; }
    }

    public interface ItcDeclaracaoPrestacaoServico { ItcInfDeclaracaoPrestacaoServico InfDeclaracaoPrestacaoServico { get; set; } }

    public interface ItcIdentificacaoNfse
    {
        string Numero { get; set; }
        ItcCpfCnpj CpfCnpj { get; set; }
        string InscricaoMunicipal { get; set; }
        int CodigoMunicipio { get; set; }
    }

    public interface ItcInfPedidoCancelamento
    {
        string Id { get; set; }
        ItcIdentificacaoNfse IdentificacaoNfse { get; set; }
        sbyte CodigoCancelamento { get; set; }
        /// <summary>
        /// While false, CodigoCancelamento is omitted whatever its value.
        /// </summary>
        bool CodigoCancelamentoSpecified { get; set; }
    }

    public interface ItcPedidoCancelamento { ItcInfPedidoCancelamento InfPedidoCancelamento { get; set; } }

    /// <summary>
    /// Implementations write DataHora as a full dateTime, time included.
    /// </summary>
    public interface ItcConfirmacaoCancelamento { ItcPedidoCancelamento Pedido { get; set; } DateTime DataHora { get; set; } }

    /// <summary>
    /// Extends IXmlClass because its Três Lagoas class is also an XML root named NfseCancelamento.
    /// </summary>
    public interface ItcCancelamentoNfse : IXmlClass { string versao { get; set; } ItcConfirmacaoCancelamento Confirmacao { get; set; } }

    /// <summary>
    /// Get-only, since a cancellation answer is only read.
    /// </summary>
    public interface ItcRetCancelamento { ItcCancelamentoNfse NfseCancelamento { get; } }

    public interface ItcValoresNfse
    {
        decimal BaseCalculo { get; set; }
        bool BaseCalculoSpecified { get; set; }
        decimal Aliquota { get; set; }
        bool AliquotaSpecified { get; set; }
        decimal ValorIss { get; set; }
        bool ValorIssSpecified { get; set; }
        /// <summary>
        /// ValorLiquidoNfse has no flag and is always written.
        /// </summary>
        decimal ValorLiquidoNfse { get; set; }
    }

    public interface ItcInfNfse
    {
        string Numero { get; set; }
        string CodigoVerificacao { get; set; }
        DateTime DataEmissao { get; set; }
        ItcValoresNfse ValoresNfse { get; set; }
        ItcDadosPrestador PrestadorServico { get; set; }
        ItcIdentificacaoOrgaoGerador OrgaoGerador { get; set; }
        /// <summary>
        /// Typed like the request's declaration, so the echoed data reads into the same structure a
        /// converter fills when sending.
        /// </summary>
        ItcDeclaracaoPrestacaoServico DeclaracaoPrestacaoServico { get; set; }
    }

    public interface ItcNfse { string versao { get; set; } ItcInfNfse InfNfse { get; set; } }

    /// <summary>
    /// Nfse can be set, but NfseCancelamento can only be read through this contract.
    /// </summary>
    public interface ItcCompNfse : IXmlClass { ItcNfse Nfse { get; set; } ItcCancelamentoNfse NfseCancelamento { get; } }

    /// <summary>
    /// Read-only: return messages only come from answers.
    /// </summary>
    public interface ItcMensagemRetorno { string Codigo { get; } string Mensagem { get; } string Correcao { get; } }

    /// <summary>
    /// Types with no members; the matching classes keep no data from their elements.
    /// </summary>
    public interface ItcDadosPrestador { }
    public interface ItcIdentificacaoOrgaoGerador { }
    public interface ItcIdentificacaoConsulente { }
    public interface ItcMensagemRetornoLote { }
    public interface ItcLoteRps { }
    public interface ItcDadosIntermediario { }
    public interface ItcIdentificacaoIntermediario { }
    public interface ItcDadosConstrucaoCivil { }
    public interface ItcInfSubstituicaoNfse { }
    public interface ItcSubstituicaoNfse { }
    #endregion
}
