namespace GENOMA.UserInterface
{
    partial class frmAtendImportNF
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.DataGridViewTextBoxColumn Coluna(string nome, string propriedade, string titulo, float peso, string formato = null) =>
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = nome, DataPropertyName = propriedade, HeaderText = titulo, FillWeight = peso, ReadOnly = true,
                DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = formato ?? string.Empty } };

        private void InitializeComponent()
        {
            this.lblPeriodo = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 15), AutoSize = true, Text = "Emissão de:" };
            this.txtDataIni = new zFerramentas.zCaixaDatas { Location = new System.Drawing.Point(82, 12), Size = new System.Drawing.Size(90, 21), Name = "txtDataIni", TabIndex = 0 };
            this.lblAte = new System.Windows.Forms.Label { Location = new System.Drawing.Point(178, 15), AutoSize = true, Text = "até" };
            this.txtDataFim = new zFerramentas.zCaixaDatas { Location = new System.Drawing.Point(202, 12), Size = new System.Drawing.Size(90, 21), Name = "txtDataFim", TabIndex = 1 };
            this.btBuscar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(300, 10), Size = new System.Drawing.Size(75, 25), Text = "&Buscar", Name = "btBuscar", TabIndex = 2 };
            this.dgvDocumentos = new System.Windows.Forms.DataGridView { Location = new System.Drawing.Point(12, 42), Size = new System.Drawing.Size(696, 300), Name = "dgvDocumentos", TabIndex = 3,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoGenerateColumns = false,
                BackgroundColor = System.Drawing.Color.White, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.dgvDocumentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewCheckBoxColumn { Name = "colImportar", DataPropertyName = "Importar", HeaderText = "", FillWeight = 20F },
                Coluna("colidDFiscal", "idDFiscal", "Código", 60F), Coluna("colTipo", "Tipo", "Tipo", 50F), Coluna("colEmissao", "Emissao", "Emissão", 60F, "d"),
                Coluna("colNome", "Nome", "Nome", 200F), Coluna("colNumero", "Numero", "Número", 50F), Coluna("colSerie", "Serie", "Série", 30F),
                Coluna("colTotal", "TotalNota", "Total", 60F, "N2"), Coluna("colQtdItens", "QtdItens", "Itens", 40F) });
            this.btImportar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(552, 350), Size = new System.Drawing.Size(75, 25), Text = "&Importar", Name = "btImportar", TabIndex = 4 };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(633, 350), Size = new System.Drawing.Size(75, 25), Text = "&Cancelar", Name = "btCancelar", TabIndex = 5 };
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocumentos)).BeginInit();
            this.SuspendLayout();
            this.btBuscar.Click += new System.EventHandler(this.btBuscar_Click);
            this.btImportar.Click += new System.EventHandler(this.btImportar_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmAtendImportNF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 386);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPeriodo, this.txtDataIni, this.lblAte, this.txtDataFim, this.btBuscar, this.dgvDocumentos, this.btImportar, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAtendImportNF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Importar itens de documentos fiscais";
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocumentos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPeriodo;
        private zFerramentas.zCaixaDatas txtDataIni;
        private System.Windows.Forms.Label lblAte;
        private zFerramentas.zCaixaDatas txtDataFim;
        private DevExpress.XtraEditors.SimpleButton btBuscar;
        private System.Windows.Forms.DataGridView dgvDocumentos;
        private DevExpress.XtraEditors.SimpleButton btImportar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
