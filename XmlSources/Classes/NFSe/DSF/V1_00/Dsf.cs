namespace XmlSources.Classes.NFSe.DSF.V1_00
{
    /// <summary>
    /// The DSF (ISS Digital) NFS-e layout 1.00: namespace of its messages, whose inner elements are
    /// unqualified.
    /// </summary>
    public static class Dsf
    {
        public const string Namespace = "http://localhost:8080/WsNFe2/lote";
    }
}
