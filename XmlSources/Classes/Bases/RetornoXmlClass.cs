using System.Xml.Serialization;

namespace XmlSources.Classes.Bases
{
    /// <summary>
    /// A web service answer; MensagemRetorno is its message to the user.
    /// </summary>
    public abstract class RetornoXmlClass : GenericXmlClass
    {
        [XmlIgnore]
        public virtual string MensagemRetorno { get; set; }

        /// <summary>The envelope this answer replies to.</summary>
        [XmlIgnore]
        public EnvioXmlClassBase EnvioXmlClass { get; set; }

        public RetornoXmlClass SetEnvioXmlClass(EnvioXmlClassBase envioXmlClass)
        {
            EnvioXmlClass = envioXmlClass;
            return this;
        }
    }
}
