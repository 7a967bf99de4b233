/*
 * Maps the ABRASF 2.01 messages onto classes that XmlSerializer reads and writes. A caller fills
 * an EnviarLoteRpsEnvio whose LoteRps holds one tcDeclaracaoPrestacaoServico per RPS, a
 * ConsultarLoteRpsEnvio that names a protocol, or a CancelarNfseEnvio. The service's replies are
 * read back as EnviarLoteRpsResposta or CancelarNfseResposta. Each envelope lists in
 * ElementosAssinados the names of the elements it signs. Each answer reduces the service's message
 * list to Sucesso, CodigoErro and MensagemRetorno, and neither answer carries notes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using XmlSources.Classes.Bases;
using XmlSources.Classes.Bases.Interfaces;

namespace XmlSources.Classes.NFSe.ABRASF.V2_01
{
    // Messages of the ABRASF NFS-e layout 2.01 (namespace http://www.abrasf.org.br/nfse.xsd) sent
    // as a lot (EnviarLoteRps, ConsultarLoteRps) and its cancellation, with the members the ABRASF
    // converter fills.

    public static class Abrasf
    {
        /// <summary>
        /// Every XmlRoot in this file uses this constant, so changing it moves all five roots to
        /// another namespace.
        /// </summary>
        public const string Namespace = "http://www.abrasf.org.br/nfse.xsd";
    }

    [XmlRoot(Namespace = Abrasf.Namespace)]
    public class EnviarLoteRpsEnvio : EnvioXmlClassNfse
    {
        public tcLoteRps LoteRps { get; set; }
        /// <summary>
        /// Two levels are listed: each RPS's InfDeclaracaoPrestacaoServico and the LoteRps that
        /// wraps them all.
        /// </summary>
        protected override string[] ElementosAssinados => new[] { "InfDeclaracaoPrestacaoServico", "LoteRps" };
    }

    /// <summary>
    /// The lot taken (number, receipt date, protocol) or the messages of its refusal, in the order
    /// the service sends them.
    /// </summary>
    [XmlRoot(Namespace = Abrasf.Namespace)]
    public class EnviarLoteRpsResposta : RetornoComNotaXmlClass
    {
        /// <summary>
        /// A choice list: the element name for Items[i] comes from ItemsElementName[i]. On read,
        /// both arrays are filled in document order. For example, an accepted lot yields Items
        /// [string, DateTime, string] with names [NumeroLote, DataRecebimento, Protocolo]. When
        /// writing, the two arrays must have the same length.
        /// </summary>
        [XmlElement("NumeroLote", typeof(string))]
        [XmlElement("DataRecebimento", typeof(DateTime))]
        [XmlElement("Protocolo", typeof(string))]
        [XmlElement("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }
        [XmlIgnore]
        public ItemsChoiceType[] ItemsElementName { get; set; }

        /// <summary>
        /// Takes the messages of the first ListaMensagemRetorno. It is null when Items is null or
        /// holds no message list.
        /// </summary>
        private tcMensagemRetorno[] Mensagens => Items?.OfType<ListaMensagemRetorno>().FirstOrDefault()?.MensagemRetorno;
        /// <summary>
        /// Success needs at least one item and no message list. An answer of only NumeroLote and
        /// Protocolo passes; an empty Items array or one holding a ListaMensagemRetorno fails.
        /// </summary>
        public override bool Sucesso => Items?.Length > 0 && Mensagens == null;
        public override string CodigoErro => Mensagens?.FirstOrDefault()?.Codigo;
        /// <summary>
        /// Writes one line per message as "code - text". For example, two messages E1 and E2 give
        /// "E1 - …" and "E2 - …" joined by the platform's line break. Correcao is not included.
        /// </summary>
        public override string MensagemRetorno => Mensagens == null ? null : string.Join(Environment.NewLine, Mensagens.Select(m => $"{m.Codigo} - {m.Mensagem}"));
        /// <summary>
        /// Always empty, so NotaUnica on this answer is null.
        /// </summary>
        public override IEnumerable<INotaXmlClass> NotasFiscais => new INotaXmlClass[0];
    }

    /// <summary>
    /// Exists only to name the choices of Items and is kept out of any generated schema.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public enum ItemsChoiceType { NumeroLote, DataRecebimento, Protocolo, ListaMensagemRetorno }

    [XmlRoot(Namespace = Abrasf.Namespace)]
    public class ConsultarLoteRpsEnvio : EnvioXmlClassNfse
    {
        public tcIdentificacaoPrestador Prestador { get; set; }
        /// <summary>
        /// The protocol that an EnviarLoteRpsResposta returned among its Items.
        /// </summary>
        public string Protocolo { get; set; }
    }

    [XmlRoot(Namespace = Abrasf.Namespace)]
    public class CancelarNfseEnvio : EnvioXmlClassNfse
    {
        public tcPedidoCancelamento Pedido { get; set; }
        /// <summary>
        /// Only the cancellation's inner InfPedidoCancelamento is signed, not the Pedido wrapper.
        /// </summary>
        protected override string[] ElementosAssinados => new[] { "InfPedidoCancelamento" };
    }

    [XmlRoot(Namespace = Abrasf.Namespace)]
    public class CancelarNfseResposta : RetornoComNotaXmlClass
    {
        public tcRetCancelamento RetCancelamento { get; set; }
        public ListaMensagemRetorno ListaMensagemRetorno { get; set; }

        /// <summary>
        /// Only the presence of RetCancelamento counts. tcRetCancelamento maps no members, so none
        /// of its content is read.
        /// </summary>
        public override bool Sucesso => RetCancelamento != null;
        public override string CodigoErro => ListaMensagemRetorno?.MensagemRetorno?.FirstOrDefault()?.Codigo;
        /// <summary>
        /// Same "code - text" lines as the lot answer. The result is null when there is no message
        /// list.
        /// </summary>
        public override string MensagemRetorno => ListaMensagemRetorno?.MensagemRetorno == null ? null :
            string.Join(Environment.NewLine, ListaMensagemRetorno.MensagemRetorno.Select(m => $"{m.Codigo} - {m.Mensagem}"));
        public override IEnumerable<INotaXmlClass> NotasFiscais => new INotaXmlClass[0];
    }

    public class tcRetCancelamento { }

    public class ListaMensagemRetorno
    {
        /// <summary>
        /// Without a wrapper, each MensagemRetorno appears directly inside ListaMensagemRetorno.
        /// </summary>
        [XmlElement("MensagemRetorno")]
        public tcMensagemRetorno[] MensagemRetorno { get; set; }
    }

    public class tcMensagemRetorno
    {
        public string Codigo { get; set; }
        public string Mensagem { get; set; }
        public string Correcao { get; set; }
    }

    public class tcLoteRps
    {
        [XmlAttribute]
        public string Id { get; set; }
        [XmlAttribute]
        public string versao { get; set; }
        public string NumeroLote { get; set; }
        public tcCpfCnpj CpfCnpj { get; set; }
        public string InscricaoMunicipal { get; set; }
        /// <summary>
        /// Written as set. Nothing here derives it from ListaRps.Length, so the caller keeps the
        /// two in step.
        /// </summary>
        public int QuantidadeRps { get; set; }
        /// <summary>
        /// Written as a ListaRps element holding one Rps element per entry.
        /// </summary>
        [XmlArrayItem("Rps")]
        public tcDeclaracaoPrestacaoServico[] ListaRps { get; set; }
    }

    public class tcCpfCnpj
    {
        /// <summary>
        /// Writes either a Cnpj or a Cpf element, chosen by ItemElementName. That field defaults to
        /// Cnpj, the first enum member, so a CPF is written as Cnpj unless ItemElementName is set
        /// to Cpf.
        /// </summary>
        [XmlElement("Cnpj", typeof(string))]
        [XmlElement("Cpf", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }
        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }
    }

    [XmlType(IncludeInSchema = false)]
    public enum ItemChoiceType { Cnpj, Cpf }

    public class tcDeclaracaoPrestacaoServico
    {
        public tcInfDeclaracaoPrestacaoServico InfDeclaracaoPrestacaoServico { get; set; }
    }

    public class tcInfDeclaracaoPrestacaoServico
    {
        [XmlAttribute]
        public string Id { get; set; }
        public tcInfRps Rps { get; set; }
        /// <summary>
        /// The date data type writes only the day part and drops the time.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime Competencia { get; set; }
        public tcDadosServico Servico { get; set; }
        public tcIdentificacaoPrestador Prestador { get; set; }
        public tcDadosTomador Tomador { get; set; }
        /// <summary>
        /// These flags are small numeric codes and are written as plain integers.
        /// </summary>
        public sbyte OptanteSimplesNacional { get; set; }
        public sbyte IncentivoFiscal { get; set; }
    }

    public class tcInfRps
    {
        [XmlAttribute]
        public string Id { get; set; }
        public tcIdentificacaoRps IdentificacaoRps { get; set; }
        /// <summary>
        /// Written as a date only, like Competencia.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataEmissao { get; set; }
        public sbyte Status { get; set; }
    }

    public class tcIdentificacaoRps
    {
        public string Numero { get; set; }
        public string Serie { get; set; }
        public sbyte Tipo { get; set; }
    }

    public class tcDadosServico
    {
        public tcValoresDeclaracaoServico Valores { get; set; }
        public sbyte IssRetido { get; set; }
        public sbyte ResponsavelRetencao { get; set; }
        public string ItemListaServico { get; set; }
        public int CodigoCnae { get; set; }
        public string CodigoTributacaoMunicipio { get; set; }
        public string Discriminacao { get; set; }
        public int CodigoMunicipio { get; set; }
        public sbyte ExigibilidadeISS { get; set; }
        public int MunicipioIncidencia { get; set; }
    }

    public class tcValoresDeclaracaoServico
    {
        public decimal ValorServicos { get; set; }
        public decimal ValorDeducoes { get; set; }
        public decimal ValorPis { get; set; }
        public decimal ValorCofins { get; set; }
        public decimal ValorInss { get; set; }
        public decimal ValorIr { get; set; }
        public decimal ValorCsll { get; set; }
        public decimal OutrasRetencoes { get; set; }
        public decimal ValorIss { get; set; }
        public decimal Aliquota { get; set; }
        public decimal DescontoIncondicionado { get; set; }
        public decimal DescontoCondicionado { get; set; }
    }

    public class tcIdentificacaoPrestador
    {
        public tcCpfCnpj CpfCnpj { get; set; }
        public string InscricaoMunicipal { get; set; }
    }

    public class tcDadosTomador
    {
        public tcIdentificacaoTomador IdentificacaoTomador { get; set; }
        public string RazaoSocial { get; set; }
        public tcEndereco Endereco { get; set; }
        public tcContato Contato { get; set; }
    }

    public class tcIdentificacaoTomador
    {
        public tcCpfCnpj CpfCnpj { get; set; }
        public string InscricaoMunicipal { get; set; }
    }

    public class tcEndereco
    {
        public string Endereco { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public int CodigoMunicipio { get; set; }
        /// <summary>
        /// By XmlSerializer's Specified convention, CodigoMunicipio is written only when this flag
        /// is true, and it is set on read when the element is present.
        /// </summary>
        [XmlIgnore] public bool CodigoMunicipioSpecified { get; set; }
        public string Uf { get; set; }
        public string CodigoPais { get; set; }
        public string Cep { get; set; }
    }

    public class tcContato
    {
        public string Telefone { get; set; }
        public string Email { get; set; }
    }

    public class tcPedidoCancelamento
    {
        public tcInfPedidoCancelamento InfPedidoCancelamento { get; set; }
    }

    public class tcInfPedidoCancelamento
    {
        [XmlAttribute]
        public string Id { get; set; }
        public tcIdentificacaoNfse IdentificacaoNfse { get; set; }
        public sbyte CodigoCancelamento { get; set; }
        /// <summary>
        /// CodigoCancelamento is left out unless this flag is true.
        /// </summary>
        [XmlIgnore] public bool CodigoCancelamentoSpecified { get; set; }
    }

    public class tcIdentificacaoNfse
    {
        public string Numero { get; set; }
        public tcCpfCnpj CpfCnpj { get; set; }
        public string InscricaoMunicipal { get; set; }
        public int CodigoMunicipio { get; set; }
    }
}
