using System;
using System.Windows.Forms;

namespace GENOMA.UserNFCe
{
    /// <summary>
    /// Mensagem do PDV em letras grandes. Sem aviso, pergunta (Sim = F11/Enter, Não = Esc) e devolve
    /// DialogResult.Yes ou No; com aviso, só informa. Sem argumentos, pergunta se o programa deve ser
    /// finalizado.
    /// </summary>
    public partial class frmMensagem : Form
    {
        public frmMensagem() : this("Finalizando...", "Deseja finalizar o sistema?") { }

        public frmMensagem(string titulo, string mensagem, bool aviso = false)
        {
            InitializeComponent();
            Text = titulo;
            lblMensagem.Text = mensagem;
            btNao.Visible = !aviso;
            btSim.Text = aviso ? "&OK (Enter)" : "&Sim (F11)";
            btSim.DialogResult = aviso ? DialogResult.OK : DialogResult.Yes;
            btNao.DialogResult = DialogResult.No;
            CancelButton = aviso ? btSim : btNao;
        }

        private void frmMensagem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F11 || e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                DialogResult = btSim.DialogResult;
            }
        }
    }
}
