using System.Xml.Serialization;
using XmlSources.Classes.Bases;

namespace XmlSources.Classes.NFe.consReciNFe_v4_00
{
    // Query of the result of a batch by its receipt number (consReciNFe 4.00).

    [XmlRoot("consReciNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TConsReciNFe : EnvioXmlClassNfe
    {
        [XmlAttribute] public string versao { get; set; }
        public TAmb tpAmb { get; set; }
        public string nRec { get; set; }

        /// <summary>The receipt does not tell the model: the query goes to the NF-e services.</summary>
        public override TipoEmissao TipoEmissao => ObterTipoEmissao(false, tpAmb == TAmb._2);
    }

    /// <summary>1 production, 2 homologation.</summary>
    public enum TAmb
    {
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2
    }
}
