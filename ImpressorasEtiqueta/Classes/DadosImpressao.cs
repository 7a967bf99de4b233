/*
 * Holds one label print run's settings as plain properties: the page grid, spacing and margins,
 * the font and its sizes, which fields show and in which colors, and the items to print. Only
 * EtiquetasPorPagina is computed; every other member just stores what the caller sets, so the
 * defaults below decide what a run prints when nothing is changed.
 */
using System.Collections.Generic;
using System.Drawing;
using ImpressorasEtiqueta.Interfaces;

namespace ImpressorasEtiqueta.Classes
{
    /// <summary>
    /// The layout, options and items of one print run, as the label screens fill them.
    /// </summary>
    public class DadosImpressao : IDadosImpressao
    {
        public string Empresa { get; set; }
        public float Altura { get; set; }
        public float DistHori { get; set; }
        public float DistVert { get; set; }
        public int Estilo { get; set; }
        public int EtiqLinha { get; set; }
        /// <summary>
        /// Computed on each read, so it follows later changes to either factor: 3 labels per row
        /// and 10 rows give 30, and zero in either gives 0.
        /// </summary>
        public int EtiquetasPorPagina => EtiqLinha * LinhaPagina;
        public float Largura { get; set; }
        public int LinhaPagina { get; set; }
        public float MargLat { get; set; }
        public float MargSup { get; set; }
        public string NomeFonte { get; set; }
        public int Size_Font_CodBarra { get; set; }
        public int Size_Font_Descricao { get; set; }
        public int Size_Font_Obs { get; set; }
        public int Size_Font_Preco { get; set; }
        public int Size_Font_Referencia { get; set; }
        /// <summary>
        /// Has no default, so it stays null until the caller assigns a list.
        /// </summary>
        public IEnumerable<IItemEtiqueta> ListaItens { get; set; }
        public bool SelecionouModelo { get; set; }
        /// <summary>
        /// Both start at 1, the first row and the first column.
        /// </summary>
        public int IniciarNaLinha { get; set; } = 1;
        public int IniciarNaColuna { get; set; } = 1;
        public int QuantidadeDigitosNaDescricao { get; set; }
        public bool OrdenadoPorCodigo { get; set; }
        public bool OrdenadoPorDescricao { get; set; }
        public bool QuebrarTextoAutomaticamente { get; set; }
        /// <summary>
        /// Description, price, observation and barcode show unless turned off; the print date and
        /// the reference stay hidden unless turned on.
        /// </summary>
        public bool ExibirDescricao { get; set; } = true;
        public bool ExibirPreco { get; set; } = true;
        public bool ExibirObservacao { get; set; } = true;
        public bool ExibirCodBarras { get; set; } = true;
        public bool ExibirDataImpressao { get; set; }
        public bool ExibirReferencia { get; set; }
        public Color CorDescricao { get; set; } = Color.Black;
        public Color CorPreco { get; set; } = Color.Black;
        public Color CorObservacao { get; set; } = Color.Black;
        public Color CorCodBarras { get; set; } = Color.Black;
        public Color CorDataImpressao { get; set; } = Color.Black;
        public Color CorReferencia { get; set; } = Color.Black;
    }
}
