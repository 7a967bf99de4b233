namespace GENOMA.BLL.NotasFiscais.Converters.Classes
{
    /// <summary>Layout version of the NF-e/NFC-e services.</summary>
    public enum VersaoServico
    {
        Versao400
    }
}
