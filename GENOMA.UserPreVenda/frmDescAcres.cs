using System;
using System.Windows.Forms;

namespace GENOMA.UserPreVenda
{
    /// <summary>
    /// Desconto ou acréscimo do próximo item da pré-venda (F6). Ao fechar, DA é "D" (desconto) ou
    /// "A" (acréscimo), VP é "V" (valor) ou "P" (percentual, valor 10 = 10%) e valor o informado;
    /// fechada sem confirmar, fica um desconto de valor zero.
    /// </summary>
    public partial class frmDescAcres : Form
    {
        public decimal valor = 0;
        public string DA = "D";
        public string VP = "V";

        public frmDescAcres()
        {
            InitializeComponent();
            txtValor.Text = "0,00";
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            valor = txtValor.Valor;
            DA = rbAcrescimo.Checked ? "A" : "D";
            VP = rbPercentual.Checked ? "P" : "V";
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
