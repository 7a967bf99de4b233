/*
 * Represents a note returned by the fake services. Besides its identifiers and cancellation state,
 * it carries the FakeDadosXml the request was made with, so MesmaNota can compare against it.
 */
using System;
using System.Xml.Serialization;
using XmlSources.Classes.Bases;
using XmlSources.Classes.Bases.Interfaces;

namespace XmlSources.Classes.NFSe.FakeXml
{
    /// <summary>
    /// A note as the test (fake) web services return it.
    /// </summary>
    [XmlRoot("FakeNotaXml")]
    public class FakeNotaXml : GenericXmlClass, INotaXmlClass
    {
        public int NumeroNota { get; set; }
        public string CodigoVerificacao { get; set; }
        public string ChaveNFSe { get; set; }
        public string NumeroRPS { get; set; }
        public bool NotaEstaCancelada { get; set; }
        public string MotivoCancelamento { get; set; }
        public FakeDadosXml FakeDadosXml { get; set; }

        /// <summary>
        /// False when the note has no FakeDadosXml. Otherwise it passes the stored taker, name,
        /// date and value, followed by the caller's four values, to ConferenciaNota.Mesma.
        /// </summary>
        public bool MesmaNota(string cnpjCpf, string razaoSocial, DateTime emissao, decimal valorTotal) =>
            FakeDadosXml != null && ConferenciaNota.Mesma(FakeDadosXml.CpfCnpj, FakeDadosXml.NomeTomador, FakeDadosXml.DataEmissao, FakeDadosXml.Valor, cnpjCpf, razaoSocial, emissao, valorTotal);
    }
}
