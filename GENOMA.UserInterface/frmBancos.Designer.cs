namespace GENOMA.UserInterface
{
    partial class frmBancos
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
            this.label1 = new System.Windows.Forms.Label();
            this.pnLocalizar = new System.Windows.Forms.Panel();
            this.lblLocalizar = new System.Windows.Forms.Label();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.dgvBancos = new zFerramentas.zGrade();
            this.colidBanco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCNPJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colURL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gpDados = new DevExpress.XtraEditors.GroupControl();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new zFerramentas.zCaixaNumeros();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricao = new zFerramentas.zCaixaTexto();
            this.lblURL = new System.Windows.Forms.Label();
            this.txtURL = new zFerramentas.zCaixaTexto();
            this.lblCNPJ = new System.Windows.Forms.Label();
            this.txtCNPJ = new zFerramentas.zCaixaCPFCNPJ();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btAlterar = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.pnLocalizar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBancos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).BeginInit();
            this.gpDados.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(480, 42);
            this.label1.Text = "Bancos";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnLocalizar
            // 
            this.pnLocalizar.Controls.Add(this.lblLocalizar);
            this.pnLocalizar.Controls.Add(this.txtLocalizar);
            this.pnLocalizar.Controls.Add(this.lblQtdRegistros);
            this.pnLocalizar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnLocalizar.Name = "pnLocalizar";
            this.pnLocalizar.Size = new System.Drawing.Size(480, 34);
            // 
            // lblLocalizar
            // 
            this.lblLocalizar.AutoSize = true;
            this.lblLocalizar.Location = new System.Drawing.Point(9, 11);
            this.lblLocalizar.Name = "lblLocalizar";
            this.lblLocalizar.Text = "Localizar:";
            // 
            // txtLocalizar
            // 
            this.txtLocalizar.AceitarVazio = true;
            this.txtLocalizar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalizar.Location = new System.Drawing.Point(70, 8);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(220, 21);
            this.txtLocalizar.TabIndex = 0;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // lblQtdRegistros
            // 
            this.lblQtdRegistros.AutoSize = true;
            this.lblQtdRegistros.ForeColor = System.Drawing.Color.Gray;
            this.lblQtdRegistros.Location = new System.Drawing.Point(298, 11);
            this.lblQtdRegistros.Name = "lblQtdRegistros";
            // 
            // dgvBancos
            // 
            this.dgvBancos.AllowUserToAddRows = false;
            this.dgvBancos.AllowUserToDeleteRows = false;
            this.dgvBancos.AutoGenerateColumns = false;
            this.dgvBancos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBancos.BackgroundColor = System.Drawing.Color.White;
            this.dgvBancos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBancos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colidBanco,
            this.colDescricao,
            this.colCNPJ,
            this.colURL});
            this.dgvBancos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBancos.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvBancos.MultiSelect = false;
            this.dgvBancos.Name = "dgvBancos";
            this.dgvBancos.ReadOnly = true;
            this.dgvBancos.RowHeadersVisible = false;
            this.dgvBancos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvBancos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBancos.TabIndex = 1;
            this.dgvBancos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBancos_CellDoubleClick);
            // 
            // colidBanco
            // 
            this.colidBanco.DataPropertyName = "idBanco";
            this.colidBanco.FillWeight = 20F;
            this.colidBanco.HeaderText = "Código";
            this.colidBanco.Name = "colidBanco";
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            // 
            // colCNPJ
            // 
            this.colCNPJ.DataPropertyName = "CNPJ";
            this.colCNPJ.FillWeight = 50F;
            this.colCNPJ.HeaderText = "CNPJ";
            this.colCNPJ.Name = "colCNPJ";
            // 
            // colURL
            // 
            this.colURL.DataPropertyName = "URL";
            this.colURL.FillWeight = 60F;
            this.colURL.HeaderText = "Home";
            this.colURL.Name = "colURL";
            // 
            // gpDados
            // 
            this.gpDados.Controls.Add(this.lblCodigo);
            this.gpDados.Controls.Add(this.txtCodigo);
            this.gpDados.Controls.Add(this.lblDescricao);
            this.gpDados.Controls.Add(this.txtDescricao);
            this.gpDados.Controls.Add(this.lblURL);
            this.gpDados.Controls.Add(this.txtURL);
            this.gpDados.Controls.Add(this.lblCNPJ);
            this.gpDados.Controls.Add(this.txtCNPJ);
            this.gpDados.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpDados.Name = "gpDados";
            this.gpDados.Size = new System.Drawing.Size(480, 142);
            this.gpDados.Text = "Novo banco";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(12, 34);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Text = "Código:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(80, 31);
            this.txtCodigo.MaxLength = 5;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(60, 21);
            this.txtCodigo.TabIndex = 2;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(12, 61);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Descrição:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Location = new System.Drawing.Point(80, 58);
            this.txtDescricao.MaxLength = 65;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(330, 21);
            this.txtDescricao.TabIndex = 3;
            // 
            // lblURL
            // 
            this.lblURL.AutoSize = true;
            this.lblURL.Location = new System.Drawing.Point(12, 88);
            this.lblURL.Name = "lblURL";
            this.lblURL.Text = "Home:";
            // 
            // txtURL
            // 
            this.txtURL.AceitarVazio = true;
            this.txtURL.Location = new System.Drawing.Point(80, 85);
            this.txtURL.MaxLength = 100;
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new System.Drawing.Size(330, 21);
            this.txtURL.TabIndex = 4;
            // 
            // lblCNPJ
            // 
            this.lblCNPJ.AutoSize = true;
            this.lblCNPJ.Location = new System.Drawing.Point(12, 115);
            this.lblCNPJ.Name = "lblCNPJ";
            this.lblCNPJ.Text = "CNPJ:";
            // 
            // txtCNPJ
            // 
            this.txtCNPJ.AceitarVazio = true;
            this.txtCNPJ.Location = new System.Drawing.Point(80, 112);
            this.txtCNPJ.MaxLength = 18;
            this.txtCNPJ.Name = "txtCNPJ";
            this.txtCNPJ.Size = new System.Drawing.Size(140, 21);
            this.txtCNPJ.TabIndex = 5;
            this.txtCNPJ.VerificarCPF = false;
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.btNovo);
            this.pnBotoes.Controls.Add(this.btAlterar);
            this.pnBotoes.Controls.Add(this.btGravar);
            this.pnBotoes.Controls.Add(this.btExcluir);
            this.pnBotoes.Controls.Add(this.btFechar);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(480, 42);
            // 
            // btNovo
            // 
            this.btNovo.Location = new System.Drawing.Point(25, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 23);
            this.btNovo.TabIndex = 6;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btAlterar
            // 
            this.btAlterar.Location = new System.Drawing.Point(106, 9);
            this.btAlterar.Name = "btAlterar";
            this.btAlterar.Size = new System.Drawing.Size(75, 23);
            this.btAlterar.TabIndex = 7;
            this.btAlterar.Text = "&Alterar";
            this.btAlterar.Click += new System.EventHandler(this.btAlterar_Click);
            // 
            // btGravar
            // 
            this.btGravar.Location = new System.Drawing.Point(187, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 8;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Location = new System.Drawing.Point(268, 9);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 23);
            this.btExcluir.TabIndex = 9;
            this.btExcluir.Text = "&Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // btFechar
            // 
            this.btFechar.Location = new System.Drawing.Point(349, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 10;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmBancos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 500);
            this.Controls.Add(this.dgvBancos);
            this.Controls.Add(this.gpDados);
            this.Controls.Add(this.pnLocalizar);
            this.Controls.Add(this.pnBotoes);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBancos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bancos";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmBancos_HelpButtonClicked);
            this.pnLocalizar.ResumeLayout(false);
            this.pnLocalizar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBancos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).EndInit();
            this.gpDados.ResumeLayout(false);
            this.gpDados.PerformLayout();
            this.pnBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnLocalizar;
        private System.Windows.Forms.Label lblLocalizar;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private System.Windows.Forms.Label lblQtdRegistros;
        private zFerramentas.zGrade dgvBancos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidBanco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCNPJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn colURL;
        private DevExpress.XtraEditors.GroupControl gpDados;
        private System.Windows.Forms.Label lblCodigo;
        private zFerramentas.zCaixaNumeros txtCodigo;
        private System.Windows.Forms.Label lblDescricao;
        private zFerramentas.zCaixaTexto txtDescricao;
        private System.Windows.Forms.Label lblURL;
        private zFerramentas.zCaixaTexto txtURL;
        private System.Windows.Forms.Label lblCNPJ;
        private zFerramentas.zCaixaCPFCNPJ txtCNPJ;
        private System.Windows.Forms.Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btAlterar;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
