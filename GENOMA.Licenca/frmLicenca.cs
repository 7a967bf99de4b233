/*
 * Shows a license screen that issues a random challenge code, checks a typed counter-password
 * against it and stores a new day count. The constructor reads the license flag first, because
 * GerarPasso and OutrosDados both depend on it: GerarPasso fills lblPasso and OutrosDados writes
 * the expiry text. btOk_Click recomputes the expected key from lblPasso through Licenca and
 * compares it with the part before '/'. On a match it decodes the part after '/' into days and
 * saves them, then refreshes the expiry text and issues a fresh challenge. Server time is read
 * once per form and shared by the countdown and the saved record.
 */
#region using's ...

using System;
using System.Windows.Forms;

using Auxiliar;

using GENOMA.Licenca.Properties;
using GENOMA.Modelos;
using GENOMA.DAL;
using GENOMA.UserGeral;
using System.Text.RegularExpressions;
using zFerramentas;
using static GENOMA.Modelos.Util;

#endregion

namespace GENOMA.Licenca
{
    public class frmLicenca : Form
    {
        #region Construtor e Escopo ...

        Random R = new Random();

        /// <summary>
        /// Field initializers run before the constructor body, so the server time is fetched once
        /// per form instance; both the expiry countdown and LastRead of any license saved from this
        /// form use this instant.
        /// </summary>
        DateTime DataServ = DALGeral.DataHoraServidor;

        public frmLicenca()
        {
            InitializeComponent();

            // Read only here, so saving a license in btOk_Click does not change this flag for the
            // rest of this form's life.
            LicencaOk = EmitentePadrao.LicencaOk;

            GerarPasso();

            OutrosDados();
        }

        bool LicencaOk { get; set; }

        #endregion

        #region Métodos ...

        #region FormShown ...

        private void frmLicenca_Shown(object sender, EventArgs e)
        {
            txtContraSenha.Focus();
        }

        #endregion

        private void OutrosDados()
        {
            #region Dados da Licença ...

            // With the flag false the label keeps its designer text.
            if (!LicencaOk) return;

            Situacao Sit = new Situacao();

            DateTime ExpiraRegraApartirDe = Sit.DadosLicenca.LastRead;

            DateTime ExpiraEm = ExpiraRegraApartirDe.AddDays(Sit.DadosLicenca.DiasRestante);

            // ExpiraEm keeps the time of day of LastRead while DataServ is cut to midnight, and
            // TimeSpan.Days truncates toward zero. Example: LastRead at 10:00 with 5 days, today
            // three days later gives 2 days 10 hours, so Dias is 2; any span strictly between -1
            // and +1 day gives 0.
            TimeSpan Falta = ExpiraEm - DataServ.Date;

            int Dias = Falta.Days;

            if (Dias == 1) 
                lblPeriodo.Text = string.Format("Período de validade da licença expirará amanhã:\n{0} → {1} {2}.",
                    ExpiraEm.ToLongDateString(), Dias.ToString(), Dias == 1 ? "dia restante" : "dias restantes");
            else if (Dias > 0) 
                lblPeriodo.Text = string.Format("Período de validade da licença expirará na seguinte data:\n{0} → {1} {2}.",
                    ExpiraEm.ToLongDateString(), Dias.ToString(), Dias == 1 ? "dia restante" : "dias restantes");
            else if (Dias == 0) 
                lblPeriodo.Text = "Licença de Uso expirará hoje às 23:59:59:\n" + ExpiraEm.ToLongDateString() + ".";
            else
                lblPeriodo.Text = string.Format("Licença de Uso expirou na seguinte data:\n{0} → há {1} {2}.",
                    ExpiraEm.ToLongDateString(), (Dias * -1).ToString(), (Dias * -1) == 1 ? "dia" : "dias");

            #endregion
        }

