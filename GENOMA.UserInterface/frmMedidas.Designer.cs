namespace GENOMA.UserInterface
{
    partial class frmMedidas
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvMedidas;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidMedida;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colFracao;
        private System.Windows.Forms.Label lblSigla;
        private System.Windows.Forms.Label lblDescricao;
        private zFerramentas.zCaixaTexto txtSigla;
        private zFerramentas.zCaixaTexto txtDescricao;
        private System.Windows.Forms.CheckBox chkFracao;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private DevExpress.XtraEditors.SimpleButton btFechar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvMedidas = new System.Windows.Forms.DataGridView();
            this.colidMedida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFracao = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lblSigla = new System.Windows.Forms.Label();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtSigla = new zFerramentas.zCaixaTexto();
            this.txtDescricao = new zFerramentas.zCaixaTexto();
            this.chkFracao = new System.Windows.Forms.CheckBox();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMedidas)).BeginInit();
            this.SuspendLayout();
            //
            // dgvMedidas
            //
            this.dgvMedidas.AllowUserToAddRows = false;
            this.dgvMedidas.AllowUserToDeleteRows = false;
            this.dgvMedidas.AutoGenerateColumns = false;
            this.dgvMedidas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMedidas.BackgroundColor = System.Drawing.Color.White;
            this.dgvMedidas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colidMedida, this.colDescricao, this.colFracao });
            this.dgvMedidas.Location = new System.Drawing.Point(12, 12);
            this.dgvMedidas.MultiSelect = false;
            this.dgvMedidas.Name = "dgvMedidas";
            this.dgvMedidas.ReadOnly = true;
            this.dgvMedidas.RowHeadersVisible = false;
            this.dgvMedidas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMedidas.Size = new System.Drawing.Size(408, 220);
            this.dgvMedidas.TabIndex = 0;
            this.dgvMedidas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMedidas_CellClick);
            this.colidMedida.DataPropertyName = "idMedida";
            this.colidMedida.FillWeight = 30F;
            this.colidMedida.HeaderText = "Sigla";
            this.colidMedida.Name = "colidMedida";
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            this.colFracao.DataPropertyName = "Fracao";
            this.colFracao.FillWeight = 30F;
            this.colFracao.HeaderText = "Fração";
            this.colFracao.Name = "colFracao";
            //
            // campos
            //
            this.lblSigla.AutoSize = true;
            this.lblSigla.Location = new System.Drawing.Point(12, 245);
            this.lblSigla.Text = "Sigla:";
            this.txtSigla.AceitarEditar = true;
            this.txtSigla.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSigla.EnterToTab = true;
            this.txtSigla.Location = new System.Drawing.Point(80, 242);
            this.txtSigla.MaxLength = 6;
            this.txtSigla.Name = "txtSigla";
            this.txtSigla.Size = new System.Drawing.Size(80, 21);
            this.txtSigla.TabIndex = 1;
            this.chkFracao.AutoSize = true;
            this.chkFracao.Location = new System.Drawing.Point(180, 244);
            this.chkFracao.Name = "chkFracao";
            this.chkFracao.TabIndex = 3;
            this.chkFracao.Text = "Aceita quantidade fracionada";
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(12, 272);
            this.lblDescricao.Text = "Descrição:";
            this.txtDescricao.AceitarEditar = true;
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.EnterToTab = true;
            this.txtDescricao.Location = new System.Drawing.Point(80, 269);
            this.txtDescricao.MaxLength = 50;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(340, 21);
            this.txtDescricao.TabIndex = 2;
            //
            // botões
            //
            this.btNovo.Location = new System.Drawing.Point(102, 305);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 25);
            this.btNovo.TabIndex = 4;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            this.btGravar.Location = new System.Drawing.Point(183, 305);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 25);
            this.btGravar.TabIndex = 5;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            this.btExcluir.Enabled = false;
            this.btExcluir.Location = new System.Drawing.Point(264, 305);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 25);
            this.btExcluir.TabIndex = 6;
            this.btExcluir.Text = "&Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            this.btFechar.Location = new System.Drawing.Point(345, 305);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 25);
            this.btFechar.TabIndex = 7;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            //
            // frmMedidas
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 342);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dgvMedidas, this.lblSigla, this.txtSigla, this.chkFracao, this.lblDescricao, this.txtDescricao, this.btNovo, this.btGravar, this.btExcluir, this.btFechar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMedidas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Unidades de Medida";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmMedidas_HelpButtonClicked);
            this.Load += new System.EventHandler(this.frmMedidas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMedidas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
