namespace GENOMA.UserGeral
{
    partial class frmConexao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConexao));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpConexao = new DevExpress.XtraTab.XtraTabPage();
            this.gpImagem = new DevExpress.XtraEditors.GroupControl();
            this.pnBases = new System.Windows.Forms.Panel();
            this.tsBotoes = new System.Windows.Forms.ToolStrip();
            this.btGravar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btNovaBase = new System.Windows.Forms.ToolStripButton();
            this.btBuscarBases = new zFerramentas.zBotao();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblBanco = new System.Windows.Forms.Label();
            this.lblServidor = new System.Windows.Forms.Label();
            this.pcImagem = new System.Windows.Forms.PictureBox();
            this.optLocal = new System.Windows.Forms.RadioButton();
            this.optServidor = new System.Windows.Forms.RadioButton();
            this.txtPassword = new zFerramentas.zCaixaTexto();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtUser = new zFerramentas.zCaixaTexto();
            this.lblUser = new System.Windows.Forms.Label();
            this.txtServer = new zFerramentas.zCaixaTexto();
            this.lblServer = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpConexao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpImagem)).BeginInit();
            this.gpImagem.SuspendLayout();
            this.tsBotoes.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcImagem)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabPrincipal);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(664, 556);
            this.panelControl1.TabIndex = 10;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(5, 5);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpConexao;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new System.Drawing.Size(657, 549);
            this.tabPrincipal.TabIndex = 603;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpConexao});
            // 
            // tpConexao
            // 
            this.tpConexao.Controls.Add(this.gpImagem);
            this.tpConexao.Controls.Add(this.btBuscarBases);
            this.tpConexao.Controls.Add(this.panel2);
            this.tpConexao.Controls.Add(this.optLocal);
            this.tpConexao.Controls.Add(this.optServidor);
            this.tpConexao.Controls.Add(this.txtPassword);
            this.tpConexao.Controls.Add(this.lblPassword);
            this.tpConexao.Controls.Add(this.txtUser);
            this.tpConexao.Controls.Add(this.lblUser);
            this.tpConexao.Controls.Add(this.txtServer);
            this.tpConexao.Controls.Add(this.lblServer);
            this.tpConexao.Name = "tpConexao";
            this.tpConexao.Padding = new System.Windows.Forms.Padding(8);
            this.tpConexao.Size = new System.Drawing.Size(651, 543);
            this.tpConexao.Text = "Dados para conexão";
            // 
            // gpImagem
            // 
            this.gpImagem.Controls.Add(this.pnBases);
            this.gpImagem.Controls.Add(this.tsBotoes);
            this.gpImagem.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpImagem.Location = new System.Drawing.Point(8, 199);
            this.gpImagem.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.gpImagem.Name = "gpImagem";
            this.gpImagem.Size = new System.Drawing.Size(635, 336);
            this.gpImagem.TabIndex = 624;
            this.gpImagem.Text = "Relação de bases de dados disponíveis:";
            // 
            // pnBases
            // 
            this.pnBases.AutoScroll = true;
            this.pnBases.BackColor = System.Drawing.Color.White;
            this.pnBases.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnBases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnBases.Location = new System.Drawing.Point(2, 47);
            this.pnBases.Name = "pnBases";
            this.pnBases.Padding = new System.Windows.Forms.Padding(3);
            this.pnBases.Size = new System.Drawing.Size(631, 287);
            this.pnBases.TabIndex = 7;
            // 
            // tsBotoes
            // 
            this.tsBotoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btGravar,
            this.toolStripSeparator1,
            this.btNovaBase});
            this.tsBotoes.Location = new System.Drawing.Point(2, 22);
            this.tsBotoes.Name = "tsBotoes";
            this.tsBotoes.Size = new System.Drawing.Size(631, 25);
            this.tsBotoes.TabIndex = 6;
            this.tsBotoes.Text = "toolStrip1";
            // 
            // btGravar
            // 
            this.btGravar.Image = global::GENOMA.UserGeral.Properties.Resources.disk;
            this.btGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(117, 22);
            this.btGravar.Text = "Gravar alterações";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btNovaBase
            // 
            this.btNovaBase.Image = global::GENOMA.UserGeral.Properties.Resources.add;
            this.btNovaBase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btNovaBase.Name = "btNovaBase";
            this.btNovaBase.Size = new System.Drawing.Size(108, 22);
            this.btNovaBase.Text = "Criar nova base";
            this.btNovaBase.Click += new System.EventHandler(this.btNovaBase_Click);
            // 
            // btBuscarBases
            // 
            this.btBuscarBases.BackColor = System.Drawing.Color.Transparent;
            this.btBuscarBases.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btBuscarBases.BackgroundImage")));
            this.btBuscarBases.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btBuscarBases.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btBuscarBases.FlatAppearance.BorderSize = 0;
            this.btBuscarBases.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btBuscarBases.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btBuscarBases.ForeColor = System.Drawing.Color.Navy;
            this.btBuscarBases.ImagemClique = ((System.Drawing.Bitmap)(resources.GetObject("btBuscarBases.ImagemClique")));
            this.btBuscarBases.ImagemFundo = ((System.Drawing.Bitmap)(resources.GetObject("btBuscarBases.ImagemFundo")));
            this.btBuscarBases.ImagemInativo = ((System.Drawing.Bitmap)(resources.GetObject("btBuscarBases.ImagemInativo")));
            this.btBuscarBases.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btBuscarBases.ImagemMouse")));
            this.btBuscarBases.Location = new System.Drawing.Point(544, 167);
            this.btBuscarBases.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btBuscarBases.Name = "btBuscarBases";
            this.btBuscarBases.Size = new System.Drawing.Size(21, 21);
            this.btBuscarBases.TabIndex = 5;
            this.btBuscarBases.UseVisualStyleBackColor = false;
            this.btBuscarBases.Click += new System.EventHandler(this.btBuscarBases_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblBanco);
            this.panel2.Controls.Add(this.lblServidor);
            this.panel2.Controls.Add(this.pcImagem);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(8, 8);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(16);
            this.panel2.Size = new System.Drawing.Size(635, 80);
            this.panel2.TabIndex = 623;
            // 
            // lblBanco
            // 
            this.lblBanco.AutoSize = true;
            this.lblBanco.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBanco.Location = new System.Drawing.Point(70, 44);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(122, 17);
            this.lblBanco.TabIndex = 2;
            this.lblBanco.Text = "Sistemas SELTAVAN";
            // 
            // lblServidor
            // 
            this.lblServidor.AutoSize = true;
            this.lblServidor.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServidor.Location = new System.Drawing.Point(70, 27);
            this.lblServidor.Name = "lblServidor";
            this.lblServidor.Size = new System.Drawing.Size(203, 17);
            this.lblServidor.TabIndex = 1;
            this.lblServidor.Text = "Configuração de Bases de Dados";
            // 
            // pcImagem
            // 
            this.pcImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcImagem.Dock = System.Windows.Forms.DockStyle.Left;
            this.pcImagem.Image = global::GENOMA.UserGeral.Properties.Resources.BancoDados_48x48;
            this.pcImagem.Location = new System.Drawing.Point(16, 16);
            this.pcImagem.Name = "pcImagem";
            this.pcImagem.Size = new System.Drawing.Size(48, 48);
            this.pcImagem.TabIndex = 0;
            this.pcImagem.TabStop = false;
            // 
            // optLocal
            // 
            this.optLocal.AutoSize = true;
            this.optLocal.Location = new System.Drawing.Point(63, 94);
            this.optLocal.Name = "optLocal";
            this.optLocal.Size = new System.Drawing.Size(191, 17);
            this.optLocal.TabIndex = 0;
            this.optLocal.Text = "Conectar localmente (sistema local)";
            this.optLocal.UseVisualStyleBackColor = true;
            this.optLocal.CheckedChanged += new System.EventHandler(this.optLocal_CheckedChanged);
            this.optLocal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.opt_KeyDown);
            // 
            // optServidor
            // 
            this.optServidor.AutoSize = true;
            this.optServidor.Checked = true;
            this.optServidor.Location = new System.Drawing.Point(63, 117);
            this.optServidor.Name = "optServidor";
            this.optServidor.Size = new System.Drawing.Size(219, 17);
            this.optServidor.TabIndex = 1;
            this.optServidor.TabStop = true;
            this.optServidor.Text = "Conectar a um servidor (sistema em rede)";
            this.optServidor.UseVisualStyleBackColor = true;
            this.optServidor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.opt_KeyDown);
            // 
            // txtPassword
            // 
            this.txtPassword.AceitarEditar = true;
            this.txtPassword.AceitarVazio = true;
            this.txtPassword.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPassword.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPassword.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPassword.DisableCaret = false;
            this.txtPassword.DisableSelection = false;
            this.txtPassword.EnterToTab = true;
            this.txtPassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword.Location = new System.Drawing.Point(391, 167);
            this.txtPassword.MaxLength = 500;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(150, 21);
            this.txtPassword.TabIndex = 4;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(344, 170);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(41, 13);
            this.lblPassword.TabIndex = 612;
            this.lblPassword.Text = "Senha:";
            // 
            // txtUser
            // 
            this.txtUser.AceitarEditar = true;
            this.txtUser.AceitarVazio = true;
            this.txtUser.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtUser.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtUser.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtUser.DisableCaret = false;
            this.txtUser.DisableSelection = false;
            this.txtUser.EnterToTab = true;
            this.txtUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUser.Location = new System.Drawing.Point(188, 167);
            this.txtUser.MaxLength = 500;
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(150, 21);
            this.txtUser.TabIndex = 3;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(136, 170);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(46, 13);
            this.lblUser.TabIndex = 613;
            this.lblUser.Text = "Usuário:";
            // 
            // txtServer
            // 
            this.txtServer.AceitarEditar = true;
            this.txtServer.AceitarVazio = true;
            this.txtServer.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtServer.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtServer.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtServer.DisableCaret = false;
            this.txtServer.DisableSelection = false;
            this.txtServer.EnterToTab = true;
            this.txtServer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtServer.Location = new System.Drawing.Point(188, 140);
            this.txtServer.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtServer.MaxLength = 500;
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(353, 21);
            this.txtServer.TabIndex = 2;
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.Location = new System.Drawing.Point(87, 143);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(95, 13);
            this.lblServer.TabIndex = 609;
            this.lblServer.Text = "Nome do Servidor:";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(664, 42);
            this.label1.TabIndex = 9;
            this.label1.Text = "Configuração de Bases de Dados";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmConexao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 598);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConexao";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuração de Bases de Dados";
            this.TopMost = true;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmConexao_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmConexao_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpConexao.ResumeLayout(false);
            this.tpConexao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpImagem)).EndInit();
            this.gpImagem.ResumeLayout(false);
            this.gpImagem.PerformLayout();
            this.tsBotoes.ResumeLayout(false);
            this.tsBotoes.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcImagem)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpConexao;
        private System.Windows.Forms.Label lblUser;
        private zFerramentas.zCaixaTexto txtUser;
        private zFerramentas.zCaixaTexto txtPassword;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblServer;
        private zFerramentas.zCaixaTexto txtServer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton optLocal;
        private System.Windows.Forms.RadioButton optServidor;
        private zFerramentas.zBotao btBuscarBases;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblBanco;
        private System.Windows.Forms.Label lblServidor;
        private System.Windows.Forms.PictureBox pcImagem;
        private System.Windows.Forms.ToolStrip tsBotoes;
        private System.Windows.Forms.ToolStripButton btNovaBase;
        private System.Windows.Forms.Panel pnBases;
        private System.Windows.Forms.ToolStripButton btGravar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraEditors.GroupControl gpImagem;
    }
}
