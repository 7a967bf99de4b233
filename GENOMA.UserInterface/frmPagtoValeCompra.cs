using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Pagamento com vale-compra: o código do vale (o título que o gerou). Quem abre a tela confere
    /// o vale com BLLTitulos.ExibirValeCompra.
    /// </summary>
    public partial class frmPagtoValeCompra : Form
    {
        public bool cancelado = true;
        public long idTitulo;

        public frmPagtoValeCompra()
        {
            InitializeComponent();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (!long.TryParse(txtCodigo.Text.Trim(), out idTitulo) || idTitulo <= 0)
            {
                MessageBox.Show("Informe o código do vale-compra.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCodigo.Focus();
                return;
            }
            cancelado = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
