using System;
using System.Drawing;
using System.Windows.Forms;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Aviso do dia (BLLAvisos.Aviso: id, imagem e a hora do servidor em que foi exibido), aberto
    /// pelo ERP e pelo NFC-e com o nome do usuário. Ao fechar, o fechamento fica registrado para
    /// aquele usuário e aquela exibição.
    /// </summary>
    public partial class frmAviso : Form
    {
        private readonly string NomeUsuario;
        private readonly Tuple<int, Image, DateTime> Aviso;

        public frmAviso(string nomeUsuario, Tuple<int, Image, DateTime> aviso)
        {
            InitializeComponent();
            NomeUsuario = nomeUsuario;
            Aviso = aviso;
            pbAviso.Image = aviso.Item2;
            // A janela se ajusta à imagem, até o tamanho da tela.
            Rectangle tela = Screen.PrimaryScreen.WorkingArea;
            ClientSize = new Size(Math.Min(aviso.Item2.Width, tela.Width - 40), Math.Min(aviso.Item2.Height, tela.Height - 80) + pnBotoes.Height);
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();

        private void frmAviso_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                BLLAvisos.RegistrarFechamento(Aviso.Item1, Aviso.Item3, NomeUsuario);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
