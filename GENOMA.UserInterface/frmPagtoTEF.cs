using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Valor a passar no cartão pelo TEF; quem abre a tela recusa o que passar do que falta (cartão
    /// não dá troco) e envia a venda à gerenciadora.
    /// </summary>
    public partial class frmPagtoTEF : Form
    {
        public bool Cancelado { get; private set; } = true;
        public decimal TotalInformado { get; private set; }

        public frmPagtoTEF(decimal valor)
        {
            InitializeComponent();
            lblValor.Text = valor.ToString("N2");
            txtValor.Text = valor.ToString("N2");
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (txtValor.Valor <= 0)
            {
                MessageBox.Show("Informe o valor a passar no cartão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtValor.Focus();
                return;
            }
            TotalInformado = txtValor.Valor;
            Cancelado = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
