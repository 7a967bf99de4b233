namespace GENOMA.UserGeral
{
    partial class frmListaConexoes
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaConexoes));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpTitulos = new DevExpress.XtraTab.XtraTabPage();
            this.tvConexoes = new System.Windows.Forms.TreeView();
            this.images = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.zpnTitulo = new System.Windows.Forms.Panel();
            this.btRestore = new zFerramentas.zBotao();
            this.lblDivisor = new DevExpress.XtraEditors.LabelControl();
            this.btUsar = new zFerramentas.zBotao();
            this.btExcluir = new zFerramentas.zBotao();
            this.btGerenciar = new zFerramentas.zBotao();
            this.btAddNewConnection = new zFerramentas.zBotao();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpTitulos.SuspendLayout();
            this.zpnTitulo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(16, 91);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpTitulos;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new System.Drawing.Size(297, 295);
            this.tabPrincipal.TabIndex = 4;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTitulos});
            // 
            // tpTitulos
            // 
            this.tpTitulos.AutoScroll = true;
            this.tpTitulos.Controls.Add(this.tvConexoes);
            this.tpTitulos.Controls.Add(this.panel2);
            this.tpTitulos.Controls.Add(this.panel1);
            this.tpTitulos.Controls.Add(this.zpnTitulo);
            this.tpTitulos.Name = "tpTitulos";
            this.tpTitulos.Size = new System.Drawing.Size(291, 289);
            // 
            // tvConexoes
            // 
            this.tvConexoes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvConexoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvConexoes.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvConexoes.ImageIndex = 0;
            this.tvConexoes.ImageList = this.images;
            this.tvConexoes.Location = new System.Drawing.Point(0, 36);
            this.tvConexoes.Name = "tvConexoes";
            this.tvConexoes.SelectedImageIndex = 0;
            this.tvConexoes.Size = new System.Drawing.Size(291, 253);
            this.tvConexoes.TabIndex = 0;
            this.tvConexoes.DoubleClick += new System.EventHandler(this.tvConexoes_DoubleClick);
            this.tvConexoes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvConexoes_KeyPress);
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.TransparentColor = System.Drawing.Color.Transparent;
            this.images.Images.SetKeyName(0, "database_ok.png");
            this.images.Images.SetKeyName(1, "database.png");
            this.images.Images.SetKeyName(2, "computer-server.png");
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(291, 5);
            this.panel2.TabIndex = 15;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(291, 1);
            this.panel1.TabIndex = 13;
            // 
            // zpnTitulo
            // 
            this.zpnTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.zpnTitulo.Controls.Add(this.btRestore);
            this.zpnTitulo.Controls.Add(this.lblDivisor);
            this.zpnTitulo.Controls.Add(this.btUsar);
            this.zpnTitulo.Controls.Add(this.btExcluir);
            this.zpnTitulo.Controls.Add(this.btGerenciar);
            this.zpnTitulo.Controls.Add(this.btAddNewConnection);
            this.zpnTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.zpnTitulo.Location = new System.Drawing.Point(0, 0);
            this.zpnTitulo.Name = "zpnTitulo";
            this.zpnTitulo.Padding = new System.Windows.Forms.Padding(4);
            this.zpnTitulo.Size = new System.Drawing.Size(291, 30);
            this.zpnTitulo.TabIndex = 12;
            // 
            // btRestore
            // 
            this.btRestore.BackColor = System.Drawing.Color.Transparent;
            this.btRestore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btRestore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRestore.Dock = System.Windows.Forms.DockStyle.Left;
            this.btRestore.FlatAppearance.BorderSize = 0;
            this.btRestore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRestore.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRestore.ForeColor = System.Drawing.Color.Navy;
            this.btRestore.Image = global::GENOMA.UserGeral.Properties.Resources.database_redo;
            this.btRestore.ImagemClique = null;
            this.btRestore.ImagemFundo = null;
            this.btRestore.ImagemInativo = null;
            this.btRestore.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btRestore.ImagemMouse")));
            this.btRestore.Location = new System.Drawing.Point(80, 4);
            this.btRestore.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btRestore.Name = "btRestore";
            this.btRestore.Size = new System.Drawing.Size(22, 22);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserGeral.Properties.Resources.database_redo;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserGeral.Properties.Resources.database_redo;
            toolTipTitleItem1.Text = "Restaurar backup";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para restaurar uma cópia de segurança.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btRestore, superToolTip1);
            this.btRestore.TabIndex = 13;
            this.btRestore.UseVisualStyleBackColor = false;
            this.btRestore.Click += new System.EventHandler(this.btRestore_Click);
            // 
            // lblDivisor
            // 
            this.lblDivisor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDivisor.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDivisor.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.lblDivisor.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.lblDivisor.LineVisible = true;
            this.lblDivisor.Location = new System.Drawing.Point(70, 4);
            this.lblDivisor.Name = "lblDivisor";
            this.lblDivisor.Size = new System.Drawing.Size(10, 22);
            this.lblDivisor.TabIndex = 7;
            // 
            // btUsar
            // 
            this.btUsar.BackColor = System.Drawing.Color.Transparent;
            this.btUsar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btUsar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btUsar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btUsar.FlatAppearance.BorderSize = 0;
            this.btUsar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btUsar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btUsar.ForeColor = System.Drawing.Color.Navy;
            this.btUsar.Image = global::GENOMA.UserGeral.Properties.Resources.symbol_ok1;
            this.btUsar.ImagemClique = null;
            this.btUsar.ImagemFundo = null;
            this.btUsar.ImagemInativo = null;
            this.btUsar.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btUsar.ImagemMouse")));
            this.btUsar.Location = new System.Drawing.Point(265, 4);
            this.btUsar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btUsar.Name = "btUsar";
            this.btUsar.Size = new System.Drawing.Size(22, 22);
            toolTipTitleItem2.Appearance.Image = global::GENOMA.UserGeral.Properties.Resources.symbol_ok1;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::GENOMA.UserGeral.Properties.Resources.symbol_ok1;
            toolTipTitleItem2.Text = "Usar";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Clique aqui para usar a conexão selecionada.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.toolTip.SetSuperTip(this.btUsar, superToolTip2);
            this.btUsar.TabIndex = 14;
            this.btUsar.UseVisualStyleBackColor = false;
            this.btUsar.Click += new System.EventHandler(this.btUsar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.BackColor = System.Drawing.Color.Transparent;
            this.btExcluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btExcluir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btExcluir.Dock = System.Windows.Forms.DockStyle.Left;
            this.btExcluir.FlatAppearance.BorderSize = 0;
            this.btExcluir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btExcluir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btExcluir.ForeColor = System.Drawing.Color.Navy;
            this.btExcluir.Image = global::GENOMA.UserGeral.Properties.Resources.symbol_remove;
            this.btExcluir.ImagemClique = null;
            this.btExcluir.ImagemFundo = null;
            this.btExcluir.ImagemInativo = null;
            this.btExcluir.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btExcluir.ImagemMouse")));
            this.btExcluir.Location = new System.Drawing.Point(48, 4);
            this.btExcluir.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(22, 22);
            toolTipTitleItem3.Appearance.Image = global::GENOMA.UserGeral.Properties.Resources.symbol_remove;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = global::GENOMA.UserGeral.Properties.Resources.symbol_remove;
            toolTipTitleItem3.Text = "Excluir conexão";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Clique aqui para excluir a conexão selecionada.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.toolTip.SetSuperTip(this.btExcluir, superToolTip3);
            this.btExcluir.TabIndex = 12;
            this.btExcluir.UseVisualStyleBackColor = false;
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // btGerenciar
            // 
            this.btGerenciar.BackColor = System.Drawing.Color.Transparent;
            this.btGerenciar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btGerenciar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btGerenciar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btGerenciar.FlatAppearance.BorderSize = 0;
            this.btGerenciar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGerenciar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btGerenciar.ForeColor = System.Drawing.Color.Navy;
            this.btGerenciar.Image = global::GENOMA.UserGeral.Properties.Resources.gear;
            this.btGerenciar.ImagemClique = null;
            this.btGerenciar.ImagemFundo = null;
            this.btGerenciar.ImagemInativo = null;
            this.btGerenciar.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btGerenciar.ImagemMouse")));
            this.btGerenciar.Location = new System.Drawing.Point(26, 4);
            this.btGerenciar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btGerenciar.Name = "btGerenciar";
            this.btGerenciar.Size = new System.Drawing.Size(22, 22);
            toolTipTitleItem4.Appearance.Image = global::GENOMA.UserGeral.Properties.Resources.gear;
            toolTipTitleItem4.Appearance.Options.UseImage = true;
            toolTipTitleItem4.Image = global::GENOMA.UserGeral.Properties.Resources.gear;
            toolTipTitleItem4.Text = "Gerenciar Conexões";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Clique aqui para gerenciar conexões.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.toolTip.SetSuperTip(this.btGerenciar, superToolTip4);
            this.btGerenciar.TabIndex = 11;
            this.btGerenciar.UseVisualStyleBackColor = false;
            this.btGerenciar.Click += new System.EventHandler(this.btGerenciar_Click);
            // 
            // btAddNewConnection
            // 
            this.btAddNewConnection.BackColor = System.Drawing.Color.Transparent;
            this.btAddNewConnection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAddNewConnection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAddNewConnection.Dock = System.Windows.Forms.DockStyle.Left;
            this.btAddNewConnection.FlatAppearance.BorderSize = 0;
            this.btAddNewConnection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAddNewConnection.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAddNewConnection.ForeColor = System.Drawing.Color.Navy;
            this.btAddNewConnection.Image = global::GENOMA.UserGeral.Properties.Resources.computer_server_add;
            this.btAddNewConnection.ImagemClique = null;
            this.btAddNewConnection.ImagemFundo = null;
            this.btAddNewConnection.ImagemInativo = null;
            this.btAddNewConnection.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btAddNewConnection.ImagemMouse")));
            this.btAddNewConnection.Location = new System.Drawing.Point(4, 4);
            this.btAddNewConnection.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAddNewConnection.Name = "btAddNewConnection";
            this.btAddNewConnection.Size = new System.Drawing.Size(22, 22);
            toolTipTitleItem5.Appearance.Image = global::GENOMA.UserGeral.Properties.Resources.computer_server_add;
            toolTipTitleItem5.Appearance.Options.UseImage = true;
            toolTipTitleItem5.Image = global::GENOMA.UserGeral.Properties.Resources.computer_server_add;
            toolTipTitleItem5.Text = "Nova Conexão";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Clique aqui para cadastrar nova conexão.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.toolTip.SetSuperTip(this.btAddNewConnection, superToolTip5);
            this.btAddNewConnection.TabIndex = 15;
            this.btAddNewConnection.UseVisualStyleBackColor = false;
            this.btAddNewConnection.Click += new System.EventHandler(this.btAddNewConnection_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(208, 21);
            this.label1.TabIndex = 5;
            this.label1.Text = "Relação de Bases de Dados";
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(16, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(297, 54);
            this.label2.TabIndex = 6;
            this.label2.Text = "Gerencie as bases de dados que podem ser utilizadas pelo sistema.";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmListaConexoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(329, 402);
            this.Controls.Add(this.tabPrincipal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmListaConexoes";
            this.Padding = new System.Windows.Forms.Padding(16);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configurar Conexões";
            this.TopMost = true;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmListaConexoes_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmListaConexoes_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpTitulos.ResumeLayout(false);
            this.zpnTitulo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpTitulos;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel zpnTitulo;
        private System.Windows.Forms.Label label1;
        private zFerramentas.zBotao btExcluir;
        private zFerramentas.zBotao btGerenciar;
        private System.Windows.Forms.TreeView tvConexoes;
        private System.Windows.Forms.ImageList images;
        private zFerramentas.zBotao btUsar;
        private DevExpress.Utils.ToolTipController toolTip;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private zFerramentas.zBotao btRestore;
        private DevExpress.XtraEditors.LabelControl lblDivisor;
        private zFerramentas.zBotao btAddNewConnection;
    }
}
