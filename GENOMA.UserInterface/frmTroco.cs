using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Mostra em destaque o troco a devolver ao cliente (tipo "T") ou o desconto concedido na
    /// operação de cartão (tipo "D").
    /// </summary>
    public partial class frmTroco : Form
    {
        public frmTroco(decimal valor, string tipo)
        {
            InitializeComponent();
            lblTitulo.Text = tipo == "D" ? "DESCONTO" : "TROCO";
            lblValor.Text = valor.ToString("C2");
        }

        private void btOk_Click(object sender, EventArgs e) => Close();
    }
}
