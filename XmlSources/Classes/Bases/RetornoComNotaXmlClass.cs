using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using XmlSources.Classes.Bases.Interfaces;

namespace XmlSources.Classes.Bases
{
    /// <summary>
    /// An answer that carries the issued notes (none when the service refused the request; the
    /// NF-e answers carry the note's protocol instead).
    /// </summary>
    public abstract class RetornoComNotaXmlClass : RetornoXmlClass
    {
        [XmlIgnore]
        public virtual IEnumerable<INotaXmlClass> NotasFiscais => Enumerable.Empty<INotaXmlClass>();

        [XmlIgnore]
        public INotaXmlClass NotaUnica => NotasFiscais?.FirstOrDefault();

        /// <summary>The service received the request and has not finished it yet.</summary>
        [XmlIgnore]
        public virtual bool NotaEmProcessamento => false;

        /// <summary>The service refused a cancellation because the note is already cancelled.</summary>
        [XmlIgnore]
        public virtual bool NotaJaCancelada => false;
    }
}
