namespace ImpressaoBematech.Interfaces
{
    /// <summary>
    /// Impressora térmica não fiscal Bematech: sequências de comando do modelo e envio do texto à impressora
    /// </summary>
    public interface IBematech
    {
        int QuantidadesCaracteresNaLinha_Normal { get; }
        int QuantidadesCaracteresNaLinha_Condensado { get; }
        int QuantidadesCaracteresNaLinha_Expandido { get; }
        /// <summary>Caracteres iniciais de cada linha exigidos pelo modelo</summary>
        string MargemInicial { get; }

        string Negrito(string texto);
        string AtivarNegrito();
        string DesativarNegrito();
        string Condensando(string texto);
        string AtivarCondensando();
        string FonteLarguraDupla(string texto);
        string FonteExpandida(string texto);
        string FixarAlinhamentoCentralizado();
        string InserirQuebraDeLinha(int quantidade);
        string AtivarGuilhotina();
        string MontarCod128(string texto, int altura, int largura);
        string MontarQRCode(string texto);

        /// <summary>Envia o texto à impressora</summary>
        void Imprimir(string texto);
    }
}
