namespace WebServices.Xml_Sources
{
    /// <summary>
    /// The ABRASF NFS-e layout's XML namespace.
    /// </summary>
    public static class Abrasf
    {
        public const string Namespace = "http://www.abrasf.org.br/nfse.xsd";
    }
}
