using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Aviso do limite de crédito do cliente: o limite, o que ele já deve (títulos a receber em
    /// aberto), o valor deste atendimento e o saldo que sobra, em vermelho quando o limite não
    /// basta. Quem abre a tela decide se pede a permissão para passar do limite.
    /// </summary>
    public partial class frmMensagemLimeteCliente : Form
    {
        public frmMensagemLimeteCliente(decimal valorLimite, decimal valorTitulosR, decimal valorAtendimento)
        {
            InitializeComponent();
            decimal saldo = valorLimite - valorTitulosR - valorAtendimento;
            lblLimite.Text = valorLimite.ToString("N2");
            lblTitulos.Text = valorTitulosR.ToString("N2");
            lblAtendimento.Text = valorAtendimento.ToString("N2");
            lblSaldo.Text = saldo.ToString("N2");
            lblSaldo.ForeColor = saldo < 0 ? System.Drawing.Color.Red : System.Drawing.Color.Blue;
        }

        private void btOk_Click(object sender, EventArgs e) => Close();
    }
}
