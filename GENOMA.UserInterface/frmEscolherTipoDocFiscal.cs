/*
 * Shows a dialog where the user picks one of seven kinds of fiscal document to register, using
 * radio buttons. The Ok button turns the checked radio button into a TipoDocEscolhido value and
 * closes the form. Cancel resets that value to Nenhum and closes the form. The caller reads
 * TipoDocEscolhido after the form closes.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using GENOMA.UserGeral;


namespace GENOMA.UserInterface
{
    public class frmEscolherTipoDocFiscal : Form
    {
        private PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabDocumentoFiscal;
        private DevExpress.XtraTab.XtraTabPage tpEscolha;
        private Panel panel1;
        private SimpleButton btOk;
        private SimpleButton btCancelar;
        private Label label1;
        private RadioButton rbCTe;
        private RadioButton rbNFF;
        private RadioButton rbNF;
        private RadioButton rbNFe;
        private Label label15;
        private RadioButton rbEE;
        private RadioButton rbNFServico;
        private RadioButton rbTC;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Starts as Nenhum, so closing the form with the title-bar button, which skips both button
        /// handlers, also yields Nenhum.
        /// </summary>
        public TipoDocEscolhido TipoDocEscolhido { get; private set; } = TipoDocEscolhido.Nenhum;

        public frmEscolherTipoDocFiscal()
        {
            InitializeComponent();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // All seven radio buttons share tpEscolha, so at most one is checked. rbNFe starts
            // checked, so pressing Ok without changing anything yields EmitirNotaFiscalEletronica.
            if (rbNFe.Checked)
                TipoDocEscolhido = TipoDocEscolhido.EmitirNotaFiscalEletronica;

            else if (rbNF.Checked)
                TipoDocEscolhido = TipoDocEscolhido.EmitirNotaFiscalTalao;

            else if (rbNFServico.Checked)
                   TipoDocEscolhido = TipoDocEscolhido.EmitirNotaFiscalServico;

            else if (rbNFF.Checked)
                   TipoDocEscolhido = TipoDocEscolhido.ReceberNotaFiscalMercadorias;

            else if (rbCTe.Checked)
                   TipoDocEscolhido = TipoDocEscolhido.ReceberNotaFiscalTransporte;

            else if (rbEE.Checked)
                   TipoDocEscolhido = TipoDocEscolhido.ReceberNotaFiscalEnergia;

            else if (rbTC.Checked)
                   TipoDocEscolhido = TipoDocEscolhido.ReceberNotaFiscalTeleComunicacoes;


            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            // Set explicitly, so Cancel always reports Nenhum.
            TipoDocEscolhido = TipoDocEscolhido.Nenhum;

            Close();
        }

        private void frmEscolherTipoDocFiscal_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void frmEscolherTipoDocFiscal_Shown(object sender, EventArgs e)
        {
            rbNFe.Focus();
        }

        /// <summary>
        /// Shared KeyDown handler for all seven radio buttons.
        /// </summary>
        private void Enter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled stops Enter from being processed further. It only moves
                // focus to Ok, so the user still has to press Ok.
                e.Handled = true;
                btOk.Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEscolherTipoDocFiscal));
            this.panelControl1 = new PanelControl();
            this.tabDocumentoFiscal = new DevExpress.XtraTab.XtraTabControl();
            this.tpEscolha = new DevExpress.XtraTab.XtraTabPage();
            this.rbTC = new RadioButton();
            this.rbNFServico = new RadioButton();
            this.rbEE = new RadioButton();
            this.label15 = new Label();
            this.rbCTe = new RadioButton();
            this.rbNFF = new RadioButton();
            this.rbNF = new RadioButton();
            this.rbNFe = new RadioButton();
            this.panel1 = new Panel();
            this.btOk = new SimpleButton();
            this.btCancelar = new SimpleButton();
            this.label1 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDocumentoFiscal)).BeginInit();
            this.tabDocumentoFiscal.SuspendLayout();
            this.tpEscolha.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabDocumentoFiscal);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(420, 315);
            this.panelControl1.TabIndex = 8;
            // 
            // tabDocumentoFiscal
            // 
            this.tabDocumentoFiscal.Dock = DockStyle.Fill;
            this.tabDocumentoFiscal.Location = new System.Drawing.Point(5, 5);
            this.tabDocumentoFiscal.Name = "tabDocumentoFiscal";
            this.tabDocumentoFiscal.SelectedTabPage = this.tpEscolha;
            this.tabDocumentoFiscal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabDocumentoFiscal.Size = new System.Drawing.Size(413, 266);
            this.tabDocumentoFiscal.TabIndex = 603;
            this.tabDocumentoFiscal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpEscolha});
            // 
            // tpEscolha
            // 
            this.tpEscolha.Controls.Add(this.rbTC);
            this.tpEscolha.Controls.Add(this.rbNFServico);
            this.tpEscolha.Controls.Add(this.rbEE);
            this.tpEscolha.Controls.Add(this.label15);
            this.tpEscolha.Controls.Add(this.rbCTe);
            this.tpEscolha.Controls.Add(this.rbNFF);
            this.tpEscolha.Controls.Add(this.rbNF);
            this.tpEscolha.Controls.Add(this.rbNFe);
            this.tpEscolha.Name = "tpEscolha";
            this.tpEscolha.Padding = new Padding(16);
            this.tpEscolha.Size = new System.Drawing.Size(407, 260);
            this.tpEscolha.Text = "Escolha";
            // 
            // rbTC
            // 
            this.rbTC.AutoSize = true;
            this.rbTC.Location = new System.Drawing.Point(40, 185);
            this.rbTC.Name = "rbTC";
            this.rbTC.Size = new System.Drawing.Size(308, 17);
            this.rbTC.TabIndex = 5;
            this.rbTC.Text = "Receber uma nota fiscal de comunicação/telecomunicação";
            this.rbTC.UseVisualStyleBackColor = true;
            this.rbTC.KeyDown += new KeyEventHandler(this.Enter_KeyDown);
            // 
            // rbNFServico
            // 
            this.rbNFServico.AutoSize = true;
            this.rbNFServico.Location = new System.Drawing.Point(40, 116);
            this.rbNFServico.Name = "rbNFServico";
            this.rbNFServico.Size = new System.Drawing.Size(158, 17);
            this.rbNFServico.TabIndex = 2;
            this.rbNFServico.Text = "Emitir nota fiscal de serviços";
            this.rbNFServico.UseVisualStyleBackColor = true;
            this.rbNFServico.KeyDown += new KeyEventHandler(this.Enter_KeyDown);
            // 
            // rbEE
            // 
            this.rbEE.AutoSize = true;
            this.rbEE.Location = new System.Drawing.Point(40, 162);
            this.rbEE.Name = "rbEE";
            this.rbEE.Size = new System.Drawing.Size(230, 17);
            this.rbEE.TabIndex = 4;
            this.rbEE.Text = "Receber uma nota fiscal de energia elétrica";
            this.rbEE.UseVisualStyleBackColor = true;
            this.rbEE.KeyDown += new KeyEventHandler(this.Enter_KeyDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = DockStyle.Top;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Gray;
            this.label15.Location = new System.Drawing.Point(16, 16);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(267, 34);
            this.label15.TabIndex = 138;
            this.label15.Text = "Selecione abaixo o tipo de documento fiscal\r\nque seja cadastrar no sistema:";
            // 
            // rbCTe
            // 
            this.rbCTe.AutoSize = true;
            this.rbCTe.Location = new System.Drawing.Point(40, 208);
            this.rbCTe.Name = "rbCTe";
            this.rbCTe.Size = new System.Drawing.Size(205, 17);
            this.rbCTe.TabIndex = 6;
            this.rbCTe.Text = "Receber uma nota fiscal de transporte";
            this.rbCTe.UseVisualStyleBackColor = true;
            this.rbCTe.KeyDown += new KeyEventHandler(this.Enter_KeyDown);
            // 
            // rbNFF
            // 
            this.rbNFF.AutoSize = true;
            this.rbNFF.Location = new System.Drawing.Point(40, 139);
            this.rbNFF.Name = "rbNFF";
            this.rbNFF.Size = new System.Drawing.Size(215, 17);
            this.rbNFF.TabIndex = 3;
            this.rbNFF.Text = "Receber uma nota fiscal de mercadorias";
            this.rbNFF.UseVisualStyleBackColor = true;
            this.rbNFF.KeyDown += new KeyEventHandler(this.Enter_KeyDown);
            // 
            // rbNF
            // 
            this.rbNF.AutoSize = true;
            this.rbNF.Location = new System.Drawing.Point(40, 93);
            this.rbNF.Name = "rbNF";
            this.rbNF.Size = new System.Drawing.Size(327, 17);
            this.rbNF.TabIndex = 1;
            this.rbNF.Text = "Registrar emissão de nota fiscal (talão, formulário contínuo, etc.)";
            this.rbNF.UseVisualStyleBackColor = true;
            this.rbNF.KeyDown += new KeyEventHandler(this.Enter_KeyDown);
            // 
            // rbNFe
            // 
            this.rbNFe.AutoSize = true;
            this.rbNFe.Checked = true;
            this.rbNFe.Location = new System.Drawing.Point(40, 70);
            this.rbNFe.Name = "rbNFe";
            this.rbNFe.Size = new System.Drawing.Size(179, 17);
            this.rbNFe.TabIndex = 0;
            this.rbNFe.TabStop = true;
            this.rbNFe.Text = "Emitir nota fiscal eletrônica - NFe";
            this.rbNFe.UseVisualStyleBackColor = true;
            this.rbNFe.KeyDown += new KeyEventHandler(this.Enter_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btOk);
            this.panel1.Controls.Add(this.btCancelar);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 271);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(413, 42);
            this.panel1.TabIndex = 600;
            // 
            // btOk
            // 
            this.btOk.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(247, 9);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 600;
            this.btOk.Text = "&Ok";
            this.btOk.Click += new EventHandler(this.btOk_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btCancelar.Location = new System.Drawing.Point(329, 9);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 601;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new EventHandler(this.btCancelar_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(420, 42);
            this.label1.TabIndex = 7;
            this.label1.Text = "Novo documento fiscal";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmEscolherTipoDocFiscal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 357);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEscolherTipoDocFiscal";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Novo documento Fiscal";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmEscolherTipoDocFiscal_HelpButtonClicked);
            this.Shown += new EventHandler(this.frmEscolherTipoDocFiscal_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabDocumentoFiscal)).EndInit();
            this.tabDocumentoFiscal.ResumeLayout(false);
            this.tpEscolha.ResumeLayout(false);
            this.tpEscolha.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
