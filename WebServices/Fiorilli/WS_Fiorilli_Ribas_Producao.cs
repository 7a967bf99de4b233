/*
 * Declares the XmlSerializer object model for this provider's replies and requests when issuing an
 * invoice, cancelling one, or fetching one by receipt identification. Request roots derive from
 * EnvioXmlClassNfse and carry nested tc* types, and the issue and cancel requests override
 * ElementosAssinados with the name of their inner element. Reply roots derive from
 * operation-specific bases and expose the returned composite together with a MensagemRetorno
 * array. Converters work through explicit interface properties, with setters casting to this
 * namespace's concrete classes. Optional numeric elements are gated by XmlIgnore'd ...Specified
 * flags, and unused operations are memberless classes.
 */
using System;
using System.Xml.Serialization;
using WebServices.Xml_Sources;
using XmlSources.Classes.Bases;

namespace WebServices.WS_Fiorilli_Ribas_Producao
{
    // Proxy classes of Ribas do Rio Pardo's Fiorilli ISSWeb service (ABRASF 2.01 layout, namespace
    // http://www.abrasf.org.br/nfse.xsd), with the members the converters fill and read.

    [XmlRoot(Namespace = Abrasf.Namespace)]
    public class GerarNfseEnvio : EnvioXmlClassNfse, IGerarNfseEnvio
    {
        /// <summary>
        /// The element named Rps. Its InfDeclaracaoPrestacaoServico child is what
        /// ElementosAssinados refers to.
        /// </summary>
        public tcDeclaracaoPrestacaoServico Rps { get; set; }
        /// <summary>
        /// Assigning through IGerarNfseEnvio casts to this namespace's class. An object from
        /// another provider namespace with the same class name raises InvalidCastException, and
        /// null simply clears Rps.
        /// </summary>
        ItcDeclaracaoPrestacaoServico IGerarNfseEnvio.Rps { get => Rps; set => Rps = (tcDeclaracaoPrestacaoServico)value; }
        /// <summary>
        /// Creates a new single-name array on each access. The name must stay equal to the element
        /// under Rps that carries the Id attribute.
        /// </summary>
        protected override string[] ElementosAssinados => new[] { "InfDeclaracaoPrestacaoServico" };
    }

    /// <summary>
    /// Populated from the reply XML. ListaNfse and ListaMensagemRetorno are each null when the
    /// reply lacks that element.
    /// </summary>
    [XmlRoot(Namespace = Abrasf.Namespace)]
    public class GerarNfseResposta : GerarNfseRespostaBase, IGerarNfseResposta
    {
        public GerarNfseRespostaListaNfse ListaNfse { get; set; }
        /// <summary>
        /// Serializes as a ListaMensagemRetorno container whose items are each named
        /// MensagemRetorno. Without the attribute the item name would default to the class name.
        /// </summary>
        [XmlArrayItem("MensagemRetorno")]
        public tcMensagemRetorno[] ListaMensagemRetorno { get; set; }
        /// <summary>
        /// Exposed read-only on the interface. Callers of IGerarNfseResposta can inspect the reply
        /// but cannot swap its parts.
        /// </summary>
        IGerarNfseRespostaListaNfse IGerarNfseResposta.ListaNfse => ListaNfse;
        ItcMensagemRetorno[] IGerarNfseResposta.ListaMensagemRetorno => ListaMensagemRetorno;
    }

    /// <summary>
    /// Mirrors the ListaNfse element and carries one CompNfse, not a collection.
    /// </summary>
    public class GerarNfseRespostaListaNfse : IGerarNfseRespostaListaNfse
    {
        public tcCompNfse CompNfse { get; set; }
        ItcCompNfse IGerarNfseRespostaListaNfse.CompNfse => CompNfse;
    }

