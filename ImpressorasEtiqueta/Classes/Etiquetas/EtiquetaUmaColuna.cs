using ImpressorasEtiqueta.Interfaces;

namespace ImpressorasEtiqueta.Classes.Etiquetas
{
    /// <summary>
    /// A roll of single labels 100 mm wide and 30 mm high at 203 dpi (800 x 240 dots): company and
    /// description on the left, price below them, barcode on the right.
    /// </summary>
    public class EtiquetaUmaColuna : INumColuna
    {
        public int NumeroDeColunas => 1;
        public int EixoYEmpresa => 200;
        public int EixoXEmpresa => 20;
        public int EixoYDescricao1 => 160;
        public int EixoXDescricao1 => 20;
        public int EixoYDescricao2 => 130;
        public int EixoXDescricao2 => 20;
        public int EixoYPreco => 70;
        public int EixoXPreco => 20;
        public int TamanhoFontePreco => 3;
        public int MultiplicadorVerticalPreco => 2;
        public int EixoYCodBarras => 20;
        public int EixoXCodBarras => 420;
        public int Multiplicador => 800;
        public int AlturaCodBarras => 80;
        public int LimiteDescricao => 30;
        public string TipoCodBarras => "F";
        public bool ImprimeNomeEmpresa => true;
        public int TamanhoFonte => 3;
        public sbyte QuantidadeMaximaCaracteres => 30;
    }
}
