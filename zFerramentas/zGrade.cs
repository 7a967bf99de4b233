using System.ComponentModel;
using System.Windows.Forms;

namespace zFerramentas
{
    /// <summary>
    /// Grade das telas. Colunas e estilos vêm do DataGridView; a configuração das colunas fica com
    /// GerenciarColunas (UserGeral).
    /// </summary>
    public class zGrade : DataGridView
    {
        /// <summary>
        /// O DataGridView só oferece BeginInit/EndInit pela interface; as telas chamam-nos direto.
        /// </summary>
        public void BeginInit() => ((ISupportInitialize)this).BeginInit();

        public void EndInit() => ((ISupportInitialize)this).EndInit();
    }
}
