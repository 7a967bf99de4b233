using GENOMA.Modelos.Base.Infraestructure.Extensions;
using System.Windows.Forms;

namespace GENOMA.Modelos
{
    /// <summary>
    /// List item for an attachment. Image extensions get icon 0, everything else icon 1.
    /// </summary>
    public class ListViewItemAnexo : ListViewItem
    {
        /// <summary>
        /// Retorna ArquivoAnexo
        /// </summary>
        public AnexoArquivo ArquivoDeAnexo { get; private set; }

        /// <summary>
        /// Retorna se o anexo é de um arquivo de imagem.
        /// </summary>
        public bool EhAnexoDeImagem => (Enums.TipoArquivo.ArquivosDeImagem)
            .HasFlag(ArquivoDeAnexo.ExtensaoArquivo.GetEnumByDescription<Enums.TipoArquivo?>() ?? Enums.TipoArquivo.TipoDesconhecido);

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="arquivo"></param>
        public ListViewItemAnexo(AnexoArquivo arquivo)
        {
            ArquivoDeAnexo = arquivo;
            // An extension with no matching enum description falls back to ArquivosComum. HasFlag
            // is true when the parsed value's bits all lie within ArquivosDeImagem.
            ImageIndex = (Enums.TipoArquivo.ArquivosDeImagem).HasFlag(ArquivoDeAnexo.ExtensaoArquivo.GetEnumByDescription<Enums.TipoArquivo?>() ?? Enums.TipoArquivo.TipoDesconhecido) ? 0 : 1;
            // The shown text is name plus extension, as in AnexoArquivo.ToString.
            Text = ArquivoDeAnexo.ToString();
        }

        /// <summary>
        /// Cast explicito de classe AnexoArquivo para o tipo ListViewItemAnexo
        /// </summary>
        /// <param name="anexoArquivo"></param>
        public static explicit operator ListViewItemAnexo(AnexoArquivo anexoArquivo) => new ListViewItemAnexo(anexoArquivo);
    }
}
