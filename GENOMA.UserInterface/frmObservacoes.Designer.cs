namespace GENOMA.UserInterface
{
    partial class frmObservacoes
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
            this.dgvObservacoes = new zFerramentas.zGrade();
            this.colidObs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTitulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObservacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gpDados = new DevExpress.XtraEditors.GroupControl();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.txtTitulo = new zFerramentas.zCaixaTexto();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.txtObservacao = new zFerramentas.zCaixaTexto();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btAlterar = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.pnLocalizar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvObservacoes)).BeginInit();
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
            this.label1.Text = "Observações";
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
            // dgvObservacoes
            // 
            this.dgvObservacoes.AllowUserToAddRows = false;
            this.dgvObservacoes.AllowUserToDeleteRows = false;
            this.dgvObservacoes.AutoGenerateColumns = false;
            this.dgvObservacoes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvObservacoes.BackgroundColor = System.Drawing.Color.White;
            this.dgvObservacoes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvObservacoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colidObs,
            this.colTitulo,
            this.colObservacao});
            this.dgvObservacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvObservacoes.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvObservacoes.MultiSelect = true;
            this.dgvObservacoes.Name = "dgvObservacoes";
            this.dgvObservacoes.ReadOnly = true;
            this.dgvObservacoes.RowHeadersVisible = false;
            this.dgvObservacoes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvObservacoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvObservacoes.TabIndex = 1;
            this.dgvObservacoes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvObservacoes_CellDoubleClick);
            // 
            // colidObs
            // 
            this.colidObs.DataPropertyName = "idObs";
            this.colidObs.FillWeight = 20F;
            this.colidObs.HeaderText = "Código";
            this.colidObs.Name = "colidObs";
            // 
            // colTitulo
            // 
            this.colTitulo.DataPropertyName = "Titulo";
            this.colTitulo.FillWeight = 60F;
            this.colTitulo.HeaderText = "Título";
            this.colTitulo.Name = "colTitulo";
            // 
            // colObservacao
            // 
            this.colObservacao.DataPropertyName = "Observacao";
            this.colObservacao.HeaderText = "Observação";
            this.colObservacao.Name = "colObservacao";
            // 
            // gpDados
            // 
            this.gpDados.Controls.Add(this.lblTitulo);
            this.gpDados.Controls.Add(this.txtTitulo);
            this.gpDados.Controls.Add(this.lblObservacao);
            this.gpDados.Controls.Add(this.txtObservacao);
            this.gpDados.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpDados.Name = "gpDados";
            this.gpDados.Size = new System.Drawing.Size(440, 150);
            this.gpDados.Text = "Nova observação";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(12, 34);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Título:";
            // 
            // txtTitulo
            // 
            this.txtTitulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTitulo.Location = new System.Drawing.Point(88, 31);
            this.txtTitulo.MaxLength = 50;
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Size = new System.Drawing.Size(322, 21);
            this.txtTitulo.TabIndex = 2;
            // 
            // lblObservacao
            // 
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.Location = new System.Drawing.Point(12, 61);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Text = "Observação:";
            // 
            // txtObservacao
            // 
            this.txtObservacao.AceitarVazio = true;
            this.txtObservacao.EnterToTab = false;
            this.txtObservacao.Location = new System.Drawing.Point(88, 58);
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Size = new System.Drawing.Size(322, 82);
            this.txtObservacao.TabIndex = 3;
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
            // frmObservacoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 500);
            this.Controls.Add(this.dgvObservacoes);
            this.Controls.Add(this.gpDados);
            this.Controls.Add(this.pnLocalizar);
            this.Controls.Add(this.pnBotoes);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmObservacoes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Observações";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmObservacoes_HelpButtonClicked);
            this.pnLocalizar.ResumeLayout(false);
            this.pnLocalizar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvObservacoes)).EndInit();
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
        private zFerramentas.zGrade dgvObservacoes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidObs;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTitulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colObservacao;
        private DevExpress.XtraEditors.GroupControl gpDados;
        private System.Windows.Forms.Label lblTitulo;
        private zFerramentas.zCaixaTexto txtTitulo;
        private System.Windows.Forms.Label lblObservacao;
        private zFerramentas.zCaixaTexto txtObservacao;
        private System.Windows.Forms.Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btAlterar;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
