namespace XmlSources.Classes.Bases.Interfaces
{
    /// <summary>A signed XML: DigestValue is the base64 digest of its signed part.</summary>
    public interface IEnvioXmlClass
    {
        string DigestValue { get; }
    }
}
