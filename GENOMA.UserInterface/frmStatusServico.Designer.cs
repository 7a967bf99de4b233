namespace GENOMA.UserInterface
{
    partial class frmStatusServico
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdStatusServico;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colInativo;
        private System.Windows.Forms.Label lblDescricao;
        private zFerramentas.zCaixaTexto txtDescricao;
        private System.Windows.Forms.CheckBox chkInativo;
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
            this.dgvStatus = new System.Windows.Forms.DataGridView();
            this.colIdStatusServico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInativo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricao = new zFerramentas.zCaixaTexto();
            this.chkInativo = new System.Windows.Forms.CheckBox();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatus)).BeginInit();
            this.SuspendLayout();
            //
            // dgvStatus
            //
            this.dgvStatus.AllowUserToAddRows = false;
            this.dgvStatus.AllowUserToDeleteRows = false;
            this.dgvStatus.AutoGenerateColumns = false;
            this.dgvStatus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStatus.BackgroundColor = System.Drawing.Color.White;
            this.dgvStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colIdStatusServico, this.colDescricao, this.colInativo });
            this.dgvStatus.Location = new System.Drawing.Point(12, 12);
            this.dgvStatus.MultiSelect = false;
            this.dgvStatus.Name = "dgvStatus";
            this.dgvStatus.ReadOnly = true;
            this.dgvStatus.RowHeadersVisible = false;
            this.dgvStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStatus.Size = new System.Drawing.Size(408, 220);
            this.dgvStatus.TabIndex = 0;
            this.dgvStatus.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStatus_CellClick);
            this.colIdStatusServico.DataPropertyName = "IdStatusServico";
            this.colIdStatusServico.FillWeight = 20F;
            this.colIdStatusServico.HeaderText = "Código";
            this.colIdStatusServico.Name = "colIdStatusServico";
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            this.colInativo.DataPropertyName = "Inativo";
            this.colInativo.FillWeight = 25F;
            this.colInativo.HeaderText = "Inativo";
            this.colInativo.Name = "colInativo";
            //
            // campos
            //
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(12, 245);
            this.lblDescricao.Text = "Descrição:";
            this.txtDescricao.AceitarEditar = true;
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.EnterToTab = true;
            this.txtDescricao.Location = new System.Drawing.Point(80, 242);
            this.txtDescricao.MaxLength = 255;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(260, 21);
            this.txtDescricao.TabIndex = 1;
            this.chkInativo.AutoSize = true;
            this.chkInativo.Location = new System.Drawing.Point(352, 244);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.TabIndex = 2;
            this.chkInativo.Text = "Inativo";
            //
            // botões
            //
            this.btNovo.Location = new System.Drawing.Point(102, 280);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 25);
            this.btNovo.TabIndex = 3;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            this.btGravar.Location = new System.Drawing.Point(183, 280);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 25);
            this.btGravar.TabIndex = 4;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            this.btExcluir.Enabled = false;
            this.btExcluir.Location = new System.Drawing.Point(264, 280);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 25);
            this.btExcluir.TabIndex = 5;
            this.btExcluir.Text = "&Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            this.btFechar.Location = new System.Drawing.Point(345, 280);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 25);
            this.btFechar.TabIndex = 6;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            //
            // frmStatusServico
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 317);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dgvStatus, this.lblDescricao, this.txtDescricao, this.chkInativo, this.btNovo, this.btGravar, this.btExcluir, this.btFechar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStatusServico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Status de Serviço";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmStatusServico_HelpButtonClicked);
            this.Load += new System.EventHandler(this.frmStatusServico_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
