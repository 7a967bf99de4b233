/*
 * Stores one grid column's display settings for a Grid and idPessoa: visibility, title, position,
 * width, font size and Dados. Each property carries a Display description equal to its own name.
 */
using GENOMA.Modelos.Base.Classes;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos
{
    [DescriptionAttribute("DataGridColumns")]
    public class DataGridColumns : ModelBase
    {
        [Display(Description = "Grid")]
        public string Grid { get; set; }

        [Display(Description = "idPessoa")]
        public long idPessoa { get; set; }

        [Display(Description = "Visivel")]
        public bool Visivel { get; set; }

        [Display(Description = "Coluna")]
        public string Coluna { get; set; }

        [Display(Description = "Titulo")]
        public string Titulo { get; set; }

        [Display(Description = "Posicao")]
        public int Posicao { get; set; }

        [Display(Description = "Dados")]
        public string Dados { get; set; }

        [Display(Description = "Largura")]
        public int Largura { get; set; }

        [Display(Description = "FontSize")]
        public int FontSize { get; set; }
        /// <summary>
        /// Builds Dados plus a visibility tag, e.g. Dados "Nome" with Visivel false gives "Nome |
        /// Oculto"; a null Dados concatenates as empty text.
        /// </summary>
        public override string ToString() => Dados + (Visivel ? " | Visivel" : " | Oculto");
    }
}
