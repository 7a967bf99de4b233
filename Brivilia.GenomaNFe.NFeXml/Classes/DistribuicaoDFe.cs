using System;
using System.Xml.Serialization;
using Brivilia.GenomaERP.NFCeXML;
using Brivilia.GenomaERP.NFCeXML.Classes;

namespace Brivilia.GenomaNFe.NFeXml.Classes.DistribuicaoDFe
{
    // Mensagens da Distribuição de DF-e de interesse (NFeDistribuicaoDFe, versão 1.01), no
    // namespace do leiaute da NF-e.

    [XmlRoot("distDFeInt", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class distDFeInt
    {
        [XmlAttribute]
        public string versao { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public Estados cUFAutor { get; set; }
        public string CNPJ { get; set; }
        public distNSU distNSU { get; set; }
        public consChNFe consChNFe { get; set; }
    }

    public class distNSU
    {
        public string ultNSU { get; set; }
    }

    public class consChNFe
    {
        public string chNFe { get; set; }
    }

    [XmlRoot("retDistDFeInt", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class retDistDFeInt
    {
        [XmlArray("loteDistDFeInt"), XmlArrayItem("docZip")]
        public docZip[] loteDistDFeInt { get; set; }
    }

    /// <summary>
    /// Documento do lote: XML compactado (GZip) em base64, com o NSU e o schema que o descreve.
    /// </summary>
    public class docZip
    {
        [XmlAttribute]
        public long NSU { get; set; }
        [XmlAttribute]
        public string schema { get; set; }
        [XmlText(DataType = "base64Binary")]
        public byte[] XmlNfe { get; set; }
    }

    /// <summary>
    /// Resumo de NF-e de interesse do destinatário; o NSU vem do lote.
    /// </summary>
    [XmlRoot("resNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class resNFe
    {
        [XmlIgnore]
        public long NSU { get; set; }
        public string chNFe { get; set; }
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string xNome { get; set; }
        public string IE { get; set; }
        public DateTime dhEmi { get; set; }
        public TipoNF tpNF { get; set; }
        public decimal vNF { get; set; }
        public string digVal { get; set; }
        public DateTime dhRecbto { get; set; }
        public string nProt { get; set; }
        public SituacaoNFe cSitNFe { get; set; }
    }

    public enum TipoNF
    {
        [XmlEnum("0")] Entrada = 0,
        [XmlEnum("1")] Saida = 1
    }

    public enum SituacaoNFe
    {
        [XmlEnum("1")] Autorizada = 1,
        [XmlEnum("2")] Denegada = 2,
        [XmlEnum("3")] Cancelada = 3
    }
}
