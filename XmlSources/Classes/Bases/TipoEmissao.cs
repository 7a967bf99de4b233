namespace XmlSources.Classes.Bases
{
    /// <summary>Model (NF-e/NFC-e) and environment of an envelope sent to SEFAZ.</summary>
    public enum TipoEmissao
    {
        NFE_PROD,
        NFE_HOMOLOGA,
        NFC_PROD,
        NFC_HOMOLOGA
    }
}
