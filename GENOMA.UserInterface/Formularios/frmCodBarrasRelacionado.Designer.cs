namespace GENOMA.UserInterface.Formularios
{
    partial class frmCodBarrasRelacionado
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCodBarrasRelacionado));
            this.lblDescricao = new System.Windows.Forms.Label();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.gpCodigos = new DevExpress.XtraEditors.GroupControl();
            this.btAddCodBarraRelacionado = new zFerramentas.zBotao();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.controleCodigoDeBarrasRelacionado = new GENOMA.UserInterface.Controles.controleCodigoBarrasRelacionado();
            this.pnBotoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpCodigos)).BeginInit();
            this.gpCodigos.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDescricao
            // 
            this.lblDescricao.BackColor = System.Drawing.Color.White;
            this.lblDescricao.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDescricao.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricao.Location = new System.Drawing.Point(0, 0);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(299, 53);
            this.lblDescricao.TabIndex = 6;
            this.lblDescricao.Text = "AMPOLA - 123456789012345";
            this.lblDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.btFechar);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Location = new System.Drawing.Point(0, 187);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(299, 42);
            this.pnBotoes.TabIndex = 607;
            // 
            // gpCodigos
            // 
            this.gpCodigos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gpCodigos.Controls.Add(this.controleCodigoDeBarrasRelacionado);
            this.gpCodigos.Controls.Add(this.btAddCodBarraRelacionado);
            this.gpCodigos.Location = new System.Drawing.Point(3, 56);
            this.gpCodigos.Name = "gpCodigos";
            this.gpCodigos.Size = new System.Drawing.Size(293, 130);
            this.gpCodigos.TabIndex = 609;
            this.gpCodigos.Text = "Código de Barras Relacionado";
            // 
            // btAddCodBarraRelacionado
            // 
            this.btAddCodBarraRelacionado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAddCodBarraRelacionado.BackColor = System.Drawing.Color.Transparent;
            this.btAddCodBarraRelacionado.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.add;
            this.btAddCodBarraRelacionado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAddCodBarraRelacionado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAddCodBarraRelacionado.FlatAppearance.BorderSize = 0;
            this.btAddCodBarraRelacionado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAddCodBarraRelacionado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAddCodBarraRelacionado.ForeColor = System.Drawing.Color.Navy;
            this.btAddCodBarraRelacionado.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.add;
            this.btAddCodBarraRelacionado.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.add;
            this.btAddCodBarraRelacionado.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.add;
            this.btAddCodBarraRelacionado.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.add;
            this.btAddCodBarraRelacionado.Location = new System.Drawing.Point(272, 4);
            this.btAddCodBarraRelacionado.Name = "btAddCodBarraRelacionado";
            this.btAddCodBarraRelacionado.Size = new System.Drawing.Size(16, 16);
            this.btAddCodBarraRelacionado.TabIndex = 608;
            this.btAddCodBarraRelacionado.UseVisualStyleBackColor = false;
            this.btAddCodBarraRelacionado.Click += new System.EventHandler(this.btAddCodBarraRelacionado_Click);
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Image = global::GENOMA.UserInterface.Properties.Resources.x;
            this.btFechar.Location = new System.Drawing.Point(218, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(71, 23);
            this.btFechar.TabIndex = 602;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // controleCodigoDeBarrasRelacionado
            // 
            this.controleCodigoDeBarrasRelacionado.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controleCodigoDeBarrasRelacionado.BackColor = System.Drawing.Color.White;
            this.controleCodigoDeBarrasRelacionado.Location = new System.Drawing.Point(4, 24);
            this.controleCodigoDeBarrasRelacionado.Name = "controleCodigoDeBarrasRelacionado";
            this.controleCodigoDeBarrasRelacionado.Size = new System.Drawing.Size(285, 102);
            this.controleCodigoDeBarrasRelacionado.TabIndex = 0;
            // 
            // frmCodBarrasRelacionado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 229);
            this.Controls.Add(this.gpCodigos);
            this.Controls.Add(this.pnBotoes);
            this.Controls.Add(this.lblDescricao);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCodBarrasRelacionado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GENOMA Empresarial";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCodBarrasRelacionado_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCodBarrasRelacionado_KeyDown);
            this.pnBotoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpCodigos)).EndInit();
            this.gpCodigos.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private zFerramentas.zBotao btAddCodBarraRelacionado;
        private DevExpress.XtraEditors.GroupControl gpCodigos;
        private GENOMA.UserInterface.Controles.controleCodigoBarrasRelacionado controleCodigoDeBarrasRelacionado;
    }
}
