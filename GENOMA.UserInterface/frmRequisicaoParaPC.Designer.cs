namespace GENOMA.UserInterface
{
    partial class frmRequisicaoParaPC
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
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblFornecedor = new System.Windows.Forms.Label();
            this.cboFornecedor = new System.Windows.Forms.ComboBox();
            this.lblEntrega = new System.Windows.Forms.Label();
            this.dtpEntrega = new System.Windows.Forms.DateTimePicker();
            this.dgvItens = new System.Windows.Forms.DataGridView();
            this.colSelecionar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btGerar = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.pnTopo.SuspendLayout();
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
            this.lblTitulo.Size = new System.Drawing.Size(760, 42);
            this.lblTitulo.Text = "Requisição para Pedido de Compra";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.lblFornecedor);
            this.pnTopo.Controls.Add(this.cboFornecedor);
            this.pnTopo.Controls.Add(this.lblEntrega);
            this.pnTopo.Controls.Add(this.dtpEntrega);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(760, 36);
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
            this.cboFornecedor.Size = new System.Drawing.Size(380, 21);
            this.cboFornecedor.TabIndex = 0;
            // 
            // lblEntrega
            // 
            this.lblEntrega.AutoSize = true;
            this.lblEntrega.Location = new System.Drawing.Point(480, 11);
            this.lblEntrega.Text = "Entrega:";
            // 
            // dtpEntrega
            // 
            this.dtpEntrega.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEntrega.Location = new System.Drawing.Point(535, 8);
            this.dtpEntrega.Name = "dtpEntrega";
            this.dtpEntrega.ShowCheckBox = true;
            this.dtpEntrega.Size = new System.Drawing.Size(120, 21);
            this.dtpEntrega.TabIndex = 1;
            // 
            // dgvItens
            // 
            this.dgvItens.AllowUserToAddRows = false;
            this.dgvItens.AllowUserToDeleteRows = false;
            this.dgvItens.AutoGenerateColumns = false;
            this.dgvItens.BackgroundColor = System.Drawing.Color.White;
            this.dgvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelecionar, this.colReferencia, this.colDescricao, this.colQuantidade, this.colValorUnitario, this.colValorTotal});
            this.dgvItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItens.Name = "dgvItens";
            this.dgvItens.RowHeadersVisible = false;
            this.dgvItens.TabIndex = 2;
            this.dgvItens.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItens_CellEndEdit);
            this.dgvItens.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvItens_CurrentCellDirtyStateChanged);
            // 
            // columns
            // 
            this.colSelecionar.DataPropertyName = "Selecionar";
            this.colSelecionar.HeaderText = "";
            this.colSelecionar.Name = "colSelecionar";
            this.colSelecionar.Width = 30;
            this.colReferencia.DataPropertyName = "Referencia";
            this.colReferencia.HeaderText = "Referência";
            this.colReferencia.Name = "colReferencia";
            this.colReferencia.ReadOnly = true;
            this.colDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colQuantidade.DataPropertyName = "Quantidade";
            this.colQuantidade.DefaultCellStyle.Format = "N3";
            this.colQuantidade.HeaderText = "Quantidade";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.Width = 90;
            this.colValorUnitario.DataPropertyName = "ValorUnitario";
            this.colValorUnitario.DefaultCellStyle.Format = "N2";
            this.colValorUnitario.HeaderText = "Custo Unit.";
            this.colValorUnitario.Name = "colValorUnitario";
            this.colValorUnitario.Width = 90;
            this.colValorTotal.DataPropertyName = "ValorTotal";
            this.colValorTotal.DefaultCellStyle.Format = "N2";
            this.colValorTotal.HeaderText = "Total";
            this.colValorTotal.Name = "colValorTotal";
            this.colValorTotal.ReadOnly = true;
            this.colValorTotal.Width = 90;
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.lblTotal);
            this.pnBotoes.Controls.Add(this.btGerar);
            this.pnBotoes.Controls.Add(this.btCancelar);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(760, 40);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Location = new System.Drawing.Point(9, 13);
            this.lblTotal.Name = "lblTotal";
            // 
            // btGerar
            // 
            this.btGerar.Location = new System.Drawing.Point(522, 8);
            this.btGerar.Name = "btGerar";
            this.btGerar.Size = new System.Drawing.Size(130, 25);
            this.btGerar.TabIndex = 3;
            this.btGerar.Text = "&Gerar pedido";
            this.btGerar.Click += new System.EventHandler(this.btGerar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Location = new System.Drawing.Point(658, 8);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(90, 25);
            this.btCancelar.TabIndex = 4;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmRequisicaoParaPC
            // 
            this.ClientSize = new System.Drawing.Size(760, 400);
            this.Controls.Add(this.dgvItens);
            this.Controls.Add(this.pnBotoes);
            this.Controls.Add(this.pnTopo);
            this.Controls.Add(this.lblTitulo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmRequisicaoParaPC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Requisição para Pedido de Compra";
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).EndInit();
            this.pnBotoes.ResumeLayout(false);
            this.pnBotoes.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblFornecedor;
        private System.Windows.Forms.ComboBox cboFornecedor;
        private System.Windows.Forms.Label lblEntrega;
        private System.Windows.Forms.DateTimePicker dtpEntrega;
        private System.Windows.Forms.DataGridView dgvItens;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelecionar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorTotal;
        private System.Windows.Forms.Panel pnBotoes;
        private System.Windows.Forms.Label lblTotal;
        private DevExpress.XtraEditors.SimpleButton btGerar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
