using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Mensagem do TEF ao operador. Com espera, fica até o operador confirmar; sem espera, fecha
    /// sozinha depois de alguns segundos.
    /// </summary>
    public partial class frmMensagemTEF : Form
    {
        public frmMensagemTEF(string mensagem, bool espera)
        {
            InitializeComponent();
            lblMensagem.Text = mensagem;
            tmrFechar.Enabled = !espera;
        }

        private void tmrFechar_Tick(object sender, EventArgs e)
        {
            tmrFechar.Enabled = false;
            Close();
        }

        private void btOk_Click(object sender, EventArgs e) => Close();
    }
}
