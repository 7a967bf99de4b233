namespace GENOMA.UserInterface.Formularios
{
    partial class frmXmlEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmXmlEditor));
            this.RTB1 = new System.Windows.Forms.RichTextBox();
            this.RTB2 = new System.Windows.Forms.RichTextBox();
            this.lblOriginal = new System.Windows.Forms.Label();
            this.lblEditado = new System.Windows.Forms.Label();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btAplicar = new DevExpress.XtraEditors.SimpleButton();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.btLimparPesquisaEditado = new System.Windows.Forms.PictureBox();
            this.lblPesquisarEditado = new System.Windows.Forms.Label();
            this.txtPesquisarEditado = new zFerramentas.zCaixaTexto();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btLimparPesquisaOriginal = new System.Windows.Forms.PictureBox();
            this.lblPesquisarOriginal = new System.Windows.Forms.Label();
            this.txtPesquisarOriginal = new zFerramentas.zCaixaTexto();
            this.label1 = new System.Windows.Forms.Label();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.pnBoletos = new System.Windows.Forms.Panel();
            this.btnRestaurar = new DevExpress.XtraEditors.SimpleButton();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btLimparPesquisaEditado)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btLimparPesquisaOriginal)).BeginInit();
            this.pnBotoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.pnBoletos.SuspendLayout();
            this.SuspendLayout();
            // 
            // RTB1
            // 
            this.RTB1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.RTB1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.RTB1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RTB1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RTB1.Location = new System.Drawing.Point(8, 29);
            this.RTB1.Name = "RTB1";
            this.RTB1.ReadOnly = true;
            this.RTB1.Size = new System.Drawing.Size(577, 599);
            this.RTB1.TabIndex = 0;
            this.RTB1.Text = "";
            // 
            // RTB2
            // 
            this.RTB2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RTB2.BackColor = System.Drawing.Color.White;
            this.RTB2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RTB2.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RTB2.Location = new System.Drawing.Point(590, 29);
            this.RTB2.Name = "RTB2";
            this.RTB2.Size = new System.Drawing.Size(577, 599);
            this.RTB2.TabIndex = 0;
            this.RTB2.Text = "";
            // 
            // lblOriginal
            // 
            this.lblOriginal.BackColor = System.Drawing.Color.Gray;
            this.lblOriginal.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOriginal.ForeColor = System.Drawing.Color.White;
            this.lblOriginal.Location = new System.Drawing.Point(8, 9);
            this.lblOriginal.Name = "lblOriginal";
            this.lblOriginal.Size = new System.Drawing.Size(51, 22);
            this.lblOriginal.TabIndex = 2;
            this.lblOriginal.Text = "Original";
            this.lblOriginal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEditado
            // 
            this.lblEditado.BackColor = System.Drawing.Color.Gray;
            this.lblEditado.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditado.ForeColor = System.Drawing.Color.White;
            this.lblEditado.Location = new System.Drawing.Point(590, 9);
            this.lblEditado.Name = "lblEditado";
            this.lblEditado.Size = new System.Drawing.Size(49, 22);
            this.lblEditado.TabIndex = 2;
            this.lblEditado.Text = "Editado";
            this.lblEditado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Image = global::GENOMA.UserInterface.Properties.Resources.disk;
            this.btGravar.Location = new System.Drawing.Point(1102, 10);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(76, 23);
            this.btGravar.TabIndex = 61;
            this.btGravar.Text = "Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btAplicar
            // 
            this.btAplicar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAplicar.Image = global::GENOMA.UserInterface.Properties.Resources.ok;
            this.btAplicar.Location = new System.Drawing.Point(1020, 10);
            this.btAplicar.Name = "btAplicar";
            this.btAplicar.Size = new System.Drawing.Size(76, 23);
            this.btAplicar.TabIndex = 61;
            this.btAplicar.Text = "Aplicar";
            this.btAplicar.Click += new System.EventHandler(this.btAplicar_Click);
            // 
            // Panel2
            // 
            this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel2.Controls.Add(this.btLimparPesquisaEditado);
            this.Panel2.Controls.Add(this.lblPesquisarEditado);
            this.Panel2.Controls.Add(this.txtPesquisarEditado);
            this.Panel2.Location = new System.Drawing.Point(644, 9);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(114, 21);
            this.Panel2.TabIndex = 658;
            // 
            // btLimparPesquisaEditado
            // 
            this.btLimparPesquisaEditado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btLimparPesquisaEditado.BackColor = System.Drawing.Color.White;
            this.btLimparPesquisaEditado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLimparPesquisaEditado.Image = global::GENOMA.UserInterface.Properties.Resources.delete_16x;
            this.btLimparPesquisaEditado.Location = new System.Drawing.Point(92, -1);
            this.btLimparPesquisaEditado.Name = "btLimparPesquisaEditado";
            this.btLimparPesquisaEditado.Size = new System.Drawing.Size(21, 21);
            this.btLimparPesquisaEditado.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btLimparPesquisaEditado.TabIndex = 659;
            this.btLimparPesquisaEditado.TabStop = false;
            this.btLimparPesquisaEditado.Visible = false;
            this.btLimparPesquisaEditado.Click += new System.EventHandler(this.btLimparPesquisaEditado_Click);
            // 
            // lblPesquisarEditado
            // 
            this.lblPesquisarEditado.AutoSize = true;
            this.lblPesquisarEditado.BackColor = System.Drawing.Color.White;
            this.lblPesquisarEditado.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.lblPesquisarEditado.ForeColor = System.Drawing.Color.DarkGray;
            this.lblPesquisarEditado.Location = new System.Drawing.Point(3, 3);
            this.lblPesquisarEditado.Name = "lblPesquisarEditado";
            this.lblPesquisarEditado.Size = new System.Drawing.Size(53, 13);
            this.lblPesquisarEditado.TabIndex = 652;
            this.lblPesquisarEditado.Text = "Pesquisar";
            this.lblPesquisarEditado.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblPesquisarEditado_MouseDown);
            // 
            // txtPesquisarEditado
            // 
            this.txtPesquisarEditado.AceitarEditar = true;
            this.txtPesquisarEditado.AceitarVazio = true;
            this.txtPesquisarEditado.BackColorAoEntrar = System.Drawing.Color.White;
            this.txtPesquisarEditado.BackColorAoPassarMouse = System.Drawing.Color.White;
            this.txtPesquisarEditado.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPesquisarEditado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPesquisarEditado.DisableCaret = false;
            this.txtPesquisarEditado.DisableSelection = false;
            this.txtPesquisarEditado.EnterToTab = false;
            this.txtPesquisarEditado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesquisarEditado.Location = new System.Drawing.Point(2, 3);
            this.txtPesquisarEditado.MaxLength = 50;
            this.txtPesquisarEditado.Name = "txtPesquisarEditado";
            this.txtPesquisarEditado.Size = new System.Drawing.Size(87, 14);
            this.txtPesquisarEditado.TabIndex = 653;
            this.txtPesquisarEditado.TextChanged += new System.EventHandler(this.txtPesquisarEditado_TextChanged);
            this.txtPesquisarEditado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPesquisarEditado_KeyDown);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btLimparPesquisaOriginal);
            this.panel1.Controls.Add(this.lblPesquisarOriginal);
            this.panel1.Controls.Add(this.txtPesquisarOriginal);
            this.panel1.Location = new System.Drawing.Point(64, 9);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(114, 21);
            this.panel1.TabIndex = 658;
            // 
            // btLimparPesquisaOriginal
            // 
            this.btLimparPesquisaOriginal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btLimparPesquisaOriginal.BackColor = System.Drawing.Color.White;
            this.btLimparPesquisaOriginal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLimparPesquisaOriginal.Image = global::GENOMA.UserInterface.Properties.Resources.delete_16x;
            this.btLimparPesquisaOriginal.Location = new System.Drawing.Point(92, -1);
            this.btLimparPesquisaOriginal.Name = "btLimparPesquisaOriginal";
            this.btLimparPesquisaOriginal.Size = new System.Drawing.Size(21, 21);
            this.btLimparPesquisaOriginal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btLimparPesquisaOriginal.TabIndex = 659;
            this.btLimparPesquisaOriginal.TabStop = false;
            this.btLimparPesquisaOriginal.Visible = false;
            this.btLimparPesquisaOriginal.Click += new System.EventHandler(this.btLimparPesquisaOriginal_Click);
            // 
            // lblPesquisarOriginal
            // 
            this.lblPesquisarOriginal.AutoSize = true;
            this.lblPesquisarOriginal.BackColor = System.Drawing.Color.White;
            this.lblPesquisarOriginal.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.lblPesquisarOriginal.ForeColor = System.Drawing.Color.DarkGray;
            this.lblPesquisarOriginal.Location = new System.Drawing.Point(3, 3);
            this.lblPesquisarOriginal.Name = "lblPesquisarOriginal";
            this.lblPesquisarOriginal.Size = new System.Drawing.Size(53, 13);
            this.lblPesquisarOriginal.TabIndex = 652;
            this.lblPesquisarOriginal.Text = "Pesquisar";
            this.lblPesquisarOriginal.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblPesquisarOriginal_MouseDown);
            // 
            // txtPesquisarOriginal
            // 
            this.txtPesquisarOriginal.AceitarEditar = true;
            this.txtPesquisarOriginal.AceitarVazio = true;
            this.txtPesquisarOriginal.BackColorAoEntrar = System.Drawing.Color.White;
            this.txtPesquisarOriginal.BackColorAoPassarMouse = System.Drawing.Color.White;
            this.txtPesquisarOriginal.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPesquisarOriginal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPesquisarOriginal.DisableCaret = false;
            this.txtPesquisarOriginal.DisableSelection = false;
            this.txtPesquisarOriginal.EnterToTab = false;
            this.txtPesquisarOriginal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesquisarOriginal.Location = new System.Drawing.Point(2, 3);
            this.txtPesquisarOriginal.MaxLength = 50;
            this.txtPesquisarOriginal.Name = "txtPesquisarOriginal";
            this.txtPesquisarOriginal.Size = new System.Drawing.Size(87, 14);
            this.txtPesquisarOriginal.TabIndex = 653;
            this.txtPesquisarOriginal.TextChanged += new System.EventHandler(this.txtPesquisarOriginal_TextChanged);
            this.txtPesquisarOriginal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPesquisarOriginal_KeyDown);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1189, 44);
            this.label1.TabIndex = 659;
            this.label1.Text = "Editar XML";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.btnRestaurar);
            this.pnBotoes.Controls.Add(this.btAplicar);
            this.pnBotoes.Controls.Add(this.btGravar);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Location = new System.Drawing.Point(0, 696);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(1189, 42);
            this.pnBotoes.TabIndex = 660;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 44);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(1189, 652);
            this.xtraTabControl1.TabIndex = 661;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pnBoletos);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new System.Windows.Forms.Padding(32);
            this.xtraTabPage1.Size = new System.Drawing.Size(1183, 646);
            // 
            // pnBoletos
            // 
            this.pnBoletos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnBoletos.AutoScroll = true;
            this.pnBoletos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnBoletos.Controls.Add(this.lblOriginal);
            this.pnBoletos.Controls.Add(this.panel1);
            this.pnBoletos.Controls.Add(this.RTB2);
            this.pnBoletos.Controls.Add(this.lblEditado);
            this.pnBoletos.Controls.Add(this.Panel2);
            this.pnBoletos.Controls.Add(this.RTB1);
            this.pnBoletos.Location = new System.Drawing.Point(3, 4);
            this.pnBoletos.Name = "pnBoletos";
            this.pnBoletos.Size = new System.Drawing.Size(1176, 638);
            this.pnBoletos.TabIndex = 0;
            // 
            // btnRestaurar
            // 
            this.btnRestaurar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRestaurar.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            this.btnRestaurar.Location = new System.Drawing.Point(938, 10);
            this.btnRestaurar.Name = "btnRestaurar";
            this.btnRestaurar.Size = new System.Drawing.Size(76, 23);
            this.btnRestaurar.TabIndex = 61;
            this.btnRestaurar.Text = "Restaurar";
            this.btnRestaurar.Click += new System.EventHandler(this.btnRestaurar_Click);
            // 
            // frmXmlEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(1189, 738);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.pnBotoes);
            this.Controls.Add(this.label1);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1195, 777);
            this.Name = "frmXmlEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GENOMA ERP";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmXmlEditor_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmXmlEditor_KeyDown);
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btLimparPesquisaEditado)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btLimparPesquisaOriginal)).EndInit();
            this.pnBotoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.pnBoletos.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.RichTextBox RTB1;
        private System.Windows.Forms.RichTextBox RTB2;
        private System.Windows.Forms.Label lblOriginal;
        private System.Windows.Forms.Label lblEditado;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btAplicar;
        private System.Windows.Forms.Panel Panel2;
        private System.Windows.Forms.Label lblPesquisarEditado;
        private zFerramentas.zCaixaTexto txtPesquisarEditado;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblPesquisarOriginal;
        private zFerramentas.zCaixaTexto txtPesquisarOriginal;
        private System.Windows.Forms.PictureBox btLimparPesquisaEditado;
        private System.Windows.Forms.PictureBox btLimparPesquisaOriginal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnBotoes;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.Panel pnBoletos;
        private DevExpress.XtraEditors.SimpleButton btnRestaurar;
    }
}