    /// <summary>
    /// Cancellation request whose Pedido holds InfPedidoCancelamento with its Id attribute.
    /// </summary>
    [XmlRoot(Namespace = Abrasf.Namespace)]
    public class CancelarNfseEnvio : EnvioXmlClassNfse, ICancelarNfseEnvio
    {
        public tcPedidoCancelamento Pedido { get; set; }
        ItcPedidoCancelamento ICancelarNfseEnvio.Pedido { get => Pedido; set => Pedido = (tcPedidoCancelamento)value; }
        /// <summary>
        /// Names the one element under Pedido, matched by name, in a new array each time.
        /// </summary>
        protected override string[] ElementosAssinados => new[] { "InfPedidoCancelamento" };
    }

    /// <summary>
    /// Cancellation reply. RetCancelamento carries the confirmation and ListaMensagemRetorno the
    /// messages, using the same item naming as above.
    /// </summary>
    [XmlRoot(Namespace = Abrasf.Namespace)]
    public class CancelarNfseResposta : CancelarNfseRespostaBase, ICancelarNfseResposta
    {
        public tcRetCancelamento RetCancelamento { get; set; }
        [XmlArrayItem("MensagemRetorno")]
        public tcMensagemRetorno[] ListaMensagemRetorno { get; set; }
        ItcRetCancelamento ICancelarNfseResposta.RetCancelamento => RetCancelamento;
        ItcMensagemRetorno[] ICancelarNfseResposta.ListaMensagemRetorno => ListaMensagemRetorno;
    }

    /// <summary>
    /// Receipt lookup request. No ElementosAssinados override here, so the base class's value is
    /// used.
    /// </summary>
    [XmlRoot(Namespace = Abrasf.Namespace)]
    public class ConsultarNfseRpsEnvio : EnvioXmlClassNfse, IConsultarNfseRpsEnvio
    {
        public tcIdentificacaoRps IdentificacaoRps { get; set; }
        public tcIdentificacaoPrestador Prestador { get; set; }
        ItcIdentificacaoRps IConsultarNfseRpsEnvio.IdentificacaoRps { get => IdentificacaoRps; set => IdentificacaoRps = (tcIdentificacaoRps)value; }
        ItcIdentificacaoPrestador IConsultarNfseRpsEnvio.Prestador { get => Prestador; set => Prestador = (tcIdentificacaoPrestador)value; }
    }

    /// <summary>
    /// CompNfse is a direct child of the root, with no ListaNfse level as in the generation reply.
    /// </summary>
    [XmlRoot(Namespace = Abrasf.Namespace)]
    public class ConsultarNfseRpsResposta : ConsultarNfseRpsRespostaBase, IConsultarNfseRpsResposta
    {
        public tcCompNfse CompNfse { get; set; }
        [XmlArrayItem("MensagemRetorno")]
        public tcMensagemRetorno[] ListaMensagemRetorno { get; set; }
        ItcCompNfse IConsultarNfseRpsResposta.CompNfse => CompNfse;
        ItcMensagemRetorno[] IConsultarNfseRpsResposta.ListaMensagemRetorno => ListaMensagemRetorno;
    }

    /// <summary>
    /// Null strings are not written, so filling just one of Cpf or Cnpj produces only that element.
    /// </summary>
    public class tcCpfCnpj : ItcCpfCnpj
    {
        public string Cpf { get; set; }
        public string Cnpj { get; set; }
    }

    public class tcIdentificacaoRps : ItcIdentificacaoRps
    {
        public string Numero { get; set; }
        public string Serie { get; set; }
        /// <summary>
        /// No flag exists for Tipo, so the element always appears, as 0 if never set.
        /// </summary>
        public sbyte Tipo { get; set; }
    }

    public class tcIdentificacaoPrestador : ItcIdentificacaoPrestador
    {
        public tcCpfCnpj CpfCnpj { get; set; }
        public string InscricaoMunicipal { get; set; }
        ItcCpfCnpj ItcIdentificacaoPrestador.CpfCnpj { get => CpfCnpj; set => CpfCnpj = (tcCpfCnpj)value; }
    }

