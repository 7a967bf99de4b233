/*
 * Lists the titles that have a boleto in a grid and marks those whose payer has no valid e-mail.
 * On Send, it issues the PDFs for those titles through frmBoletosEmitir and mails each PDF to
 * every valid address of the payer. The constructor filters the input into _titulos and fills the
 * grid once, and each row's Tag links it back to its position in _titulos. The send loop uses that
 * link to write a per-row status and colour. One e-mail filter (TemEmailValido /
 * ObterEmailsValidos) drives the listing, the counts, the emission and the sending, while
 * EnviarEmail fills the HTML template and picks the SMTP settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface.Formularios
{
    // Emissão de boletos em lote e envio por e-mail ao sacado.
    // Recebe a lista de títulos (com boleto) e permite emitir os
    // boletos e enviar cada um por e-mail para o cliente, exibindo
    // o andamento na própria tela.
    public class frmBoletosEnviarEmail : Form
    {
        /// <summary>
        /// Holds only titles whose TemBoleto is true, in input order; a grid row's index at load
        /// equals its position here.
        /// </summary>
        private readonly System.Collections.Generic.List<Titulos> _titulos;

        private Label lblTitulo;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private zFerramentas.zGrade dgvTitulos;
        private DataGridViewTextBoxColumn colIdTitulo;
        private DataGridViewTextBoxColumn colNome;
        private DataGridViewTextBoxColumn colDocumento;
        private DataGridViewTextBoxColumn colVencimento;
        private DataGridViewTextBoxColumn colValor;
        private DataGridViewTextBoxColumn colEmails;
        /// <summary>
        /// Filled only while sending; the loop reaches these cells by the column name "colStatus".
        /// </summary>
        private DataGridViewTextBoxColumn colStatus;
        private Label lblInfo;
        private ProgressBar progressBar;
        private Panel pnBottom;
        private DevExpress.XtraEditors.SimpleButton btEnviar;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private Label lblStatus;
        private IContainer components = null;

        public frmBoletosEnviarEmail(System.Collections.Generic.List<Titulos> titulos)
        {
            InitializeComponent();

            // A null input list becomes an empty list, so the rest of the form never checks
            // _titulos for null.
            this._titulos = (titulos == null ? null : System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(titulos, t => t.TemBoleto))) ?? new System.Collections.Generic.List<Titulos>();

            CarregarLista();
        }

        /// <summary>
        /// True when the payer exists and at least one of its addresses is non-empty and passes
        /// isEmail; it must apply the same test as ObterEmailsValidos, because the listing counts
        /// and the send loop rely on both agreeing.
        /// </summary>
        private bool TemEmailValido(Titulos titulo)
        {
            if (titulo.Pessoa == null)
                return false;

            System.Collections.Generic.List<string> emails = titulo.Pessoa.Emails;
            return emails != null &&
                    System.Linq.Enumerable.Any(emails, e => !string.IsNullOrEmpty(e) && Auxiliar.Verificar.isEmail(e));
        }

        /// <summary>
        /// Returns the addresses passing the same test as TemEmailValido, in their stored order, or
        /// an empty list when the payer or its list is null.
        /// </summary>
        private System.Collections.Generic.List<string> ObterEmailsValidos(Titulos titulo)
        {
            if (titulo.Pessoa == null)
                return new System.Collections.Generic.List<string>();

            System.Collections.Generic.List<string> emails = titulo.Pessoa.Emails;
            if (emails == null)
                return new System.Collections.Generic.List<string>();

            return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(emails, e => !string.IsNullOrEmpty(e) && Auxiliar.Verificar.isEmail(e)));
        }

        /// <summary>
        /// Called once from the constructor; clears the grid and adds one row per title, so row
        /// indices line up with _titulos.
        /// </summary>
        private void CarregarLista()
        {
            this.dgvTitulos.Rows.Clear();

            foreach (Titulos titulo in this._titulos)
            {
                bool comEmail = TemEmailValido(titulo);
                string emails = comEmail
                                    ? string.Join("; ", ObterEmailsValidos(titulo))
                                    : "(sem e-mail cadastrado)";

                // Arguments follow the column order; the name falls back from the payer's name to
                // the title's own Nome, then "-"; "N2" uses the current culture, e.g. 1234.5 shows
                // as "1.234,50" under pt-BR.
                int indice = this.dgvTitulos.Rows.Add(titulo.idTitulo, titulo.Pessoa?.Nome ?? titulo.Nome ?? "-", titulo.Documento, titulo.Vencimento.ToShortDateString(), titulo.ValorDeduzido.ToString("N2"), emails, string.Empty);
                // Storing the index lets the send loop find the row again after the user re-sorts
                // the grid.
                this.dgvTitulos.Rows[indice].Tag = indice;

                if (!comEmail)
                {
                    DataGridViewCellStyle estilo = this.dgvTitulos.Rows[indice].DefaultCellStyle;
                    estilo.BackColor = Color.FromArgb(255, 210, 210);
                    estilo.ForeColor = Color.DarkRed;
                }
            }

            int comEmail2 = System.Linq.Enumerable.Count(this._titulos, TemEmailValido);
            int semEmail  = this._titulos.Count - comEmail2;
            // Example: 5 titles, 3 with e-mail gives "5 boleto(s) listado(s): 3 com e-mail, 2 sem
            // e-mail (destacado(s) em vermelho).".
            this.lblInfo.Text = string.Format("{0} boleto(s) listado(s): ", this._titulos.Count) + string.Format("{0} com e-mail, ", comEmail2) + string.Format("{0} sem e-mail (destacado(s) em vermelho).", semEmail);
            this.btEnviar.Enabled = (comEmail2 > 0);
            // With no e-mail titles, the Send button is disabled and the bar gets a maximum of 1
            // instead of 0.
            this.progressBar.Maximum = (comEmail2 > 0 ? comEmail2 : 1);
            this.progressBar.Value = 0;
        }

        private void btEnviar_Click(object sender, EventArgs e)
        {
            // Both buttons stay disabled during the run, because the DoEvents calls in the loop
            // let clicks through while sending.
            this.btEnviar.Enabled = false;
            this.btFechar.Enabled = false;
            Cursor = Cursors.WaitCursor;

            try
            {
                // Only titles with a valid address are issued and mailed; the others are just
                // marked in the grid.
                System.Collections.Generic.List<Titulos> envios = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(this._titulos, TemEmailValido));
                if (envios.Count == 0)
                {
                    MessageBox.Show("Nenhum título possui e-mail de destino válido.", "Aviso...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Emite todos os boletos em lote (ver frmBoletosEmitir).
                System.Collections.Generic.List<string> boletosPDF;
                // Leaving the emission dialog with anything other than OK stops the run before any
                // e-mail is sent; BoletosPDF is read before the dialog is disposed.
                using (frmBoletosEmitir emissao = new frmBoletosEmitir(envios))
                {
                    if (emissao.ShowDialog() != DialogResult.OK)
                        return;

                    boletosPDF = emissao.BoletosPDF;
                }

                if (boletosPDF == null || boletosPDF.Count == 0)
                {
                    MessageBox.Show("Nenhum PDF de boleto foi gerado.", "Aviso...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // The bar is reset to the number of titles with e-mail, and each one whose PDF is
                // missing or whose send is attempted advances it by one step.
                this.progressBar.Value = 0;
                this.progressBar.Maximum = envios.Count;
                this.progressBar.Step = 1;

                int enviados = 0;
                int comProblema = 0;
                // Case-insensitive, so two titles whose NossoNumero differ only in letter case
                // count as the same boleto.
                System.Collections.Generic.HashSet<string> jaProcessados = new System.Collections.Generic.HashSet<string>(System.StringComparer.OrdinalIgnoreCase);

                // Each grid row's Tag holds its index in _titulos, so the row for index i is found
                // by its Tag even after the grid is sorted.
                for (int i = 0; i < this._titulos.Count; i++)
                {
                    Titulos titulo = this._titulos[i];
                    int indiceTitulo = i;
                    // First throws if no row carries this index; CarregarLista gives every title a
                    // row, so a match exists.
                    DataGridViewRow linha = System.Linq.Enumerable.First(System.Linq.Enumerable.Cast<DataGridViewRow>(this.dgvTitulos.Rows), r => r.Tag is int && (int)r.Tag == indiceTitulo);

                    if (!TemEmailValido(titulo))
                    {
                        linha.Cells["colStatus"].Value = "Sem e-mail";
                        continue;
                    }

                    // Add returns false on a repeat, so only the first title with a given
                    // NossoNumero is mailed; later ones are greyed out and counted in neither
                    // total.
                    if (!string.IsNullOrEmpty(titulo.NossoNumero) && !jaProcessados.Add(titulo.NossoNumero))
                    {
                        linha.Cells["colStatus"].Value = "Duplicado - ignorado";
                        linha.DefaultCellStyle.BackColor = Color.FromArgb(220, 220, 220);
                        linha.DefaultCellStyle.ForeColor = Color.Gray;
                        continue;
                    }

                    // A PDF is matched when its file name without extension equals the title's
                    // NossoNumero, ignoring case, and the file must still exist on disk.
                    string arquivo = System.Linq.Enumerable.FirstOrDefault(boletosPDF, pdf => string.Equals(Path.GetFileNameWithoutExtension(pdf), titulo.NossoNumero, StringComparison.OrdinalIgnoreCase));
                    if (string.IsNullOrEmpty(arquivo) || !File.Exists(arquivo))
                    {
                        linha.Cells["colStatus"].Value = "PDF não encontrado";
                        linha.DefaultCellStyle.BackColor = Color.FromArgb(255, 235, 180);
                        linha.DefaultCellStyle.ForeColor = Color.DarkOrange;
                        comProblema++;
                        this.progressBar.PerformStep();
                        // DoEvents lets the grid, label and bar repaint, since the whole loop runs
                        // on the UI thread.
                        Application.DoEvents();
                        continue;
                    }

                    this.lblStatus.Text = "Enviando para " + titulo.Pessoa?.Nome + "...";
                    Application.DoEvents();

                    // Each title's failure is caught here, so one bad send does not stop the
                    // batch; if a later address of the same payer fails, earlier ones have already
                    // been sent but the row shows the error.
                    try
                    {
                        EnviarEmail(ObterEmailsValidos(titulo), arquivo, titulo);
                        linha.Cells["colStatus"].Value = "Enviado";
                        linha.DefaultCellStyle.BackColor = Color.FromArgb(210, 255, 210);
                        linha.DefaultCellStyle.ForeColor = Color.DarkGreen;
                        enviados++;
                    }
                    catch (Exception ex)
                    {
                        linha.Cells["colStatus"].Value = "Erro: " + ex.Message;
                        linha.DefaultCellStyle.BackColor = Color.FromArgb(255, 210, 210);
                        linha.DefaultCellStyle.ForeColor = Color.DarkRed;
                        comProblema++;
                    }

                    this.progressBar.PerformStep();
                    Application.DoEvents();
                }

                this.lblStatus.Text = string.Format("Concluído: {0} enviado(s), {1} com problema(s).", enviados, comProblema);

                // The icon is Asterisk when at least one e-mail went out, and Warning otherwise.
                MessageBox.Show(string.Format("Envio de e-mails concluído!\n\n{0} enviado(s) com sucesso.\n{1} com problema(s).", enviados, comProblema), "GENOMA Empresarial", MessageBoxButtons.OK, (enviados > 0 ? MessageBoxIcon.Asterisk : MessageBoxIcon.Warning));
            }
            finally
            {
                // Runs after the early returns and after any exception too, so the cursor and both
                // buttons are always restored.
                Cursor = Cursors.Default;
                this.btEnviar.Enabled = true;
                this.btFechar.Enabled = true;
            }
        }

        // Boleto em anexo + corpo HTML do modelo.
        // Aceita mais de um destinatário: o boleto é enviado em
        // uma mensagem separada para cada e-mail cadastrado.
        private void EnviarEmail(System.Collections.Generic.List<string> emails, string arquivo, Titulos titulo)
        {
            // The HTML template's bracketed placeholders are replaced below; Replace changes every
            // occurrence of each one.
            string corpoEmail = BLL.BLLGeral.EnvioBoletoHTML.ToString();

            // O valor exibido no corpo do e-mail é a soma de todos os títulos
            // do mesmo boleto.
            decimal valorSoma = System.Linq.Enumerable.Sum(
                System.Linq.Enumerable.Where(this._titulos, x =>
                    x.BoletoNossoNumero == titulo.BoletoNossoNumero),
                x => x.ValorDeduzido
            );

            string mensagem = corpoEmail
                                .Replace("[Ano]",                 DateTime.Today.Year.ToString())
                                .Replace("[Razao_Beneficiario]",  EmitentePadrao.RazaoSocial)
                                .Replace("[Fantasia_Beneficiario]", EmitentePadrao.NomeFantasia)
                                .Replace("[Fone_Beneficiario]",   EmitentePadrao.Fone)
                                .Replace("[CNPJ_Beficiario]",     EmitentePadrao.CNPJ)
                                .Replace("[Nome_Pagador]",        titulo.Pessoa.Nome)
                                .Replace("[CPF_CNPJ]",            (titulo.Pessoa.Pessoa == "F" ? "CPF" : "CNPJ"))
                                .Replace("[CPFCNPJ_Pagador]",     titulo.Pessoa.CPFCNPJ)
                                .Replace("[Numero_Documento]",    titulo.Documento)
                                .Replace("[Numero_Boleto]",       titulo.NossoNumero)
                                .Replace("[Valor]",               valorSoma.ToString("C2"))
                                .Replace("[Valor_Extenso]",       Auxiliar.Converter.toExtenso(valorSoma, "real", "reais", "centavo", "centavos", true).ToLower())
                                .Replace("[Vencimento]",          titulo.Vencimento.ToShortDateString());

            string remetente;
            string host;
            int    porta;
            string usuario;
            string senha;
            bool   ssl;

            // When the logged-in user's profile has no e-mail, the sender and SMTP settings come
            // from the default issuer; otherwise all of them come from the user's profile, and the
            // two sources are never mixed.
            if (string.IsNullOrEmpty(UsuarioAtual.Perfil.Email))
            {
                remetente = EmitentePadrao.Email.Trim();
                host      = EmitentePadrao.SMTPHost.Trim();
                porta     = EmitentePadrao.Porta;
                usuario   = EmitentePadrao.Usuario.Trim();
                senha     = EmitentePadrao.Senha.Trim();
                ssl       = EmitentePadrao.SSL;
            }
            else
            {
                remetente = UsuarioAtual.Perfil.Email.Trim();
                host      = UsuarioAtual.Perfil.SMTPHost.Trim();
                porta     = UsuarioAtual.Perfil.Porta;
                usuario   = UsuarioAtual.Perfil.Usuario.Trim();
                senha     = UsuarioAtual.Perfil.Senha.Trim();
                ssl       = UsuarioAtual.Perfil.SSL;
            }

            // One message and one SMTP client are built per address, so each recipient gets a
            // separate e-mail with the same body and attachment.
            foreach (string listaEmails in emails)
            {
                // Disposing the message also disposes its attachment, which releases the PDF file
                // before the next address reuses it.
                using (MailMessage msg = new MailMessage(remetente, listaEmails, "Boleto Bancário " + titulo.Documento, mensagem))
                {
                    msg.IsBodyHtml = true;

                    msg.Attachments.Add(new Attachment(arquivo));

                    using (SmtpClient email = new SmtpClient(host, porta))
                    {
                        email.DeliveryMethod = SmtpDeliveryMethod.Network;
                        email.UseDefaultCredentials = false;
                        email.Credentials = new System.Net.NetworkCredential(usuario, senha);
                        email.EnableSsl = ssl;

                        email.Send(msg);
                    }
                }
            }
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Escape reaches the form even when the grid
        /// has focus.
        /// </summary>
        private void frmBoletosEnviarEmail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Raised by the caption's help button, enabled through HelpButton = true in
        /// InitializeComponent.
        /// </summary>
        private void frmBoletosEnviarEmail_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            UserGeral.PedirAjuda.Ajudar();
        }

        /// <summary>
        /// components is disposed only when it is non-null; the child controls are released by the
        /// base Form.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. In each container the Fill control is added first and the Top and
        /// Bottom controls after it, so the edge controls claim their space and the grid and panel
        /// fill what remains.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloValor = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBoletosEnviarEmail));
            this.lblTitulo = new Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dgvTitulos = new zFerramentas.zGrade();
            this.colIdTitulo = new DataGridViewTextBoxColumn();
            this.colNome = new DataGridViewTextBoxColumn();
            this.colDocumento = new DataGridViewTextBoxColumn();
            this.colVencimento = new DataGridViewTextBoxColumn();
            this.colValor = new DataGridViewTextBoxColumn();
            this.colEmails = new DataGridViewTextBoxColumn();
            this.colStatus = new DataGridViewTextBoxColumn();
            this.progressBar = new ProgressBar();
            this.lblInfo = new Label();
            this.pnBottom = new Panel();
            this.lblStatus = new Label();
            this.btEnviar = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.dgvTitulos)).BeginInit();
            this.pnBottom.SuspendLayout();
            this.SuspendLayout();
            //
            // lblTitulo
            //
            this.lblTitulo.BackColor = Color.White;
            this.lblTitulo.Dock = DockStyle.Top;
            this.lblTitulo.Font = new Font("Calibri", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new Padding(8, 0, 0, 0);
            this.lblTitulo.Size = new Size(900, 42);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Enviar Boletos por E-mail";
            this.lblTitulo.TextAlign = ContentAlignment.MiddleLeft;
            //
            // panelControl1
            //
            this.panelControl1.Controls.Add(this.dgvTitulos);
            this.panelControl1.Controls.Add(this.progressBar);
            this.panelControl1.Controls.Add(this.lblInfo);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new Padding(5);
            this.panelControl1.Size = new Size(900, 463);
            this.panelControl1.TabIndex = 1;
            //
            // dgvTitulos
            //
            this.dgvTitulos.AllowUserToAddRows = false;
            this.dgvTitulos.AllowUserToDeleteRows = false;
            this.dgvTitulos.AllowUserToResizeRows = false;
            this.dgvTitulos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTitulos.Columns.AddRange(new DataGridViewColumn[] {
                this.colIdTitulo,
                this.colNome,
                this.colDocumento,
                this.colVencimento,
                this.colValor,
                this.colEmails,
                this.colStatus});
            this.dgvTitulos.Dock = DockStyle.Fill;
            this.dgvTitulos.Location = new Point(7, 29);
            this.dgvTitulos.MultiSelect = false;
            this.dgvTitulos.Name = "dgvTitulos";
            this.dgvTitulos.ReadOnly = true;
            this.dgvTitulos.RowHeadersWidth = 25;
            this.dgvTitulos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvTitulos.Size = new Size(886, 409);
            this.dgvTitulos.TabIndex = 2;
            //
            // colIdTitulo
            //
            this.colIdTitulo.HeaderText = "ID";
            this.colIdTitulo.Name = "colIdTitulo";
            this.colIdTitulo.ReadOnly = true;
            this.colIdTitulo.Visible = false;
            this.colIdTitulo.Width = 5;
            //
            // colNome
            //
            this.colNome.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colNome.FillWeight = 40F;
            this.colNome.HeaderText = "Nome";
            this.colNome.MinimumWidth = 100;
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            //
            // colDocumento
            //
            this.colDocumento.HeaderText = "Documento";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.ReadOnly = true;
            //
            // colVencimento
            //
            this.colVencimento.HeaderText = "Vencimento";
            this.colVencimento.Name = "colVencimento";
            this.colVencimento.ReadOnly = true;
            this.colVencimento.Width = 80;
            //
            // colValor
            //
            estiloValor.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colValor.DefaultCellStyle = estiloValor;
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.ReadOnly = true;
            this.colValor.Width = 85;
            //
            // colEmails
            //
            this.colEmails.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colEmails.FillWeight = 60F;
            this.colEmails.HeaderText = "E-mail(s)";
            this.colEmails.MinimumWidth = 150;
            this.colEmails.Name = "colEmails";
            this.colEmails.ReadOnly = true;
            //
            // colStatus
            //
            this.colStatus.HeaderText = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Width = 120;
            //
            // progressBar
            //
            this.progressBar.Dock = DockStyle.Bottom;
            this.progressBar.Location = new Point(7, 438);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(886, 18);
            this.progressBar.TabIndex = 1;
            //
            // lblInfo
            //
            this.lblInfo.Dock = DockStyle.Top;
            this.lblInfo.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = Color.DimGray;
            this.lblInfo.Location = new Point(7, 7);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(886, 22);
            this.lblInfo.TabIndex = 0;
            //
            // pnBottom
            //
            this.pnBottom.Controls.Add(this.lblStatus);
            this.pnBottom.Controls.Add(this.btEnviar);
            this.pnBottom.Controls.Add(this.btFechar);
            this.pnBottom.Dock = DockStyle.Bottom;
            this.pnBottom.Location = new Point(0, 505);
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new Size(900, 45);
            this.pnBottom.TabIndex = 2;
            //
            // lblStatus
            //
            this.lblStatus.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblStatus.AutoEllipsis = true;
            this.lblStatus.Font = new Font("Segoe UI", 9F);
            this.lblStatus.ForeColor = Color.DimGray;
            this.lblStatus.Location = new Point(8, 14);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(640, 17);
            this.lblStatus.TabIndex = 0;
            //
            // btEnviar
            //
            this.btEnviar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btEnviar.Location = new Point(734, 10);
            this.btEnviar.Name = "btEnviar";
            this.btEnviar.Size = new Size(75, 26);
            this.btEnviar.TabIndex = 1;
            this.btEnviar.Text = "&Enviar";
            this.btEnviar.Click += new EventHandler(this.btEnviar_Click);
            //
            // btFechar
            //
            this.btFechar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btFechar.Location = new Point(817, 10);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new Size(75, 26);
            this.btFechar.TabIndex = 2;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new EventHandler(this.btFechar_Click);
            //
            // frmBoletosEnviarEmail
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 550);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnBottom);
            this.Controls.Add(this.lblTitulo);
            this.HelpButton = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(700, 400);
            this.Name = "frmBoletosEnviarEmail";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "GENOMA Empresarial";
            this.HelpButtonClicked += new CancelEventHandler(this.frmBoletosEnviarEmail_HelpButtonClicked);
            this.KeyDown += new KeyEventHandler(this.frmBoletosEnviarEmail_KeyDown);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvTitulos)).EndInit();
            this.pnBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
