/*
 * Deserializes the answer to a request that voids a range of note numbers. Status and Motivo are
 * read only from infInut, and only code 102 counts as success.
 */
using System.Xml.Serialization;

namespace XmlSources.Classes.NFe.retInutNFe_v4_00
{
    // Answer to inutNFe: the voiding of the numbers and its protocol.

    [XmlRoot("retInutNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TRetInutNFe : RetornoNFe
    {
        [XmlAttribute] public string versao { get; set; }
        public TRetInutNFeInfInut infInut { get; set; }

        /// <summary>
        /// There is no top-level cStat to fall back on, so a missing infInut leaves both Status and
        /// Motivo null.
        /// </summary>
        protected override string Status => infInut?.cStat;
        protected override string Motivo => infInut?.xMotivo;
        /// <summary>102: voiding registered.</summary>
        protected override string[] StatusSucesso => new[] { "102" };
    }

    public class TRetInutNFeInfInut
    {
        [XmlAttribute] public string Id { get; set; }
        public string tpAmb { get; set; }
        public string verAplic { get; set; }
        public string cStat { get; set; }
        public string xMotivo { get; set; }
        public string cUF { get; set; }
        public string ano { get; set; }
        public string CNPJ { get; set; }
        public string mod { get; set; }
        public string serie { get; set; }
        /// <summary>
        /// nNFIni and nNFFin bound the voided range and are kept as the text returned.
        /// </summary>
        public string nNFIni { get; set; }
        public string nNFFin { get; set; }
        public string dhRecbto { get; set; }
        public string nProt { get; set; }
    }
}
