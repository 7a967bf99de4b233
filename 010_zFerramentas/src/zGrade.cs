using System.Windows.Forms;

namespace zFerramentas
{
    /// <summary>
    /// Grade das telas. BeginInit/EndInit, colunas e estilos vêm do DataGridView; a configuração
    /// das colunas fica com GerenciarColunas (UserGeral).
    /// </summary>
    public class zGrade : DataGridView
    {
    }
}
