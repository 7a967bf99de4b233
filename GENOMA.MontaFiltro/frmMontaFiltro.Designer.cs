namespace GENOMA.MontaFiltro
{
    partial class frmMontaFiltro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMontaFiltro));
            this.pnFormulario = new DevExpress.XtraEditors.PanelControl();
            this.tabMontagem = new DevExpress.XtraTab.XtraTabControl();
            this.tpMontagem = new DevExpress.XtraTab.XtraTabPage();
            this.scDivisor = new DevExpress.XtraEditors.SplitterControl();
            this.tabCampos = new DevExpress.XtraTab.XtraTabControl();
            this.tpCampos = new DevExpress.XtraTab.XtraTabPage();
            this.listaColunas = new System.Windows.Forms.ListView();
            this.colImagem = new System.Windows.Forms.ColumnHeader();
            this.colDescricao = new System.Windows.Forms.ColumnHeader();
            this.imagens = new System.Windows.Forms.ImageList();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btAbrir = new zFerramentas.zBotao();
            this.btGravar = new zFerramentas.zBotao();
            this.btVisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitulo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pnFormulario)).BeginInit();
            this.pnFormulario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMontagem)).BeginInit();
            this.tabMontagem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCampos)).BeginInit();
            this.tabCampos.SuspendLayout();
            this.tpCampos.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnFormulario
            // 
            this.pnFormulario.Controls.Add(this.tabMontagem);
            this.pnFormulario.Controls.Add(this.scDivisor);
            this.pnFormulario.Controls.Add(this.tabCampos);
            this.pnFormulario.Controls.Add(this.pnBotoes);
            this.pnFormulario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFormulario.Location = new System.Drawing.Point(0, 42);
            this.pnFormulario.Name = "pnFormulario";
            this.pnFormulario.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.pnFormulario.Size = new System.Drawing.Size(714, 470);
            this.pnFormulario.TabIndex = 10;
            // 
            // tabMontagem
            // 
            this.tabMontagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMontagem.Location = new System.Drawing.Point(253, 5);
            this.tabMontagem.Name = "tabMontagem";
            this.tabMontagem.SelectedTabPage = this.tpMontagem;
            this.tabMontagem.Size = new System.Drawing.Size(459, 421);
            this.tabMontagem.TabIndex = 604;
            this.tabMontagem.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpMontagem});
            // 
            // tpMontagem
            // 
            this.tpMontagem.AutoScroll = true;
            this.tpMontagem.Name = "tpMontagem";
            this.tpMontagem.Padding = new System.Windows.Forms.Padding(8);
            this.tpMontagem.Size = new System.Drawing.Size(453, 395);
            this.tpMontagem.Text = "Detalhes para montagem do filtro";
            this.tpMontagem.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.tpMontagem_ControlRemoved);
            // 
            // scDivisor
            // 
            this.scDivisor.Location = new System.Drawing.Point(248, 5);
            this.scDivisor.Name = "scDivisor";
            this.scDivisor.Size = new System.Drawing.Size(5, 421);
            this.scDivisor.TabIndex = 605;
            this.scDivisor.TabStop = false;
            // 
            // tabCampos
            // 
            this.tabCampos.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabCampos.Location = new System.Drawing.Point(5, 5);
            this.tabCampos.Name = "tabCampos";
            this.tabCampos.SelectedTabPage = this.tpCampos;
            this.tabCampos.Size = new System.Drawing.Size(243, 421);
            this.tabCampos.TabIndex = 603;
            this.tabCampos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpCampos});
            // 
            // tpCampos
            // 
            this.tpCampos.Controls.Add(this.listaColunas);
            this.tpCampos.Name = "tpCampos";
            this.tpCampos.Size = new System.Drawing.Size(237, 395);
            this.tpCampos.Text = "Campos a serem filtrados";
            // 
            // listaColunas
            // 
            this.listaColunas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaColunas.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colImagem,
            this.colDescricao});
            this.listaColunas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaColunas.FullRowSelect = true;
            this.listaColunas.GridLines = true;
            this.listaColunas.Location = new System.Drawing.Point(0, 0);
            this.listaColunas.MultiSelect = false;
            this.listaColunas.Name = "listaColunas";
            this.listaColunas.Size = new System.Drawing.Size(237, 395);
            this.listaColunas.SmallImageList = this.imagens;
            this.listaColunas.TabIndex = 0;
            this.listaColunas.UseCompatibleStateImageBehavior = false;
            this.listaColunas.View = System.Windows.Forms.View.Details;
            this.listaColunas.DoubleClick += new System.EventHandler(this.listaColunas_DoubleClick);
            this.listaColunas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listaColunas_KeyDown);
            // 
            // colImagem
            // 
            this.colImagem.Text = "";
            this.colImagem.Width = 21;
            // 
            // colDescricao
            // 
            this.colDescricao.Text = "Nome do Campo";
            this.colDescricao.Width = 300;
            // 
            // imagens
            // 
            this.imagens.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagens.ImageStream")));
            this.imagens.TransparentColor = System.Drawing.Color.Transparent;
            this.imagens.Images.SetKeyName(0, "string.png");
            this.imagens.Images.SetKeyName(1, "datetime.png");
            this.imagens.Images.SetKeyName(2, "decimal.png");
            this.imagens.Images.SetKeyName(3, "integer.png");
            this.imagens.Images.SetKeyName(4, "boolean.png");
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.btAbrir);
            this.pnBotoes.Controls.Add(this.btGravar);
            this.pnBotoes.Controls.Add(this.btVisualizar);
            this.pnBotoes.Controls.Add(this.btOk);
            this.pnBotoes.Controls.Add(this.btCancelar);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Location = new System.Drawing.Point(5, 426);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(707, 42);
            this.pnBotoes.TabIndex = 600;
            // 
            // btAbrir
            // 
            this.btAbrir.BackColor = System.Drawing.Color.Transparent;
            this.btAbrir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAbrir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAbrir.FlatAppearance.BorderSize = 0;
            this.btAbrir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAbrir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAbrir.ForeColor = System.Drawing.Color.Navy;
            this.btAbrir.Image = global::MontaFiltro.Properties.Resources.Abrir;
            this.btAbrir.ImagemClique = null;
            this.btAbrir.ImagemFundo = null;
            this.btAbrir.ImagemInativo = null;
            this.btAbrir.ImagemMouse = global::MontaFiltro.Properties.Resources.FundoBotao;
            this.btAbrir.Location = new System.Drawing.Point(124, 9);
            this.btAbrir.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAbrir.Name = "btAbrir";
            this.btAbrir.Size = new System.Drawing.Size(23, 23);
            this.btAbrir.TabIndex = 10;
            this.btAbrir.UseVisualStyleBackColor = false;
            this.btAbrir.Click += new System.EventHandler(this.btAbrir_Click);
            // 
            // btGravar
            // 
            this.btGravar.BackColor = System.Drawing.Color.Transparent;
            this.btGravar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btGravar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btGravar.FlatAppearance.BorderSize = 0;
            this.btGravar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGravar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btGravar.ForeColor = System.Drawing.Color.Navy;
            this.btGravar.Image = global::MontaFiltro.Properties.Resources.disk;
            this.btGravar.ImagemClique = null;
            this.btGravar.ImagemFundo = null;
            this.btGravar.ImagemInativo = null;
            this.btGravar.ImagemMouse = global::MontaFiltro.Properties.Resources.FundoBotao;
            this.btGravar.Location = new System.Drawing.Point(98, 9);
            this.btGravar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(23, 23);
            this.btGravar.TabIndex = 9;
            this.btGravar.UseVisualStyleBackColor = false;
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btVisualizar
            // 
            this.btVisualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btVisualizar.Location = new System.Drawing.Point(7, 9);
            this.btVisualizar.Name = "btVisualizar";
            this.btVisualizar.Size = new System.Drawing.Size(88, 23);
            this.btVisualizar.TabIndex = 6;
            this.btVisualizar.Text = "&Visualizar SQL";
            this.btVisualizar.Click += new System.EventHandler(this.btVisualizar_Click);
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(542, 9);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 4;
            this.btOk.Text = "&Ok";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.Location = new System.Drawing.Point(623, 9);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 5;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(714, 42);
            this.lblTitulo.TabIndex = 9;
            this.lblTitulo.Text = "Montar Filtro";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmMontaFiltro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 512);
            this.Controls.Add(this.pnFormulario);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMontaFiltro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Montar Filtro";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmMontaFiltro_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMontaFiltro_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pnFormulario)).EndInit();
            this.pnFormulario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabMontagem)).EndInit();
            this.tabMontagem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabCampos)).EndInit();
            this.tabCampos.ResumeLayout(false);
            this.tpCampos.ResumeLayout(false);
            this.pnBotoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl pnFormulario;
        private DevExpress.XtraTab.XtraTabControl tabMontagem;
        private DevExpress.XtraTab.XtraTabPage tpMontagem;
        private DevExpress.XtraEditors.SplitterControl scDivisor;
        private DevExpress.XtraTab.XtraTabControl tabCampos;
        private DevExpress.XtraTab.XtraTabPage tpCampos;
        private System.Windows.Forms.Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ListView listaColunas;
        private System.Windows.Forms.ColumnHeader colImagem;
        private System.Windows.Forms.ColumnHeader colDescricao;
        private System.Windows.Forms.ImageList imagens;
        private DevExpress.XtraEditors.SimpleButton btVisualizar;
        private zFerramentas.zBotao btAbrir;
        private zFerramentas.zBotao btGravar;
    }
}
