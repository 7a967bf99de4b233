using System.Windows.Forms;
using System.Drawing;

namespace Auxiliar
{
    public class DadosGridToHTML
    {
        /// <summary>
        /// Obtém/Define o DataGridView que tem os dados
        /// </summary>
        public DataGridView Dgv { get; set; }
        /// <summary>
        /// Obtém/Define texto do título 1
        /// </summary>
        public string Titulo1 { get; set; }
        /// <summary>
        /// Obtém/Define Título 2
        /// </summary>
        public string Titulo2 { get; set; }
        /// <summary>
        /// Obtém/Define SubTítulo
        /// </summary>
        public string Subtitulo { get; set; }
        /// <summary>
        /// Obtém/Define Dados da Empresa
        /// </summary>
        public DadosEmpresa Empresa { get; set; }
        /// <summary>
        /// Obtém/Define Totais
        /// </summary>
        public ListView Totais { get; set; }
        /// <summary>
        /// Obtém/Define Paths de Imagens
        /// </summary>
        public string[] PathImagens { get; set; }
        /// <summary>
        /// Obtém Tamanho Recomendado de Imagens
        /// </summary>
        public Size SizeImagens { get => new Size(775, 195); }
        /// <summary>
        /// Logotipo
        /// </summary>
        public Image LogoTipo { get; set; }
    }
}
