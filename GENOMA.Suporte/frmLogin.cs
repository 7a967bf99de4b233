using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace GENOMA.Suporte
{
    /// <summary>
    /// The gate before the SQL console: a login and password of an active employee with access
    /// in the database given on the command line.
    /// </summary>
    public partial class frmLogin : Form
    {
        public bool Permitir { get; private set; }

        public frmLogin()
        {
            InitializeComponent();
        }

        private void btEntrar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtLogin.Text) || string.IsNullOrEmpty(txtSenha.Text))
            {
                lblMensagem.Text = "Informe o login e a senha.";
                return;
            }

            try
            {
                // The password is compared as the ERP stores it: the MD5 hash in hexadecimal.
                using (var conn = new SqlConnection(Util.conexao.StringDeConexao))
                using (var cmd = new SqlCommand("select idPessoa from Pessoas where login = @login and xAcesso = 1 and Inativo = 0 and xFuncionario = 1 " +
                                                "and senha = RIGHT(sys.fn_sqlvarbasetostr(HASHBYTES('MD5', @senha)), 32)", conn))
                {
                    cmd.Parameters.Add("@login", SqlDbType.VarChar).Value = txtLogin.Text.Trim();
                    cmd.Parameters.Add("@senha", SqlDbType.VarChar).Value = txtSenha.Text;
                    conn.Open();
                    Permitir = cmd.ExecuteScalar() != null;
                }
            }
            catch (Exception ex)
            {
                lblMensagem.Text = ex.Message;
                return;
            }

            if (Permitir)
                Close();
            else
            {
                lblMensagem.Text = "Login ou senha inválidos.";
                txtSenha.Text = string.Empty;
                txtSenha.Focus();
            }
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
