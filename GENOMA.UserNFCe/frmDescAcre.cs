using System;
using System.Windows.Forms;

namespace GENOMA.UserNFCe
{
    /// <summary>
    /// Desconto ou acréscimo do próximo item vendido. Confirmado, Cancelado fica false; TipoOperacao
    /// é "D" (desconto) ou "A" (acréscimo), TipoValor "V" (valor) ou "P" (percentual, Valor 10 = 10%).
    /// </summary>
    public partial class frmDescAcre : Form
    {
        public bool Cancelado { get; private set; } = true;
        public string TipoOperacao => rbAcrescimo.Checked ? "A" : "D";
        public string TipoValor => rbPercentual.Checked ? "P" : "V";
        public decimal Valor => txtValor.Valor;

        public frmDescAcre()
        {
            InitializeComponent();
            txtValor.Text = "0,00";
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            Cancelado = false;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
