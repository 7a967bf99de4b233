using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// A sugestão de venda cadastrada no item (Itens.Sugerir), mostrada ao lançá-lo no atendimento,
    /// na pré-venda ou na NFC-e.
    /// </summary>
    public partial class frmSugerir : Form
    {
        public frmSugerir(string sugestao)
        {
            InitializeComponent();
            txtSugestao.Text = (sugestao ?? string.Empty).Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            txtSugestao.Select(0, 0);
        }

        private void btOk_Click(object sender, EventArgs e) => Close();
    }
}
