namespace ImpressorasEtiqueta.Classes.Etiquetas
{
    /// <summary>
    /// Comandos PPLA das impressoras Argox. Cada registro de campo é uma linha:
    /// rotação, fonte (ou tipo do código de barras), multiplicadores, tamanho (000), linha (4 dígitos),
    /// coluna (4 dígitos) e o dado.
    /// </summary>
    public static class EtiquetaArgox
    {
        private const string STX = "\u0002";
        private const string FIM_LINHA = "\r\n";

        public static class Orientacao
        {
            public const int Normal = 1;
            public const int Noventa = 2;
            public const int CentoOitenta = 3;
            public const int DuzentosSetenta = 4;
        }

        public static class Fonte
        {
            public const int Um = 1;
            public const int Dois = 2;
            public const int Tres = 3;
            public const int Quatro = 4;
        }

        public static class Multiplicador
        {
            public const int Um = 1;
            public const int Dois = 2;
            public const int Tres = 3;
            public const int Quatro = 4;
        }

        /// <summary>
        /// Abre o formato da etiqueta (STX L) com pontos de 1 x 1 (D11).
        /// </summary>
        public static string Inicio() => STX + "L" + FIM_LINHA + "D11" + FIM_LINHA;

        /// <summary>
        /// Fecha o formato e imprime (E).
        /// </summary>
        public static string Fim() => "E" + FIM_LINHA;

        public static string Escrever(int orientacao, int fonte, int multiplicadorHorizontal, int multiplicadorVertical, int linha, int coluna, string texto)
            => $"{orientacao}{fonte}{multiplicadorHorizontal}{multiplicadorVertical}000{linha:0000}{coluna:0000}{texto}{FIM_LINHA}";

        /// <summary>
        /// tipo: letra do código de barras no PPLA (ex.: "F" EAN-13, "E" Code 128, "A" Code 39).
        /// </summary>
        public static string CodigoBarras(int orientacao, int barraLarga, int barraEstreita, int altura, int linha, int coluna, string codigo, string tipo)
            => $"{orientacao}{tipo}{barraLarga}{barraEstreita}{altura:000}{linha:0000}{coluna:0000}{codigo}{FIM_LINHA}";
    }
}
