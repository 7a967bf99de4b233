namespace XmlSources.Classes.Bases
{
    /// <summary>
    /// An XML sent to a fiscal web service.
    /// </summary>
    public abstract class EnvioXmlClassBase : GenericXmlClass
    {
    }
}