    public class tcIdentificacaoTomador : ItcIdentificacaoTomador
    {
        public tcCpfCnpj CpfCnpj { get; set; }
        public string InscricaoMunicipal { get; set; }
        ItcCpfCnpj ItcIdentificacaoTomador.CpfCnpj { get => CpfCnpj; set => CpfCnpj = (tcCpfCnpj)value; }
    }

    /// <summary>
    /// Address element. Null strings are dropped, and CodigoMunicipio depends on its flag.
    /// </summary>
    public class tcEndereco : ItcEndereco
    {
        public string Endereco { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public int CodigoMunicipio { get; set; }
        /// <summary>
        /// The serializer emits CodigoMunicipio only while this flag is true and turns it on when
        /// the element is read. Setting CodigoMunicipio = 5006309 alone writes nothing for it.
        /// </summary>
        [XmlIgnore]
        public bool CodigoMunicipioSpecified { get; set; }
        public string Uf { get; set; }
        public string Cep { get; set; }
    }

    public class tcContato : ItcContato
    {
        public string Telefone { get; set; }
        public string Email { get; set; }
    }

    /// <summary>
    /// The explicit setters cast to this namespace's types, so parts built for another provider
    /// cannot be assigned through ItcDadosTomador.
    /// </summary>
    public class tcDadosTomador : ItcDadosTomador
    {
        public tcIdentificacaoTomador IdentificacaoTomador { get; set; }
        public string RazaoSocial { get; set; }
        public tcEndereco Endereco { get; set; }
        public tcContato Contato { get; set; }
        ItcIdentificacaoTomador ItcDadosTomador.IdentificacaoTomador { get => IdentificacaoTomador; set => IdentificacaoTomador = (tcIdentificacaoTomador)value; }
        ItcEndereco ItcDadosTomador.Endereco { get => Endereco; set => Endereco = (tcEndereco)value; }
        ItcContato ItcDadosTomador.Contato { get => Contato; set => Contato = (tcContato)value; }
    }

    /// <summary>
    /// Receipt data in the declaration. Id is written as an XML attribute.
    /// </summary>
    public class tcInfRps : ItcInfRps
    {
        [XmlAttribute]
        public string Id { get; set; }
        public tcIdentificacaoRps IdentificacaoRps { get; set; }
        /// <summary>
        /// With DataType "date", only the day is kept, so 09:15 and midnight on the same day
        /// serialize identically.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataEmissao { get; set; }
        /// <summary>
        /// No flag exists, so Status is always written, even as 0.
        /// </summary>
        public sbyte Status { get; set; }
        ItcIdentificacaoRps ItcInfRps.IdentificacaoRps { get => IdentificacaoRps; set => IdentificacaoRps = (tcIdentificacaoRps)value; }
    }

    /// <summary>
    /// ValorServicos is unconditional. Each other amount needs its ...Specified flag set, so
    /// ValorPis = 3.25m with ValorPisSpecified still false writes no ValorPis element.
    /// </summary>
    public class tcValoresDeclaracaoServico : ItcValoresDeclaracaoServico
    {
        public decimal ValorServicos { get; set; }
        public decimal ValorDeducoes { get; set; }
        [XmlIgnore] public bool ValorDeducoesSpecified { get; set; }
        public decimal ValorPis { get; set; }
        [XmlIgnore] public bool ValorPisSpecified { get; set; }
        public decimal ValorCofins { get; set; }
        [XmlIgnore] public bool ValorCofinsSpecified { get; set; }
        public decimal ValorInss { get; set; }
        [XmlIgnore] public bool ValorInssSpecified { get; set; }
        public decimal ValorIr { get; set; }
        [XmlIgnore] public bool ValorIrSpecified { get; set; }
        public decimal ValorCsll { get; set; }
        [XmlIgnore] public bool ValorCsllSpecified { get; set; }
        public decimal OutrasRetencoes { get; set; }
        [XmlIgnore] public bool OutrasRetencoesSpecified { get; set; }
        public decimal ValorIss { get; set; }
        [XmlIgnore] public bool ValorIssSpecified { get; set; }
        /// <summary>
        /// Aliquota is written as the stored decimal. Nothing in this type rescales or rounds it.
        /// </summary>
        public decimal Aliquota { get; set; }
        [XmlIgnore] public bool AliquotaSpecified { get; set; }
        public decimal DescontoIncondicionado { get; set; }
        [XmlIgnore] public bool DescontoIncondicionadoSpecified { get; set; }
        public decimal DescontoCondicionado { get; set; }
        [XmlIgnore] public bool DescontoCondicionadoSpecified { get; set; }
    }

