namespace GENOMA.UserInterface
{
    partial class frmAtendimentoSelecionar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.DataGridViewTextBoxColumn Coluna(string nome, string propriedade, string titulo, float peso) =>
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = nome, DataPropertyName = propriedade, HeaderText = titulo, FillWeight = peso };

        private void InitializeComponent()
        {
            this.lblLocalizar = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 15), AutoSize = true, Text = "Localizar:" };
            this.txtLocalizar = new zFerramentas.zCaixaTexto { Location = new System.Drawing.Point(72, 12), Size = new System.Drawing.Size(260, 21), AceitarVazio = true, CharacterCasing = System.Windows.Forms.CharacterCasing.Upper, Name = "txtLocalizar", TabIndex = 0 };
            this.dgvAtendimentos = new System.Windows.Forms.DataGridView { Location = new System.Drawing.Point(12, 42), Size = new System.Drawing.Size(616, 300), Name = "dgvAtendimentos", TabIndex = 1,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false, AutoGenerateColumns = false,
                BackgroundColor = System.Drawing.Color.White, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.dgvAtendimentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                Coluna("colidAtendimento", "idAtendimento", "Atendimento", 60F), Coluna("colAbertura", "Abertura", "Abertura", 60F),
                Coluna("colNome", "Nome", "Cliente", 160F), Coluna("colIdentificador1", "Identificador1", "Identificador", 80F), Coluna("colPrisma", "Prisma", "Prisma", 50F) });
            this.btSelecionar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(472, 350), Size = new System.Drawing.Size(75, 25), Text = "&Selecionar", Name = "btSelecionar", TabIndex = 2 };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(553, 350), Size = new System.Drawing.Size(75, 25), Text = "&Cancelar", Name = "btCancelar", TabIndex = 3 };
            ((System.ComponentModel.ISupportInitialize)(this.dgvAtendimentos)).BeginInit();
            this.SuspendLayout();
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            this.dgvAtendimentos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAtendimentos_CellDoubleClick);
            this.btSelecionar.Click += new System.EventHandler(this.btSelecionar_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmAtendimentoSelecionar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 386);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblLocalizar, this.txtLocalizar, this.dgvAtendimentos, this.btSelecionar, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AcceptButton = this.btSelecionar;
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAtendimentoSelecionar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Atendimentos em aberto";
            ((System.ComponentModel.ISupportInitialize)(this.dgvAtendimentos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblLocalizar;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private System.Windows.Forms.DataGridView dgvAtendimentos;
        private DevExpress.XtraEditors.SimpleButton btSelecionar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
