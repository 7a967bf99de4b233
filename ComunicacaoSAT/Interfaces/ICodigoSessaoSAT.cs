namespace ComunicacaoSAT.Interfaces
{
    /// <summary>
    /// Source of session numbers for the device calls.
    /// </summary>
    public interface ICodigoSessaoSAT
    {
        int Codigo { get; }
    }
}
