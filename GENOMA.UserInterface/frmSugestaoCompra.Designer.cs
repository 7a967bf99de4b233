namespace GENOMA.UserInterface
{
    partial class frmSugestaoCompra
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
            this.pnFiltro = new System.Windows.Forms.Panel();
            this.lblFornecedor = new System.Windows.Forms.Label();
            this.cboFornecedor = new System.Windows.Forms.ComboBox();
            this.lblProjecao = new System.Windows.Forms.Label();
            this.dtpProjecao = new System.Windows.Forms.DateTimePicker();
            this.lblGrupo = new System.Windows.Forms.Label();
            this.txtGrupo = new zFerramentas.zCaixaTexto();
            this.btListar = new DevExpress.XtraEditors.SimpleButton();
            this.dgvItens = new System.Windows.Forms.DataGridView();
            this.colDescFull = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocalItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCusto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVendido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstoque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSugestao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.btGerar = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.pnFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).BeginInit();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(860, 42);
            this.lblTitulo.Text = "Sugestão de Compra";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnFiltro
            // 
            this.pnFiltro.Controls.Add(this.lblFornecedor);
            this.pnFiltro.Controls.Add(this.cboFornecedor);
            this.pnFiltro.Controls.Add(this.lblProjecao);
            this.pnFiltro.Controls.Add(this.dtpProjecao);
            this.pnFiltro.Controls.Add(this.lblGrupo);
            this.pnFiltro.Controls.Add(this.txtGrupo);
            this.pnFiltro.Controls.Add(this.btListar);
            this.pnFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFiltro.Name = "pnFiltro";
            this.pnFiltro.Size = new System.Drawing.Size(860, 36);
            // 
            // lblFornecedor
            // 
            this.lblFornecedor.AutoSize = true;
            this.lblFornecedor.Location = new System.Drawing.Point(9, 11);
            this.lblFornecedor.Text = "Fornecedor:";
            // 
            // cboFornecedor
            // 
            this.cboFornecedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFornecedor.Location = new System.Drawing.Point(80, 8);
            this.cboFornecedor.Name = "cboFornecedor";
            this.cboFornecedor.Size = new System.Drawing.Size(300, 21);
            this.cboFornecedor.TabIndex = 0;
            // 
            // lblProjecao
            // 
            this.lblProjecao.AutoSize = true;
            this.lblProjecao.Location = new System.Drawing.Point(390, 11);
            this.lblProjecao.Text = "Projeção até:";
            // 
            // dtpProjecao
            // 
            this.dtpProjecao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpProjecao.Location = new System.Drawing.Point(465, 8);
            this.dtpProjecao.Name = "dtpProjecao";
            this.dtpProjecao.Size = new System.Drawing.Size(100, 21);
            this.dtpProjecao.TabIndex = 1;
            // 
            // lblGrupo
            // 
            this.lblGrupo.AutoSize = true;
            this.lblGrupo.Location = new System.Drawing.Point(575, 11);
            this.lblGrupo.Text = "Grupo:";
            // 
            // txtGrupo
            // 
            this.txtGrupo.AceitarVazio = true;
            this.txtGrupo.Location = new System.Drawing.Point(620, 8);
            this.txtGrupo.Name = "txtGrupo";
            this.txtGrupo.Size = new System.Drawing.Size(80, 21);
            this.txtGrupo.TabIndex = 2;
            // 
            // btListar
            // 
            this.btListar.Location = new System.Drawing.Point(710, 7);
            this.btListar.Name = "btListar";
            this.btListar.Size = new System.Drawing.Size(90, 23);
            this.btListar.TabIndex = 3;
            this.btListar.Text = "&Listar";
            this.btListar.Click += new System.EventHandler(this.btListar_Click);
            // 
            // dgvItens
            // 
            this.dgvItens.AllowUserToAddRows = false;
            this.dgvItens.AllowUserToDeleteRows = false;
            this.dgvItens.AutoGenerateColumns = false;
            this.dgvItens.BackgroundColor = System.Drawing.Color.White;
            this.dgvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDescFull, this.colMarca, this.colLocalItem, this.colCusto, this.colVendido, this.colEstoque, this.colSugestao});
            this.dgvItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItens.Name = "dgvItens";
            this.dgvItens.RowHeadersVisible = false;
            this.dgvItens.TabIndex = 4;
            // 
            // columns
            // 
            this.colDescFull.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescFull.DataPropertyName = "DescFull";
            this.colDescFull.HeaderText = "Item";
            this.colDescFull.Name = "colDescFull";
            this.colDescFull.ReadOnly = true;
            this.colMarca.DataPropertyName = "Marca";
            this.colMarca.HeaderText = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.ReadOnly = true;
            this.colLocalItem.DataPropertyName = "LocalItem";
            this.colLocalItem.HeaderText = "Local";
            this.colLocalItem.Name = "colLocalItem";
            this.colLocalItem.ReadOnly = true;
            this.colLocalItem.Width = 70;
            this.colCusto.DataPropertyName = "Custo";
            this.colCusto.DefaultCellStyle.Format = "N2";
            this.colCusto.HeaderText = "Custo";
            this.colCusto.Name = "colCusto";
            this.colCusto.ReadOnly = true;
            this.colCusto.Width = 80;
            this.colVendido.DataPropertyName = "Vendido";
            this.colVendido.DefaultCellStyle.Format = "N3";
            this.colVendido.HeaderText = "Vendido (90 dias)";
            this.colVendido.Name = "colVendido";
            this.colVendido.ReadOnly = true;
            this.colVendido.Width = 90;
            this.colEstoque.DataPropertyName = "Estoque";
            this.colEstoque.DefaultCellStyle.Format = "N3";
            this.colEstoque.HeaderText = "Estoque";
            this.colEstoque.Name = "colEstoque";
            this.colEstoque.ReadOnly = true;
            this.colEstoque.Width = 80;
            this.colSugestao.DataPropertyName = "Sugestao";
            this.colSugestao.DefaultCellStyle.Format = "N3";
            this.colSugestao.HeaderText = "Comprar";
            this.colSugestao.Name = "colSugestao";
            this.colSugestao.Width = 80;
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.lblQtdRegistros);
            this.pnBotoes.Controls.Add(this.btGerar);
            this.pnBotoes.Controls.Add(this.btCancelar);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(860, 40);
            // 
            // lblQtdRegistros
            // 
            this.lblQtdRegistros.AutoSize = true;
            this.lblQtdRegistros.Location = new System.Drawing.Point(9, 13);
            this.lblQtdRegistros.Name = "lblQtdRegistros";
            // 
            // btGerar
            // 
            this.btGerar.Location = new System.Drawing.Point(622, 8);
            this.btGerar.Name = "btGerar";
            this.btGerar.Size = new System.Drawing.Size(130, 25);
            this.btGerar.TabIndex = 5;
            this.btGerar.Text = "&Gerar pedido";
            this.btGerar.Click += new System.EventHandler(this.btGerar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Location = new System.Drawing.Point(758, 8);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(90, 25);
            this.btCancelar.TabIndex = 6;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmSugestaoCompra
            // 
            this.ClientSize = new System.Drawing.Size(860, 450);
            this.Controls.Add(this.dgvItens);
            this.Controls.Add(this.pnBotoes);
            this.Controls.Add(this.pnFiltro);
            this.Controls.Add(this.lblTitulo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmSugestaoCompra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sugestão de Compra";
            this.pnFiltro.ResumeLayout(false);
            this.pnFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).EndInit();
            this.pnBotoes.ResumeLayout(false);
            this.pnBotoes.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnFiltro;
        private System.Windows.Forms.Label lblFornecedor;
        private System.Windows.Forms.ComboBox cboFornecedor;
        private System.Windows.Forms.Label lblProjecao;
        private System.Windows.Forms.DateTimePicker dtpProjecao;
        private System.Windows.Forms.Label lblGrupo;
        private zFerramentas.zCaixaTexto txtGrupo;
        private DevExpress.XtraEditors.SimpleButton btListar;
        private System.Windows.Forms.DataGridView dgvItens;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescFull;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMarca;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocalItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCusto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVendido;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstoque;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSugestao;
        private System.Windows.Forms.Panel pnBotoes;
        private System.Windows.Forms.Label lblQtdRegistros;
        private DevExpress.XtraEditors.SimpleButton btGerar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
