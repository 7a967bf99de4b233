namespace GENOMA.UserInterface
{
    partial class frmInutilizarDFe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInutilizarDFe));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabCFOP = new DevExpress.XtraTab.XtraTabControl();
            this.tpCFOP = new DevExpress.XtraTab.XtraTabPage();
            this.gpListaNotas = new DevExpress.XtraEditors.GroupControl();
            this.listaDFe = new System.Windows.Forms.ListView();
            this.lvcModeloDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcSerie = new System.Windows.Forms.ColumnHeader();
            this.lvcAno = new System.Windows.Forms.ColumnHeader();
            this.lvcNumeroDe = new System.Windows.Forms.ColumnHeader();
            this.lvcNumeroA = new System.Windows.Forms.ColumnHeader();
            this.lvcAmbiente = new System.Windows.Forms.ColumnHeader();
            this.lvcStatus = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gpJustificativa = new DevExpress.XtraEditors.GroupControl();
            this.txtMotivo = new zFerramentas.zCaixaTexto();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btAvulso = new DevExpress.XtraEditors.SimpleButton();
            this.btImportarArquivo = new DevExpress.XtraEditors.SimpleButton();
            this.btExecutar = new DevExpress.XtraEditors.SimpleButton();
            this.btSair = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCFOP)).BeginInit();
            this.tabCFOP.SuspendLayout();
            this.tpCFOP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpListaNotas)).BeginInit();
            this.gpListaNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpJustificativa)).BeginInit();
            this.gpJustificativa.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabCFOP);
            this.panelControl1.Controls.Add(this.pnBotoes);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(694, 453);
            this.panelControl1.TabIndex = 6;
            // 
            // tabCFOP
            // 
            this.tabCFOP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCFOP.Location = new System.Drawing.Point(5, 5);
            this.tabCFOP.Name = "tabCFOP";
            this.tabCFOP.SelectedTabPage = this.tpCFOP;
            this.tabCFOP.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabCFOP.Size = new System.Drawing.Size(687, 404);
            this.tabCFOP.TabIndex = 603;
            this.tabCFOP.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpCFOP});
            // 
            // tpCFOP
            // 
            this.tpCFOP.Controls.Add(this.gpListaNotas);
            this.tpCFOP.Controls.Add(this.panel1);
            this.tpCFOP.Controls.Add(this.gpJustificativa);
            this.tpCFOP.Name = "tpCFOP";
            this.tpCFOP.Padding = new System.Windows.Forms.Padding(8);
            this.tpCFOP.Size = new System.Drawing.Size(681, 398);
            // 
            // gpListaNotas
            // 
            this.gpListaNotas.Controls.Add(this.listaDFe);
            this.gpListaNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpListaNotas.Location = new System.Drawing.Point(8, 8);
            this.gpListaNotas.Name = "gpListaNotas";
            this.gpListaNotas.Size = new System.Drawing.Size(665, 288);
            this.gpListaNotas.TabIndex = 27;
            this.gpListaNotas.Text = "Relação de númerações a serem inutilizadas:";
            // 
            // listaDFe
            // 
            this.listaDFe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaDFe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcModeloDescricao,
            this.lvcSerie,
            this.lvcAno,
            this.lvcNumeroDe,
            this.lvcNumeroA,
            this.lvcAmbiente,
            this.lvcStatus});
            this.listaDFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaDFe.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaDFe.FullRowSelect = true;
            this.listaDFe.GridLines = true;
            this.listaDFe.HideSelection = false;
            this.listaDFe.Location = new System.Drawing.Point(2, 22);
            this.listaDFe.Name = "listaDFe";
            this.listaDFe.Size = new System.Drawing.Size(661, 264);
            this.listaDFe.TabIndex = 1;
            this.listaDFe.UseCompatibleStateImageBehavior = false;
            this.listaDFe.View = System.Windows.Forms.View.Details;
            this.listaDFe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listaDFe_KeyDown);
            // 
            // lvcModeloDescricao
            // 
            this.lvcModeloDescricao.Text = "Modelo";
            this.lvcModeloDescricao.Width = 75;
            // 
            // lvcSerie
            // 
            this.lvcSerie.Text = "Série";
            this.lvcSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcSerie.Width = 40;
            // 
            // lvcAno
            // 
            this.lvcAno.Text = "Ano";
            this.lvcAno.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcAno.Width = 45;
            // 
            // lvcNumeroDe
            // 
            this.lvcNumeroDe.Text = "Nº Inicial";
            this.lvcNumeroDe.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcNumeroDe.Width = 70;
            // 
            // lvcNumeroA
            // 
            this.lvcNumeroA.Text = "Nº Final";
            this.lvcNumeroA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcNumeroA.Width = 70;
            // 
            // lvcAmbiente
            // 
            this.lvcAmbiente.Text = "Ambiente";
            this.lvcAmbiente.Width = 85;
            // 
            // lvcStatus
            // 
            this.lvcStatus.Text = "Status";
            this.lvcStatus.Width = 5000;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(8, 296);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(665, 8);
            this.panel1.TabIndex = 28;
            // 
            // gpJustificativa
            // 
            this.gpJustificativa.Controls.Add(this.txtMotivo);
            this.gpJustificativa.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpJustificativa.Location = new System.Drawing.Point(8, 304);
            this.gpJustificativa.Name = "gpJustificativa";
            this.gpJustificativa.Size = new System.Drawing.Size(665, 86);
            this.gpJustificativa.TabIndex = 26;
            this.gpJustificativa.Text = "Justificativa (de 15 a 200 caracteres):";
            // 
            // txtMotivo
            // 
            this.txtMotivo.AceitarEditar = true;
            this.txtMotivo.AceitarVazio = false;
            this.txtMotivo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMotivo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtMotivo.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtMotivo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMotivo.DisableCaret = false;
            this.txtMotivo.DisableSelection = false;
            this.txtMotivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMotivo.EnterToTab = true;
            this.txtMotivo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMotivo.Location = new System.Drawing.Point(2, 22);
            this.txtMotivo.MaxLength = 200;
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMotivo.Size = new System.Drawing.Size(661, 62);
            this.txtMotivo.TabIndex = 25;
            this.txtMotivo.TextChanged += new System.EventHandler(this.txtMotivo_TextChanged);
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.btAvulso);
            this.pnBotoes.Controls.Add(this.btImportarArquivo);
            this.pnBotoes.Controls.Add(this.btExecutar);
            this.pnBotoes.Controls.Add(this.btSair);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Location = new System.Drawing.Point(5, 409);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(687, 42);
            this.pnBotoes.TabIndex = 600;
            // 
            // btAvulso
            // 
            this.btAvulso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAvulso.Location = new System.Drawing.Point(441, 9);
            this.btAvulso.Name = "btAvulso";
            this.btAvulso.Size = new System.Drawing.Size(75, 23);
            this.btAvulso.TabIndex = 601;
            this.btAvulso.Text = "A&vulso";
            this.btAvulso.Click += new System.EventHandler(this.btAvulso_Click);
            // 
            // btImportarArquivo
            // 
            this.btImportarArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btImportarArquivo.Location = new System.Drawing.Point(522, 9);
            this.btImportarArquivo.Name = "btImportarArquivo";
            this.btImportarArquivo.Size = new System.Drawing.Size(75, 23);
            this.btImportarArquivo.TabIndex = 602;
            this.btImportarArquivo.Text = "&Arquivo";
            this.btImportarArquivo.Click += new System.EventHandler(this.btImportarArquivo_Click);
            // 
            // btExecutar
            // 
            this.btExecutar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btExecutar.Location = new System.Drawing.Point(360, 9);
            this.btExecutar.Name = "btExecutar";
            this.btExecutar.Size = new System.Drawing.Size(75, 23);
            this.btExecutar.TabIndex = 600;
            this.btExecutar.Text = "&Executar";
            this.btExecutar.Click += new System.EventHandler(this.btExecutar_Click);
            // 
            // btSair
            // 
            this.btSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSair.Location = new System.Drawing.Point(603, 9);
            this.btSair.Name = "btSair";
            this.btSair.Size = new System.Drawing.Size(75, 23);
            this.btSair.TabIndex = 603;
            this.btSair.Text = "&Sair";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(694, 42);
            this.label1.TabIndex = 5;
            this.label1.Text = "Inutilizar DFe's Selecionadas";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmInutilizarDFe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 495);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInutilizarDFe";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Inutilizar DFe's Selecionadas";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmInutilizarDFe_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmInutilizarDFe_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInutilizarDFe_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabCFOP)).EndInit();
            this.tabCFOP.ResumeLayout(false);
            this.tpCFOP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpListaNotas)).EndInit();
            this.gpListaNotas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpJustificativa)).EndInit();
            this.gpJustificativa.ResumeLayout(false);
            this.gpJustificativa.PerformLayout();
            this.pnBotoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabCFOP;
        private DevExpress.XtraTab.XtraTabPage tpCFOP;
        private System.Windows.Forms.Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btExecutar;
        private DevExpress.XtraEditors.SimpleButton btSair;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.GroupControl gpJustificativa;
        private zFerramentas.zCaixaTexto txtMotivo;
        private DevExpress.XtraEditors.GroupControl gpListaNotas;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView listaDFe;
        private System.Windows.Forms.ColumnHeader lvcModeloDescricao;
        private System.Windows.Forms.ColumnHeader lvcSerie;
        private System.Windows.Forms.ColumnHeader lvcNumeroDe;
        private System.Windows.Forms.ColumnHeader lvcNumeroA;
        private System.Windows.Forms.ColumnHeader lvcAmbiente;
        private System.Windows.Forms.ColumnHeader lvcStatus;
        private DevExpress.XtraEditors.SimpleButton btImportarArquivo;
        private DevExpress.XtraEditors.SimpleButton btAvulso;
        private System.Windows.Forms.ColumnHeader lvcAno;
    }
}
