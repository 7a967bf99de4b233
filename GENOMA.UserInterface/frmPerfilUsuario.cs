/*
 * Loads the current user's profile into the controls when the form is built, lets the user pick or
 * clear a background picture, and on Gravar copies every control back into the same profile
 * object, saves it, puts it into Util.UsuarioAtual and closes. Gravou stays false unless that save
 * succeeds.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Profile of the logged-in user (ERP menu): how the main window shows the user's data, date,
    /// reminders, background picture and menu style, and the user's own e-mail sender; saved through
    /// BLLPessoas.AlterarPerfil and kept in Util.UsuarioAtual.Perfil. Gravou tells the main window to apply it.
    /// </summary>
    public partial class frmPerfilUsuario : Form
    {
        private readonly PerfilUsuario Perfil;

        public bool Gravou { get; private set; }

        public frmPerfilUsuario()
        {
            InitializeComponent();
            // With no logged-in user this falls back to a blank profile whose idPessoa is 0.
            Perfil = Util.UsuarioAtual?.Perfil ?? new PerfilUsuario { idPessoa = Util.UsuarioAtual?.idPessoa ?? 0 };
            chkExibirDadosTopo.Checked = Perfil.ExibirDadosTopo;
            chkExibirDadosRodape.Checked = Perfil.ExibirDadosRodape;
            chkExibirData.Checked = Perfil.ExibirData;
            chkExibirLembretes.Checked = Perfil.ExibirLembretes;
            chkExibirDetalhesRelatAtend.Checked = Perfil.ExibirDetalhesRelatAtend;
            chkExibirPlanoFundo.Checked = Perfil.ExibirPlanoFundo;
            pbImagemFundo.Image = Perfil.ImagemFundo;
            // NumericUpDown rejects values outside 0..100, so the stored value is clamped first:
            // 150 shows as 100 and -5 as 0.
            nudTransparencia.Value = Math.Min(Math.Max((int)Perfil.Transparencia, 0), 100);
            // Only 1 selects the second style; any other stored value shows the first.
            cboMenuEstilo.SelectedIndex = Perfil.MenuEstilo == 1 ? 1 : 0;
            txtEmail.Text = Perfil.Email;
            txtSMTPHost.Text = Perfil.SMTPHost;
            // A port of zero or less leaves the box empty instead of showing "0".
            txtPorta.Text = Perfil.Porta > 0 ? Perfil.Porta.ToString() : string.Empty;
            txtUsuario.Text = Perfil.Usuario;
            txtSenha.Text = Perfil.Senha;
            chkSSL.Checked = Perfil.SSL;
            chkEmailTemplate.Checked = Perfil.EmailTemplate;
        }

        private void btImagem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp" })
                if (dlg.ShowDialog() == DialogResult.OK)
                    using (var img = Image.FromStream(new MemoryStream(File.ReadAllBytes(dlg.FileName))))
                        pbImagemFundo.Image = new Bitmap(img);
        }

        private void btSemImagem_Click(object sender, EventArgs e) => pbImagemFundo.Image = null;

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // When a user is logged in, Perfil is the same object as Util.UsuarioAtual.Perfil,
                // so these assignments change it before AlterarPerfil runs.
                Perfil.ExibirDadosTopo = chkExibirDadosTopo.Checked;
                Perfil.ExibirDadosRodape = chkExibirDadosRodape.Checked;
                Perfil.ExibirData = chkExibirData.Checked;
                Perfil.ExibirLembretes = chkExibirLembretes.Checked;
                Perfil.ExibirDetalhesRelatAtend = chkExibirDetalhesRelatAtend.Checked;
                Perfil.ExibirPlanoFundo = chkExibirPlanoFundo.Checked;
                // No picture gives null.
                Perfil.ImagemFundo = pbImagemFundo.Image as Bitmap;
                Perfil.Transparencia = (short)nudTransparencia.Value;
                Perfil.MenuEstilo = (short)cboMenuEstilo.SelectedIndex;
                Perfil.Email = txtEmail.Text.Trim();
                Perfil.SMTPHost = txtSMTPHost.Text.Trim();
                Perfil.Porta = txtPorta.Valor32;
                Perfil.Usuario = txtUsuario.Text.Trim();
                // The password is kept exactly as typed, without trimming.
                Perfil.Senha = txtSenha.Text;
                Perfil.SSL = chkSSL.Checked;
                Perfil.EmailTemplate = chkEmailTemplate.Checked;
                new BLLPessoas().AlterarPerfil(Perfil);
                if (Util.UsuarioAtual != null)
                    Util.UsuarioAtual.Perfil = Perfil;
                Gravou = true;
                Close();
            }
            catch (Exception erro)
            {
                // On error the form stays open with the user's edits.
                MessageBox.Show(erro.Message, "Erro ao gravar...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
