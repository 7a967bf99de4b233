using System.Collections.Generic;
using System.Xml.Serialization;
using XmlSources.Classes.Bases;
using XmlSources.Classes.Bases.Interfaces;

namespace XmlSources.Classes.NFSe.FakeXml
{
    /// <summary>
    /// An answer of the test (fake) web services: the note, or the code and message of the
    /// refusal, or that the request is still being processed.
    /// </summary>
    [XmlRoot("FakeXmlResposta")]
    public class FakeXmlResposta : RetornoComNotaXmlClass
    {
        public FakeNotaXml Nota { get; set; }
        public bool EmProcessamento { get; set; }
        public string Codigo { get; set; }
        public string Mensagem { get; set; }

        public override bool Sucesso => string.IsNullOrEmpty(Codigo) && !EmProcessamento;
        public override string CodigoErro => Codigo;
        public override string MensagemRetorno => Mensagem;
        public override bool NotaEmProcessamento => EmProcessamento;
        public override IEnumerable<INotaXmlClass> NotasFiscais => Nota == null ? new INotaXmlClass[0] : new INotaXmlClass[] { Nota };
    }
}
