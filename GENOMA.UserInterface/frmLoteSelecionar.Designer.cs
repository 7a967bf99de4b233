namespace GENOMA.UserInterface
{
    partial class frmLoteSelecionar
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
                DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = formato ?? string.Empty } };

        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 12), AutoSize = true, Name = "lblInfo" };
            this.dgvLotes = new System.Windows.Forms.DataGridView { Location = new System.Drawing.Point(12, 32), Size = new System.Drawing.Size(456, 220), Name = "dgvLotes", TabIndex = 0,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false, AutoGenerateColumns = false,
                BackgroundColor = System.Drawing.Color.White, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.dgvLotes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                Coluna("colidProducao", "idProducao", "Produção", 60F), Coluna("colLote", "Lote", "Lote", 100F), Coluna("colFabricacao", "Fabricacao", "Fabricação", 70F, "d"),
                Coluna("colValidade", "Validade", "Validade", 70F, "d"), Coluna("colQuantidade", "Quantidade", "Quantidade", 70F, "N2") });
            this.btSelecionar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(312, 260), Size = new System.Drawing.Size(75, 25), Text = "&Selecionar", Name = "btSelecionar", TabIndex = 1 };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(393, 260), Size = new System.Drawing.Size(75, 25), Text = "&Cancelar", Name = "btCancelar", TabIndex = 2 };
            ((System.ComponentModel.ISupportInitialize)(this.dgvLotes)).BeginInit();
            this.SuspendLayout();
            this.dgvLotes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLotes_CellDoubleClick);
            this.btSelecionar.Click += new System.EventHandler(this.btSelecionar_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmLoteSelecionar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 296);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblInfo, this.dgvLotes, this.btSelecionar, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AcceptButton = this.btSelecionar;
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "frmLoteSelecionar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lotes do item";
            ((System.ComponentModel.ISupportInitialize)(this.dgvLotes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.DataGridView dgvLotes;
        private DevExpress.XtraEditors.SimpleButton btSelecionar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
