/*
 * Print settings and items shared by the label printers. ComumA4 reads the sheet grid, margins,
 * spacing, font sizes, field toggles and colors, while the other printers mostly read ListaItens
 * and ExibirPreco.
 */
using System.Collections.Generic;
using System.Drawing;

namespace ImpressorasEtiqueta.Interfaces
{
    public interface IDadosImpressao
    {
        string Empresa { get; set; }
        float Altura { get; set; }
        float DistHori { get; set; }
        float DistVert { get; set; }
        int Estilo { get; set; }
        int EtiqLinha { get; set; }
        int EtiquetasPorPagina { get; }
        float Largura { get; set; }
        int LinhaPagina { get; set; }
        float MargLat { get; set; }
        float MargSup { get; set; }
        string NomeFonte { get; set; }
        int Size_Font_CodBarra { get; set; }
        int Size_Font_Descricao { get; set; }
        int Size_Font_Obs { get; set; }
        int Size_Font_Preco { get; set; }
        int Size_Font_Referencia { get; set; }
        /// <summary>
        /// Enumerated several times by the printers; ComumA4 copies it once per page.
        /// </summary>
        IEnumerable<IItemEtiqueta> ListaItens { get; set; }
        bool SelecionouModelo { get; set; }
        /// <summary>
        /// One-based; ComumA4 subtracts 1 to get its starting row and column index.
        /// </summary>
        int IniciarNaLinha { get; set; }
        int IniciarNaColuna { get; set; }
        int QuantidadeDigitosNaDescricao { get; set; }
        bool OrdenadoPorCodigo { get; set; }
        bool OrdenadoPorDescricao { get; set; }
        /// <summary>
        /// Among the printers here, only ComumA4 reads it, to choose between wrapped and
        /// single-line text.
        /// </summary>
        bool QuebrarTextoAutomaticamente { get; set; }
        bool ExibirDescricao { get; set; }
        bool ExibirPreco { get; set; }
        bool ExibirObservacao { get; set; }
        bool ExibirCodBarras { get; set; }
        bool ExibirDataImpressao { get; set; }
        bool ExibirReferencia { get; set; }
        Color CorDescricao { get; set; }
        Color CorPreco { get; set; }
        Color CorObservacao { get; set; }
        Color CorCodBarras { get; set; }
        Color CorDataImpressao { get; set; }
        Color CorReferencia { get; set; }
    }
}
