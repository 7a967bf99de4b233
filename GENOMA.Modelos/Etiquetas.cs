/*
 * Holds a label sheet layout as plain properties: decimal margins, distances, height and width,
 * integer counts and a style, and a font name with one size per printed field (Descricao, Preco,
 * CodBarra, Obs, Referencia).
 */
namespace GENOMA.Modelos
{
    public class Etiquetas
    {
        public int idEtiqueta { get; set; }
        public string Nome { get; set; }
        public decimal MargSup { get; set; }
        public decimal MargLat { get; set; }
        public decimal DistVert { get; set; }
        public decimal DistHori { get; set; }
        public decimal Altura { get; set; }
        public decimal Largura { get; set; }
        public int EtiqLinha { get; set; }
        public int LinhaPagina { get; set; }
        public int Estilo { get; set; }
        public string NomeFonte { get; set; }
        public int Size_Font_Descricao { get; set; }
        public int Size_Font_Preco { get; set; }
        public int Size_Font_CodBarra { get; set; }
        public int Size_Font_Obs { get; set; }
        public int Size_Font_Referencia { get; set; }
    }
}
