/*
 * Deserializes the answer to a cancellation event. Status and Motivo come from the first event's
 * infEvento, or from the batch fields when there is no event. Codes 135, 136 and 155 count as
 * success, and NotaJaCancelada flags a note that was already cancelled.
 */
using System.Linq;
using System.Xml.Serialization;

namespace XmlSources.Classes.NFe.retEnvEventoCancNFe_v1_00
{
    // Answer to the cancellation event (retEnvEvento 1.00).

    [XmlRoot("retEnvEvento", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TRetEnvEvento : RetornoNFe
    {
        [XmlAttribute] public string versao { get; set; }
        public string idLote { get; set; }
        public string tpAmb { get; set; }
        public string verAplic { get; set; }
        public string cOrgao { get; set; }
        public string cStat { get; set; }
        public string xMotivo { get; set; }
        [XmlElement("retEvento")] public TRetEvento[] retEvento { get; set; }

        /// <summary>
        /// The chain yields null when retEvento is null or empty or when its first entry lacks
        /// infEvento. That null is what makes Status and Motivo fall back to the batch-level
        /// values.
        /// </summary>
        private TRetEventoInfEvento Evento => retEvento?.FirstOrDefault()?.infEvento;
        protected override string Status => Evento?.cStat ?? cStat;
        protected override string Motivo => Evento?.xMotivo ?? xMotivo;
        /// <summary>135 registered and linked to the note, 136 registered without the link, 155 cancelled after the deadline.</summary>
        protected override string[] StatusSucesso => new[] { "135", "136", "155" };
        /// <summary>218: the note is already cancelled; 573: the event was already registered.</summary>
        public override bool NotaJaCancelada => Status == "218" || Status == "573";
    }

    public class TRetEvento
    {
        [XmlAttribute] public string versao { get; set; }
        public TRetEventoInfEvento infEvento { get; set; }
    }

    public class TRetEventoInfEvento
    {
        [XmlAttribute] public string Id { get; set; }
        public string tpAmb { get; set; }
        public string verAplic { get; set; }
        public string cOrgao { get; set; }
        public string cStat { get; set; }
        public string xMotivo { get; set; }
        public string chNFe { get; set; }
        public string tpEvento { get; set; }
        public string xEvento { get; set; }
        public string nSeqEvento { get; set; }
        public string dhRegEvento { get; set; }
        public string nProt { get; set; }
    }
}
