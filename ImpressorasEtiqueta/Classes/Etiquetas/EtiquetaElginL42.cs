namespace ImpressorasEtiqueta.Classes.Etiquetas
{
    /// <summary>
    /// Comandos EPL2 da Elgin L42: A (texto), B (código de barras Code 128), N (limpa a memória),
    /// R (ponto de referência) e P (imprime).
    /// </summary>
    public static class EtiquetaElginL42
    {
        private const string FIM_LINHA = "\r\n";

        public static class Rotacao
        {
            public const int Normal = 0;
            public const int Noventa = 1;
            public const int CentoOitenta = 2;
            public const int DuzentosSetenta = 3;
        }

        public static class Fonte
        {
            public const int Um = 1;
            public const int Dois = 2;
            public const int Tres = 3;
            public const int Quatro = 4;
            public const int Cinco = 5;
        }

        public static class MultiplicaHorizontal
        {
            public const int Um = 1;
            public const int Dois = 2;
        }

        public static class MultiplicaVertical
        {
            public const int Um = 1;
            public const int Dois = 2;
        }

        /// <summary>
        /// Limpa a memória de imagem e põe a referência horizontal em referenciaX pontos.
        /// </summary>
        public static string Inicio(int referenciaX) => FIM_LINHA + "N" + FIM_LINHA + $"R{referenciaX},0" + FIM_LINHA;

        /// <summary>
        /// Imprime a etiqueta montada, copias vezes.
        /// </summary>
        public static string Fim(int copias) => $"P{copias}" + FIM_LINHA;

        public static string Escrever(int x, int y, int rotacao, int fonte, int multiplicaHorizontal, int multiplicaVertical, string texto)
            => $"A{x},{y},{rotacao},{fonte},{multiplicaHorizontal},{multiplicaVertical},N,\"{Escapar(texto)}\"" + FIM_LINHA;

        public static string CodigoBarras(int x, int y, int rotacao, int barraEstreita, int barraLarga, int altura, string codigo)
            => $"B{x},{y},{rotacao},1,{barraEstreita},{barraLarga},{altura},B,\"{Escapar(codigo)}\"" + FIM_LINHA;

        private static string Escapar(string texto) => (texto ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"");
    }
}
