using System;

namespace XmlSources.Classes.NFSe.FakeXml
{
    /// <summary>
    /// The data of a note sent to the test (fake) web services: taker, issue date and value.
    /// </summary>
    public class FakeDadosXml
    {
        public string CpfCnpj { get; set; }
        public string NomeTomador { get; set; }
        public DateTime DataEmissao { get; set; }
        public decimal Valor { get; set; }
    }
}
