using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using XmlSources.Classes.Bases.Interfaces;

namespace XmlSources.Classes.Bases
{
    /// <summary>
    /// An answer that carries the issued notes (none when the service refused the request).
    /// </summary>
    public abstract class RetornoComNotaXmlClass : RetornoXmlClass
    {
        /// <summary>
        /// The request this answer replies to.
        /// </summary>
        [XmlIgnore]
        public EnvioXmlClassBase EnvioXmlClass { get; set; }

        public abstract IEnumerable<INotaXmlClass> NotasFiscais { get; }

        public INotaXmlClass NotaUnica => NotasFiscais?.FirstOrDefault();

        /// <summary>
        /// The service received the request and has not finished it yet.
        /// </summary>
        public virtual bool NotaEmProcessamento => false;

        /// <summary>
        /// The service refused a cancellation because the note is already cancelled.
        /// </summary>
        public virtual bool NotaJaCancelada => false;
    }
}
