namespace GENOMA.UserInterface
{
    partial class frmAtendimentosMesclar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.DataGridViewTextBoxColumn Coluna(string nome, string propriedade, string titulo, float peso, string formato = null)
        {
            var coluna = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = nome, DataPropertyName = propriedade, HeaderText = titulo, FillWeight = peso, ReadOnly = true };
            coluna.DefaultCellStyle.Format = formato;
            return coluna;
        }

        private void InitializeComponent()
        {
            this.lblCliente = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 15), AutoSize = true, Text = "Cliente do novo documento:" };
            this.cboCliente = new System.Windows.Forms.ComboBox { Location = new System.Drawing.Point(160, 12), Size = new System.Drawing.Size(360, 21), DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Name = "cboCliente", TabIndex = 0 };
            this.dgvItens = new System.Windows.Forms.DataGridView { Location = new System.Drawing.Point(12, 42), Size = new System.Drawing.Size(676, 300), Name = "dgvItens", TabIndex = 1,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoGenerateColumns = false,
                BackgroundColor = System.Drawing.Color.White, AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.colMesclar = new System.Windows.Forms.DataGridViewCheckBoxColumn { Name = "colMesclar", DataPropertyName = "Mesclar", HeaderText = "Mesclar", FillWeight = 40F, TrueValue = 1, FalseValue = 0 };
            this.dgvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colMesclar,
                Coluna("colidAtendimento", "idAtendimento", "Atendimento", 55F), Coluna("colidAtendimentoItem", "idAtendimentoItem", "Item", 35F),
                Coluna("colDescricao", "Descricao", "Descrição", 200F), Coluna("colQuantidade", "Quantidade", "Qtde", 50F, "N3"),
                Coluna("colValorUnitario", "ValorUnitario", "Unitário", 60F, "N2"), Coluna("colTotal", "Total", "Total", 60F, "N2") });
            this.btMesclar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(532, 350), Size = new System.Drawing.Size(75, 25), Text = "&Mesclar", Name = "btMesclar", TabIndex = 2 };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(613, 350), Size = new System.Drawing.Size(75, 25), Text = "&Cancelar", Name = "btCancelar", TabIndex = 3 };
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).BeginInit();
            this.SuspendLayout();
            this.btMesclar.Click += new System.EventHandler(this.btMesclar_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmAtendimentosMesclar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 386);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblCliente, this.cboCliente, this.dgvItens, this.btMesclar, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAtendimentosMesclar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mesclar documentos";
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.ComboBox cboCliente;
        private System.Windows.Forms.DataGridView dgvItens;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colMesclar;
        private DevExpress.XtraEditors.SimpleButton btMesclar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
