/*
 * Builds the DSF request that sends a lot of RPS. The request has a header with the sender, the
 * period, the totals and the method, plus a Lote of tpRPS entries, each with its taker, taxes and
 * items. The root is in Dsf.Namespace, and the children are unqualified through Namespace "" on
 * their elements and types. The Lote element is the signed part. NumeroRPS exposes the first RPS's
 * number to code working with the base envelope.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using XmlSources.Classes.Bases;

namespace XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS
{
    // ReqEnvioLoteRPS of the DSF layout 1.00: a lot of RPS sent to the city; the lot is signed.

    [XmlRoot(Namespace = Dsf.Namespace)]
    public class ReqEnvioLoteRPS : EnvioXmlClassNfse
    {
        /// <summary>
        /// Date of the RPS of the lot (not sent: the lot's header and RPS carry it).
        /// </summary>
        [XmlIgnore]
        public DateTime DataRPS { get; set; }
        /// <summary>
        /// Namespace "" on the element, together with XmlType on the class, keeps the header and
        /// all its children unqualified.
        /// </summary>
        [XmlElement(Namespace = "")]
        public ReqEnvioLoteRPSCabecalho Cabecalho { get; set; }
        [XmlElement(Namespace = "")]
        public tpLote Lote { get; set; }
        /// <summary>
        /// Takes the first RPS's number and falls back to 0 when Lote or RPS is null or empty. For
        /// example, a lot with RPS 15 and 16 reports 15.
        /// </summary>
        public override long NumeroRPS => Lote?.RPS?.FirstOrDefault()?.NumeroRPS ?? 0;
        /// <summary>
        /// The signed part is Lote. The header, including its totals, is not covered by the
        /// signature.
        /// </summary>
        protected override string[] ElementosAssinados => new[] { "Lote" };
    }

    [XmlType(Namespace = "")]
    public class ReqEnvioLoteRPSCabecalho
    {
        public uint CodCidade { get; set; }
        public string CPFCNPJRemetente { get; set; }
        public string RazaoSocialRemetente { get; set; }
        public bool transacao { get; set; }
        /// <summary>
        /// dtInicio and dtFim are written as dates only. DataEmissaoRPS on each RPS has no
        /// DataType, so it is written with its time.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtInicio { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime dtFim { get; set; }
        /// <summary>
        /// A string, so the count is written exactly as the caller sets it, and nothing here checks
        /// it against RPS.Length.
        /// </summary>
        public string QtdRPS { get; set; }
        public decimal ValorTotalServicos { get; set; }
        public decimal ValorTotalDeducoes { get; set; }
        public long Versao { get; set; }
        public tpMetodoEnvio MetodoEnvio { get; set; }
    }

    [XmlType(Namespace = "")]
    public class tpLote
    {
        [XmlAttribute]
        public string Id { get; set; }
        /// <summary>
        /// Each RPS entry is written directly inside Lote, with no wrapper element.
        /// </summary>
        [XmlElement("RPS")]
        public tpRPS[] RPS { get; set; }
    }

    [XmlType(Namespace = "")]
    public class tpRPS
    {
        public string InscricaoMunicipalPrestador { get; set; }
        public string RazaoSocialPrestador { get; set; }
        public tpTipoRPS TipoRPS { get; set; }
        public tpSerieRPS SerieRPS { get; set; }
        public long NumeroRPS { get; set; }
        public DateTime DataEmissaoRPS { get; set; }
        public tpSituacaoRPS SituacaoRPS { get; set; }
        public long NumeroRPSSubstituido { get; set; }
        /// <summary>
        /// NumeroRPSSubstituido is written only when this flag is true.
        /// </summary>
        [XmlIgnore] public bool NumeroRPSSubstituidoSpecified { get; set; }
        public string DataEmissaoNFSeSubstituida { get; set; }
        public sbyte SeriePrestacao { get; set; }
        public string InscricaoMunicipalTomador { get; set; }
        public string CPFCNPJTomador { get; set; }
        public string RazaoSocialTomador { get; set; }
        public string TipoLogradouroTomador { get; set; }
        public string LogradouroTomador { get; set; }
        public string NumeroEnderecoTomador { get; set; }
        public string TipoBairroTomador { get; set; }
        public string BairroTomador { get; set; }
        public uint CidadeTomador { get; set; }
        public string CidadeTomadorDescricao { get; set; }
        public int CEPTomador { get; set; }
        public string EmailTomador { get; set; }
        public string CodigoAtividade { get; set; }
        public decimal AliquotaAtividade { get; set; }
        public tpTipoRecolhimento TipoRecolhimento { get; set; }
        public uint MunicipioPrestacao { get; set; }
        public string MunicipioPrestacaoDescricao { get; set; }
        public tpOperacao Operacao { get; set; }
        public tpTributacao Tributacao { get; set; }
        public decimal ValorPIS { get; set; }
        public decimal ValorCOFINS { get; set; }
        public decimal ValorINSS { get; set; }
        public decimal ValorIR { get; set; }
        public decimal ValorCSLL { get; set; }
        public decimal AliquotaPIS { get; set; }
        public decimal AliquotaCOFINS { get; set; }
        public decimal AliquotaINSS { get; set; }
        public decimal AliquotaIR { get; set; }
        public decimal AliquotaCSLL { get; set; }
        public string DescricaoRPS { get; set; }
        public string DDDPrestador { get; set; }
        public string TelefonePrestador { get; set; }
        public string DDDTomador { get; set; }
        public string TelefoneTomador { get; set; }
        /// <summary>
        /// Written as an Itens element holding one Item element per entry.
        /// </summary>
        [XmlArrayItem("Item")]
        public tpItens[] Itens { get; set; }
    }

    [XmlType(Namespace = "")]
    public class tpItens
    {
        public string DiscriminacaoServico { get; set; }
        public decimal Quantidade { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal ValorTotal { get; set; }
    }

    public enum tpMetodoEnvio { WS }

    public enum tpTipoRPS { RPS }

    /// <summary>
    /// XmlEnum changes what is written: NORMAL goes out as "NF" here and as "N" in tpSituacaoRPS.
    /// </summary>
    public enum tpSerieRPS { [XmlEnum("NF")] NORMAL }

    public enum tpSituacaoRPS { [XmlEnum("N")] NORMAL }

    /// <summary>
    /// Written as "A" or "R", not as the member names.
    /// </summary>
    public enum tpTipoRecolhimento { [XmlEnum("A")] A_RECOLHER, [XmlEnum("R")] RETIDO }

    public enum tpOperacao { A, B, C, D, E }

    public enum tpTributacao { C, E, F, K, N, T, G, H }

    public enum tpDeducaoPor { Material }

    public enum tpTipoDeducao { OUTRAS_DEDUÇÕES }
}