    /// <summary>
    /// IssRetido, CodigoMunicipio and ExigibilidadeISS are always emitted. ResponsavelRetencao,
    /// CodigoCnae and MunicipioIncidencia are emitted only with their flags set.
    /// </summary>
    public class tcDadosServico : ItcDadosServico
    {
        public tcValoresDeclaracaoServico Valores { get; set; }
        public sbyte IssRetido { get; set; }
        public sbyte ResponsavelRetencao { get; set; }
        [XmlIgnore] public bool ResponsavelRetencaoSpecified { get; set; }
        /// <summary>
        /// Null string codes are left out. An empty string still produces an empty element.
        /// </summary>
        public string ItemListaServico { get; set; }
        public int CodigoCnae { get; set; }
        [XmlIgnore] public bool CodigoCnaeSpecified { get; set; }
        public string CodigoTributacaoMunicipio { get; set; }
        public string Discriminacao { get; set; }
        public int CodigoMunicipio { get; set; }
        public sbyte ExigibilidadeISS { get; set; }
        public int MunicipioIncidencia { get; set; }
        [XmlIgnore] public bool MunicipioIncidenciaSpecified { get; set; }
        ItcValoresDeclaracaoServico ItcDadosServico.Valores { get => Valores; set => Valores = (tcValoresDeclaracaoServico)value; }
    }

    /// <summary>
    /// Declaration content. Its Id attribute belongs to the element listed in
    /// GerarNfseEnvio.ElementosAssinados.
    /// </summary>
    public class tcInfDeclaracaoPrestacaoServico : ItcInfDeclaracaoPrestacaoServico
    {
        [XmlAttribute]
        public string Id { get; set; }
        public tcInfRps Rps { get; set; }
        /// <summary>
        /// Competencia is written as a date only, like the receipt's DataEmissao.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime Competencia { get; set; }
        public tcDadosServico Servico { get; set; }
        public tcIdentificacaoPrestador Prestador { get; set; }
        public tcDadosTomador Tomador { get; set; }
        /// <summary>
        /// RegimeEspecialTributacao is optional through its flag, while OptanteSimplesNacional and
        /// IncentivoFiscal always appear, defaulting to 0.
        /// </summary>
        public sbyte RegimeEspecialTributacao { get; set; }
        [XmlIgnore] public bool RegimeEspecialTributacaoSpecified { get; set; }
        public sbyte OptanteSimplesNacional { get; set; }
        public sbyte IncentivoFiscal { get; set; }
        ItcInfRps ItcInfDeclaracaoPrestacaoServico.Rps { get => Rps; set => Rps = (tcInfRps)value; }
        ItcDadosServico ItcInfDeclaracaoPrestacaoServico.Servico { get => Servico; set => Servico = (tcDadosServico)value; }
        ItcIdentificacaoPrestador ItcInfDeclaracaoPrestacaoServico.Prestador { get => Prestador; set => Prestador = (tcIdentificacaoPrestador)value; }
        ItcDadosTomador ItcInfDeclaracaoPrestacaoServico.Tomador { get => Tomador; set => Tomador = (tcDadosTomador)value; }
    }

    /// <summary>
    /// Holds only the Inf element. tcInfNfse reuses this type, so replies return the declaration in
    /// the same shape.
    /// </summary>
    public class tcDeclaracaoPrestacaoServico : ItcDeclaracaoPrestacaoServico
    {
        public tcInfDeclaracaoPrestacaoServico InfDeclaracaoPrestacaoServico { get; set; }
        ItcInfDeclaracaoPrestacaoServico ItcDeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico { get => InfDeclaracaoPrestacaoServico; set => InfDeclaracaoPrestacaoServico = (tcInfDeclaracaoPrestacaoServico)value; }
    }

