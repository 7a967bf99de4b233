namespace GENOMA.Modelos
{
    /// <summary>
    /// Finalidade de emissão da NF-e (finNFe), gravada em DocumentosFiscais.Finalidade.
    /// </summary>
    public enum FinalidadeNFe
    {
        Normal = 1,
        Complementar = 2,
        Ajuste = 3,
        Devolucao = 4
    }
}
