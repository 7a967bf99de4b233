namespace GENOMA.UserInterface
{
    partial class frmAtendimentoRegional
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

        private static DevExpress.XtraEditors.SimpleButton Botao(string nome, string texto, int x, int largura) =>
            new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(x, 8), Size = new System.Drawing.Size(largura, 25), Text = texto, Name = nome };

        private void InitializeComponent()
        {
            this.lblTitulo = new System.Windows.Forms.Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 42, BackColor = System.Drawing.Color.White, Font = new System.Drawing.Font("Calibri", 15.75F), TextAlign = System.Drawing.ContentAlignment.MiddleLeft, Name = "lblTitulo" };
            this.dgvAtendimentos = new System.Windows.Forms.DataGridView { Dock = System.Windows.Forms.DockStyle.Fill, Name = "dgvAtendimentos", TabIndex = 0,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoGenerateColumns = false,
                BackgroundColor = System.Drawing.Color.White, AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.dgvAtendimentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewCheckBoxColumn { Name = "colMarcar", HeaderText = "", FillWeight = 20F },
                Coluna("colidAtendimento", "idAtendimento", "Atendimento", 50F), Coluna("colAbertura", "Abertura", "Abertura", 70F, "g"),
                Coluna("colNome", "Nome", "Cliente", 200F), Coluna("colQtdItens", "QtdItens", "Itens", 35F),
                Coluna("colPesoBruto", "PesoBruto", "Peso bruto", 55F, "N3"), Coluna("colTotal", "Total", "Total", 60F, "N2") });
            this.pnTotais = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Bottom, Height = 42 };
            this.lblQtd = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 14), AutoSize = true, Name = "lblQtd" };
            this.lblPeso = new System.Windows.Forms.Label { Location = new System.Drawing.Point(240, 14), AutoSize = true, Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold), Name = "lblPeso" };
            this.lblTotal = new System.Windows.Forms.Label { Location = new System.Drawing.Point(400, 8), Size = new System.Drawing.Size(180, 24), Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold), ForeColor = System.Drawing.Color.Blue, TextAlign = System.Drawing.ContentAlignment.MiddleRight, Name = "lblTotal" };
            this.pnTotais.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblQtd, this.lblPeso, this.lblTotal });
            this.pnBotoes = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Bottom, Height = 42 };
            this.btAtualizar = Botao("btAtualizar", "&Atualizar", 12, 75);
            this.btRomaneio = Botao("btRomaneio", "&Romaneio de entrega", 93, 125);
            this.btConfCarga = Botao("btConfCarga", "&Conferência de carga", 224, 125);
            this.btResumoItem = Botao("btResumoItem", "Resumo por &item", 355, 110);
            this.btFechar = Botao("btFechar", "&Fechar", 505, 75);
            this.pnBotoes.Controls.AddRange(new System.Windows.Forms.Control[] { this.btAtualizar, this.btRomaneio, this.btConfCarga, this.btResumoItem, this.btFechar });
            ((System.ComponentModel.ISupportInitialize)(this.dgvAtendimentos)).BeginInit();
            this.SuspendLayout();
            this.dgvAtendimentos.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAtendimentos_CellValueChanged);
            this.dgvAtendimentos.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvAtendimentos_CurrentCellDirtyStateChanged);
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            this.btRomaneio.Click += new System.EventHandler(this.btRomaneio_Click);
            this.btConfCarga.Click += new System.EventHandler(this.btConfCarga_Click);
            this.btResumoItem.Click += new System.EventHandler(this.btResumoItem_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmAtendimentoRegional
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 440);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dgvAtendimentos, this.pnTotais, this.pnBotoes, this.lblTitulo });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btFechar;
            this.Name = "frmAtendimentoRegional";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmAtendimentoRegional_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAtendimentos)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.DataGridView dgvAtendimentos;
        private System.Windows.Forms.Panel pnTotais;
        private System.Windows.Forms.Label lblQtd;
        private System.Windows.Forms.Label lblPeso;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btAtualizar;
        private DevExpress.XtraEditors.SimpleButton btRomaneio;
        private DevExpress.XtraEditors.SimpleButton btConfCarga;
        private DevExpress.XtraEditors.SimpleButton btResumoItem;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
