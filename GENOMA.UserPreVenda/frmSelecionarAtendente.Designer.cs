namespace GENOMA.UserPreVenda
{
    partial class frmSelecionarAtendente
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelecionarAtendente));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabVendaRapida = new DevExpress.XtraTab.XtraTabPage();
            this.gpAtendentes = new DevExpress.XtraEditors.GroupControl();
            this.listaAtendente = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btSelecionar = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitulo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabVendaRapida.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpAtendentes)).BeginInit();
            this.gpAtendentes.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.xtraTabControl1);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(584, 419);
            this.panelControl1.TabIndex = 7;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(5, 5);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabVendaRapida;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(577, 370);
            this.xtraTabControl1.TabIndex = 603;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabVendaRapida});
            // 
            // tabVendaRapida
            // 
            this.tabVendaRapida.Controls.Add(this.gpAtendentes);
            this.tabVendaRapida.Name = "tabVendaRapida";
            this.tabVendaRapida.Padding = new System.Windows.Forms.Padding(12);
            this.tabVendaRapida.Size = new System.Drawing.Size(571, 364);
            this.tabVendaRapida.Text = "Estado";
            // 
            // gpAtendentes
            // 
            this.gpAtendentes.AppearanceCaption.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.gpAtendentes.AppearanceCaption.Options.UseFont = true;
            this.gpAtendentes.Controls.Add(this.listaAtendente);
            this.gpAtendentes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpAtendentes.Location = new System.Drawing.Point(12, 12);
            this.gpAtendentes.Name = "gpAtendentes";
            this.gpAtendentes.Size = new System.Drawing.Size(547, 340);
            this.gpAtendentes.TabIndex = 1;
            this.gpAtendentes.Text = "Selecione o atendente responsável pela venda:";
            // 
            // listaAtendente
            // 
            this.listaAtendente.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaAtendente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaAtendente.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.listaAtendente.FormattingEnabled = true;
            this.listaAtendente.ItemHeight = 20;
            this.listaAtendente.Location = new System.Drawing.Point(2, 32);
            this.listaAtendente.Name = "listaAtendente";
            this.listaAtendente.Size = new System.Drawing.Size(543, 306);
            this.listaAtendente.TabIndex = 0;
            this.listaAtendente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listaAtendente_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btSelecionar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 375);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(577, 42);
            this.panel1.TabIndex = 2;
            // 
            // btSelecionar
            // 
            this.btSelecionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSelecionar.Location = new System.Drawing.Point(455, 9);
            this.btSelecionar.Name = "btSelecionar";
            this.btSelecionar.Size = new System.Drawing.Size(112, 23);
            this.btSelecionar.TabIndex = 600;
            this.btSelecionar.Text = "[Enter] - &Selecionar";
            this.btSelecionar.Click += new System.EventHandler(this.btSelecionar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(584, 42);
            this.lblTitulo.TabIndex = 8;
            this.lblTitulo.Text = "Selecionar atendente";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmSelecionarAtendente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelecionarAtendente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selecionar atendente";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmSelecionarAtendente_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSelecionarAtendente_FormClosing);
            this.Shown += new System.EventHandler(this.frmSelecionarAtendente_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabVendaRapida.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpAtendentes)).EndInit();
            this.gpAtendentes.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabVendaRapida;
        private DevExpress.XtraEditors.GroupControl gpAtendentes;
        private System.Windows.Forms.ListBox listaAtendente;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btSelecionar;
        private System.Windows.Forms.Label lblTitulo;
    }
}
