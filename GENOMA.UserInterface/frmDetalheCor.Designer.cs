namespace GENOMA.UserInterface
{
    partial class frmDetalheCor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTitulo = new System.Windows.Forms.Label();
            this.dgvCores = new System.Windows.Forms.DataGridView();
            this.colCodigoCor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeCor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProduto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colColecao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubColecao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.lblQtdCores = new System.Windows.Forms.Label();
            this.cboTamanhoBase = new zFerramentas.zCaixaCombo();
            this.btFormula = new DevExpress.XtraEditors.SimpleButton();
            this.btSelecionar = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCores)).BeginInit();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(760, 42);
            this.lblTitulo.Text = "Detalhes da Cor";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvCores
            // 
            this.dgvCores.AllowUserToAddRows = false;
            this.dgvCores.AllowUserToDeleteRows = false;
            this.dgvCores.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCores.BackgroundColor = System.Drawing.Color.White;
            this.dgvCores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodigoCor, this.colNomeCor, this.colNomeBase, this.colProduto, this.colColecao, this.colSubColecao});
            this.dgvCores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCores.MultiSelect = false;
            this.dgvCores.Name = "dgvCores";
            this.dgvCores.ReadOnly = true;
            this.dgvCores.RowHeadersVisible = false;
            this.dgvCores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCores.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCores_CellDoubleClick);
            this.dgvCores.SelectionChanged += new System.EventHandler(this.dgvCores_SelectionChanged);
            // 
            // columns
            // 
            this.colCodigoCor.HeaderText = "Código";
            this.colCodigoCor.Name = "colCodigoCor";
            this.colNomeCor.HeaderText = "Cor";
            this.colNomeCor.Name = "colNomeCor";
            this.colNomeBase.HeaderText = "Base";
            this.colNomeBase.Name = "colNomeBase";
            this.colProduto.HeaderText = "Produto";
            this.colProduto.Name = "colProduto";
            this.colColecao.HeaderText = "Coleção";
            this.colColecao.Name = "colColecao";
            this.colSubColecao.HeaderText = "Sub Coleção";
            this.colSubColecao.Name = "colSubColecao";
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.lblQtdCores);
            this.pnBotoes.Controls.Add(this.cboTamanhoBase);
            this.pnBotoes.Controls.Add(this.btFormula);
            this.pnBotoes.Controls.Add(this.btSelecionar);
            this.pnBotoes.Controls.Add(this.btCancelar);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(760, 40);
            // 
            // lblQtdCores
            // 
            this.lblQtdCores.AutoSize = true;
            this.lblQtdCores.Location = new System.Drawing.Point(9, 13);
            this.lblQtdCores.Name = "lblQtdCores";
            // 
            // cboTamanhoBase
            // 
            this.cboTamanhoBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTamanhoBase.Location = new System.Drawing.Point(320, 10);
            this.cboTamanhoBase.Name = "cboTamanhoBase";
            this.cboTamanhoBase.Size = new System.Drawing.Size(100, 21);
            // 
            // btFormula
            // 
            this.btFormula.Location = new System.Drawing.Point(430, 8);
            this.btFormula.Name = "btFormula";
            this.btFormula.Size = new System.Drawing.Size(100, 25);
            this.btFormula.Text = "F&órmula";
            this.btFormula.Click += new System.EventHandler(this.btFormula_Click);
            // 
            // btSelecionar
            // 
            this.btSelecionar.Location = new System.Drawing.Point(536, 8);
            this.btSelecionar.Name = "btSelecionar";
            this.btSelecionar.Size = new System.Drawing.Size(110, 25);
            this.btSelecionar.Text = "&Selecionar";
            this.btSelecionar.Click += new System.EventHandler(this.btSelecionar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Location = new System.Drawing.Point(652, 8);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(100, 25);
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmDetalheCor
            // 
            this.ClientSize = new System.Drawing.Size(760, 320);
            this.Controls.Add(this.dgvCores);
            this.Controls.Add(this.pnBotoes);
            this.Controls.Add(this.lblTitulo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmDetalheCor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detalhes da Cor";
            ((System.ComponentModel.ISupportInitialize)(this.dgvCores)).EndInit();
            this.pnBotoes.ResumeLayout(false);
            this.pnBotoes.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.DataGridView dgvCores;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigoCor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeCor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProduto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colColecao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubColecao;
        private System.Windows.Forms.Panel pnBotoes;
        private System.Windows.Forms.Label lblQtdCores;
        private zFerramentas.zCaixaCombo cboTamanhoBase;
        private DevExpress.XtraEditors.SimpleButton btFormula;
        private DevExpress.XtraEditors.SimpleButton btSelecionar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
