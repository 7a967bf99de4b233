using System.Xml.Serialization;

namespace XmlSources.Classes.Bases
{
    /// <summary>
    /// An answer that carries the issued note: whether it succeeded, the error code when it did
    /// not, and whether the note is still being processed or was already cancelled.
    /// </summary>
    public abstract class RetornoComNotaXmlClass : RetornoXmlClass
    {
        [XmlIgnore]
        public abstract bool Sucesso { get; }

        [XmlIgnore]
        public abstract string CodigoErro { get; }

        [XmlIgnore]
        public virtual bool NotaEmProcessamento => false;

        [XmlIgnore]
        public virtual bool NotaJaCancelada => false;
    }
}
