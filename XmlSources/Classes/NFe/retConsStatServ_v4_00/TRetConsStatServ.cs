/*
 * Maps the retConsStatServ answer onto string properties through XmlSerializer and gives the base
 * class the answer's cStat and xMotivo as Status and Motivo. Only code 107 counts as success, and
 * nothing here parses the date or time fields.
 */
using System.Xml.Serialization;

namespace XmlSources.Classes.NFe.retConsStatServ_v4_00
{
    // Answer to consStatServ: whether the SEFAZ service is running.

    [XmlRoot("retConsStatServ", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TRetConsStatServ : RetornoNFe
    {
        [XmlAttribute] public string versao { get; set; }
        public string tpAmb { get; set; }
        public string verAplic { get; set; }
        public string cStat { get; set; }
        public string xMotivo { get; set; }
        public string cUF { get; set; }
        public string dhRecbto { get; set; }
        public string tMed { get; set; }
        public string dhRetorno { get; set; }
        public string xObs { get; set; }

        protected override string Status => cStat;
        protected override string Motivo => xMotivo;
        /// <summary>107: service running.</summary>
        protected override string[] StatusSucesso => new[] { "107" };
    }
}
