namespace GENOMA.UserVendaRapida
{
    partial class frmSelCaixa
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GENOMA.UserVendaRapida.frmSelCaixa));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tabDesconto = new DevExpress.XtraTab.XtraTabPage();
            this.listCaixa = new System.Windows.Forms.ListView();
            this.lvcNumero = new System.Windows.Forms.ColumnHeader();
            this.lvcAbertura = new System.Windows.Forms.ColumnHeader();
            this.lvcFechamento = new System.Windows.Forms.ColumnHeader();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btLocalizarCaixa = new zFerramentas.zBotao();
            this.txtDataFimCaixa = new zFerramentas.zCaixaDatas();
            this.txtDataIniCaixa = new zFerramentas.zCaixaDatas();
            this.label4 = new System.Windows.Forms.Label();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tabDesconto.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabPrincipal);
            this.panelControl1.Controls.Add(this.pnBotoes);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(358, 429);
            this.panelControl1.TabIndex = 1;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(5, 5);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tabDesconto;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabPrincipal.Size = new System.Drawing.Size(351, 380);
            this.tabPrincipal.TabIndex = 603;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDesconto});
            // 
            // tabDesconto
            // 
            this.tabDesconto.Controls.Add(this.listCaixa);
            this.tabDesconto.Controls.Add(this.panel6);
            this.tabDesconto.Name = "tabDesconto";
            this.tabDesconto.Padding = new System.Windows.Forms.Padding(1);
            this.tabDesconto.Size = new System.Drawing.Size(345, 374);
            this.tabDesconto.Text = "Estado";
            // 
            // listCaixa
            // 
            this.listCaixa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listCaixa.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcNumero,
            this.lvcAbertura,
            this.lvcFechamento});
            this.listCaixa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listCaixa.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listCaixa.FullRowSelect = true;
            this.listCaixa.GridLines = true;
            this.listCaixa.HideSelection = false;
            this.listCaixa.Location = new System.Drawing.Point(1, 59);
            this.listCaixa.MultiSelect = false;
            this.listCaixa.Name = "listCaixa";
            this.listCaixa.Size = new System.Drawing.Size(343, 314);
            this.listCaixa.TabIndex = 6;
            this.listCaixa.UseCompatibleStateImageBehavior = false;
            this.listCaixa.View = System.Windows.Forms.View.Details;
            // 
            // lvcNumero
            // 
            this.lvcNumero.Text = "Número";
            this.lvcNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcNumero.Width = 80;
            // 
            // lvcAbertura
            // 
            this.lvcAbertura.Text = "Abertura";
            this.lvcAbertura.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcAbertura.Width = 120;
            // 
            // lvcFechamento
            // 
            this.lvcFechamento.Text = "Fechamento";
            this.lvcFechamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcFechamento.Width = 120;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btLocalizarCaixa);
            this.panel6.Controls.Add(this.txtDataFimCaixa);
            this.panel6.Controls.Add(this.txtDataIniCaixa);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(1, 1);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(343, 58);
            this.panel6.TabIndex = 7;
            // 
            // btLocalizarCaixa
            // 
            this.btLocalizarCaixa.BackColor = System.Drawing.Color.Transparent;
            this.btLocalizarCaixa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLocalizarCaixa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocalizarCaixa.FlatAppearance.BorderSize = 0;
            this.btLocalizarCaixa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLocalizarCaixa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLocalizarCaixa.ForeColor = System.Drawing.Color.Navy;
            this.btLocalizarCaixa.Image = global::GENOMA.UserVendaRapida.Properties.Resources.lupa;
            this.btLocalizarCaixa.ImagemClique = null;
            this.btLocalizarCaixa.ImagemFundo = null;
            this.btLocalizarCaixa.ImagemInativo = null;
            this.btLocalizarCaixa.ImagemMouse = null;
            this.btLocalizarCaixa.Location = new System.Drawing.Point(167, 26);
            this.btLocalizarCaixa.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLocalizarCaixa.Name = "btLocalizarCaixa";
            this.btLocalizarCaixa.Size = new System.Drawing.Size(21, 21);
            this.btLocalizarCaixa.TabIndex = 2;
            this.btLocalizarCaixa.UseVisualStyleBackColor = false;
            this.btLocalizarCaixa.Click += new System.EventHandler(this.btLocalizarCaixa_Click);
            // 
            // txtDataFimCaixa
            // 
            this.txtDataFimCaixa.AceitarEditar = true;
            this.txtDataFimCaixa.AceitarVazio = true;
            this.txtDataFimCaixa.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataFimCaixa.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataFimCaixa.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataFimCaixa.EnterToTab = true;
            this.txtDataFimCaixa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDataFimCaixa.Location = new System.Drawing.Point(92, 26);
            this.txtDataFimCaixa.MaxLength = 10;
            this.txtDataFimCaixa.Name = "txtDataFimCaixa";
            this.txtDataFimCaixa.Size = new System.Drawing.Size(72, 21);
            this.txtDataFimCaixa.TabIndex = 1;
            this.txtDataFimCaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDataIniCaixa
            // 
            this.txtDataIniCaixa.AceitarEditar = true;
            this.txtDataIniCaixa.AceitarVazio = true;
            this.txtDataIniCaixa.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataIniCaixa.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataIniCaixa.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataIniCaixa.EnterToTab = true;
            this.txtDataIniCaixa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDataIniCaixa.Location = new System.Drawing.Point(14, 26);
            this.txtDataIniCaixa.MaxLength = 10;
            this.txtDataIniCaixa.Name = "txtDataIniCaixa";
            this.txtDataIniCaixa.Size = new System.Drawing.Size(72, 21);
            this.txtDataIniCaixa.TabIndex = 0;
            this.txtDataIniCaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label4.Location = new System.Drawing.Point(11, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(144, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Informe o período desejado:";
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.btOk);
            this.pnBotoes.Controls.Add(this.btFechar);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Location = new System.Drawing.Point(5, 385);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(351, 42);
            this.pnBotoes.TabIndex = 2;
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(111, 9);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(112, 23);
            this.btOk.TabIndex = 600;
            this.btOk.Text = "[F11] - &Ok";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Location = new System.Drawing.Point(229, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(112, 23);
            this.btFechar.TabIndex = 601;
            this.btFechar.Text = "[ESC] - &Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(358, 42);
            this.label1.TabIndex = 2;
            this.label1.Text = "Selecionar Caixa";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmSelCaixa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 471);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelCaixa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selecionar Caixa";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmSelCaixa_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmSelCaixa_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSelCaixa_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tabDesconto.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tabDesconto;
        private System.Windows.Forms.Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private System.Windows.Forms.ListView listCaixa;
        private System.Windows.Forms.ColumnHeader lvcNumero;
        private System.Windows.Forms.ColumnHeader lvcAbertura;
        private System.Windows.Forms.ColumnHeader lvcFechamento;
        private System.Windows.Forms.Panel panel6;
        private zFerramentas.zBotao btLocalizarCaixa;
        private zFerramentas.zCaixaDatas txtDataFimCaixa;
        private zFerramentas.zCaixaDatas txtDataIniCaixa;
        private System.Windows.Forms.Label label4;
    }
}
