namespace GENOMA.UserInterface
{
    partial class frmDepartamentos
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
            this.dgvDepartamentos = new zFerramentas.zGrade();
            this.colidDepartamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gpDados = new DevExpress.XtraEditors.GroupControl();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricao = new zFerramentas.zCaixaTexto();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btAlterar = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.pnLocalizar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDepartamentos)).BeginInit();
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
            this.label1.Text = "Departamentos";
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
            // dgvDepartamentos
            // 
            this.dgvDepartamentos.AllowUserToAddRows = false;
            this.dgvDepartamentos.AllowUserToDeleteRows = false;
            this.dgvDepartamentos.AutoGenerateColumns = false;
            this.dgvDepartamentos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDepartamentos.BackgroundColor = System.Drawing.Color.White;
            this.dgvDepartamentos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDepartamentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colidDepartamento,
            this.colDescricao});
            this.dgvDepartamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDepartamentos.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvDepartamentos.MultiSelect = false;
            this.dgvDepartamentos.Name = "dgvDepartamentos";
            this.dgvDepartamentos.ReadOnly = true;
            this.dgvDepartamentos.RowHeadersVisible = false;
            this.dgvDepartamentos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvDepartamentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDepartamentos.TabIndex = 1;
            this.dgvDepartamentos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDepartamentos_CellDoubleClick);
            // 
            // colidDepartamento
            // 
            this.colidDepartamento.DataPropertyName = "idDepartamento";
            this.colidDepartamento.FillWeight = 20F;
            this.colidDepartamento.HeaderText = "Código";
            this.colidDepartamento.Name = "colidDepartamento";
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            // 
            // gpDados
            // 
            this.gpDados.Controls.Add(this.lblDescricao);
            this.gpDados.Controls.Add(this.txtDescricao);
            this.gpDados.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpDados.Name = "gpDados";
            this.gpDados.Size = new System.Drawing.Size(440, 64);
            this.gpDados.Text = "Novo departamento";
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(12, 34);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Descrição:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Location = new System.Drawing.Point(80, 31);
            this.txtDescricao.MaxLength = 30;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(330, 21);
            this.txtDescricao.TabIndex = 2;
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
            this.btNovo.TabIndex = 3;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btAlterar
            // 
            this.btAlterar.Location = new System.Drawing.Point(106, 9);
            this.btAlterar.Name = "btAlterar";
            this.btAlterar.Size = new System.Drawing.Size(75, 23);
            this.btAlterar.TabIndex = 4;
            this.btAlterar.Text = "&Alterar";
            this.btAlterar.Click += new System.EventHandler(this.btAlterar_Click);
            // 
            // btGravar
            // 
            this.btGravar.Location = new System.Drawing.Point(187, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 5;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Location = new System.Drawing.Point(268, 9);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 23);
            this.btExcluir.TabIndex = 6;
            this.btExcluir.Text = "&Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // btFechar
            // 
            this.btFechar.Location = new System.Drawing.Point(349, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 7;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmDepartamentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 440);
            this.Controls.Add(this.dgvDepartamentos);
            this.Controls.Add(this.gpDados);
            this.Controls.Add(this.pnLocalizar);
            this.Controls.Add(this.pnBotoes);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDepartamentos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Departamentos";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmDepartamentos_HelpButtonClicked);
            this.pnLocalizar.ResumeLayout(false);
            this.pnLocalizar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDepartamentos)).EndInit();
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
        private zFerramentas.zGrade dgvDepartamentos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidDepartamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private DevExpress.XtraEditors.GroupControl gpDados;
        private System.Windows.Forms.Label lblDescricao;
        private zFerramentas.zCaixaTexto txtDescricao;
        private System.Windows.Forms.Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btAlterar;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
