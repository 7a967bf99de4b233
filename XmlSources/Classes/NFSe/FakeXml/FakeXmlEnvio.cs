using System.Xml.Serialization;
using XmlSources.Classes.Bases;

namespace XmlSources.Classes.NFSe.FakeXml
{
    /// <summary>
    /// A request to the test (fake) web services: the RPS and its data.
    /// </summary>
    [XmlRoot("FakeXmlEnvio")]
    public class FakeXmlEnvio : EnvioXmlClassNfse
    {
        public FakeDadosXml FakeDadosXml { get; set; }
        public long RPS { get; set; }
        public override long NumeroRPS => RPS;
    }
}
