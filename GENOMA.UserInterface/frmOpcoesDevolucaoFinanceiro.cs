using System;
using System.Windows.Forms;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Como o valor da devolução volta ao cliente: em dinheiro ou num vale-compra, este em nome de
    /// quem o cliente indicar (nominal). formaEscolhida fica Nenhuma quando a tela fecha sem escolha.
    /// </summary>
    public partial class frmOpcoesDevolucaoFinanceiro : Form
    {
        public OpcaoDevolucaoFinanceiro formaEscolhida { get; private set; } = OpcaoDevolucaoFinanceiro.Nenhuma;
        public string nominal { get; private set; }

        public frmOpcoesDevolucaoFinanceiro(Atendimentos devolucao)
        {
            InitializeComponent();
            lblValor.Text = devolucao.Total.ToString("C2");
            txtNominal.Text = devolucao.Pessoa?.Nome;
        }

        private void rbValeCompra_CheckedChanged(object sender, EventArgs e)
        {
            txtNominal.Enabled = rbValeCompra.Checked;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            formaEscolhida = rbValeCompra.Checked ? OpcaoDevolucaoFinanceiro.GerarValeCompra : OpcaoDevolucaoFinanceiro.EmDinheiro;
            nominal = rbValeCompra.Checked ? txtNominal.Text.Trim() : null;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
