namespace Auxiliar
{
    /// <summary>
    /// Tipo de fonte para centralização de texto na impressora térmica (TermicaNaoFiscalCodigos.Centralizar)
    /// </summary>
    public enum tFonte
    {
        Normal,
        Condensado,
        Expandido
    }
}
