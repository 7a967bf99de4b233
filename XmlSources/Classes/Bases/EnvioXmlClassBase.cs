using System.Xml.Serialization;
using XmlSources.Classes.Bases.Interfaces;

namespace XmlSources.Classes.Bases
{
    /// <summary>
    /// An XML sent to a fiscal web service.
    /// </summary>
    public abstract class EnvioXmlClassBase : GenericXmlClass, IEnvioXmlClass
    {
        /// <summary>Digest of the signed document the envelope carries (base64), or null.</summary>
        [XmlIgnore]
        public virtual string DigestValue => null;
    }
}
