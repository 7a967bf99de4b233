using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Como agrupar a impressão unificada dos atendimentos da lista (BLLAtendimentos.
    /// ImprimirUnificadoPorCliente): por cliente, ou pela identificação de cada atendimento
    /// (identifi). cancelar fica verdadeiro se a tela for fechada sem imprimir.
    /// </summary>
    public partial class frmAtendimento2ImpAgrupado : Form
    {
        public bool cancelar = true;
        public bool identifi;

        public frmAtendimento2ImpAgrupado()
        {
            InitializeComponent();
        }

        private void btImprimir_Click(object sender, EventArgs e)
        {
            identifi = rbIdentificacao.Checked;
            cancelar = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
