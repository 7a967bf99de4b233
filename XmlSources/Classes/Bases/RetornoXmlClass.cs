using System.Xml.Serialization;

namespace XmlSources.Classes.Bases
{
    /// <summary>
    /// A web service answer: whether it succeeded, its message to the user and the code of the
    /// first error the service returned.
    /// </summary>
    public abstract class RetornoXmlClass : GenericXmlClass
    {
        [XmlIgnore]
        public abstract bool Sucesso { get; }

        [XmlIgnore]
        public abstract string MensagemRetorno { get; }

        /// <summary>Code of the first error the service returned, or null.</summary>
        [XmlIgnore]
        public virtual string CodigoErro => null;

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
