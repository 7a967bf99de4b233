/*
 * Deserializes the answer to a note submission. Item holds either the batch receipt (infRec) or
 * the note's protocol (protNFe), chosen by element name. When Item is a protocol, its cStat and
 * xMotivo replace the top-level ones as Status and Motivo. Codes 100 and 150 count as success, and
 * a top-level 103 or 105 marks the batch as still in processing.
 */
using System.Xml.Serialization;
using XmlSources.Classes.Bases;

namespace XmlSources.Classes.NFe.retEnviNFe_v4_00
{
    // Answer to enviNFe: the receipt of the batch (infRec) or, when processed at once, the protocol of the note.

    [XmlRoot("retEnviNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TRetEnviNFe : RetornoNFe
    {
        [XmlAttribute] public string versao { get; set; }
        public string tpAmb { get; set; }
        public string verAplic { get; set; }
        public string cStat { get; set; }
        public string xMotivo { get; set; }
        public string cUF { get; set; }
        public string dhRecbto { get; set; }
        /// <summary>
        /// XmlSerializer picks the runtime type from the element name: infRec becomes
        /// TRetEnviNFeInfRec and protNFe becomes TProtNFe. Only one of them is held.
        /// </summary>
        [XmlElement("infRec", typeof(TRetEnviNFeInfRec)), XmlElement("protNFe", typeof(TProtNFe))]
        public object Item { get; set; }

        /// <summary>
        /// This is null when Item is a receipt or is absent, so Status then falls back to the
        /// top-level cStat.
        /// </summary>
        private TProtNFeInfProt Protocolo => (Item as TProtNFe)?.infProt;
        protected override string Status => Protocolo?.cStat ?? cStat;
        protected override string Motivo => Protocolo?.xMotivo ?? xMotivo;
        /// <summary>100 authorised, 150 authorised after the deadline.</summary>
        protected override string[] StatusSucesso => new[] { "100", "150" };
        /// <summary>103 batch received, 105 batch being processed: the receipt is queried later.</summary>
        public override bool NotaEmProcessamento => cStat == "103" || cStat == "105";
    }

    public class TRetEnviNFeInfRec
    {
        public string nRec { get; set; }
        public string tMed { get; set; }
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
        /// <summary>
        /// Carried as base64 text in the XML and turned into bytes by XmlSerializer.
        /// </summary>
        public byte[] digVal { get; set; }
        public string cStat { get; set; }
        public string xMotivo { get; set; }
        public string cMsg { get; set; }
        public string xMsg { get; set; }
    }
}
