/*
 * Maps the retConsReciNFe reply to objects for XmlSerializer. The root carries the batch status
 * and any number of protNFe elements, each wrapping one infProt. Status and Motivo prefer the
 * first protocol's cStat and xMotivo and fall back to the batch's own, while NotaEmProcessamento
 * reads only the batch cStat.
 */
using System.Linq;
using System.Xml.Serialization;
using XmlSources.Classes.Bases;

namespace XmlSources.Classes.NFe.retConsReciNFe_v4_00
{
    // Answer to consReciNFe: the protocols of the notes of the batch.

    [XmlRoot("retConsReciNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TRetConsReciNFe : RetornoNFe
    {
        [XmlAttribute] public string versao { get; set; }
        public string tpAmb { get; set; }
        public string verAplic { get; set; }
        public string nRec { get; set; }
        public string cStat { get; set; }
        public string xMotivo { get; set; }
        public string cUF { get; set; }
        public string dhRecbto { get; set; }
        public string cMsg { get; set; }
        public string xMsg { get; set; }
        /// <summary>
        /// With no wrapper element, each protNFe child of the root becomes one array entry.
        /// </summary>
        [XmlElement("protNFe")] public TProtNFe[] protNFe { get; set; }

        /// <summary>
        /// Only the first protocol is read; this is null when the array is null or empty or its
        /// first entry has no infProt.
        /// </summary>
        private TProtNFeInfProt Protocolo => protNFe?.FirstOrDefault()?.infProt;
        /// <summary>
        /// If the batch has cStat A and the first protocol has cStat B, Status is B; with no
        /// protocol, or a protocol without cStat, it is A.
        /// </summary>
        protected override string Status => Protocolo?.cStat ?? cStat;
        protected override string Motivo => Protocolo?.xMotivo ?? xMotivo;
        protected override string[] StatusSucesso => new[] { "100", "150" };
        /// <summary>105: the batch is still being processed.</summary>
        public override bool NotaEmProcessamento => cStat == "105";
    }

    [XmlRoot("protNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TProtNFe : GenericXmlClass
    {
        [XmlAttribute] public string versao { get; set; }
        public TProtNFeInfProt infProt { get; set; }
    }

    public class TProtNFeInfProt
    {
        [XmlAttribute] public string Id { get; set; }
        public string tpAmb { get; set; }
        public string verAplic { get; set; }
        public string chNFe { get; set; }
        public string dhRecbto { get; set; }
        public string nProt { get; set; }
        public byte[] digVal { get; set; }
        public string cStat { get; set; }
        public string xMotivo { get; set; }
        public string cMsg { get; set; }
        public string xMsg { get; set; }
    }
}
