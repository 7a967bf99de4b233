namespace GENOMA.UserInterface
{
    partial class frmAtendimentosConfItens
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

        private static DevExpress.XtraEditors.SimpleButton Botao(string nome, string texto, int x, int y, int tab) =>
            new DevExpress.XtraEditors.SimpleButton { Name = nome, Text = texto, Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(75, 25), TabIndex = tab };

        private void InitializeComponent()
        {
            this.lblAtendimento = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 10), AutoSize = true, Name = "lblAtendimento",
                Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold) };
            this.lblCodigo = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 36), AutoSize = true, Text = "Código de barras:" };
            this.txtCodigo = new System.Windows.Forms.TextBox { Location = new System.Drawing.Point(112, 33), Size = new System.Drawing.Size(220, 21), Name = "txtCodigo", TabIndex = 0 };
            this.lblQuantidade = new System.Windows.Forms.Label { Location = new System.Drawing.Point(344, 36), AutoSize = true, Text = "Quantidade:" };
            this.txtQuantidade = new zFerramentas.zCaixaValores { Location = new System.Drawing.Point(414, 33), Size = new System.Drawing.Size(70, 21), CasasDecimais = 2, Name = "txtQuantidade", TabIndex = 1 };
            this.btConferir = Botao("btConferir", "Co&nferir", 493, 31, 2);
            this.dgvItens = new System.Windows.Forms.DataGridView { Location = new System.Drawing.Point(12, 64), Size = new System.Drawing.Size(656, 280), Name = "dgvItens", TabIndex = 3,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false, AutoGenerateColumns = false,
                BackgroundColor = System.Drawing.Color.White, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.dgvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                Coluna("colCodigo", "Codigo", "Cód. barras", 80F), Coluna("colDescricao", "Descricao", "Descrição", 200F), Coluna("colLocal", "LocalItem", "Local", 60F),
                Coluna("colReferencia", "Referencia", "Referência", 60F), Coluna("colQuantidade", "Quantidade", "Vendida", 50F, "N2"), Coluna("colQtdConferida", "QtdConferida", "Conferida", 50F, "N2") });
            this.lblPendentes = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 356), AutoSize = true, Name = "lblPendentes" };
            this.btLimpar = Botao("btLimpar", "&Limpar", 431, 352, 4);
            this.btConcluir = Botao("btConcluir", "C&oncluir", 512, 352, 5);
            this.btCancelar = Botao("btCancelar", "&Cancelar", 593, 352, 6);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).BeginInit();
            this.SuspendLayout();
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.btConferir.Click += new System.EventHandler(this.btConferir_Click);
            this.btLimpar.Click += new System.EventHandler(this.btLimpar_Click);
            this.btConcluir.Click += new System.EventHandler(this.btConcluir_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmAtendimentosConfItens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 388);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblAtendimento, this.lblCodigo, this.txtCodigo, this.lblQuantidade, this.txtQuantidade,
                this.btConferir, this.dgvItens, this.lblPendentes, this.btLimpar, this.btConcluir, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "frmAtendimentosConfItens";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Conferência dos itens";
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblAtendimento;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label lblQuantidade;
        private zFerramentas.zCaixaValores txtQuantidade;
        private DevExpress.XtraEditors.SimpleButton btConferir;
        private System.Windows.Forms.DataGridView dgvItens;
        private System.Windows.Forms.Label lblPendentes;
        private DevExpress.XtraEditors.SimpleButton btLimpar;
        private DevExpress.XtraEditors.SimpleButton btConcluir;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
