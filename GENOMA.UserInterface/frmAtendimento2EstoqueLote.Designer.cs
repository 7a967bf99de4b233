namespace GENOMA.UserInterface
{
    partial class frmAtendimento2EstoqueLote
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.DataGridViewTextBoxColumn Coluna(string nome, string propriedade, string titulo, float peso, string formato = null, bool somenteLeitura = true) =>
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = nome, DataPropertyName = propriedade, HeaderText = titulo, FillWeight = peso, ReadOnly = somenteLeitura,
                DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = formato ?? string.Empty } };

        private static DevExpress.XtraEditors.SimpleButton Botao(string nome, string texto, int x, int tab) =>
            new DevExpress.XtraEditors.SimpleButton { Name = nome, Text = texto, Location = new System.Drawing.Point(x, 306), Size = new System.Drawing.Size(85, 25), TabIndex = tab };

        private void InitializeComponent()
        {
            this.lblItem = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 10), AutoSize = true, Name = "lblItem",
                Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold) };
            this.lblInfo = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 30), AutoSize = true, Name = "lblInfo" };
            this.colidProducao = Coluna("colidProducao", "idProducao", "Produção", 55F);
            this.colQuantidade = Coluna("colQuantidade", "Quantidade", "Em estoque", 65F, "N2");
            this.colRetirar = Coluna("colRetirar", "Retirar", "Retirar", 65F, "N2", false);
            this.dgvLotes = new System.Windows.Forms.DataGridView { Location = new System.Drawing.Point(12, 50), Size = new System.Drawing.Size(536, 220), Name = "dgvLotes", TabIndex = 0,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, MultiSelect = false, AutoGenerateColumns = false,
                BackgroundColor = System.Drawing.Color.White, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter, AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.dgvLotes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colidProducao, Coluna("colLote", "Lote", "Lote", 100F), Coluna("colFabricacao", "Fabricacao", "Fabricação", 65F, "d"),
                Coluna("colValidade", "Validade", "Validade", 65F, "d"), this.colQuantidade, this.colRetirar });
            this.lblTotal = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 278), AutoSize = true, Name = "lblTotal", Text = "Total: 0,00" };
            this.btUsar = Botao("btUsar", "&Usar os lotes", 281, 1);
            this.btProduzir = Botao("btProduzir", "&Produzir", 372, 2);
            this.btCancelar = Botao("btCancelar", "&Cancelar", 463, 3);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLotes)).BeginInit();
            this.SuspendLayout();
            this.dgvLotes.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvLotes_CellValidating);
            this.dgvLotes.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLotes_CellEndEdit);
            this.btUsar.Click += new System.EventHandler(this.btUsar_Click);
            this.btProduzir.Click += new System.EventHandler(this.btProduzir_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmAtendimento2EstoqueLote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 342);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblItem, this.lblInfo, this.dgvLotes, this.lblTotal, this.btUsar, this.btProduzir, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAtendimento2EstoqueLote";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Estoque por lote";
            ((System.ComponentModel.ISupportInitialize)(this.dgvLotes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.DataGridView dgvLotes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidProducao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRetirar;
        private System.Windows.Forms.Label lblTotal;
        private DevExpress.XtraEditors.SimpleButton btUsar;
        private DevExpress.XtraEditors.SimpleButton btProduzir;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
