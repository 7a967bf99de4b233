namespace XmlSources.Classes.Bases
{
    /// <summary>
    /// A web service answer; MensagemRetorno is its message to the user.
    /// </summary>
    public abstract class RetornoXmlClass : GenericXmlClass
    {
        public abstract bool Sucesso { get; }

        public abstract string MensagemRetorno { get; }

        /// <summary>
        /// Code of the first error the service returned, or null.
        /// </summary>
        public virtual string CodigoErro => null;
    }
}
