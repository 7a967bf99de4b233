using System.Linq;
using System.Xml.Serialization;
using XmlSources.Classes.Bases;

namespace XmlSources.Classes.NFe
{
    /// <summary>
    /// A SEFAZ answer read by its status code (cStat of the note, the event or the answer itself):
    /// it succeeded when the code is one of StatusSucesso; CodigoErro is that code and
    /// MensagemRetorno reads "cStat - xMotivo".
    /// </summary>
    public abstract class RetornoNFe : RetornoComNotaXmlClass
    {
        protected abstract string Status { get; }
        protected abstract string Motivo { get; }
        protected abstract string[] StatusSucesso { get; }

        public override bool Sucesso => StatusSucesso.Contains(Status);
        public override string CodigoErro => Status ?? string.Empty;
        [XmlIgnore]
        public override string MensagemRetorno => $"{Status} - {Motivo}";
    }
}
