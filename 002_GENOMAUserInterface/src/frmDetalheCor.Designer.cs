namespace GENOMA.UserInterface
{
    partial class frmDetalheCor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.Label Rotulo(string texto, int x, int y, bool negrito = false) =>
            new System.Windows.Forms.Label { Location = new System.Drawing.Point(x, y), AutoSize = true, Text = texto,
                Font = negrito ? new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold) : null };

        private static System.Windows.Forms.DataGridView Grade(string nome, int y, int altura, int tab) =>
            new System.Windows.Forms.DataGridView { Name = nome, Location = new System.Drawing.Point(8, y), Size = new System.Drawing.Size(500, altura), TabIndex = tab,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false, AutoGenerateColumns = false,
                BackgroundColor = System.Drawing.Color.White, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };

        private static System.Windows.Forms.DataGridViewTextBoxColumn Coluna(string propriedade, string titulo, float peso, string formato = null) =>
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "col" + propriedade, DataPropertyName = propriedade, HeaderText = titulo, FillWeight = peso,
                DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = formato ?? string.Empty } };

        private void InitializeComponent()
        {
            this.gpCores = new System.Windows.Forms.GroupBox { Location = new System.Drawing.Point(12, 8), Size = new System.Drawing.Size(516, 150), Text = "Cores encontradas", Name = "gpCores" };
            this.dgvCores = Grade("dgvCores", 18, 124, 0);
            this.dgvCores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                Coluna("CodigoCor", "Código", 50F), Coluna("NomeCor", "Cor", 110F), Coluna("Produto", "Produto", 110F), Coluna("Colecao", "Coleção", 80F), Coluna("NomeBase", "Base", 80F) });
            this.gpCores.Controls.Add(this.dgvCores);

            this.gpFormula = new System.Windows.Forms.GroupBox { Location = new System.Drawing.Point(12, 164), Size = new System.Drawing.Size(516, 280), Text = "Fórmula", Name = "gpFormula" };
            this.lblCor = Rotulo("...", 80, 20, true);
            this.lblProduto = Rotulo("...", 80, 40);
            this.lblColecao = Rotulo("...", 80, 60);
            this.lblBase = Rotulo("...", 80, 80);
            this.cboTamanho = new System.Windows.Forms.ComboBox { Name = "cboTamanho", Location = new System.Drawing.Point(80, 98), Size = new System.Drawing.Size(140, 21),
                DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, TabIndex = 1 };
            this.dgvCorantes = Grade("dgvCorantes", 126, 120, 2);
            this.dgvCorantes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Coluna("NomeCorante", "Corante", 200F), Coluna("Quantidade", "Quantidade (ml)", 80F, "N4") });
            this.lblAnotacao = new System.Windows.Forms.Label { Location = new System.Drawing.Point(8, 252), Size = new System.Drawing.Size(500, 22), Name = "lblAnotacao", ForeColor = System.Drawing.Color.DarkRed };
            this.gpFormula.Controls.AddRange(new System.Windows.Forms.Control[] { Rotulo("Cor:", 8, 20), this.lblCor, Rotulo("Produto:", 8, 40), this.lblProduto,
                Rotulo("Coleção:", 8, 60), this.lblColecao, Rotulo("Base:", 8, 80), this.lblBase, Rotulo("Tamanho:", 8, 101), this.cboTamanho, this.dgvCorantes, this.lblAnotacao });

            this.btSelecionar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(372, 452), Size = new System.Drawing.Size(75, 25), Text = "&Selecionar", Name = "btSelecionar", TabIndex = 3 };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(453, 452), Size = new System.Drawing.Size(75, 25), Text = "&Fechar", Name = "btFechar", TabIndex = 4 };
            ((System.ComponentModel.ISupportInitialize)(this.dgvCores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCorantes)).BeginInit();
            this.SuspendLayout();
            this.dgvCores.SelectionChanged += new System.EventHandler(this.dgvCores_SelectionChanged);
            this.btSelecionar.Click += new System.EventHandler(this.btSelecionar_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmDetalheCor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 488);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.gpCores, this.gpFormula, this.btSelecionar, this.btFechar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btFechar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "frmDetalheCor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fórmula da cor";
            ((System.ComponentModel.ISupportInitialize)(this.dgvCores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCorantes)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gpCores;
        private System.Windows.Forms.DataGridView dgvCores;
        private System.Windows.Forms.GroupBox gpFormula;
        private System.Windows.Forms.Label lblCor;
        private System.Windows.Forms.Label lblProduto;
        private System.Windows.Forms.Label lblColecao;
        private System.Windows.Forms.Label lblBase;
        private System.Windows.Forms.ComboBox cboTamanho;
        private System.Windows.Forms.DataGridView dgvCorantes;
        private System.Windows.Forms.Label lblAnotacao;
        private DevExpress.XtraEditors.SimpleButton btSelecionar;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
