/*
 * Shows a borderless login dialog that works in one of two modes, chosen by the constructor. Built
 * with a form to restore, it is a general login that sets Util.UsuarioAtual. Built with a key
 * string, it asks someone to authorize that one permission, and the caller reads the outcome
 * through Permitir after ShowDialog. Leaving the login field runs BuscarPorLogin, which looks up
 * the user, shows a photo and reveals the confirmation field when the stored password is empty. Ok
 * or Enter runs Concluir, which may save that new password and then either logs in or checks the
 * permission and writes an audit record. Resetting a password and the double-click on the key icon
 * each open another instance of this form in key mode and act only if it grants.
 */
namespace GENOMA.UserGeral
{
    using Auxiliar;
    using BLL;
    using Modelos;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using UserGeral.Properties;
    using zFerramentas;

    public partial class frmNewLogin : Form
    {
        /// <summary>
        /// Together with SendMessage, this lets the user drag the borderless form by its panels,
        /// labels and photo.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Posting WM_NCLBUTTONDOWN with HTCAPTION makes Windows handle the mouse press as if it
        /// hit a title bar, so the normal window drag follows.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int HTCAPTION = 0x2;

        #region Variaveis

        private Label lblFalhaLogon;
        private PictureBox pbErro;
        private Button btSolicitar;
        private Button btOk;
        private Button btCancelar;
        private PictureBox pbFoto;
        private PictureBox pbAtencao;
        private Panel panel3;
        private Panel pnFalhaLogon;
        private Panel pnCapsLock;
        private Label label2;
        private Panel pnConfirmarSenha;
        private Label label3;
        private PictureBox pictureBox4;
        private Panel PainelUsuario;
        private Panel PainelUsuario2;
        private zCaixaTexto txtLogin;
        private Panel PainelSenha;
        private Panel PainelSenha2;
        private zCaixaTexto txtSenha;
        private Panel PainelConfirmar;
        private Panel PainelConfirmar2;
        private zCaixaTexto txtConfirmar;
        private Panel panel6;
        private Panel panel7;
        private Panel panel1;
        private Panel PainelFoto;
        private Panel panel4;
        private Panel panel8;
        private Panel panel9;
        private PictureBox pictureBox1;
        private PictureBox pbLogar;
        private PictureBox pictureBox3;
        private PictureBox pbEyeSenha;
        private PictureBox pbEyeConfirmar;
        private Panel panel2;
        private Label lblConectionName;
        private Panel panel5;
        private Panel panel10;
        private Panel PanelResetSenha;
        private PictureBox pbResetSenha;
        private PictureBox pbBaseDados;
        private Panel PanelCadeado;
        private PictureBox pbCadeado;
        private Panel panel11;
        private ToolTip toolTip1;
        private Panel panel12;
        private PictureBox pbAjuda;
        private Label lblApplicationName;


        /// <summary>
        /// Set to true only by Concluir (support access or the user holds the key) or by
        /// btSolicitar_Click after an authorized request; otherwise it stays false.
        /// </summary>
        private bool Permite { get; set; }

        public bool Permitir { get => Permite; }

        private Form FormRestore { get; set; }

        /// <summary>
        /// Expression-bodied, so every read calls ListaParaTelaLogin again rather than caching the
        /// list.
        /// </summary>
        List<AcessoTipo> TiposAcessos => ObjAcesso.ListaParaTelaLogin();

        private Pessoas User { get; set; }
        /// <summary>
        /// Empty in general-login mode and non-empty in permission mode; most branches in Concluir
        /// and pbLogar_DoubleClick test this.
        /// </summary>
        private readonly string Chave = string.Empty;

        private readonly BLLAcesso ObjAcesso = new BLLAcesso();
        readonly BLLPessoas ObjP = new BLLPessoas();

        /// <summary>
        /// False means the field is masked; the eye icons flip these and the Enter handlers reapply
        /// them.
        /// </summary>
        private bool ExibirSenha { get; set; } = false;
        private bool ExibirConfirmar { get; set; } = false; 

        #endregion

