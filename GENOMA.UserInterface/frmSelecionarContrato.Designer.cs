namespace GENOMA.UserInterface
{
    partial class frmSelecionarContrato
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.Label Rotulo(string texto, int x, int y) =>
            new System.Windows.Forms.Label { Location = new System.Drawing.Point(x, y), AutoSize = true, Text = texto };

        private static System.Windows.Forms.DataGridViewTextBoxColumn Coluna(string nome, string propriedade, string titulo, float peso, string formato = null, bool visivel = true)
        {
            var coluna = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = nome, DataPropertyName = propriedade, HeaderText = titulo, FillWeight = peso, Visible = visivel };
            if (formato != null) coluna.DefaultCellStyle.Format = formato;
            return coluna;
        }

        private void InitializeComponent()
        {
            this.txtDataIni = new zFerramentas.zCaixaDatas { Location = new System.Drawing.Point(12, 28), Size = new System.Drawing.Size(90, 21), Name = "txtDataIni", TabIndex = 0 };
            this.txtDataFim = new zFerramentas.zCaixaDatas { Location = new System.Drawing.Point(126, 28), Size = new System.Drawing.Size(90, 21), Name = "txtDataFim", TabIndex = 1 };
            this.btPesquisar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(226, 26), Size = new System.Drawing.Size(75, 25), Text = "&Pesquisar", Name = "btPesquisar", TabIndex = 2 };
            this.dgvContratos = new System.Windows.Forms.DataGridView { Location = new System.Drawing.Point(12, 60), Size = new System.Drawing.Size(736, 300), Name = "dgvContratos", TabIndex = 3,
                Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false, AutoGenerateColumns = false,
                BackgroundColor = System.Drawing.Color.White, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.dgvContratos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                Coluna("colidTitulo", "idTitulo", "", 0, null, false), Coluna("colidDFiscal", "idDFiscal", "", 0, null, false),
                Coluna("colContrato", "Contrato", "Contrato", 60F), Coluna("colNome", "Nome", "Cliente", 160F), Coluna("colVencimento", "Vencimento", "Vencimento", 55F, "d"),
                Coluna("colTotal", "Total", "Valor", 55F, "N2"), Coluna("colNumero", "Numero", "Nota", 45F), Coluna("colEmissao", "Emissao", "Emissão", 55F, "d"),
                Coluna("colTotalNota", "TotalNota", "Total da nota", 55F, "N2"), Coluna("colStatus", "Status", "Status", 35F) });
            this.lblQtdRegistros = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 364), AutoSize = true, Name = "lblQtdRegistros",
                Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left };
            this.txtInfoContribuinte = new System.Windows.Forms.TextBox { Location = new System.Drawing.Point(12, 400), Size = new System.Drawing.Size(574, 40), Name = "txtInfoContribuinte", TabIndex = 4, Multiline = true,
                Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
            this.btGerar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(592, 415), Size = new System.Drawing.Size(75, 25), Text = "&Gerar nota", Name = "btGerar", TabIndex = 5,
                Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(673, 415), Size = new System.Drawing.Size(75, 25), Text = "&Fechar", Name = "btFechar", TabIndex = 6,
                Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right };
            ((System.ComponentModel.ISupportInitialize)(this.dgvContratos)).BeginInit();
            var lblInfoContribuinte = Rotulo("Informações complementares da nota:", 12, 384);
            lblInfoContribuinte.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.SuspendLayout();
            this.btPesquisar.Click += new System.EventHandler(this.btPesquisar_Click);
            this.dgvContratos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvContratos_CellDoubleClick);
            this.btGerar.Click += new System.EventHandler(this.btGerar_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmSelecionarContrato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 452);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { Rotulo("Títulos dos contratos com vencimento entre:", 12, 10), this.txtDataIni, Rotulo("e", 108, 31), this.txtDataFim,
                this.btPesquisar, this.dgvContratos, this.lblQtdRegistros, lblInfoContribuinte, this.txtInfoContribuinte, this.btGerar, this.btFechar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btFechar;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "frmSelecionarContrato";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nota de Contrato";
            ((System.ComponentModel.ISupportInitialize)(this.dgvContratos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private zFerramentas.zCaixaDatas txtDataIni;
        private zFerramentas.zCaixaDatas txtDataFim;
        private DevExpress.XtraEditors.SimpleButton btPesquisar;
        private System.Windows.Forms.DataGridView dgvContratos;
        private System.Windows.Forms.Label lblQtdRegistros;
        private System.Windows.Forms.TextBox txtInfoContribuinte;
        private DevExpress.XtraEditors.SimpleButton btGerar;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
