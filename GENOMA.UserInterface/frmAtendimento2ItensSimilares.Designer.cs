namespace GENOMA.UserInterface
{
    partial class frmAtendimento2ItensSimilares
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.DataGridViewTextBoxColumn Coluna(string nome, string propriedade, string titulo, float peso, string formato = null) =>
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = nome, DataPropertyName = propriedade, HeaderText = titulo, FillWeight = peso,
                DefaultCellStyle = formato == null ? new System.Windows.Forms.DataGridViewCellStyle()
                    : new System.Windows.Forms.DataGridViewCellStyle { Format = formato, Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight } };

        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 12), AutoSize = true, Name = "lblInfo",
                Text = "Este item possui similares. Escolha o item a lançar:" };
            this.dgvSimilares = new System.Windows.Forms.DataGridView { Location = new System.Drawing.Point(12, 32), Size = new System.Drawing.Size(656, 260), Name = "dgvSimilares", TabIndex = 0,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false, AutoGenerateColumns = false,
                BackgroundColor = System.Drawing.Color.White, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.dgvSimilares.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                Coluna("colidItem", "idItem", "Código", 50F), Coluna("colCodBarras", "CodBarras", "Cód. barras", 80F), Coluna("colDescricao", "Descricao", "Descrição", 220F),
                Coluna("colMedida", "idMedida", "Un.", 30F), Coluna("colDisponivel", "QtdDisponivel", "Disponível", 60F, "N2"), Coluna("colPreco", "Preco", "Preço", 60F, "N2") });
            this.btSelecionar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(512, 300), Size = new System.Drawing.Size(75, 25), Text = "&Selecionar", Name = "btSelecionar", TabIndex = 1 };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(593, 300), Size = new System.Drawing.Size(75, 25), Text = "&Cancelar", Name = "btCancelar", TabIndex = 2 };
            ((System.ComponentModel.ISupportInitialize)(this.dgvSimilares)).BeginInit();
            this.SuspendLayout();
            this.dgvSimilares.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSimilares_CellDoubleClick);
            this.dgvSimilares.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvSimilares_KeyDown);
            this.btSelecionar.Click += new System.EventHandler(this.btSelecionar_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmAtendimento2ItensSimilares
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 336);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblInfo, this.dgvSimilares, this.btSelecionar, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAtendimento2ItensSimilares";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Itens similares";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSimilares)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.DataGridView dgvSimilares;
        private DevExpress.XtraEditors.SimpleButton btSelecionar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
