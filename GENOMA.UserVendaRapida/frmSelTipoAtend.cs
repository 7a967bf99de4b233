/*
 * A modal dialog that asks how to serve the customer. It offers three choices: F10 records
 * TelaPreVenda, F11 or Enter picks a pre-sale by card number, and F12 picks DAV; each label's
 * click does the same as its key. Each choice runs one of three methods that set cancelado to
 * false, write seltipo and numCartao, and close the form. Closing any other way leaves the field
 * defaults. The constructor can turn off the DAV choice, and focus starts in the card number box.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GENOMA.UserGeral;
using zFerramentas;

#endregion

namespace GENOMA.UserVendaRapida
{
    /// <summary>
    /// Asks how to serve the customer. After it closes, the caller reads cancelado, seltipo and
    /// numCartao.
    /// </summary>
    public class frmSelTipoAtend : Form
    {
        #region Construtor

        /// <summary>
        /// InitializeComponent creates lblDAV, so it must run before the label's Enabled flag is
        /// set.
        /// </summary>
        public frmSelTipoAtend(bool isPreVenda)
        {
            InitializeComponent();

            //se for para pré-venda, já desativo o botão de atender com DAV 
            lblDAV.Enabled = !isPreVenda;
        }

        #endregion
        #region Métodos herdados

        private void frmSelTipoAtend_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        /// <summary>
        /// Esc closes without a choice, so cancelado stays true.
        /// </summary>
        private void frmSelTipoAtend_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Escape))
            {
                e.Handled = true;
                Close();
            }
        }
        #endregion

        /// <summary>
        /// Focus is set on Shown rather than in the constructor, because a control can only take
        /// focus once the form is visible.
        /// </summary>
        private void frmSelTipoAtend_Shown(object sender, EventArgs e)
        {
            txtNumCartao.Focus();
        }

        /// <summary>
        /// Enter also lands here, so the card number is read exactly as typed at that moment.
        /// </summary>
        private void SelecionarPreVenda()
        {
            cancelado = false;
            numCartao = txtNumCartao.Valor32;
            seltipo = SelTipoAtend.PreVenda;
            Close();
        }

        private void SelecionarDAV()
        {
            // A disabled label only blocks clicks. F12 still arrives through the form's KeyDown,
            // so this check keeps DAV out of pre-sales.
            if(lblDAV.Enabled == false)
                return;

            cancelado = false;
            seltipo = SelTipoAtend.DAV;
            // Only the pre-sale choice carries a card number; the other choices reset it to 0.
            numCartao = 0;
            Close();
        }

        /// <summary>
        /// Nothing is opened here; it only records TelaPreVenda for the caller to act on after the
        /// dialog closes.
        /// </summary>
        private void AbrirTelaPreVenda()
        {
            cancelado = false;
            seltipo = SelTipoAtend.TelaPreVenda;
            numCartao = 0;
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so these keys work even while the card box has focus.
        /// </summary>
        private void Enter_KeyDown(object sender, KeyEventArgs e)
        {            
            // Each branch returns at once, so a single key press makes at most one choice.
            if (e.KeyCode == Keys.F10) // F10 - Registrar pré-venda
            {
                e.Handled = true;
                AbrirTelaPreVenda();
                return;
            }
            if (e.KeyCode == Keys.F11 || e.KeyCode == Keys.Return) // F11 / Enter - Selecionar pré-venda
            {
                e.Handled = true;
                SelecionarPreVenda();
                return;
            }
            if (e.KeyCode == Keys.F12) // F12 - Selecionar DAV
            {
                e.Handled = true;
                SelecionarDAV();
                return;
            }
        }

        /// <summary>
        /// Stays 0 unless the pre-sale choice copied the typed card number into it.
        /// </summary>
        public long numCartao = 0;
        /// <summary>
        /// Only the three selection methods clear this. Because seltipo already defaults to DAV,
        /// check cancelado before trusting seltipo.
        /// </summary>
        public bool cancelado = true;
        /// <summary>
        /// Keeps this default when the dialog is cancelled.
        /// </summary>
        public SelTipoAtend seltipo = SelTipoAtend.DAV;

        private void lblPreVenda_Click(object sender, EventArgs e)
        {
            SelecionarPreVenda();
        }

        private void lblDAV_Click(object sender, EventArgs e)
        {
            SelecionarDAV();
        }

        private void lblRegPreVenda_Click(object sender, EventArgs e)
        {
            AbrirTelaPreVenda();
        }

        #region Designer

        private PanelControl panelControl1;
        private XtraTabControl tabForma;
        private XtraTabPage tpDetalhes;
        private Label lblTitulo;
        private Label label2;
        /// <summary>
        /// Its Enabled flag doubles as the rule for whether DAV may be chosen, which SelecionarDAV
        /// checks for both keys and clicks.
        /// </summary>
        private Label lblDAV;
        private Label lblPreVenda;
        private zCaixaCodigoNumerico txtNumCartao;
        private Label lblRegPreVenda;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview and the form-level KeyDown and KeyPress handlers wired near the end are what
        /// let F10, F11, F12, Enter and Esc work from any control. The card box takes at most five
        /// characters.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSelTipoAtend));
            this.panelControl1 = new PanelControl();
            this.tabForma = new XtraTabControl();
            this.tpDetalhes = new XtraTabPage();
            this.lblRegPreVenda = new Label();
            this.txtNumCartao = new zCaixaCodigoNumerico();
            this.lblDAV = new Label();
            this.lblPreVenda = new Label();
            this.label2 = new Label();
            this.lblTitulo = new Label();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.tabForma)).BeginInit();
            this.tabForma.SuspendLayout();
            this.tpDetalhes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabForma);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 65);
            this.panelControl1.Margin = new Padding(4, 5, 4, 5);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new Padding(4, 5, 0, 0);
            this.panelControl1.Size = new Size(532, 303);
            this.panelControl1.TabIndex = 3;
            // 
            // tabForma
            // 
            this.tabForma.Dock = DockStyle.Fill;
            this.tabForma.Location = new Point(6, 7);
            this.tabForma.Margin = new Padding(4, 5, 4, 5);
            this.tabForma.Name = "tabForma";
            this.tabForma.SelectedTabPage = this.tpDetalhes;
            this.tabForma.ShowTabHeader = DefaultBoolean.False;
            this.tabForma.Size = new Size(524, 294);
            this.tabForma.TabIndex = 603;
            this.tabForma.TabPages.AddRange(new XtraTabPage[] { this.tpDetalhes });
            // 
            // tpDetalhes
            // 
            this.tpDetalhes.Controls.Add(this.lblRegPreVenda);
            this.tpDetalhes.Controls.Add(this.txtNumCartao);
            this.tpDetalhes.Controls.Add(this.lblDAV);
            this.tpDetalhes.Controls.Add(this.lblPreVenda);
            this.tpDetalhes.Controls.Add(this.label2);
            this.tpDetalhes.Margin = new Padding(4, 5, 4, 5);
            this.tpDetalhes.Name = "tpDetalhes";
            this.tpDetalhes.Padding = new Padding(36, 37, 36, 37);
            this.tpDetalhes.Size = new Size(518, 288);
            // 
            // lblRegPreVenda
            // 
            this.lblRegPreVenda.AutoSize = true;
            this.lblRegPreVenda.Font = new Font("Calibri", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblRegPreVenda.ForeColor = Color.Black;
            this.lblRegPreVenda.Location = new Point(42, 82);
            this.lblRegPreVenda.Margin = new Padding(4, 0, 4, 0);
            this.lblRegPreVenda.Name = "lblRegPreVenda";
            this.lblRegPreVenda.Size = new Size(237, 26);
            this.lblRegPreVenda.TabIndex = 6;
            this.lblRegPreVenda.Text = "[F10] - Registrar Pré-venda";
            this.lblRegPreVenda.TextAlign = ContentAlignment.MiddleCenter;
            this.lblRegPreVenda.Click += new EventHandler(this.lblRegPreVenda_Click);
            // 
            // txtNumCartao
            // 
            this.txtNumCartao.AceitarVazio = false;
            this.txtNumCartao.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtNumCartao.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtNumCartao.BackColorAoSair = Color.Empty;
            this.txtNumCartao.DisableCaret = false;
            this.txtNumCartao.DisableSelection = false;
            this.txtNumCartao.EnterToTab = true;
            this.txtNumCartao.Font = new Font("Calibri", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNumCartao.Location = new Point(286, 137);
            this.txtNumCartao.Margin = new Padding(4, 5, 4, 5);
            this.txtNumCartao.MaxLength = 5;
            this.txtNumCartao.Name = "txtNumCartao";
            this.txtNumCartao.QuantDigitos = 5;
            this.txtNumCartao.Size = new Size(184, 33);
            this.txtNumCartao.TabIndex = 0;
            this.txtNumCartao.TextAlign = HorizontalAlignment.Center;
            // 
            // lblDAV
            // 
            this.lblDAV.AutoSize = true;
            this.lblDAV.Font = new Font("Calibri", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDAV.ForeColor = Color.Black;
            this.lblDAV.Location = new Point(42, 202);
            this.lblDAV.Margin = new Padding(4, 0, 4, 0);
            this.lblDAV.Name = "lblDAV";
            this.lblDAV.Size = new Size(108, 26);
            this.lblDAV.TabIndex = 4;
            this.lblDAV.Text = "[F12] - DAV";
            this.lblDAV.TextAlign = ContentAlignment.MiddleCenter;
            this.lblDAV.Click += new EventHandler(this.lblDAV_Click);
            // 
            // lblPreVenda
            // 
            this.lblPreVenda.AutoSize = true;
            this.lblPreVenda.Font = new Font("Calibri", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPreVenda.ForeColor = Color.Black;
            this.lblPreVenda.Location = new Point(42, 142);
            this.lblPreVenda.Margin = new Padding(4, 0, 4, 0);
            this.lblPreVenda.Name = "lblPreVenda";
            this.lblPreVenda.Size = new Size(157, 26);
            this.lblPreVenda.TabIndex = 2;
            this.lblPreVenda.Text = "[F11] - Pré-venda";
            this.lblPreVenda.TextAlign = ContentAlignment.MiddleCenter;
            this.lblPreVenda.Click += new EventHandler(this.lblPreVenda_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Top;
            this.label2.Font = new Font("Segoe UI", 9.75F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.DimGray;
            this.label2.Location = new Point(36, 37);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new Padding(0, 0, 0, 18);
            this.label2.Size = new Size(290, 35);
            this.label2.TabIndex = 1;
            this.label2.Text = "Selecione o tipo de atendimento que deseja buscar:";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = Color.White;
            this.lblTitulo.Dock = DockStyle.Top;
            this.lblTitulo.Font = new Font("Calibri", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new Point(0, 0);
            this.lblTitulo.Margin = new Padding(4, 0, 4, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new Size(532, 65);
            this.lblTitulo.TabIndex = 4;
            this.lblTitulo.Text = "Tipo de atendimento";
            this.lblTitulo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frmSelTipoAtend
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(532, 368);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelTipoAtend";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Tipo de atendimento";
            this.HelpButtonClicked += new CancelEventHandler(this.frmSelTipoAtend_HelpButtonClicked);
            this.Shown += new EventHandler(this.frmSelTipoAtend_Shown);
            this.KeyDown += new KeyEventHandler(this.Enter_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.frmSelTipoAtend_KeyPress);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.tabForma)).EndInit();
            this.tabForma.ResumeLayout(false);
            this.tpDetalhes.ResumeLayout(false);
            this.tpDetalhes.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
