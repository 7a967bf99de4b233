namespace GENOMA.UserInterface
{
    partial class frmImprimirEtiqueta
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
            this.pnOpcoes = new System.Windows.Forms.Panel();
            this.lblImpressora = new System.Windows.Forms.Label();
            this.cboImpressora = new zFerramentas.zCaixaCombo();
            this.lblModelo = new System.Windows.Forms.Label();
            this.cboModelo = new System.Windows.Forms.ComboBox();
            this.lblQtdDigitos = new System.Windows.Forms.Label();
            this.txtQtdDigitos = new zFerramentas.zCaixaNumeros();
            this.chkPreco = new System.Windows.Forms.CheckBox();
            this.dgvItens = new System.Windows.Forms.DataGridView();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPreco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.btImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.pnOpcoes.SuspendLayout();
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
            this.lblTitulo.Text = "Imprimir Etiquetas";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnOpcoes
            // 
            this.pnOpcoes.Controls.Add(this.lblImpressora);
            this.pnOpcoes.Controls.Add(this.cboImpressora);
            this.pnOpcoes.Controls.Add(this.lblModelo);
            this.pnOpcoes.Controls.Add(this.cboModelo);
            this.pnOpcoes.Controls.Add(this.lblQtdDigitos);
            this.pnOpcoes.Controls.Add(this.txtQtdDigitos);
            this.pnOpcoes.Controls.Add(this.chkPreco);
            this.pnOpcoes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnOpcoes.Name = "pnOpcoes";
            this.pnOpcoes.Size = new System.Drawing.Size(700, 64);
            // 
            // lblImpressora
            // 
            this.lblImpressora.AutoSize = true;
            this.lblImpressora.Location = new System.Drawing.Point(9, 11);
            this.lblImpressora.Text = "Impressora:";
            // 
            // cboImpressora
            // 
            this.cboImpressora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboImpressora.Location = new System.Drawing.Point(80, 8);
            this.cboImpressora.Name = "cboImpressora";
            this.cboImpressora.Size = new System.Drawing.Size(190, 21);
            this.cboImpressora.TabIndex = 0;
            // 
            // lblModelo
            // 
            this.lblModelo.AutoSize = true;
            this.lblModelo.Location = new System.Drawing.Point(290, 11);
            this.lblModelo.Text = "Etiqueta (Brother):";
            // 
            // cboModelo
            // 
            this.cboModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModelo.Location = new System.Drawing.Point(395, 8);
            this.cboModelo.Name = "cboModelo";
            this.cboModelo.Size = new System.Drawing.Size(150, 21);
            this.cboModelo.TabIndex = 1;
            // 
            // lblQtdDigitos
            // 
            this.lblQtdDigitos.AutoSize = true;
            this.lblQtdDigitos.Location = new System.Drawing.Point(9, 40);
            this.lblQtdDigitos.Text = "Caracteres da descrição (0 = todos):";
            // 
            // txtQtdDigitos
            // 
            this.txtQtdDigitos.Location = new System.Drawing.Point(200, 37);
            this.txtQtdDigitos.MaxLength = 3;
            this.txtQtdDigitos.Name = "txtQtdDigitos";
            this.txtQtdDigitos.Size = new System.Drawing.Size(40, 21);
            this.txtQtdDigitos.TabIndex = 2;
            this.txtQtdDigitos.Text = "0";
            this.txtQtdDigitos.Leave += new System.EventHandler(this.txtQtdDigitos_Leave);
            // 
            // chkPreco
            // 
            this.chkPreco.AutoSize = true;
            this.chkPreco.Checked = true;
            this.chkPreco.Location = new System.Drawing.Point(290, 39);
            this.chkPreco.Name = "chkPreco";
            this.chkPreco.TabIndex = 3;
            this.chkPreco.Text = "Imprimir o preço";
            // 
            // dgvItens
            // 
            this.dgvItens.AllowUserToAddRows = false;
            this.dgvItens.AllowUserToDeleteRows = false;
            this.dgvItens.AutoGenerateColumns = false;
            this.dgvItens.BackgroundColor = System.Drawing.Color.White;
            this.dgvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDescricao, this.colCodBarras, this.colPreco, this.colQuantidade});
            this.dgvItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItens.Name = "dgvItens";
            this.dgvItens.RowHeadersVisible = false;
            this.dgvItens.TabIndex = 4;
            // 
            // columns
            // 
            this.colDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colCodBarras.DataPropertyName = "CodBarras";
            this.colCodBarras.HeaderText = "Código de barras";
            this.colCodBarras.Name = "colCodBarras";
            this.colCodBarras.ReadOnly = true;
            this.colCodBarras.Width = 120;
            this.colPreco.DataPropertyName = "Preco";
            this.colPreco.DefaultCellStyle.Format = "N2";
            this.colPreco.HeaderText = "Preço";
            this.colPreco.Name = "colPreco";
            this.colPreco.ReadOnly = true;
            this.colPreco.Width = 80;
            this.colQuantidade.DataPropertyName = "Quantidade";
            this.colQuantidade.HeaderText = "Etiquetas";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.Width = 70;
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.lblQtdRegistros);
            this.pnBotoes.Controls.Add(this.btImprimir);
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
            // btImprimir
            // 
            this.btImprimir.Location = new System.Drawing.Point(498, 8);
            this.btImprimir.Name = "btImprimir";
            this.btImprimir.Size = new System.Drawing.Size(100, 25);
            this.btImprimir.TabIndex = 5;
            this.btImprimir.Text = "&Imprimir";
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            // 
            // btFechar
            // 
            this.btFechar.Location = new System.Drawing.Point(602, 8);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(90, 25);
            this.btFechar.TabIndex = 6;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmImprimirEtiqueta
            // 
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.dgvItens);
            this.Controls.Add(this.pnBotoes);
            this.Controls.Add(this.pnOpcoes);
            this.Controls.Add(this.lblTitulo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmImprimirEtiqueta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Imprimir Etiquetas";
            this.pnOpcoes.ResumeLayout(false);
            this.pnOpcoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).EndInit();
            this.pnBotoes.ResumeLayout(false);
            this.pnBotoes.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnOpcoes;
        private System.Windows.Forms.Label lblImpressora;
        private zFerramentas.zCaixaCombo cboImpressora;
        private System.Windows.Forms.Label lblModelo;
        private System.Windows.Forms.ComboBox cboModelo;
        private System.Windows.Forms.Label lblQtdDigitos;
        private zFerramentas.zCaixaNumeros txtQtdDigitos;
        private System.Windows.Forms.CheckBox chkPreco;
        private System.Windows.Forms.DataGridView dgvItens;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodBarras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPreco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.Panel pnBotoes;
        private System.Windows.Forms.Label lblQtdRegistros;
        private DevExpress.XtraEditors.SimpleButton btImprimir;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
