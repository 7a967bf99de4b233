namespace XmlSources.Classes.Bases
{
    /// <summary>
    /// Base of every class generated from a fiscal XML schema (NF-e, NFS-e layouts).
    /// </summary>
    public abstract class GenericXmlClass
    {
    }

    /// <summary>
    /// An XML sent to a fiscal web service.
    /// </summary>
    public abstract class EnvioXmlClassBase : GenericXmlClass
    {
    }

    /// <summary>
    /// An XML sent to a municipal NFS-e web service.
    /// </summary>
    public abstract class EnvioXmlClassNfse : EnvioXmlClassBase
    {
    }

    /// <summary>
    /// A web service answer; MensagemRetorno is its message to the user.
    /// </summary>
    public abstract class RetornoXmlClass : GenericXmlClass
    {
        public virtual string MensagemRetorno { get; set; }
    }

    /// <summary>
    /// An answer that carries the issued note.
    /// </summary>
    public abstract class RetornoComNotaXmlClass : RetornoXmlClass
    {
    }
}
