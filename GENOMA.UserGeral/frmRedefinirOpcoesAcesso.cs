/*
 * Lets the signed-in person change their login and password. Gravar first checks the fields
 * locally, then signs in again with the stored login and the typed current password, and only then
 * saves. On success it updates the passed Pessoas object's Login in place, so the caller sees the
 * new login. Any exception from the business layer is shown as a message and leaves the form open.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using System;
using System.Windows.Forms;

namespace GENOMA.UserGeral
{
    /// <summary>
    /// O usuário altera o próprio login e senha: confere a senha atual pelo mesmo Login da tela de
    /// entrada e grava com BLLPessoas.GravarNovaSenha.
    /// </summary>
    public partial class frmRedefinirOpcoesAcesso : Form
    {
        private readonly Pessoas Usuario;

        public frmRedefinirOpcoesAcesso(Pessoas usuario)
        {
            InitializeComponent();
            Usuario = usuario;
            lblUsuario.Text = usuario?.Nome;
            txtLogin.Text = usuario?.Login;
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            // The login must contain non-whitespace text, but the new password only has to be
            // non-empty, so a password made of spaces passes.
            if (string.IsNullOrWhiteSpace(txtLogin.Text) || string.IsNullOrEmpty(txtNovaSenha.Text))
            {
                MessageBox.Show(this, "É necessário informar o login e a nova senha.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtNovaSenha.Text != txtConfirmar.Text)
            {
                MessageBox.Show(this, "A confirmação não confere com a nova senha.", "Senha...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtConfirmar.Focus();
                return;
            }

            var bll = new BLLPessoas();
            try
            {
                // This uses Usuario.Login, not the edited txtLogin, so the check still works while
                // the login is being changed. A null result and a different idPessoa both count as
                // a wrong password.
                if (bll.Login(Usuario.Login, txtSenhaAtual.Text)?.idPessoa != Usuario.idPessoa)
                {
                    MessageBox.Show(this, "A senha atual não confere.", "Senha...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtSenhaAtual.Focus();
                    return;
                }
                // When GravarNovaSenha returns false, no message is shown and the form stays open.
                if (bll.GravarNovaSenha(Usuario.idPessoa, txtNovaSenha.Text, txtLogin.Text.Trim()))
                {
                    Usuario.Login = txtLogin.Text.Trim();
                    MessageBox.Show(this, "Dados de acesso alterados com sucesso.", "Acesso...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
