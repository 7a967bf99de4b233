/*
 * Declares, as read-only integer, text and flag values, the layout settings for a label: column
 * count, axis positions for company, two description lines, price and barcode, plus font sizes,
 * multipliers and limits.
 */
namespace ImpressorasEtiqueta.Interfaces
{
    public interface INumColuna
    {
        int NumeroDeColunas { get; }
        int EixoYEmpresa { get; }
        int EixoXEmpresa { get; }
        int EixoYDescricao1 { get; }
        int EixoXDescricao1 { get; }
        int EixoYDescricao2 { get; }
        int EixoXDescricao2 { get; }
        int EixoYPreco { get; }
        int EixoXPreco { get; }
        int TamanhoFontePreco { get; }
        int MultiplicadorVerticalPreco { get; }
        int EixoYCodBarras { get; }
        int EixoXCodBarras { get; }
        int Multiplicador { get; }
        int AlturaCodBarras { get; }
        int LimiteDescricao { get; }
        string TipoCodBarras { get; }
        bool ImprimeNomeEmpresa { get; }
        int TamanhoFonte { get; }
        /// <summary>
        /// Typed as sbyte, so any implementation can only return values from -128 to 127.
        /// </summary>
        sbyte QuantidadeMaximaCaracteres { get; }

    }
}
