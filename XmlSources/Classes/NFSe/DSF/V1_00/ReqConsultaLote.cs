using System.Xml.Serialization;
using XmlSources.Classes.Bases;

namespace XmlSources.Classes.NFSe.DSF.V1_00
{
    /// <summary>
    /// ReqConsultaLote of the DSF layout 1.00: lookup of a lot sent before.
    /// </summary>
    [XmlRoot(Namespace = Dsf.Namespace)]
    public class ReqConsultaLote : EnvioXmlClassNfse
    {
        [XmlElement(Namespace = "")]
        public ReqConsultaLoteCabecalho Cabecalho { get; set; }
    }

    [XmlType(Namespace = "")]
    public class ReqConsultaLoteCabecalho
    {
        public uint CodCidade { get; set; }
        public string CPFCNPJRemetente { get; set; }
        public long Versao { get; set; }
        public long NumeroLote { get; set; }
    }
}
