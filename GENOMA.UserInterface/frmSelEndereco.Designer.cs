namespace GENOMA.UserInterface
{
    partial class frmSelEndereco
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
            this.lblInfo = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 12), AutoSize = true, Text = "Escolha o endereço de entrega:" };
            this.dgvEnderecos = new System.Windows.Forms.DataGridView { Location = new System.Drawing.Point(12, 32), Size = new System.Drawing.Size(616, 220), Name = "dgvEnderecos", TabIndex = 0,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false, AutoGenerateColumns = false,
                BackgroundColor = System.Drawing.Color.White, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.dgvEnderecos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                Coluna("colidEndereco", "idEndereco", "Nº", 30F), Coluna("colEndereco", "Endereco", "Endereço", 240F), Coluna("colCidade", "Cidade", "Cidade", 100F),
                Coluna("colUF", "UF", "UF", 30F), Coluna("colNomeCF", "NomeCF", "Nome no documento", 140F) });
            this.btSelecionar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(472, 260), Size = new System.Drawing.Size(75, 25), Text = "&Selecionar", Name = "btSelecionar", TabIndex = 1 };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(553, 260), Size = new System.Drawing.Size(75, 25), Text = "&Cancelar", Name = "btCancelar", TabIndex = 2 };
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnderecos)).BeginInit();
            this.SuspendLayout();
            this.dgvEnderecos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEnderecos_CellDoubleClick);
            this.btSelecionar.Click += new System.EventHandler(this.btSelecionar_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmSelEndereco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 296);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblInfo, this.dgvEnderecos, this.btSelecionar, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AcceptButton = this.btSelecionar;
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelEndereco";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Endereços";
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnderecos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.DataGridView dgvEnderecos;
        private DevExpress.XtraEditors.SimpleButton btSelecionar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
