namespace GENOMA.UserInterface
{
    partial class frmCartoesRedes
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
            this.dgvRedes = new zFerramentas.zGrade();
            this.colidRede = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCNPJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gpDados = new DevExpress.XtraEditors.GroupControl();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new zFerramentas.zCaixaTexto();
            this.lblCNPJ = new System.Windows.Forms.Label();
            this.txtCNPJ = new zFerramentas.zCaixaCPFCNPJ();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btAlterar = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.pnLocalizar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRedes)).BeginInit();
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
            this.label1.Size = new System.Drawing.Size(440, 42);
            this.label1.Text = "Redes de Cartões";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnLocalizar
            // 
            this.pnLocalizar.Controls.Add(this.lblLocalizar);
            this.pnLocalizar.Controls.Add(this.txtLocalizar);
            this.pnLocalizar.Controls.Add(this.lblQtdRegistros);
            this.pnLocalizar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnLocalizar.Name = "pnLocalizar";
            this.pnLocalizar.Size = new System.Drawing.Size(440, 34);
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
            // dgvRedes
            // 
            this.dgvRedes.AllowUserToAddRows = false;
            this.dgvRedes.AllowUserToDeleteRows = false;
            this.dgvRedes.AutoGenerateColumns = false;
            this.dgvRedes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRedes.BackgroundColor = System.Drawing.Color.White;
            this.dgvRedes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRedes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colidRede,
            this.colNome,
            this.colCNPJ});
            this.dgvRedes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRedes.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRedes.MultiSelect = false;
            this.dgvRedes.Name = "dgvRedes";
            this.dgvRedes.ReadOnly = true;
            this.dgvRedes.RowHeadersVisible = false;
            this.dgvRedes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvRedes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRedes.TabIndex = 1;
            this.dgvRedes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRedes_CellDoubleClick);
            // 
            // colidRede
            // 
            this.colidRede.DataPropertyName = "idRede";
            this.colidRede.FillWeight = 20F;
            this.colidRede.HeaderText = "Código";
            this.colidRede.Name = "colidRede";
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Nome";
            this.colNome.Name = "colNome";
            // 
            // colCNPJ
            // 
            this.colCNPJ.DataPropertyName = "CNPJ";
            this.colCNPJ.FillWeight = 70F;
            this.colCNPJ.HeaderText = "CNPJ";
            this.colCNPJ.Name = "colCNPJ";
            // 
            // gpDados
            // 
            this.gpDados.Controls.Add(this.lblNome);
            this.gpDados.Controls.Add(this.txtNome);
            this.gpDados.Controls.Add(this.lblCNPJ);
            this.gpDados.Controls.Add(this.txtCNPJ);
            this.gpDados.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpDados.Name = "gpDados";
            this.gpDados.Size = new System.Drawing.Size(440, 90);
            this.gpDados.Text = "Nova rede";
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(12, 34);
            this.lblNome.Name = "lblNome";
            this.lblNome.Text = "Nome:";
            // 
            // txtNome
            // 
            this.txtNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNome.Location = new System.Drawing.Point(80, 31);
            this.txtNome.MaxLength = 50;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(330, 21);
            this.txtNome.TabIndex = 2;
            // 
            // lblCNPJ
            // 
            this.lblCNPJ.AutoSize = true;
            this.lblCNPJ.Location = new System.Drawing.Point(12, 61);
            this.lblCNPJ.Name = "lblCNPJ";
            this.lblCNPJ.Text = "CNPJ:";
            // 
            // txtCNPJ
            // 
            this.txtCNPJ.AceitarVazio = true;
            this.txtCNPJ.Location = new System.Drawing.Point(80, 58);
            this.txtCNPJ.MaxLength = 18;
            this.txtCNPJ.Name = "txtCNPJ";
            this.txtCNPJ.Size = new System.Drawing.Size(140, 21);
            this.txtCNPJ.TabIndex = 3;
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
            this.pnBotoes.Size = new System.Drawing.Size(440, 42);
            // 
            // btNovo
            // 
            this.btNovo.Location = new System.Drawing.Point(25, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 23);
            this.btNovo.TabIndex = 4;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btAlterar
            // 
            this.btAlterar.Location = new System.Drawing.Point(106, 9);
            this.btAlterar.Name = "btAlterar";
            this.btAlterar.Size = new System.Drawing.Size(75, 23);
            this.btAlterar.TabIndex = 5;
            this.btAlterar.Text = "&Alterar";
            this.btAlterar.Click += new System.EventHandler(this.btAlterar_Click);
            // 
            // btGravar
            // 
            this.btGravar.Location = new System.Drawing.Point(187, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 6;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Location = new System.Drawing.Point(268, 9);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 23);
            this.btExcluir.TabIndex = 7;
            this.btExcluir.Text = "&Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // btFechar
            // 
            this.btFechar.Location = new System.Drawing.Point(349, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 8;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmCartoesRedes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 460);
            this.Controls.Add(this.dgvRedes);
            this.Controls.Add(this.gpDados);
            this.Controls.Add(this.pnLocalizar);
            this.Controls.Add(this.pnBotoes);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCartoesRedes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Redes de Cartões";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmCartoesRedes_HelpButtonClicked);
            this.pnLocalizar.ResumeLayout(false);
            this.pnLocalizar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRedes)).EndInit();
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
        private zFerramentas.zGrade dgvRedes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidRede;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCNPJ;
        private DevExpress.XtraEditors.GroupControl gpDados;
        private System.Windows.Forms.Label lblNome;
        private zFerramentas.zCaixaTexto txtNome;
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