    /// <summary>
    /// The int CodigoMunicipio has no flag and is always serialized.
    /// </summary>
    public class tcIdentificacaoNfse : ItcIdentificacaoNfse
    {
        public string Numero { get; set; }
        public tcCpfCnpj CpfCnpj { get; set; }
        public string InscricaoMunicipal { get; set; }
        public int CodigoMunicipio { get; set; }
        ItcCpfCnpj ItcIdentificacaoNfse.CpfCnpj { get => CpfCnpj; set => CpfCnpj = (tcCpfCnpj)value; }
    }

    /// <summary>
    /// CodigoCancelamento appears only when CodigoCancelamentoSpecified is true, and Id is an
    /// attribute.
    /// </summary>
    public class tcInfPedidoCancelamento : ItcInfPedidoCancelamento
    {
        [XmlAttribute]
        public string Id { get; set; }
        public tcIdentificacaoNfse IdentificacaoNfse { get; set; }
        public sbyte CodigoCancelamento { get; set; }
        [XmlIgnore] public bool CodigoCancelamentoSpecified { get; set; }
        ItcIdentificacaoNfse ItcInfPedidoCancelamento.IdentificacaoNfse { get => IdentificacaoNfse; set => IdentificacaoNfse = (tcIdentificacaoNfse)value; }
    }

    public class tcPedidoCancelamento : ItcPedidoCancelamento
    {
        public tcInfPedidoCancelamento InfPedidoCancelamento { get; set; }
        ItcInfPedidoCancelamento ItcPedidoCancelamento.InfPedidoCancelamento { get => InfPedidoCancelamento; set => InfPedidoCancelamento = (tcInfPedidoCancelamento)value; }
    }

    /// <summary>
    /// DataHora lacks a DataType, so it round-trips as a full dateTime with time of day.
    /// </summary>
    public class tcConfirmacaoCancelamento : ItcConfirmacaoCancelamento
    {
        public tcPedidoCancelamento Pedido { get; set; }
        public DateTime DataHora { get; set; }
        ItcPedidoCancelamento ItcConfirmacaoCancelamento.Pedido { get => Pedido; set => Pedido = (tcPedidoCancelamento)value; }
    }

    /// <summary>
    /// XmlRoot governs only standalone serialization. Nested use takes the property name, which is
    /// NfseCancelamento in both tcRetCancelamento and tcCompNfse.
    /// </summary>
    [XmlRoot("NfseCancelamento", Namespace = Abrasf.Namespace)]
    public class tcCancelamentoNfse : GenericXmlClass, ItcCancelamentoNfse
    {
        /// <summary>
        /// Lower-case to match the attribute as it appears in the XML.
        /// </summary>
        [XmlAttribute]
        public string versao { get; set; }
        public tcConfirmacaoCancelamento Confirmacao { get; set; }
        ItcConfirmacaoCancelamento ItcCancelamentoNfse.Confirmacao { get => Confirmacao; set => Confirmacao = (tcConfirmacaoCancelamento)value; }
    }

    /// <summary>
    /// Read-only through ItcRetCancelamento, so converters only consume the confirmation.
    /// </summary>
    public class tcRetCancelamento : ItcRetCancelamento
    {
        public tcCancelamentoNfse NfseCancelamento { get; set; }
        ItcCancelamentoNfse ItcRetCancelamento.NfseCancelamento => NfseCancelamento;
    }

    /// <summary>
    /// BaseCalculo, Aliquota and ValorIss depend on their flags. ValorLiquidoNfse is always
    /// written.
    /// </summary>
    public class tcValoresNfse : ItcValoresNfse
    {
        public decimal BaseCalculo { get; set; }
        [XmlIgnore] public bool BaseCalculoSpecified { get; set; }
        public decimal Aliquota { get; set; }
        [XmlIgnore] public bool AliquotaSpecified { get; set; }
        public decimal ValorIss { get; set; }
        [XmlIgnore] public bool ValorIssSpecified { get; set; }
        public decimal ValorLiquidoNfse { get; set; }
    }

