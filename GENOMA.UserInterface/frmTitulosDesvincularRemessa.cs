using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Confirmação pedida por frmTitulosAlterar antes de cancelar o boleto de um título já enviado ao
    /// banco num arquivo de remessa: <see cref="Ok"/> é verdadeiro quando o usuário confirma desvincular
    /// o título do arquivo.
    /// </summary>
    public partial class frmTitulosDesvincularRemessa : Form
    {
        public bool Ok { get; private set; }

        public frmTitulosDesvincularRemessa()
        {
            InitializeComponent();
        }

        private void btDesvincular_Click(object sender, EventArgs e)
        {
            Ok = true;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
