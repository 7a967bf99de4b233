namespace GENOMA.UserInterface
{
    partial class frmImprimirNotaFiscal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.DataGridViewTextBoxColumn Coluna(string nome, string titulo, float peso, string formato = null) =>
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = nome, HeaderText = titulo, FillWeight = peso, ReadOnly = true,
                DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = formato ?? string.Empty } };

        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 12), AutoSize = true, Name = "lblInfo" };
            this.dgvDocumentos = new System.Windows.Forms.DataGridView { Location = new System.Drawing.Point(12, 32), Size = new System.Drawing.Size(696, 260), Name = "dgvDocumentos", TabIndex = 0,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                BackgroundColor = System.Drawing.Color.White, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.dgvDocumentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewCheckBoxColumn { Name = "colImprimir", HeaderText = "", FillWeight = 20F },
                Coluna("colidDFiscal", "Código", 60F), Coluna("colModelo", "Modelo", 40F), Coluna("colNumero", "Número", 50F), Coluna("colSerie", "Série", 30F),
                Coluna("colEmissao", "Emissão", 60F, "d"), Coluna("colNome", "Destinatário", 180F), Coluna("colTotal", "Total", 60F, "N2"), Coluna("colObs", "", 120F) });
            this.btImprimir = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(552, 300), Size = new System.Drawing.Size(75, 25), Text = "&Imprimir", Name = "btImprimir", TabIndex = 1 };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(633, 300), Size = new System.Drawing.Size(75, 25), Text = "&Fechar", Name = "btFechar", TabIndex = 2 };
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocumentos)).BeginInit();
            this.SuspendLayout();
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmImprimirNotaFiscal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 336);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblInfo, this.dgvDocumentos, this.btImprimir, this.btFechar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btFechar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "frmImprimirNotaFiscal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Imprimir notas fiscais";
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocumentos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.DataGridView dgvDocumentos;
        private DevExpress.XtraEditors.SimpleButton btImprimir;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
