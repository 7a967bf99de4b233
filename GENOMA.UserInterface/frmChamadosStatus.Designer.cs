namespace GENOMA.UserInterface
{
    partial class frmChamadosStatus
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTitulo = new System.Windows.Forms.Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 42, BackColor = System.Drawing.Color.White, Font = new System.Drawing.Font("Calibri", 15.75F), TextAlign = System.Drawing.ContentAlignment.MiddleLeft, Name = "lblTitulo" };
            this.dgvRegistros = new System.Windows.Forms.DataGridView { Location = new System.Drawing.Point(12, 50), Size = new System.Drawing.Size(336, 200), Name = "dgvRegistros", TabIndex = 0,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false, ColumnHeadersVisible = false,
                BackgroundColor = System.Drawing.Color.White, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.lblDescricao = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 260), AutoSize = true, Text = "Descrição:" };
            this.txtDescricao = new zFerramentas.zCaixaTexto { Location = new System.Drawing.Point(12, 276), Size = new System.Drawing.Size(336, 21), MaxLength = 50, CharacterCasing = System.Windows.Forms.CharacterCasing.Upper, Name = "txtDescricao", TabIndex = 1 };
            this.lblCor = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 308), AutoSize = true, Text = "Cor:", Visible = false };
            this.btCor = new System.Windows.Forms.Button { Location = new System.Drawing.Point(44, 303), Size = new System.Drawing.Size(60, 23), BackColor = System.Drawing.Color.White, Name = "btCor", TabIndex = 2, Visible = false };
            this.chkPadrao = new System.Windows.Forms.CheckBox { Location = new System.Drawing.Point(120, 306), AutoSize = true, Text = "Status dos chamados novos", Name = "chkPadrao", TabIndex = 3, Visible = false };
            this.btNovo = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(12, 338), Size = new System.Drawing.Size(75, 25), Text = "&Novo", Name = "btNovo", TabIndex = 4 };
            this.btGravar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(93, 338), Size = new System.Drawing.Size(75, 25), Text = "&Gravar", Name = "btGravar", TabIndex = 5 };
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(174, 338), Size = new System.Drawing.Size(75, 25), Text = "&Excluir", Name = "btExcluir", TabIndex = 6 };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(273, 338), Size = new System.Drawing.Size(75, 25), Text = "&Fechar", Name = "btFechar", TabIndex = 7 };
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegistros)).BeginInit();
            this.SuspendLayout();
            this.dgvRegistros.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRegistros_CellClick);
            this.btCor.Click += new System.EventHandler(this.btCor_Click);
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmChamadosStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 374);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dgvRegistros, this.lblDescricao, this.txtDescricao, this.lblCor, this.btCor,
                this.chkPadrao, this.btNovo, this.btGravar, this.btExcluir, this.btFechar, this.lblTitulo });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btFechar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChamadosStatus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegistros)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.DataGridView dgvRegistros;
        private System.Windows.Forms.Label lblDescricao;
        private zFerramentas.zCaixaTexto txtDescricao;
        private System.Windows.Forms.Label lblCor;
        private System.Windows.Forms.Button btCor;
        private System.Windows.Forms.CheckBox chkPadrao;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
