namespace Brivilia.GenomaERP.NFCeXML.Classes
{
    /// <summary>
    /// Posição do texto em FuncoesElgin.ImpressaoTexto.
    /// </summary>
    public static class Alinhamento
    {
        public const int ESQUERDA = 0;
        public const int CENTRO = 1;
    }

    /// <summary>
    /// Estilo do texto em FuncoesElgin.ImpressaoTexto: fonte A, fonte B (mini) ou negrito.
    /// </summary>
    public static class Fonte
    {
        public const int FONTE_A = 0;
        public const int FONTE_MINI = 1;
        public const int FONTE_EXPANDIDA = 8;
    }
}