        /// <summary>
        /// General-login mode: Chave stays empty, the padlock is hidden and the database icon is
        /// shown so the connection can be changed.
        /// </summary>
        public frmNewLogin(Form _formRestore)
        {
            InitializeComponent();

            FormRestore = _formRestore;

            Text = Application.ProductName;

            PanelCadeado.Visible = false;
            pbBaseDados.Visible = true;

            lblApplicationName.Text = Text;
            lblConectionName.Text = Util.conexao.Nome;
        }


        /// <summary>
        /// Permission mode: the key decides whether support may authorize, and CarregaAcessoTipo
        /// puts its description on screen.
        /// </summary>
        public frmNewLogin(string chave)
        {
            InitializeComponent();

            Chave = chave;

            VerificaSuporte();

            CarregaAcessoTipo();
        }

        private void VerificaSuporte()
        {
            // When the key accepts support access, the login is fixed to SUPORTE and the Solicitar
            // button stays disabled; otherwise Solicitar becomes available.
            bool acessoSuporte = ObjAcesso.AcessoSuporte(Chave);
            btSolicitar.Enabled = !acessoSuporte;
            if (acessoSuporte)
            {
                pbFoto.BackgroundImage = Resources.UserSuporteLogin;
                txtLogin.Text = "SUPORTE";
                txtLogin.Enabled = false;

                txtSenha.Focus();
            }
        }

        private void Control_DragMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, (IntPtr)HTCAPTION, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Capital is the Caps Lock key; called when the form is shown and on each Caps Lock press.
        /// </summary>
        private void VerificaCapsLock() => pnCapsLock.Visible = Control.IsKeyLocked(Keys.Capital);

        /// <summary>
        /// Looks up the access type whose Chave matches, shows its description with only the first
        /// letter capitalized, and shows the failure panel with a "no permission" message. That
        /// panel is visible as soon as a permission-mode form opens. With focoLogin, the password
        /// is cleared and focus moves to the login field for another attempt.
        /// </summary>
        private void CarregaAcessoTipo(bool focoLogin = false)
        {
            string acesso = TiposAcessos.Where(x => x.Chave == Chave).FirstOrDefault().Descricao;
            lblConectionName.Text = Converter.toPrimeiraMaiuscula(acesso);
            lblFalhaLogon.Text = $"Você não tem permissão para: {acesso.ToLower()}";
            pnFalhaLogon.Visible = true;
            if (focoLogin)
            {
                txtSenha.Text = string.Empty;
                txtLogin.Focus();
            }
        }

