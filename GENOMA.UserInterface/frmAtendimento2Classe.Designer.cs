namespace GENOMA.UserInterface
{
    partial class frmAtendimento2Classe
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static DevExpress.XtraEditors.SimpleButton Botao(string nome, string texto, int x, int y, int tab) =>
            new DevExpress.XtraEditors.SimpleButton { Name = nome, Text = texto, Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(75, 25), TabIndex = tab };

        private void InitializeComponent()
        {
            this.lblCodigo = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 15), AutoSize = true, Text = "Código:" };
            this.txtCodigo = new System.Windows.Forms.TextBox { Location = new System.Drawing.Point(72, 12), Size = new System.Drawing.Size(80, 21), ReadOnly = true, TabStop = false, Name = "txtCodigo" };
            this.lblDescricao = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 42), AutoSize = true, Text = "Descrição:" };
            this.txtDescricao = new zFerramentas.zCaixaTexto { Location = new System.Drawing.Point(72, 39), Size = new System.Drawing.Size(316, 21), Name = "txtDescricao",
                MaxLength = 50, AceitarVazio = true, CharacterCasing = System.Windows.Forms.CharacterCasing.Upper, TabIndex = 0 };
            this.btNovo = Botao("btNovo", "&Novo", 12, 70, 1);
            this.btGravar = Botao("btGravar", "&Gravar", 93, 70, 2);
            this.btExcluir = Botao("btExcluir", "&Excluir", 174, 70, 3);
            this.btFechar = Botao("btFechar", "&Fechar", 313, 70, 4);
            this.dgvClasses = new System.Windows.Forms.DataGridView { Location = new System.Drawing.Point(12, 104), Size = new System.Drawing.Size(376, 200), Name = "dgvClasses", TabIndex = 5,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false, AutoGenerateColumns = false,
                BackgroundColor = System.Drawing.Color.White, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.dgvClasses.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colidClasse", DataPropertyName = "idClasse", HeaderText = "Código", FillWeight = 40F },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colDescricao", DataPropertyName = "Descricao", HeaderText = "Classe", FillWeight = 200F } });
            ((System.ComponentModel.ISupportInitialize)(this.dgvClasses)).BeginInit();
            this.SuspendLayout();
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            this.dgvClasses.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvClasses_CellDoubleClick);
            // 
            // frmAtendimento2Classe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 316);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblCodigo, this.txtCodigo, this.lblDescricao, this.txtDescricao,
                this.btNovo, this.btGravar, this.btExcluir, this.btFechar, this.dgvClasses });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btFechar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAtendimento2Classe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Classes de atendimento";
            ((System.ComponentModel.ISupportInitialize)(this.dgvClasses)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label lblDescricao;
        private zFerramentas.zCaixaTexto txtDescricao;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private System.Windows.Forms.DataGridView dgvClasses;
    }
}
