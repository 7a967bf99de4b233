namespace GENOMA.UserInterface
{
    partial class frmMetasVisualizar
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
            var coluna = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = nome, DataPropertyName = propriedade, HeaderText = titulo, FillWeight = peso };
            if (formato != null)
            {
                coluna.DefaultCellStyle.Format = formato;
                coluna.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            }
            return coluna;
        }

        private void InitializeComponent()
        {
            this.lblTitulo = new System.Windows.Forms.Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 42, BackColor = System.Drawing.Color.White, Font = new System.Drawing.Font("Calibri", 15.75F), Text = "Metas", TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            this.pnFiltros = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Top, Height = 40 };
            this.cboReferencia = new System.Windows.Forms.ComboBox { Location = new System.Drawing.Point(80, 10), Size = new System.Drawing.Size(180, 21), DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Name = "cboReferencia", TabIndex = 0 };
            this.btAtualizar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(270, 8), Size = new System.Drawing.Size(75, 25), Text = "&Atualizar", Name = "btAtualizar", TabIndex = 1 };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(351, 8), Size = new System.Drawing.Size(75, 25), Text = "&Fechar", Name = "btFechar", TabIndex = 2 };
            this.pnFiltros.Controls.AddRange(new System.Windows.Forms.Control[] {
                new System.Windows.Forms.Label { Location = new System.Drawing.Point(8, 13), AutoSize = true, Text = "Referência:" }, this.cboReferencia, this.btAtualizar, this.btFechar });
            this.dgvMetas = new System.Windows.Forms.DataGridView { Dock = System.Windows.Forms.DockStyle.Fill, Name = "dgvMetas", TabIndex = 3,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, AutoGenerateColumns = false,
                BackgroundColor = System.Drawing.Color.White, AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.dgvMetas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Coluna("colIndicador", "Descricao_Indicador", "Indicador", 160F),
                Coluna("colClasse", "Descricao_Classe", "Classificação", 120F), Coluna("colValorMeta", "ValorMeta", "Meta", 80F, "N2"),
                Coluna("colValorFinal", "ValorFinal", "Realizado", 80F, "N2"), Coluna("colPercentual", "Percentual", "Atingido", 60F, "P2") });
            ((System.ComponentModel.ISupportInitialize)(this.dgvMetas)).BeginInit();
            this.SuspendLayout();
            this.cboReferencia.SelectedIndexChanged += new System.EventHandler(this.cboReferencia_SelectedIndexChanged);
            this.dgvMetas.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvMetas_CellFormatting);
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmMetasVisualizar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dgvMetas, this.pnFiltros, this.lblTitulo });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btFechar;
            this.Name = "frmMetasVisualizar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Metas";
            ((System.ComponentModel.ISupportInitialize)(this.dgvMetas)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnFiltros;
        private System.Windows.Forms.ComboBox cboReferencia;
        private DevExpress.XtraEditors.SimpleButton btAtualizar;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private System.Windows.Forms.DataGridView dgvMetas;
    }
}
