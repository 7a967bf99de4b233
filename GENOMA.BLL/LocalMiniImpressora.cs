namespace GENOMA.BLL
{
    /// <summary>
    /// De onde vem a impressão na mini-impressora. A Venda Rápida usa a impressora do
    /// atendimento; os demais locais, a impressora térmica configurada.
    /// </summary>
    public enum LocalMiniImpressora
    {
        Atendimento,
        VendaRapida,
        Caixa,
        CadastroDeTitulo,
        Impressora,
        Usuario,
        Num1
    }
}
