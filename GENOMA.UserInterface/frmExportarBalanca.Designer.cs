namespace GENOMA.UserInterface
{
    partial class frmExportarBalanca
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
            this.pnArquivo = new System.Windows.Forms.Panel();
            this.lblArquivo = new System.Windows.Forms.Label();
            this.txtArquivo = new zFerramentas.zCaixaTexto();
            this.btProcurar = new DevExpress.XtraEditors.SimpleButton();
            this.dgvItens = new zFerramentas.zGrade();
            this.colidItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidMedida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPreco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValidadeDias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.btExportar = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.pnArquivo.SuspendLayout();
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
            this.lblTitulo.Size = new System.Drawing.Size(700, 42);
            this.lblTitulo.Text = "Exportar para Balança";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnArquivo
            // 
            this.pnArquivo.Controls.Add(this.lblArquivo);
            this.pnArquivo.Controls.Add(this.txtArquivo);
            this.pnArquivo.Controls.Add(this.btProcurar);
            this.pnArquivo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnArquivo.Name = "pnArquivo";
            this.pnArquivo.Size = new System.Drawing.Size(700, 36);
            // 
            // lblArquivo
            // 
            this.lblArquivo.AutoSize = true;
            this.lblArquivo.Location = new System.Drawing.Point(9, 11);
            this.lblArquivo.Text = "Arquivo:";
            // 
            // txtArquivo
            // 
            this.txtArquivo.AceitarVazio = true;
            this.txtArquivo.Location = new System.Drawing.Point(70, 8);
            this.txtArquivo.Name = "txtArquivo";
            this.txtArquivo.Size = new System.Drawing.Size(580, 21);
            this.txtArquivo.TabIndex = 0;
            // 
            // btProcurar
            // 
            this.btProcurar.Location = new System.Drawing.Point(656, 7);
            this.btProcurar.Name = "btProcurar";
            this.btProcurar.Size = new System.Drawing.Size(30, 23);
            this.btProcurar.TabIndex = 1;
            this.btProcurar.Text = "...";
            this.btProcurar.Click += new System.EventHandler(this.btProcurar_Click);
            // 
            // dgvItens
            // 
            this.dgvItens.AllowUserToAddRows = false;
            this.dgvItens.AllowUserToDeleteRows = false;
            this.dgvItens.AutoGenerateColumns = false;
            this.dgvItens.BackgroundColor = System.Drawing.Color.White;
            this.dgvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colidItem, this.colCodigo, this.colDescricao, this.colidMedida, this.colPreco, this.colValidadeDias});
            this.dgvItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItens.Name = "dgvItens";
            this.dgvItens.ReadOnly = true;
            this.dgvItens.RowHeadersVisible = false;
            this.dgvItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // columns
            // 
            this.colidItem.DataPropertyName = "idItem";
            this.colidItem.HeaderText = "Item";
            this.colidItem.Name = "colidItem";
            this.colidItem.Width = 80;
            this.colCodigo.DataPropertyName = "Codigo";
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Width = 80;
            this.colDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            this.colidMedida.DataPropertyName = "idMedida";
            this.colidMedida.HeaderText = "Unid.";
            this.colidMedida.Name = "colidMedida";
            this.colidMedida.Width = 50;
            this.colPreco.DataPropertyName = "Preco";
            this.colPreco.DefaultCellStyle.Format = "N2";
            this.colPreco.HeaderText = "Preço";
            this.colPreco.Name = "colPreco";
            this.colPreco.Width = 80;
            this.colValidadeDias.DataPropertyName = "ValidadeDias";
            this.colValidadeDias.HeaderText = "Validade (dias)";
            this.colValidadeDias.Name = "colValidadeDias";
            this.colValidadeDias.Width = 90;
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.lblQtdRegistros);
            this.pnBotoes.Controls.Add(this.btExportar);
            this.pnBotoes.Controls.Add(this.btFechar);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(700, 40);
            // 
            // lblQtdRegistros
            // 
            this.lblQtdRegistros.AutoSize = true;
            this.lblQtdRegistros.Location = new System.Drawing.Point(9, 13);
            this.lblQtdRegistros.Name = "lblQtdRegistros";
            // 
            // btExportar
            // 
            this.btExportar.Location = new System.Drawing.Point(498, 8);
            this.btExportar.Name = "btExportar";
            this.btExportar.Size = new System.Drawing.Size(100, 25);
            this.btExportar.TabIndex = 2;
            this.btExportar.Text = "&Exportar";
            this.btExportar.Click += new System.EventHandler(this.btExportar_Click);
            // 
            // btFechar
            // 
            this.btFechar.Location = new System.Drawing.Point(602, 8);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(90, 25);
            this.btFechar.TabIndex = 3;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmExportarBalanca
            // 
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.dgvItens);
            this.Controls.Add(this.pnBotoes);
            this.Controls.Add(this.pnArquivo);
            this.Controls.Add(this.lblTitulo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmExportarBalanca";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exportar para Balança";
            this.pnArquivo.ResumeLayout(false);
            this.pnArquivo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).EndInit();
            this.pnBotoes.ResumeLayout(false);
            this.pnBotoes.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnArquivo;
        private System.Windows.Forms.Label lblArquivo;
        private zFerramentas.zCaixaTexto txtArquivo;
        private DevExpress.XtraEditors.SimpleButton btProcurar;
        private zFerramentas.zGrade dgvItens;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidMedida;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPreco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValidadeDias;
        private System.Windows.Forms.Panel pnBotoes;
        private System.Windows.Forms.Label lblQtdRegistros;
        private DevExpress.XtraEditors.SimpleButton btExportar;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