        private void Concluir()
        {
            // Support path: login and password are compared in upper case, and it applies in
            // general mode or when the key accepts support.
            if (txtLogin.Text.ToUpper() == "SUPORTE" && txtSenha.Text.ToUpper() == "<SUPPORT_PASSWORD>" && (string.IsNullOrEmpty(Chave) || ObjAcesso.AcessoSuporte(Chave)))
            {
                // In permission mode this grants the key; in general mode it makes the support
                // user the current user instead.
                if (!string.IsNullOrEmpty(Chave) && ObjAcesso.AcessoSuporte(Chave))
                {
                    Permite = true;
                }
                else
                    Util.UsuarioAtual = Util.UsuarioSuporte;

                Close();
            }
            else
            {
                // A result with idPessoa greater than zero means the credentials matched.
                User = ObjP.Login(txtLogin.Text, txtSenha.Text);


                // A matched user with no stored password must type the same text in the
                // confirmation field; on mismatch focus moves there and nothing else happens.
                if (User?.idPessoa > 0 && string.IsNullOrEmpty(User.Senha))
                {
                    if (txtSenha.Text.Trim() != txtConfirmar.Text.Trim())
                    {
                        txtConfirmar.Focus();
                        return;
                    }
                }

                // Confirmation mode: both fields must match after trimming and the password must
                // not be empty. The new password is saved trimmed with the login upper-cased, so
                // "abc " and "abc" pass and "abc" is stored.
                if (PainelConfirmar.Visible)
                {
                    if (txtSenha.Text.Trim() != txtConfirmar.Text.Trim())
                    {
                        lblFalhaLogon.Text = "A confirmação deve ser igual a senha.";
                        pnFalhaLogon.Visible = true;
                        txtConfirmar.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(txtSenha.Text))
                    {
                        lblFalhaLogon.Text = "Senha não deve ficar em branco.";
                        pnFalhaLogon.Visible = true;
                        txtSenha.Focus();
                        return;
                    }
                    pnFalhaLogon.Visible = false;
                    if (User?.idPessoa > 0)
                        ObjP.GravarNovaSenha(User.idPessoa, txtSenha.Text.Trim(), txtLogin.Text.ToUpper().Trim());
                }

                if (User?.idPessoa > 0)
                {
                    // General mode logs in and closes, but Close does not leave this method, so
                    // the reset lines below still run.
                    if (string.IsNullOrEmpty(Chave))
                    {
                        Util.UsuarioAtual = ObjP.Logar(User);
                        Close();
                    }
                    if (!string.IsNullOrEmpty(Chave))
                    {
                        // Permission mode: the user who just typed their credentials must
                        // themselves hold the key.
                        Permite = User.TemPermissao(Chave);

                        if (!Permitir)
                        {
                            // Denied: show the no-permission message again and clear the password.
                            CarregaAcessoTipo(true);
                        }
                        else
                        {
                            try
                            {
                                // Records that the current user received the key through this
                                // user's credentials, with the machine name. Any error is shown,
                                // and finally closes the form even then, leaving Permite as
                                // already set.
                                BLLAuditoria business = new BLLAuditoria();
                                business.IncluirAuditoriaPermissao(new AuditoriaPermissoes
                                {
                                    idEmitente = Util.EmitentePadrao.idEmitente,
                                    idPessoaUser = Util.UsuarioAtual.idPessoa,
                                    idPessoaMaster = User.idPessoa,
                                    Chave = Chave,
                                    Maquina = SystemInformation.ComputerName
                                });
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            finally
                            {
                                Close();
                            }
                        }
                    }

                    // Clears the first-password state so a later attempt starts without the
                    // confirmation field.
                    PainelConfirmar.Visible = false;
                    txtConfirmar.Text = string.Empty;
                    pnConfirmarSenha.Visible = false;
                }
                else
                {
                    // Unknown login or wrong password: clear only the password and return focus to
                    // the login.
                    lblFalhaLogon.Text = "Nome de usuário desconhecido ou senha incorreta.";
                    pnFalhaLogon.Visible = true;
                    txtSenha.Text = string.Empty;
                    txtLogin.Focus();
                }
            }
        }

        private void btOk_Click(object sender, EventArgs e) => Concluir();

        private void frmNewLogin_Shown(object sender, EventArgs e)
        {
            VerificaCapsLock();

            txtLogin.Focus();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while a text box has focus.
        /// </summary>
        private void frmNewLogin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Capital)
                VerificaCapsLock();
            if (e.KeyCode == Keys.F1)
            {
                e.Handled = true;
                PedirAjuda.Ajudar();

            }

        }

