namespace GENOMA.BLL
{
    /// <summary>
    /// Movimento avulso do caixa: retirada (sangria) ou entrada (suprimento).
    /// </summary>
    public enum TipoLancamento
    {
        Sangria,
        Suprimento
    }
}
