using DevExpress.XtraEditors;

namespace GENOMA.Suporte
{
    partial class frmSuporte
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl pncGeral;
        private System.Windows.Forms.Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btImportarXML;
        private DevExpress.XtraEditors.SimpleButton btSair;
        private System.Windows.Forms.Panel pnMain;
        private System.Windows.Forms.ContextMenuStrip ctxMenu;
        private System.Windows.Forms.ToolStripMenuItem btPath;
        private System.Windows.Forms.ToolStripMenuItem btSQL;
        private System.Windows.Forms.ToolStripMenuItem btEdge;
        private SimpleButton btNavagador;
        private System.Windows.Forms.ToolStripMenuItem btColarArquivos;
        private DevExpress.XtraEditors.SimpleButton btSplashtop;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSuporte));
            this.pncGeral = new DevExpress.XtraEditors.PanelControl();
            this.pnMain = new System.Windows.Forms.Panel();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btPath = new System.Windows.Forms.ToolStripMenuItem();
            this.btColarArquivos = new System.Windows.Forms.ToolStripMenuItem();
            this.btSQL = new System.Windows.Forms.ToolStripMenuItem();
            this.btEdge = new System.Windows.Forms.ToolStripMenuItem();
            this.btSplashtop = new DevExpress.XtraEditors.SimpleButton();
            this.btNavagador = new DevExpress.XtraEditors.SimpleButton();
            this.btImportarXML = new DevExpress.XtraEditors.SimpleButton();
            this.btSair = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pncGeral)).BeginInit();
            this.pncGeral.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            this.ctxMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pncGeral
            // 
            this.pncGeral.Controls.Add(this.pnMain);
            this.pncGeral.Controls.Add(this.pnBotoes);
            this.pncGeral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pncGeral.Location = new System.Drawing.Point(0, 0);
            this.pncGeral.Name = "pncGeral";
            this.pncGeral.Size = new System.Drawing.Size(484, 583);
            this.pncGeral.TabIndex = 12;
            // 
            // pnMain
            // 
            this.pnMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMain.Location = new System.Drawing.Point(2, 2);
            this.pnMain.Name = "pnMain";
            this.pnMain.Size = new System.Drawing.Size(480, 537);
            this.pnMain.TabIndex = 0;
            // 
            // pnBotoes
            // 
            this.pnBotoes.ContextMenuStrip = this.ctxMenu;
            this.pnBotoes.Controls.Add(this.btSplashtop);
            this.pnBotoes.Controls.Add(this.btNavagador);
            this.pnBotoes.Controls.Add(this.btImportarXML);
            this.pnBotoes.Controls.Add(this.btSair);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Location = new System.Drawing.Point(2, 539);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(480, 42);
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
            // btSplashtop
            // 
            this.btSplashtop.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btSplashtop.Appearance.Options.UseFont = true;
            this.btSplashtop.Image = global::Suporte.Properties.Resources.zizosuporte;
            this.btSplashtop.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btSplashtop.Location = new System.Drawing.Point(7, 9);
            this.btSplashtop.Name = "btSplashtop";
            this.btSplashtop.Size = new System.Drawing.Size(134, 23);
            this.btSplashtop.TabIndex = 606;
            this.btSplashtop.Text = "Suporte Remoto";
            this.btSplashtop.Click += new System.EventHandler(this.btSplashtop_Click);
            // 
            // btNavagador
            // 
            this.btNavagador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNavagador.Image = global::Suporte.Properties.Resources.arrow_out;
            this.btNavagador.Location = new System.Drawing.Point(278, 9);
            this.btNavagador.Name = "btNavagador";
            this.btNavagador.Size = new System.Drawing.Size(112, 23);
            this.btNavagador.TabIndex = 601;
            this.btNavagador.Text = "&Navegador";
            this.btNavagador.Click += new System.EventHandler(this.btNavagador_Click);
            // 
            // btImportarXML
            // 
            this.btImportarXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btImportarXML.Location = new System.Drawing.Point(-290, 9);
            this.btImportarXML.Name = "btImportarXML";
            this.btImportarXML.Size = new System.Drawing.Size(108, 23);
            this.btImportarXML.TabIndex = 603;
            this.btImportarXML.Text = "Importar &XML";
            // 
            // btSair
            // 
            this.btSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSair.Image = global::Suporte.Properties.Resources.x;
            this.btSair.Location = new System.Drawing.Point(396, 9);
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
            this.ClientSize = new System.Drawing.Size(484, 583);
            this.Controls.Add(this.pncGeral);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmSuporte";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Atendimento ao Cliente | Brivilia Automação Comercial";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSuporte_FormClosing);
            this.Shown += new System.EventHandler(this.frmSuporte_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSuporte_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pncGeral)).EndInit();
            this.pncGeral.ResumeLayout(false);
            this.pnBotoes.ResumeLayout(false);
            this.ctxMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