        /// <summary>
        /// Runs when the login field loses focus and again after a password reset; an empty or
        /// blank login changes nothing.
        /// </summary>
        private void BuscarPorLogin()
        {
            if (string.IsNullOrEmpty(txtLogin.Text.Trim())) return;

            // The reset icon is hidden while a new password is being confirmed, when this form is
            // itself the reset authorization, or for SUPORTE. The non-short-circuit | evaluates
            // all three tests.
            PanelResetSenha.Visible = !(PainelConfirmar.Visible | Chave == "ResetSenha" | txtLogin.Text.ToUpper() == "SUPORTE");

            if (txtLogin.Text.ToUpper() == "SUPORTE")
            {
                PainelConfirmar.Visible = false;
                pbFoto.BackgroundImage = Resources.UserSuporteLogin;
            }
            else
            {
                User = ObjP.Exibir(txtLogin.Text.Trim());

                // Only a person with access, marked as an employee and not inactive counts as a
                // valid login.
                if (User?.idPessoa > 0 && User.xAcesso && User.xFuncionario && !User.Inativo)
                {
                    PainelConfirmar.Visible = string.IsNullOrEmpty(User.Senha);
                    ExibirFotoPerfil();
                }
                else
                {
                    // Fallback: when Converter.toNumeros returns the text unchanged, it is treated
                    // as an auxiliary id. For "123" the lookup uses 123 and, on a match, the field
                    // is replaced with that user's Login. Text too long for int fails TryParse and
                    // gives no user.
                    string _login = Converter.toNumeros(txtLogin.Text);

                    if (txtLogin.Text == _login)
                    {
                        int idAuxiliar;
                        User = int.TryParse(_login, out idAuxiliar) ? ObjP.ExibirPorIDAuxiliar(idAuxiliar) : null;

                        if (User?.idPessoa > 0 && User.xAcesso && User.xFuncionario && !User.Inativo)
                        {
                            txtLogin.Text = User.Login;
                            PanelResetSenha.Visible = true;
                            PainelConfirmar.Visible = string.IsNullOrEmpty(User.Senha);
                            ExibirFotoPerfil();
                        }
                        else
                        {
                            pbFoto.BackgroundImage = Resources.UserNoneI;
                            PanelResetSenha.Visible = false;
                        }
                    }
                    else
                    {
                        pbFoto.BackgroundImage = Resources.UserNoneI;
                        PanelResetSenha.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// A stored photo wins; otherwise "M" gets the male placeholder and any other value the
        /// female one.
        /// </summary>
        private void ExibirFotoPerfil()
        {
            pbFoto.BackgroundImage = User.Foto ?? (User.Sexo == "M" ? Resources.UserNone : Resources.UserNoneF);
        }

        private void txtLogin_Leave(object sender, EventArgs e) => BuscarPorLogin();

        private void btCancelar_Click(object sender, EventArgs e) => Close();

        /// <summary>
        /// Clearing the login restores the unknown-user picture and hides any earlier failure
        /// message.
        /// </summary>
        private void txtLogin_TextChanged(object sender, EventArgs e)
        {
            if (txtLogin.Text.Trim() == string.Empty)
            {
                pbFoto.BackgroundImage = Resources.UserNoneI;
                pnFalhaLogon.Visible = false;
            }
        }

        /// <summary>
        /// Shared by the password and confirmation fields, so Enter in either submits.
        /// </summary>
        private void Senha_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                Concluir();
        }

        private void txtLogin_KeyDown(object sender, KeyEventArgs e)
        {
            // Gainsboro marks that the placeholder is gone; the first key press removes the
            // placeholder text and switches color.
            if (txtLogin.ForeColor != Color.Gainsboro)
            {
                txtLogin.ForeColor = Color.Gainsboro;
                txtLogin.Text = Regex.Replace(txtLogin.Text, "Nome de usuário", string.Empty);
            }

            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                txtSenha.Focus();
            }
        }

        private void txtSenha_Enter(object sender, EventArgs e)
        {
            // Removes the placeholder word from the text, then applies the current show/hide
            // choice to the mask and the eye icon.
            txtSenha.Text = Regex.Replace(txtSenha.Text, "Senha", string.Empty);
            txtSenha.ForeColor = Color.Gainsboro;
            txtSenha.UseSystemPasswordChar = !ExibirSenha;
            pbEyeSenha.Image = ExibirSenha ? Resources.eye_gainsboro : Resources.eye_no_gainsboro;
            Application.DoEvents();
        }

        private void btSolicitar_Click(object sender, EventArgs e)
        {

            // A request not cancelled and authorized is audited with the requester, the approving
            // superior and the requested key. Permite becomes true only if that write succeeds,
            // but the form closes either way.
            frmSolicitacao frmS = new frmSolicitacao(Chave);
            frmS.ShowDialog();
            if (!frmS.Cancelado)
            {
                if (frmS.Autorizado)
                {
                    try
                    {
                        BLLAuditoria business = new BLLAuditoria();
                        business.IncluirAuditoriaPermissao(new AuditoriaPermissoes
                        {
                            idEmitente = Util.EmitentePadrao.idEmitente,
                            idPessoaUser = frmS.Solicitacao.idUsuario,
                            idPessoaMaster = frmS.Solicitacao.idSuperior,
                            Chave = frmS.Solicitacao.Permissao.Chave,
                            Maquina = SystemInformation.ComputerName
                        });
                        Permite = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        Close();
                    }
                }
            }
        }

        private void frmNewLogin_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes without granting, so Permitir stays false for the caller.
            if (e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
        }

        private void txtConfirmar_Enter(object sender, EventArgs e)
        {
            // The hint panel is shown only while the confirmation field has focus;
            // txtConfirmar_Leave hides it.
            pnConfirmarSenha.Visible = true;
            txtConfirmar.Text = Regex.Replace(txtConfirmar.Text, "Confirmar", string.Empty);
            txtConfirmar.ForeColor = Color.Gainsboro;
            txtConfirmar.UseSystemPasswordChar = !ExibirConfirmar;
            pbEyeConfirmar.Image = ExibirConfirmar ? Resources.eye_gainsboro : Resources.eye_no_gainsboro;
            Application.DoEvents();
        }

        private void txtConfirmar_Leave(object sender, EventArgs e)
        {
            pnConfirmarSenha.Visible = false;
        }

        private void frmNewLogin_Load(object sender, EventArgs e)
        {

        }

        private void pbFoto_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Toggles between showing and masking the password, keeping the icon in step, then returns
        /// focus to the field.
        /// </summary>
        private void pbEyeSenha_Click(object sender, EventArgs e)
        {
            if (ExibirSenha)
            {
                ExibirSenha = false;
                txtSenha.UseSystemPasswordChar = true;
                pbEyeSenha.Image = Resources.eye_no_gainsboro;
            }
            else
            {
                ExibirSenha = true;
                txtSenha.UseSystemPasswordChar = false;
                pbEyeSenha.Image = Resources.eye_gainsboro;
            }
            Application.DoEvents();
            txtSenha.Focus();
        }

        /// <summary>
        /// Same toggle as pbEyeSenha_Click, for the confirmation field.
        /// </summary>
        private void pbEyeConfirmar_Click(object sender, EventArgs e)
        {
            if (ExibirConfirmar)
            {
                ExibirConfirmar = false;
                txtConfirmar.UseSystemPasswordChar = true;
                pbEyeConfirmar.Image = Resources.eye_no_gainsboro;
            }
            else
            {
                ExibirConfirmar = true;
                txtConfirmar.UseSystemPasswordChar = false;
                pbEyeConfirmar.Image = Resources.eye_gainsboro;
            }
            Application.DoEvents();
            txtConfirmar.Focus();
        }

        private void pbResetSenha_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtLogin.Text))
            {
                MessageBox.Show("Informe o Login antes de resetar a senha.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Resetting needs someone holding the "ResetSenha" key, who authorizes through a
                // nested instance of this form.
                frmNewLogin frm = new frmNewLogin("ResetSenha");
                frm.ShowDialog();

                if (frm.Permitir)
                {
                    User = ObjP.Exibir(txtLogin.Text.Trim());
                    if (User != null && User.idPessoa > 0)
                    {
                        // After the reset, BuscarPorLogin reloads the user, and if the stored
                        // password is now empty, the confirmation field appears for choosing a new
                        // one.
                        ObjP.ResetarSenha(User.idPessoa);
                        BuscarPorLogin();
                        txtSenha.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Nenhum usuário encontrado com o Login informado.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }

        /// <summary>
        /// Keeps the reset icon hidden whenever the confirmation field becomes visible.
        /// </summary>
        private void PainelConfirmar_VisibleChanged(object sender, EventArgs e)
        {
            if (PainelConfirmar.Visible && PanelResetSenha.Visible)
                PanelResetSenha.Visible = false;
        }

        private void pbBaseDados_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors from the connection list dialog are silently ignored.
                frmListaConexoes frm = new frmListaConexoes(false, FormRestore);
                frm.ShowDialog();
            }
            catch { }
        }

        private void pbAjuda_Click(object sender, EventArgs e) => PedirAjuda.Ajudar();

        private void pbLogar_DoubleClick(object sender, EventArgs e)
        {
            // Only in general mode, with a looked-up user other than support.
            if (!string.IsNullOrEmpty(Chave) || (User?.idPessoa ?? 0) <= 0 || txtLogin.Text.Trim().ToLower() == "suporte") return;
            
            // Another user with the "LogUser" key authorizes, and if they grant, the looked-up
            // user is logged in without their own password.
            frmNewLogin frm = new frmNewLogin("LogUser");
            frm.ShowDialog();

            if (frm.Permitir)
            {
                Util.UsuarioAtual = ObjP.Logar(User);
                Close();
            }
        }
    }
}