    /// <summary>
    /// DataEmissao keeps its time here, unlike the date-only receipt field. PrestadorServico and
    /// OrgaoGerador have memberless types, so their inner elements are dropped on read.
    /// </summary>
    public class tcInfNfse : ItcInfNfse
    {
        public string Numero { get; set; }
        public string CodigoVerificacao { get; set; }
        public DateTime DataEmissao { get; set; }
        public tcValoresNfse ValoresNfse { get; set; }
        public tcDadosPrestador PrestadorServico { get; set; }
        public tcIdentificacaoOrgaoGerador OrgaoGerador { get; set; }
        /// <summary>
        /// Same declaration type as in the request, so the returned invoice exposes the fields sent
        /// when issuing.
        /// </summary>
        public tcDeclaracaoPrestacaoServico DeclaracaoPrestacaoServico { get; set; }
        ItcValoresNfse ItcInfNfse.ValoresNfse { get => ValoresNfse; set => ValoresNfse = (tcValoresNfse)value; }
        ItcDadosPrestador ItcInfNfse.PrestadorServico { get => PrestadorServico; set => PrestadorServico = (tcDadosPrestador)value; }
        ItcIdentificacaoOrgaoGerador ItcInfNfse.OrgaoGerador { get => OrgaoGerador; set => OrgaoGerador = (tcIdentificacaoOrgaoGerador)value; }
        ItcDeclaracaoPrestacaoServico ItcInfNfse.DeclaracaoPrestacaoServico { get => DeclaracaoPrestacaoServico; set => DeclaracaoPrestacaoServico = (tcDeclaracaoPrestacaoServico)value; }
    }

    public class tcNfse : ItcNfse
    {
        [XmlAttribute]
        public string versao { get; set; }
        public tcInfNfse InfNfse { get; set; }
        ItcInfNfse ItcNfse.InfNfse { get => InfNfse; set => InfNfse = (tcInfNfse)value; }
    }

    /// <summary>
    /// As a standalone root it must be CompNfse in the ABRASF namespace. NfseCancelamento stays
    /// null when the reply has no such element.
    /// </summary>
    [XmlRoot("CompNfse", Namespace = Abrasf.Namespace)]
    public class tcCompNfse : CompNfseBase, ItcCompNfse
    {
        public tcNfse Nfse { get; set; }
        public tcCancelamentoNfse NfseCancelamento { get; set; }
        ItcNfse ItcCompNfse.Nfse { get => Nfse; set => Nfse = (tcNfse)value; }
        /// <summary>
        /// Only a getter on the interface side, while Nfse can also be set through it.
        /// </summary>
        ItcCancelamentoNfse ItcCompNfse.NfseCancelamento => NfseCancelamento;
    }

    /// <summary>
    /// Each string remains null when the service omits that element.
    /// </summary>
    public class tcMensagemRetorno : ItcMensagemRetorno
    {
        public string Codigo { get; set; }
        public string Mensagem { get; set; }
        public string Correcao { get; set; }
    }