        #region Gerar Passo
        private void GerarPasso()
        {

            // Random.Next excludes its upper bound, so each part is 1 to 999; five three-character
            // parts give at most 15 decimal digits, inside Int64 before the hex conversion.
            int A = R.Next(1, 1000);
            int B = R.Next(1, 1000);
            int C = R.Next(1, 1000);
            int D = R.Next(1, 1000);
            int E = R.Next(1, 1000);

            string Codigo = A.ToString().toCodigo(3);
            Codigo += B.ToString().toCodigo(3);
            Codigo += C.ToString().toCodigo(3);
            Codigo += D.ToString().toCodigo(3);
            Codigo += E.ToString().toCodigo(3);

            lblPasso.Text = Convert.ToString(Convert.ToInt64(Codigo), 16).ToUpper();
            // btOk_Click strips this "X" before parsing and uses the same flag to decide whether
            // to remove the offset from the day code.
            lblPasso.Text += LicencaOk ? string.Empty : "X";
        }
        #endregion

        #region Montar Licença
        /// <summary>
        /// Derives the expected key from the base-24 decimal string of the challenge. It adds eight
        /// three-character groups and uses the four digits of that sum as weights for two check
        /// values. It then raises one value to the power of the other and keeps 15 digits of the
        /// result. The same challenge always yields the same number.
        /// </summary>
        private long Licenca(string soma)
        {
            soma = soma.Replace("X", string.Empty);

            int[] SomaTodos = new int[4];

            string Codigo = soma.ToString().toCodigo(24);

            // Substring needs at least 24 characters here; a shorter string throws, which
            // btOk_Click reports as an invalid key. Eight groups of at most 999 sum to at most
            // 7992, so the sum fits the four digits read below.
            int soma1 = Convert.ToInt32(Codigo.ToString().Substring(0, 3));
            soma1 = soma1 + Convert.ToInt32(Codigo.ToString().Substring(3, 3));
            soma1 = soma1 + Convert.ToInt32(Codigo.ToString().Substring(6, 3));
            soma1 = soma1 + Convert.ToInt32(Codigo.ToString().Substring(9, 3));
            soma1 = soma1 + Convert.ToInt32(Codigo.ToString().Substring(12, 3));
            soma1 = soma1 + Convert.ToInt32(Codigo.ToString().Substring(15, 3));
            soma1 = soma1 + Convert.ToInt32(Codigo.ToString().Substring(18, 3));
            soma1 = soma1 + Convert.ToInt32(Codigo.ToString().Substring(21, 3));

            Codigo = soma1.ToString().toCodigo(4);

            for (int i = 0; i < 4; i++)
            {
                SomaTodos[i] = Convert.ToInt32(Codigo[i].ToString());
            }

            // Example with digits 0,1,2,3: (0+12+18+18)*10 = 480, and 480 % 11 = 7, so V2 = 7.
            // Results 0, 1 and 10 become 11, leaving V2 in 2..9 or 11.
            int V1 = ((SomaTodos[0] * 15) + (SomaTodos[1] * 12) + (SomaTodos[2] * 9) + (SomaTodos[3] * 6)) * 10;

            int V2 = V1 % 11;

            if (V2 == 10 | V2 == 1 | V2 == 0) V2 = 11;

            // Continuing the example: (0+15+24+27+42)*99 = 10692, so V3 = 92; V1 is never
            // negative, so after the replacement below V3 lies in 2..99.
            V1 = ((SomaTodos[0] * 18) + (SomaTodos[1] * 15) + (SomaTodos[2] * 12) + (SomaTodos[3] * 9) + (V2 * 6)) * 99;

            int V3 = V1 % 100;

            if (V3 == 0 | V3 == 1) V3 = 99;

            double V4 = Math.Pow(V2, V3);
            // For large powers the string is in exponent form; the regex drops every character
            // other than 1-9, removing zeros, the decimal separator and the exponent marker, and
            // the remaining digits are parsed again.
            V4 = Convert.ToDouble(Regex.Replace(V4.ToString(), "[^1-9]", string.Empty));

            // Substring(14, 15) needs at least 29 characters; the 15 digits taken always fit in a
            // long.
            string Codigo2 = V4.ToString().toCodigo(30).Substring(14, 15);

            return Convert.ToInt64(Codigo2);
        }
        #endregion

