namespace GENOMA.BLL.NotasFiscais.Converters.Classes
{
    /// <summary>Environment of a public NFC-e address.</summary>
    public enum TipoAmbiente
    {
        Producao,
        Homologacao
    }
}