    /// <summary>
    /// With no members declared, the implemented interfaces must have nothing left to implement.
    /// The elements carry no content in either direction.
    /// </summary>
    public class tcDadosPrestador : ItcDadosPrestador { }
    public class tcIdentificacaoOrgaoGerador : ItcIdentificacaoOrgaoGerador { }
    public class tcIdentificacaoConsulente : ItcIdentificacaoConsulente { }
    public class tcMensagemRetornoLote : ItcMensagemRetornoLote { }
    public class tcLoteRps : ItcLoteRps { }
    public class tcDadosIntermediario : ItcDadosIntermediario { }
    public class tcIdentificacaoIntermediario : ItcIdentificacaoIntermediario { }
    public class tcDadosConstrucaoCivil : ItcDadosConstrucaoCivil { }
    public class tcInfSubstituicaoNfse : ItcInfSubstituicaoNfse { }
    public class tcSubstituicaoNfse : ItcSubstituicaoNfse { }
    /// <summary>
    /// Operations this namespace leaves out still get request and reply classes, so interface-typed
    /// converter code compiles against them.
    /// </summary>
    public class EnviarLoteRpsEnvio : IEnviarLoteRpsEnvio { }
    public class EnviarLoteRpsResposta : IEnviarLoteRpsResposta { }
    public class EnviarLoteRpsSincronoEnvio : IEnviarLoteRpsSincronoEnvio { }
    public class EnviarLoteRpsSincronoResposta : IEnviarLoteRpsSincronoResposta { }
    public class EnviarLoteRpsSincronoRespostaListaNfse : IEnviarLoteRpsSincronoRespostaListaNfse { }
    public class ConsultarLoteRpsEnvio : IConsultarLoteRpsEnvio { }
    public class ConsultarLoteRpsResposta : IConsultarLoteRpsResposta { }
    public class ConsultarLoteRpsRespostaListaNfse : IConsultarLoteRpsRespostaListaNfse { }
    public class ConsultarNfseServicoPrestadoEnvio : IConsultarNfseServicoPrestadoEnvio { }
    public class ConsultarNfseServicoPrestadoEnvioPeriodoEmissao : IConsultarNfseServicoPrestadoEnvioPeriodoEmissao { }
    public class ConsultarNfseServicoPrestadoEnvioPeriodoCompetencia : IConsultarNfseServicoPrestadoEnvioPeriodoCompetencia { }
    public class ConsultarNfseServicoPrestadoResposta : IConsultarNfseServicoPrestadoResposta { }
    public class ConsultarNfseServicoPrestadoRespostaListaNfse : IConsultarNfseServicoPrestadoRespostaListaNfse { }
    public class ConsultarNfseServicoTomadoEnvio : IConsultarNfseServicoTomadoEnvio { }
    public class ConsultarNfseServicoTomadoEnvioPeriodoEmissao : IConsultarNfseServicoTomadoEnvioPeriodoEmissao { }
    public class ConsultarNfseServicoTomadoEnvioPeriodoCompetencia : IConsultarNfseServicoTomadoEnvioPeriodoCompetencia { }
    public class ConsultarNfseServicoTomadoResposta : IConsultarNfseServicoTomadoResposta { }
    public class ConsultarNfseServicoTomadoRespostaListaNfse : IConsultarNfseServicoTomadoRespostaListaNfse { }
    public class ConsultarNfseFaixaEnvio : IConsultarNfseFaixaEnvio { }
    public class ConsultarNfseFaixaEnvioFaixa : IConsultarNfseFaixaEnvioFaixa { }
    public class ConsultarNfseFaixaResposta : IConsultarNfseFaixaResposta { }
    public class ConsultarNfseFaixaRespostaListaNfse : IConsultarNfseFaixaRespostaListaNfse { }
    /// <summary>
    /// Substitution types are empty as well, so none of that operation's data can be set or read in
    /// this namespace.
    /// </summary>
    public class SubstituirNfseEnvio : ISubstituirNfseEnvio { }
    public class SubstituirNfseEnvioSubstituicaoNfse : ISubstituirNfseEnvioSubstituicaoNfse { }
    public class SubstituirNfseResposta : ISubstituirNfseResposta { }
    public class SubstituirNfseRespostaRetSubstituicao : ISubstituirNfseRespostaRetSubstituicao { }
    public class SubstituirNfseRespostaRetSubstituicaoNfseSubstituida : ISubstituirNfseRespostaRetSubstituicaoNfseSubstituida { }
    /// <summary>
    /// Final placeholder. Giving any of these classes members means adding the same explicit
    /// interface pairs used in the classes above.
    /// </summary>
    public class SubstituirNfseRespostaRetSubstituicaoNfseSubstituidora : ISubstituirNfseRespostaRetSubstituicaoNfseSubstituidora { }
}
