namespace GENOMA.UserNFCe
{
    /// <summary>Desconto ou acréscimo geral do PDV (frmDescAcreGeral) dado em valor ou em percentual.</summary>
    public enum TipoValorPDV
    {
        Valor,
        Percentual
    }

    /// <summary>Operação escolhida em frmDescAcreGeral.</summary>
    public enum TipoOperacaoPDV
    {
        Desconto,
        Acrescimo
    }
}
