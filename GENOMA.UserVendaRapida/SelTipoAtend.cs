namespace GENOMA.UserVendaRapida
{
    /// <summary>
    /// What frmSelTipoAtend chose: a pre-sale (by card or from the list), a DAV, the pre-sale
    /// screen, or an invoiced sale (the point of sale opens it from the same list as DAVs).
    /// </summary>
    public enum SelTipoAtend
    {
        DAV,
        PreVenda,
        TelaPreVenda,
        Faturado
    }
}
