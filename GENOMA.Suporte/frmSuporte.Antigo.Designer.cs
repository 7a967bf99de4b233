namespace GENOMA.Suporte
{
    partial class frmSuporte
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSuporte));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabSuporte = new DevExpress.XtraTab.XtraTabControl();
            this.tpSuporte = new DevExpress.XtraTab.XtraTabPage();
            this.pnMain = new System.Windows.Forms.Panel();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btPath = new System.Windows.Forms.ToolStripMenuItem();
            this.btColarArquivos = new System.Windows.Forms.ToolStripMenuItem();
            this.btSQL = new System.Windows.Forms.ToolStripMenuItem();
            this.btEdge = new System.Windows.Forms.ToolStripMenuItem();
            this.btRustDesk = new DevExpress.XtraEditors.SimpleButton();
            this.btAnyDesk = new DevExpress.XtraEditors.SimpleButton();
            this.btNavagador = new DevExpress.XtraEditors.SimpleButton();
            this.btImportarXML = new DevExpress.XtraEditors.SimpleButton();
            this.btSair = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSuporte)).BeginInit();
            this.tabSuporte.SuspendLayout();
            this.tpSuporte.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            this.ctxMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabSuporte);
            this.panelControl1.Controls.Add(this.pnBotoes);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(617, 571);
            this.panelControl1.TabIndex = 12;
            // 
            // tabSuporte
            // 
            this.tabSuporte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSuporte.Location = new System.Drawing.Point(5, 5);
            this.tabSuporte.Name = "tabSuporte";
            this.tabSuporte.SelectedTabPage = this.tpSuporte;
            this.tabSuporte.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabSuporte.Size = new System.Drawing.Size(610, 522);
            this.tabSuporte.TabIndex = 603;
            this.tabSuporte.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpSuporte});
            // 
            // tpSuporte
            // 
            this.tpSuporte.Controls.Add(this.pnMain);
            this.tpSuporte.Name = "tpSuporte";
            this.tpSuporte.Padding = new System.Windows.Forms.Padding(2);
            this.tpSuporte.Size = new System.Drawing.Size(604, 516);
            this.tpSuporte.Text = "Atendimento Online";
            // 
            // pnMain
            // 
            this.pnMain.Location = new System.Drawing.Point(-201, -1);
            this.pnMain.Name = "pnMain";
            this.pnMain.Size = new System.Drawing.Size(1006, 518);
            this.pnMain.TabIndex = 0;
            // 
            // pnBotoes
            // 
            this.pnBotoes.ContextMenuStrip = this.ctxMenu;
            this.pnBotoes.Controls.Add(this.btRustDesk);
            this.pnBotoes.Controls.Add(this.btAnyDesk);
            this.pnBotoes.Controls.Add(this.btNavagador);
            this.pnBotoes.Controls.Add(this.btImportarXML);
            this.pnBotoes.Controls.Add(this.btSair);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Location = new System.Drawing.Point(5, 527);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(610, 42);
            this.pnBotoes.TabIndex = 604;
            // 
            // ctxMenu
            // 
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btPath,
            this.btColarArquivos,
            this.btSQL,
            this.btEdge});
            this.ctxMenu.Name = "ctxMenu";
            this.ctxMenu.Size = new System.Drawing.Size(188, 92);
            // 
            // btPath
            // 
            this.btPath.Image = global::Suporte.Properties.Resources.PastaWindows;
            this.btPath.Name = "btPath";
            this.btPath.Size = new System.Drawing.Size(187, 22);
            this.btPath.Text = "Abrir path do sistema";
            this.btPath.Click += new System.EventHandler(this.btPath_Click);
            // 
            // btColarArquivos
            // 
            this.btColarArquivos.Image = global::Suporte.Properties.Resources.Atendimento;
            this.btColarArquivos.Name = "btColarArquivos";
            this.btColarArquivos.Size = new System.Drawing.Size(187, 22);
            this.btColarArquivos.Text = "Colar Arquivos";
            this.btColarArquivos.Click += new System.EventHandler(this.btColar_Click);
            // 
            // btSQL
            // 
            this.btSQL.Image = global::Suporte.Properties.Resources.backup1;
            this.btSQL.Name = "btSQL";
            this.btSQL.Size = new System.Drawing.Size(187, 22);
            this.btSQL.Text = "Executar SQL";
            this.btSQL.Click += new System.EventHandler(this.btSQL_Click);
            // 
            // btEdge
            // 
            this.btEdge.Image = global::Suporte.Properties.Resources.down_seta;
            this.btEdge.Name = "btEdge";
            this.btEdge.Size = new System.Drawing.Size(187, 22);
            this.btEdge.Text = "Baixar Edge Runtime";
            this.btEdge.Click += new System.EventHandler(this.btEdge_Click);
            // 
            // btRustDesk
            // 
            this.btRustDesk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btRustDesk.Image = global::Suporte.Properties.Resources.rustdesk;
            this.btRustDesk.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btRustDesk.Location = new System.Drawing.Point(125, 9);
            this.btRustDesk.Name = "btRustDesk";
            this.btRustDesk.Size = new System.Drawing.Size(112, 23);
            this.btRustDesk.TabIndex = 605;
            this.btRustDesk.Click += new System.EventHandler(this.btRustDesk_Click);
            // 
            // btAnyDesk
            // 
            this.btAnyDesk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnyDesk.Image = global::Suporte.Properties.Resources.anydesk;
            this.btAnyDesk.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btAnyDesk.Location = new System.Drawing.Point(7, 9);
            this.btAnyDesk.Name = "btAnyDesk";
            this.btAnyDesk.Size = new System.Drawing.Size(112, 23);
            this.btAnyDesk.TabIndex = 604;
            this.btAnyDesk.Click += new System.EventHandler(this.btAnyDesk_Click);
            // 
            // btNavagador
            // 
            this.btNavagador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNavagador.Image = global::Suporte.Properties.Resources.arrow_out;
            this.btNavagador.Location = new System.Drawing.Point(408, 9);
            this.btNavagador.Name = "btNavagador";
            this.btNavagador.Size = new System.Drawing.Size(112, 23);
            this.btNavagador.TabIndex = 601;
            this.btNavagador.Text = "&Navegador";
            this.btNavagador.Click += new System.EventHandler(this.btNavagador_Click);
            // 
            // btImportarXML
            // 
            this.btImportarXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btImportarXML.Location = new System.Drawing.Point(-160, 9);
            this.btImportarXML.Name = "btImportarXML";
            this.btImportarXML.Size = new System.Drawing.Size(108, 23);
            this.btImportarXML.TabIndex = 603;
            this.btImportarXML.Text = "Importar &XML";
            // 
            // btSair
            // 
            this.btSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSair.Image = global::Suporte.Properties.Resources.x;
            this.btSair.Location = new System.Drawing.Point(526, 9);
            this.btSair.Name = "btSair";
            this.btSair.Size = new System.Drawing.Size(75, 23);
            this.btSair.TabIndex = 602;
            this.btSair.Text = "&Sair";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            // 
            // frmSuporte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(617, 571);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmSuporte";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Atendimento ao Cliente | Brivilia Automação Comercial";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSuporte_FormClosing);
            this.Shown += new System.EventHandler(this.frmSuporte_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSuporte_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSuporte)).EndInit();
            this.tabSuporte.ResumeLayout(false);
            this.tpSuporte.ResumeLayout(false);
            this.pnBotoes.ResumeLayout(false);
            this.ctxMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabSuporte;
        private DevExpress.XtraTab.XtraTabPage tpSuporte;
        private System.Windows.Forms.Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btImportarXML;
        private DevExpress.XtraEditors.SimpleButton btSair;
        private System.Windows.Forms.Panel pnMain;
        private System.Windows.Forms.ContextMenuStrip ctxMenu;
        private System.Windows.Forms.ToolStripMenuItem btPath;
        private System.Windows.Forms.ToolStripMenuItem btSQL;
        private System.Windows.Forms.ToolStripMenuItem btEdge;
        private DevExpress.XtraEditors.SimpleButton btNavagador;
        private System.Windows.Forms.ToolStripMenuItem btColarArquivos;
        private DevExpress.XtraEditors.SimpleButton btAnyDesk;
        private DevExpress.XtraEditors.SimpleButton btRustDesk;
    }
}
