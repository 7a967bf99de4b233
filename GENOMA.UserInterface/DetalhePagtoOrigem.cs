namespace GENOMA.UserInterface
{
    /// <summary>
    /// De onde vêm os pagamentos que frmPagtoCartao recebe da Venda Rápida e do NFC-e: de um
    /// atendimento ou da baixa de um título.
    /// </summary>
    public enum DetalhePagtoOrigem
    {
        Atendimento,
        Titulo
    }
}
