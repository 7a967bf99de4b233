namespace XmlSources.Classes.Bases
{
    /// <summary>
    /// An XML sent to a municipal NFS-e web service.
    /// </summary>
    public abstract class EnvioXmlClassNfse : EnvioXmlClassBase
    {
    }
}