        #region Ok
        private void btOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtContraSenha.Text)) return;

            // A parse failure, a missing part after '/', or an error while saving all land in the
            // catch and show the same message as a mismatch.
            try
            {
                /*
                 O Usuário me passa o PASSO.
                 Aqui eu tenho o cálculo para geração da LICENÇA.

                 O código é dividido em duas etapas.
                    A primeira parte é o que o usuário vê como a LICENÇA.
                    A segunda parte é o código de "dias".
                 */

                string[] RetornoUsu = txtContraSenha.Text.Split('/');

                // Aqui eu converto o meu PASSO de Hexadecimal para Decimal e de Decimal para um cálculo de base 24.
                string Codigo = Convert.ToInt64(lblPasso.Text.Replace("X", string.Empty), 16).ToString().toCodigo(24);

                // Código de base 24 que passei passa pelo cálculo que me gera a LICENÇA em Decimal,
                // após converto esse resultado em Hexadecimal, o qual deixo como MAIÚSCULA.
                string Licenca = Convert.ToString(this.Licenca(Codigo), 16).ToUpper();

                // Aqui eu comparo o PASSO passado com a LICENÇA a ele.
                if (RetornoUsu[0] != Licenca)
                {
                    MessageBox.Show("Chave de licença inválida.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Simplificado, que me interessa!
                    double Data = Convert.ToInt64(RetornoUsu[1], 16);

                    // When the flag is false the day code carries a fixed offset that is removed
                    // here; a negative result is rejected through the catch.
                    if (!LicencaOk) Data -= 996005996001;

                    if (Data < 0) throw new Exception();

                    // The day count is the fourth root, rounded by Convert.ToInt32; for example,
                    // hex 2710 is 10000, whose fourth root gives 10 days.
                    int Dias = Convert.ToInt32(Math.Pow(Data, 0.25));

                    // OutrosDados later counts DiasRestante days from this LastRead.
                    GENOMA.Modelos.Licenca LichNovo = new GENOMA.Modelos.Licenca() { LastRead = DataServ, Inativo = false, DiasRestante = Dias };
                    DALConfiguracoes Rot = new DALConfiguracoes();
                    Rot.AlterarLicenca(LichNovo.DadosEncriptados);

                    // Todos os passos da conluídos com SUCESSO.
                    MessageBox.Show("Licença cadastrada com sucesso.", "Parabéns...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch
            {
                MessageBox.Show("Chave de licença inválida.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Ajustes gerais.
            OutrosDados();
            // A new challenge follows every attempt, successful or not, so a counter-password
            // computed for the previous code generally stops matching.
            GerarPasso();
            txtContraSenha.Text = string.Empty;
        }
        #endregion

        #region lblPasso Double Click
        private void lblPasso_DoubleClick(object sender, EventArgs e)
        {
            // The copied text includes any trailing "X", so the code given to support carries the
            // flag.
            Clipboard.SetText(lblPasso.Text);

            MessageBox.Show("Código da licença atual: " + lblPasso.Text + "\n" + "Copiado para área de transferência.",
                "Licença de Uso...", MessageBoxButtons.OK, MessageBoxIcon.Information);

            txtContraSenha.Focus();
        }
        #endregion

        private void btTitulo_Click(object sender, EventArgs e)
        {
            // Simplificando o entendimento.
            if (!LicencaOk)
            {
                MessageBox.Show("Há um erro com o CNPJ cadastrado.\n" +
                    "Verifique e tente novamente.", "CNPJ inválido...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Leaves without opening the titles screen when the permission check returns
                // false.
                if (!Permissao.Permitir("VIS_INF_LIC_USO", true)) return;

                // Títulos do emitente, passando o CNPJ sem formatação.
                new frmTitulosBrivilia(EmitentePadrao.CNPJ_SemFormatacao).ShowDialog();

                txtContraSenha.Focus();
            }
        }

        #endregion

        #region Informações da Tela

        private void frmLicenca_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        #endregion

        #region Designer ...

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private zFerramentas.zPainel zPainel1;
        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.Label lblPasso;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private zFerramentas.zPainel painelContraSenha;
        private zFerramentas.zCaixaTexto txtContraSenha;
        private zFerramentas.zBotao btOk;
        private System.Windows.Forms.Label label5;
        private zFerramentas.zBotao btTitulo;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the Shown, HelpButtonClicked, DoubleClick and Click handlers;
        /// it is the only place in this class where those methods are attached.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLicenca));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.zPainel1 = new zFerramentas.zPainel();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.lblPasso = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.painelContraSenha = new zFerramentas.zPainel();
            this.txtContraSenha = new zFerramentas.zCaixaTexto();
            this.btOk = new zFerramentas.zBotao();
            this.btTitulo = new zFerramentas.zBotao();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.zPainel1.SuspendLayout();
            this.painelContraSenha.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Narrow", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(153, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(191, 33);
            this.label1.TabIndex = 0;
            this.label1.Text = "Licença de Uso";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(159, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(397, 92);
            this.label2.TabIndex = 1;
            this.label2.Text = "A licença concede a você o acesso à versão totalmente funcional do GENOMA ERP, permite-lhe usar o aplicativo e consultar o suporte técnico.";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(19, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(128, 128);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(16, 339);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(540, 24);
            this.label3.TabIndex = 5;
            this.label3.Text = "Telefone de contato: (00) 5555 0100 - Cidade Exemplo - XX";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(16, 252);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(540, 46);
            this.label5.TabIndex = 9;
            this.label5.Text = "Se deseja alterar as informações acima, entre em contato com o suporte técnico no telefone descrito abaixo, e solicite uma contra senha.";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // zPainel1
            // 
            this.zPainel1.BackColor = System.Drawing.Color.Transparent;
            this.zPainel1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.zPainel1.Controls.Add(this.lblPeriodo);
            this.zPainel1.Controls.Add(this.lblPasso);
            this.zPainel1.Controls.Add(this.label8);
            this.zPainel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zPainel1.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.zPainel1.Location = new System.Drawing.Point(16, 147);
            this.zPainel1.Name = "zPainel1";
            this.zPainel1.Padding = new System.Windows.Forms.Padding(8);
            this.zPainel1.Size = new System.Drawing.Size(540, 105);
            this.zPainel1.TabIndex = 3;
            this.zPainel1.TextPanel = null;
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblPeriodo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriodo.ForeColor = System.Drawing.Color.Black;
            this.lblPeriodo.Location = new System.Drawing.Point(8, 60);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(524, 37);
            this.lblPeriodo.TabIndex = 6;
            this.lblPeriodo.Text = "Período de validade da licença expira dia.";
            this.lblPeriodo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPasso
            // 
            this.lblPasso.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPasso.Font = new System.Drawing.Font("Arial Narrow", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPasso.ForeColor = System.Drawing.Color.Red;
            this.lblPasso.Location = new System.Drawing.Point(8, 28);
            this.lblPasso.Name = "lblPasso";
            this.lblPasso.Size = new System.Drawing.Size(524, 32);
            this.lblPasso.TabIndex = 4;
            this.lblPasso.Text = "0000000000";
            this.lblPasso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPasso.DoubleClick += new System.EventHandler(this.lblPasso_DoubleClick);
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(8, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(524, 20);
            this.label8.TabIndex = 5;
            this.label8.Text = "Código da licença atual:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // painelContraSenha
            // 
            this.painelContraSenha.BorderColor = System.Drawing.Color.Silver;
            this.painelContraSenha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.painelContraSenha.BorderWidth = 2;
            this.painelContraSenha.Controls.Add(this.txtContraSenha);
            this.painelContraSenha.Controls.Add(this.btOk);
            this.painelContraSenha.Controls.Add(this.btTitulo);
            this.painelContraSenha.Curvature = 15;
            this.painelContraSenha.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.painelContraSenha.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.painelContraSenha.Location = new System.Drawing.Point(16, 298);
            this.painelContraSenha.Name = "painelContraSenha";
            this.painelContraSenha.Padding = new System.Windows.Forms.Padding(8);
            this.painelContraSenha.Size = new System.Drawing.Size(540, 41);
            this.painelContraSenha.TabIndex = 8;
            this.painelContraSenha.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.painelContraSenha.TextPanel = "Contra Senha:";
            // 
            // txtContraSenha
            // 
            this.txtContraSenha.AceitarEditar = true;
            this.txtContraSenha.AceitarVazio = true;
            this.txtContraSenha.BackColor = System.Drawing.SystemColors.Window;
            this.txtContraSenha.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.txtContraSenha.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtContraSenha.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtContraSenha.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtContraSenha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContraSenha.DisableCaret = false;
            this.txtContraSenha.DisableSelection = false;
            this.txtContraSenha.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtContraSenha.EnterToTab = true;
            this.txtContraSenha.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContraSenha.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtContraSenha.Location = new System.Drawing.Point(96, 8);
            this.txtContraSenha.MaxLength = 40;
            this.txtContraSenha.Name = "txtContraSenha";
            this.txtContraSenha.Size = new System.Drawing.Size(384, 26);
            this.txtContraSenha.TabIndex = 2;
            this.txtContraSenha.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btOk
            // 
            this.btOk.BackColor = System.Drawing.Color.Transparent;
            this.btOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.btOk.FlatAppearance.BorderSize = 0;
            this.btOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOk.ForeColor = System.Drawing.Color.Navy;
            this.btOk.Image = Resources.Verificado;
            this.btOk.ImagemClique = null;
            this.btOk.ImagemFundo = null;
            this.btOk.ImagemInativo = null;
            this.btOk.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btOk.ImagemMouse")));
            this.btOk.Location = new System.Drawing.Point(480, 8);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(26, 25);
            this.btOk.TabIndex = 4;
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btTitulo
            // 
            this.btTitulo.BackColor = System.Drawing.Color.Transparent;
            this.btTitulo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btTitulo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btTitulo.Dock = System.Windows.Forms.DockStyle.Right;
            this.btTitulo.FlatAppearance.BorderSize = 0;
            this.btTitulo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btTitulo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btTitulo.ForeColor = System.Drawing.Color.Navy;
            this.btTitulo.Image = Resources.barCode16;
            this.btTitulo.ImagemClique = null;
            this.btTitulo.ImagemFundo = null;
            this.btTitulo.ImagemInativo = null;
            this.btTitulo.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btTitulo.ImagemMouse")));
            this.btTitulo.Location = new System.Drawing.Point(506, 8);
            this.btTitulo.Name = "btTitulo";
            this.btTitulo.Size = new System.Drawing.Size(26, 25);
            this.btTitulo.TabIndex = 5;
            this.btTitulo.UseVisualStyleBackColor = true;
            this.btTitulo.Click += new System.EventHandler(this.btTitulo_Click);
            // 
            // frmLicenca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(572, 379);
            this.Controls.Add(this.zPainel1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.painelContraSenha);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLicenca";
            this.Padding = new System.Windows.Forms.Padding(16);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Informações sobre a Licença";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmLicenca_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmLicenca_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.zPainel1.ResumeLayout(false);
            this.painelContraSenha.ResumeLayout(false);
            this.painelContraSenha.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
