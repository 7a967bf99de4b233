namespace GENOMA.UserInterface
{
    partial class frmBoletosTitulos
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBoletosTitulos));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabTitulos = new DevExpress.XtraTab.XtraTabControl();
            this.tabDadosTitulos = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gpContas = new DevExpress.XtraEditors.GroupControl();
            this.dgvContas = new System.Windows.Forms.DataGridView();
            this.colSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIdConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricaoConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataInicial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripContas = new System.Windows.Forms.ToolStrip();
            this.btPesquisar = new System.Windows.Forms.ToolStripButton();
            this.gpTitulos = new DevExpress.XtraEditors.GroupControl();
            this.dgvBoletosLiquidados = new zFerramentas.zGrade();
            this.colBanco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAgenciaConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBoletoIdConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNossoNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSeuNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCPFCNPJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorTitulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJuros = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMulta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAbatimentoConcedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescontoConcedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataLancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTodosTitulosBaixados = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colPossuiTitulos = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.toolStripBoletos = new System.Windows.Forms.ToolStrip();
            this.btImprimir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btBaixar = new System.Windows.Forms.ToolStripButton();
            this.btDesfazerBaixa = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btExibirTitulos = new System.Windows.Forms.ToolStripButton();
            this.pnBotoesItens = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblQuantidade = new System.Windows.Forms.Label();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new System.Windows.Forms.Label();
            this.lblValor = new System.Windows.Forms.Label();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new System.Windows.Forms.Label();
            this.lblJuros = new System.Windows.Forms.Label();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMulta = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new System.Windows.Forms.Label();
            this.lblAbatimentos = new System.Windows.Forms.Label();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.label12 = new System.Windows.Forms.Label();
            this.lblDescontos = new System.Windows.Forms.Label();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.gpBaixaTitulos = new DevExpress.XtraEditors.GroupControl();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtDataBaixa = new zFerramentas.zCaixaDatas();
            this.rbDataOutra = new System.Windows.Forms.RadioButton();
            this.rbDataLiquidacao = new System.Windows.Forms.RadioButton();
            this.rbDataPagamento = new System.Windows.Forms.RadioButton();
            this.rbDataHoje = new System.Windows.Forms.RadioButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btDataOk = new DevExpress.XtraEditors.SimpleButton();
            this.btDataCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.gpProgresso = new DevExpress.XtraEditors.GroupControl();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblProgressoTitulo = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblInfoProgresso = new System.Windows.Forms.Label();
            this.pbProgresso = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTitulos)).BeginInit();
            this.tabTitulos.SuspendLayout();
            this.tabDadosTitulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpContas)).BeginInit();
            this.gpContas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContas)).BeginInit();
            this.toolStripContas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpTitulos)).BeginInit();
            this.gpTitulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBoletosLiquidados)).BeginInit();
            this.toolStripBoletos.SuspendLayout();
            this.pnBotoesItens.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpBaixaTitulos)).BeginInit();
            this.gpBaixaTitulos.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpProgresso)).BeginInit();
            this.gpProgresso.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabTitulos);
            this.panelControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(984, 639);
            this.panelControl1.TabIndex = 12;
            // 
            // tabTitulos
            // 
            this.tabTitulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTitulos.Location = new System.Drawing.Point(5, 5);
            this.tabTitulos.Name = "tabTitulos";
            this.tabTitulos.SelectedTabPage = this.tabDadosTitulos;
            this.tabTitulos.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabTitulos.Size = new System.Drawing.Size(977, 632);
            this.tabTitulos.TabIndex = 603;
            this.tabTitulos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDadosTitulos});
            // 
            // tabDadosTitulos
            // 
            this.tabDadosTitulos.Controls.Add(this.splitContainer1);
            this.tabDadosTitulos.Controls.Add(this.pnBotoesItens);
            this.tabDadosTitulos.Name = "tabDadosTitulos";
            this.tabDadosTitulos.Padding = new System.Windows.Forms.Padding(5);
            this.tabDadosTitulos.Size = new System.Drawing.Size(971, 626);
            this.tabDadosTitulos.Text = "Dados principais";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(5, 5);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gpContas);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gpTitulos);
            this.splitContainer1.Size = new System.Drawing.Size(961, 585);
            this.splitContainer1.SplitterDistance = 144;
            this.splitContainer1.TabIndex = 649;
            // 
            // gpContas
            // 
            this.gpContas.Controls.Add(this.dgvContas);
            this.gpContas.Controls.Add(this.toolStripContas);
            this.gpContas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpContas.Location = new System.Drawing.Point(0, 0);
            this.gpContas.Name = "gpContas";
            this.gpContas.Size = new System.Drawing.Size(961, 144);
            this.gpContas.TabIndex = 649;
            this.gpContas.Text = "Selecione as contas bancárias para pesquisa:";
            // 
            // dgvContas
            // 
            this.dgvContas.AllowUserToAddRows = false;
            this.dgvContas.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvContas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvContas.BackgroundColor = System.Drawing.Color.White;
            this.dgvContas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvContas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvContas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvContas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelect,
            this.colIdConta,
            this.colDescricaoConta,
            this.colDataInicial});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvContas.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvContas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvContas.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvContas.Location = new System.Drawing.Point(2, 22);
            this.dgvContas.Name = "dgvContas";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvContas.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvContas.RowHeadersVisible = false;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            this.dgvContas.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvContas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvContas.Size = new System.Drawing.Size(957, 95);
            this.dgvContas.TabIndex = 1;
            this.dgvContas.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvContas_CellValidating);
            this.dgvContas.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvContas_EditingControlShowing);
            // 
            // colSelect
            // 
            this.colSelect.HeaderText = "";
            this.colSelect.MinimumWidth = 20;
            this.colSelect.Name = "colSelect";
            this.colSelect.Width = 20;
            // 
            // colIdConta
            // 
            this.colIdConta.HeaderText = "IdConta";
            this.colIdConta.Name = "colIdConta";
            this.colIdConta.ReadOnly = true;
            this.colIdConta.Visible = false;
            this.colIdConta.Width = 52;
            // 
            // colDescricaoConta
            // 
            this.colDescricaoConta.HeaderText = "Conta bancária";
            this.colDescricaoConta.Name = "colDescricaoConta";
            this.colDescricaoConta.ReadOnly = true;
            this.colDescricaoConta.Width = 500;
            // 
            // colDataInicial
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            this.colDataInicial.DefaultCellStyle = dataGridViewCellStyle6;
            this.colDataInicial.HeaderText = "Data inicial";
            this.colDataInicial.Name = "colDataInicial";
            this.colDataInicial.Width = 90;
            // 
            // toolStripContas
            // 
            this.toolStripContas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripContas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btPesquisar});
            this.toolStripContas.Location = new System.Drawing.Point(2, 117);
            this.toolStripContas.Name = "toolStripContas";
            this.toolStripContas.Size = new System.Drawing.Size(957, 25);
            this.toolStripContas.TabIndex = 4;
            this.toolStripContas.Text = "toolStrip2";
            this.toolStripContas.EnabledChanged += new System.EventHandler(this.toolStripContas_EnabledChanged);
            // 
            // btPesquisar
            // 
            this.btPesquisar.Image = global::GENOMA.UserInterface.Properties.Resources.internet_browse;
            this.btPesquisar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btPesquisar.Name = "btPesquisar";
            this.btPesquisar.Size = new System.Drawing.Size(291, 22);
            this.btPesquisar.Text = "Buscar boletos liquidados nas contas selecionadas";
            this.btPesquisar.Click += new System.EventHandler(this.btPesquisar_Click);
            // 
            // gpTitulos
            // 
            this.gpTitulos.Controls.Add(this.dgvBoletosLiquidados);
            this.gpTitulos.Controls.Add(this.toolStripBoletos);
            this.gpTitulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpTitulos.Location = new System.Drawing.Point(0, 0);
            this.gpTitulos.Name = "gpTitulos";
            this.gpTitulos.Size = new System.Drawing.Size(961, 437);
            this.gpTitulos.TabIndex = 644;
            this.gpTitulos.Text = "Relação de boletos liquidados:";
            // 
            // dgvBoletosLiquidados
            // 
            this.dgvBoletosLiquidados.AllowUserToAddRows = false;
            this.dgvBoletosLiquidados.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvBoletosLiquidados.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvBoletosLiquidados.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvBoletosLiquidados.BackgroundColor = System.Drawing.Color.White;
            this.dgvBoletosLiquidados.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBoletosLiquidados.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvBoletosLiquidados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBoletosLiquidados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBanco,
            this.colAgenciaConta,
            this.colBoletoIdConta,
            this.colDescricao,
            this.colNossoNumero,
            this.colSeuNumero,
            this.colCPFCNPJ,
            this.colNome,
            this.colValor,
            this.colValorTitulo,
            this.colJuros,
            this.colMulta,
            this.colAbatimentoConcedido,
            this.colDescontoConcedido,
            this.colValorPago,
            this.colVencimento,
            this.colPagamento,
            this.colDataLancamento,
            this.colTodosTitulosBaixados,
            this.colPossuiTitulos});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBoletosLiquidados.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvBoletosLiquidados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBoletosLiquidados.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvBoletosLiquidados.Location = new System.Drawing.Point(2, 47);
            this.dgvBoletosLiquidados.Name = "dgvBoletosLiquidados";
            this.dgvBoletosLiquidados.ReadOnly = true;
            this.dgvBoletosLiquidados.RowHeadersVisible = false;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.White;
            this.dgvBoletosLiquidados.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvBoletosLiquidados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBoletosLiquidados.Size = new System.Drawing.Size(957, 388);
            this.dgvBoletosLiquidados.TabIndex = 2;
            this.dgvBoletosLiquidados.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvBoletosLiquidados_CellFormatting);
            // 
            // colBanco
            // 
            this.colBanco.DataPropertyName = "Banco";
            this.colBanco.HeaderText = "Banco";
            this.colBanco.Name = "colBanco";
            this.colBanco.ReadOnly = true;
            this.colBanco.Visible = false;
            this.colBanco.Width = 42;
            // 
            // colAgenciaConta
            // 
            this.colAgenciaConta.DataPropertyName = "AgenciaConta";
            this.colAgenciaConta.HeaderText = "Agência e Conta";
            this.colAgenciaConta.Name = "colAgenciaConta";
            this.colAgenciaConta.ReadOnly = true;
            this.colAgenciaConta.Visible = false;
            this.colAgenciaConta.Width = 92;
            // 
            // colBoletoIdConta
            // 
            this.colBoletoIdConta.DataPropertyName = "idConta";
            this.colBoletoIdConta.HeaderText = "IdConta";
            this.colBoletoIdConta.Name = "colBoletoIdConta";
            this.colBoletoIdConta.ReadOnly = true;
            this.colBoletoIdConta.Visible = false;
            this.colBoletoIdConta.Width = 52;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Conta";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 61;
            // 
            // colNossoNumero
            // 
            this.colNossoNumero.DataPropertyName = "NossoNumero";
            this.colNossoNumero.HeaderText = "Nosso número";
            this.colNossoNumero.Name = "colNossoNumero";
            this.colNossoNumero.ReadOnly = true;
            this.colNossoNumero.Width = 92;
            // 
            // colSeuNumero
            // 
            this.colSeuNumero.DataPropertyName = "SeuNumero";
            this.colSeuNumero.HeaderText = "Seu número";
            this.colSeuNumero.Name = "colSeuNumero";
            this.colSeuNumero.ReadOnly = true;
            this.colSeuNumero.Width = 82;
            // 
            // colCPFCNPJ
            // 
            this.colCPFCNPJ.DataPropertyName = "CPFCNPJ";
            this.colCPFCNPJ.HeaderText = "CPF ou CNPJ";
            this.colCPFCNPJ.Name = "colCPFCNPJ";
            this.colCPFCNPJ.ReadOnly = true;
            this.colCPFCNPJ.Width = 87;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Nome do pagador";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            this.colNome.Width = 107;
            // 
            // colValor
            // 
            this.colValor.DataPropertyName = "Valor";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.colValor.DefaultCellStyle = dataGridViewCellStyle11;
            this.colValor.HeaderText = "Valor do boleto";
            this.colValor.Name = "colValor";
            this.colValor.ReadOnly = true;
            this.colValor.Width = 96;
            // 
            // colValorTitulo
            // 
            this.colValorTitulo.DataPropertyName = "ValorTitulo";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.colValorTitulo.DefaultCellStyle = dataGridViewCellStyle12;
            this.colValorTitulo.HeaderText = "Valor do título";
            this.colValorTitulo.Name = "colValorTitulo";
            this.colValorTitulo.ReadOnly = true;
            this.colValorTitulo.Width = 90;
            // 
            // colJuros
            // 
            this.colJuros.DataPropertyName = "Juros";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.colJuros.DefaultCellStyle = dataGridViewCellStyle13;
            this.colJuros.HeaderText = "Juros";
            this.colJuros.Name = "colJuros";
            this.colJuros.ReadOnly = true;
            this.colJuros.Width = 58;
            // 
            // colMulta
            // 
            this.colMulta.DataPropertyName = "Multa";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.colMulta.DefaultCellStyle = dataGridViewCellStyle14;
            this.colMulta.HeaderText = "Multa";
            this.colMulta.Name = "colMulta";
            this.colMulta.ReadOnly = true;
            this.colMulta.Width = 58;
            // 
            // colAbatimentoConcedido
            // 
            this.colAbatimentoConcedido.DataPropertyName = "Abatimento";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.colAbatimentoConcedido.DefaultCellStyle = dataGridViewCellStyle15;
            this.colAbatimentoConcedido.HeaderText = "Abatimento";
            this.colAbatimentoConcedido.Name = "colAbatimentoConcedido";
            this.colAbatimentoConcedido.ReadOnly = true;
            this.colAbatimentoConcedido.Width = 87;
            // 
            // colDescontoConcedido
            // 
            this.colDescontoConcedido.DataPropertyName = "Desconto";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.colDescontoConcedido.DefaultCellStyle = dataGridViewCellStyle16;
            this.colDescontoConcedido.HeaderText = "Desconto";
            this.colDescontoConcedido.Name = "colDescontoConcedido";
            this.colDescontoConcedido.ReadOnly = true;
            this.colDescontoConcedido.Width = 77;
            // 
            // colValorPago
            // 
            this.colValorPago.DataPropertyName = "ValorPago";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.colValorPago.DefaultCellStyle = dataGridViewCellStyle17;
            this.colValorPago.HeaderText = "Total pago";
            this.colValorPago.Name = "colValorPago";
            this.colValorPago.ReadOnly = true;
            this.colValorPago.Width = 77;
            // 
            // colVencimento
            // 
            this.colVencimento.DataPropertyName = "DataVencimento";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Format = "d";
            this.colVencimento.DefaultCellStyle = dataGridViewCellStyle18;
            this.colVencimento.HeaderText = "Data do vencimento";
            this.colVencimento.Name = "colVencimento";
            this.colVencimento.ReadOnly = true;
            this.colVencimento.Width = 117;
            // 
            // colPagamento
            // 
            this.colPagamento.DataPropertyName = "DataPagamento";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Format = "d";
            this.colPagamento.DefaultCellStyle = dataGridViewCellStyle19;
            this.colPagamento.HeaderText = "Data do pagamento";
            this.colPagamento.Name = "colPagamento";
            this.colPagamento.ReadOnly = true;
            this.colPagamento.Width = 116;
            // 
            // colDataLancamento
            // 
            this.colDataLancamento.DataPropertyName = "DataLiquidacao";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Format = "d";
            this.colDataLancamento.DefaultCellStyle = dataGridViewCellStyle20;
            this.colDataLancamento.HeaderText = "Data da liquidação";
            this.colDataLancamento.Name = "colDataLancamento";
            this.colDataLancamento.ReadOnly = true;
            this.colDataLancamento.Width = 110;
            // 
            // colTodosTitulosBaixados
            // 
            this.colTodosTitulosBaixados.DataPropertyName = "TodosTitulosBaixados";
            this.colTodosTitulosBaixados.HeaderText = "Todos os títulos baixados";
            this.colTodosTitulosBaixados.Name = "colTodosTitulosBaixados";
            this.colTodosTitulosBaixados.ReadOnly = true;
            this.colTodosTitulosBaixados.Visible = false;
            this.colTodosTitulosBaixados.Width = 121;
            // 
            // colPossuiTitulos
            // 
            this.colPossuiTitulos.DataPropertyName = "PossuiTitulos";
            this.colPossuiTitulos.HeaderText = "Possui títulos";
            this.colPossuiTitulos.Name = "colPossuiTitulos";
            this.colPossuiTitulos.ReadOnly = true;
            this.colPossuiTitulos.Visible = false;
            this.colPossuiTitulos.Width = 68;
            // 
            // toolStripBoletos
            // 
            this.toolStripBoletos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btImprimir,
            this.toolStripSeparator1,
            this.btBaixar,
            this.btDesfazerBaixa,
            this.toolStripSeparator2,
            this.btExibirTitulos});
            this.toolStripBoletos.Location = new System.Drawing.Point(2, 22);
            this.toolStripBoletos.Name = "toolStripBoletos";
            this.toolStripBoletos.Size = new System.Drawing.Size(957, 25);
            this.toolStripBoletos.TabIndex = 3;
            this.toolStripBoletos.Text = "toolStrip1";
            // 
            // btImprimir
            // 
            this.btImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.btImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btImprimir.Name = "btImprimir";
            this.btImprimir.Size = new System.Drawing.Size(73, 22);
            this.btImprimir.Text = "Imprimir";
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btBaixar
            // 
            this.btBaixar.Image = global::GENOMA.UserInterface.Properties.Resources.Financeiro16;
            this.btBaixar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btBaixar.Name = "btBaixar";
            this.btBaixar.Size = new System.Drawing.Size(58, 22);
            this.btBaixar.Text = "Baixar";
            this.btBaixar.Click += new System.EventHandler(this.btBaixar_Click);
            // 
            // btDesfazerBaixa
            // 
            this.btDesfazerBaixa.Image = global::GENOMA.UserInterface.Properties.Resources.Financeiro16x;
            this.btDesfazerBaixa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDesfazerBaixa.Name = "btDesfazerBaixa";
            this.btDesfazerBaixa.Size = new System.Drawing.Size(101, 22);
            this.btDesfazerBaixa.Text = "Desfazer baixa";
            this.btDesfazerBaixa.Click += new System.EventHandler(this.btDesfazerBaixa_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btExibirTitulos
            // 
            this.btExibirTitulos.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btExibirTitulos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExibirTitulos.Name = "btExibirTitulos";
            this.btExibirTitulos.Size = new System.Drawing.Size(91, 22);
            this.btExibirTitulos.Text = "Exibir títulos";
            this.btExibirTitulos.Click += new System.EventHandler(this.btExibirTitulos_Click);
            // 
            // pnBotoesItens
            // 
            this.pnBotoesItens.Controls.Add(this.label1);
            this.pnBotoesItens.Controls.Add(this.lblQuantidade);
            this.pnBotoesItens.Controls.Add(this.labelControl5);
            this.pnBotoesItens.Controls.Add(this.label6);
            this.pnBotoesItens.Controls.Add(this.lblValor);
            this.pnBotoesItens.Controls.Add(this.labelControl3);
            this.pnBotoesItens.Controls.Add(this.label4);
            this.pnBotoesItens.Controls.Add(this.lblJuros);
            this.pnBotoesItens.Controls.Add(this.labelControl2);
            this.pnBotoesItens.Controls.Add(this.label2);
            this.pnBotoesItens.Controls.Add(this.lblMulta);
            this.pnBotoesItens.Controls.Add(this.labelControl1);
            this.pnBotoesItens.Controls.Add(this.label9);
            this.pnBotoesItens.Controls.Add(this.lblAbatimentos);
            this.pnBotoesItens.Controls.Add(this.labelControl4);
            this.pnBotoesItens.Controls.Add(this.label12);
            this.pnBotoesItens.Controls.Add(this.lblDescontos);
            this.pnBotoesItens.Controls.Add(this.labelControl6);
            this.pnBotoesItens.Controls.Add(this.label5);
            this.pnBotoesItens.Controls.Add(this.lblTotal);
            this.pnBotoesItens.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoesItens.Location = new System.Drawing.Point(5, 590);
            this.pnBotoesItens.Name = "pnBotoesItens";
            this.pnBotoesItens.Padding = new System.Windows.Forms.Padding(4);
            this.pnBotoesItens.Size = new System.Drawing.Size(961, 31);
            this.pnBotoesItens.TabIndex = 646;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(238, 4);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label1.Size = new System.Drawing.Size(130, 23);
            this.label1.TabIndex = 679;
            this.label1.Text = "Quantidade de boletos:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.AutoSize = true;
            this.lblQuantidade.BackColor = System.Drawing.Color.Transparent;
            this.lblQuantidade.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblQuantidade.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuantidade.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblQuantidade.Location = new System.Drawing.Point(368, 4);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblQuantidade.Size = new System.Drawing.Size(14, 23);
            this.lblQuantidade.TabIndex = 680;
            this.lblQuantidade.Text = "0";
            this.lblQuantidade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl5.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl5.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(382, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(16, 23);
            this.labelControl5.TabIndex = 678;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(398, 4);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label6.Size = new System.Drawing.Size(36, 23);
            this.label6.TabIndex = 676;
            this.label6.Text = "Valor:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.BackColor = System.Drawing.Color.Transparent;
            this.lblValor.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblValor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblValor.Location = new System.Drawing.Point(434, 4);
            this.lblValor.Name = "lblValor";
            this.lblValor.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblValor.Size = new System.Drawing.Size(31, 23);
            this.lblValor.TabIndex = 677;
            this.lblValor.Text = "0,00";
            this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl3.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(465, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(16, 23);
            this.labelControl3.TabIndex = 675;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(481, 4);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label4.Size = new System.Drawing.Size(37, 23);
            this.label4.TabIndex = 673;
            this.label4.Text = "Juros:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblJuros
            // 
            this.lblJuros.AutoSize = true;
            this.lblJuros.BackColor = System.Drawing.Color.Transparent;
            this.lblJuros.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblJuros.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJuros.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblJuros.Location = new System.Drawing.Point(518, 4);
            this.lblJuros.Name = "lblJuros";
            this.lblJuros.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblJuros.Size = new System.Drawing.Size(31, 23);
            this.lblJuros.TabIndex = 674;
            this.lblJuros.Text = "0,00";
            this.lblJuros.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(549, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 23);
            this.labelControl2.TabIndex = 672;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(565, 4);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label2.Size = new System.Drawing.Size(41, 23);
            this.label2.TabIndex = 670;
            this.label2.Text = "Multa:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMulta
            // 
            this.lblMulta.AutoSize = true;
            this.lblMulta.BackColor = System.Drawing.Color.Transparent;
            this.lblMulta.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMulta.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMulta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblMulta.Location = new System.Drawing.Point(606, 4);
            this.lblMulta.Name = "lblMulta";
            this.lblMulta.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblMulta.Size = new System.Drawing.Size(31, 23);
            this.lblMulta.TabIndex = 671;
            this.lblMulta.Text = "0,00";
            this.lblMulta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(637, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 23);
            this.labelControl1.TabIndex = 669;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Dock = System.Windows.Forms.DockStyle.Right;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(653, 4);
            this.label9.Name = "label9";
            this.label9.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label9.Size = new System.Drawing.Size(78, 23);
            this.label9.TabIndex = 667;
            this.label9.Text = "Abatimentos:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAbatimentos
            // 
            this.lblAbatimentos.AutoSize = true;
            this.lblAbatimentos.BackColor = System.Drawing.Color.Transparent;
            this.lblAbatimentos.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblAbatimentos.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbatimentos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblAbatimentos.Location = new System.Drawing.Point(731, 4);
            this.lblAbatimentos.Name = "lblAbatimentos";
            this.lblAbatimentos.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblAbatimentos.Size = new System.Drawing.Size(31, 23);
            this.lblAbatimentos.TabIndex = 668;
            this.lblAbatimentos.Text = "0,00";
            this.lblAbatimentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl4.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl4.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(762, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 23);
            this.labelControl4.TabIndex = 666;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Dock = System.Windows.Forms.DockStyle.Right;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(778, 4);
            this.label12.Name = "label12";
            this.label12.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label12.Size = new System.Drawing.Size(65, 23);
            this.label12.TabIndex = 664;
            this.label12.Text = "Descontos:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescontos
            // 
            this.lblDescontos.AutoSize = true;
            this.lblDescontos.BackColor = System.Drawing.Color.Transparent;
            this.lblDescontos.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDescontos.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescontos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDescontos.Location = new System.Drawing.Point(843, 4);
            this.lblDescontos.Name = "lblDescontos";
            this.lblDescontos.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblDescontos.Size = new System.Drawing.Size(31, 23);
            this.lblDescontos.TabIndex = 665;
            this.lblDescontos.Text = "0,00";
            this.lblDescontos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl6.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl6.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl6.LineVisible = true;
            this.labelControl6.Location = new System.Drawing.Point(874, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(16, 23);
            this.labelControl6.TabIndex = 681;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(890, 4);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label5.Size = new System.Drawing.Size(36, 23);
            this.label5.TabIndex = 682;
            this.label5.Text = "Total:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotal.Location = new System.Drawing.Point(926, 4);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblTotal.Size = new System.Drawing.Size(31, 23);
            this.lblTotal.TabIndex = 683;
            this.lblTotal.Text = "0,00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnCabecalho
            // 
            this.pnCabecalho.Controls.Add(this.lblTitulo);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Size = new System.Drawing.Size(984, 42);
            this.pnCabecalho.TabIndex = 13;
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(984, 42);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Liquidação de Boletos";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gpBaixaTitulos
            // 
            this.gpBaixaTitulos.Controls.Add(this.panel8);
            this.gpBaixaTitulos.Location = new System.Drawing.Point(148, 303);
            this.gpBaixaTitulos.Name = "gpBaixaTitulos";
            this.gpBaixaTitulos.Size = new System.Drawing.Size(292, 235);
            this.gpBaixaTitulos.TabIndex = 55;
            this.gpBaixaTitulos.Text = "Baixando liquidações";
            this.gpBaixaTitulos.Visible = false;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.Controls.Add(this.txtDataBaixa);
            this.panel8.Controls.Add(this.rbDataOutra);
            this.panel8.Controls.Add(this.rbDataLiquidacao);
            this.panel8.Controls.Add(this.rbDataPagamento);
            this.panel8.Controls.Add(this.rbDataHoje);
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Controls.Add(this.label3);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(2, 22);
            this.panel8.Name = "panel8";
            this.panel8.Padding = new System.Windows.Forms.Padding(16);
            this.panel8.Size = new System.Drawing.Size(288, 211);
            this.panel8.TabIndex = 0;
            // 
            // txtDataBaixa
            // 
            this.txtDataBaixa.AceitarEditar = true;
            this.txtDataBaixa.AceitarVazio = true;
            this.txtDataBaixa.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataBaixa.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataBaixa.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataBaixa.EnterToTab = true;
            this.txtDataBaixa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataBaixa.Location = new System.Drawing.Point(145, 134);
            this.txtDataBaixa.MaxLength = 10;
            this.txtDataBaixa.Name = "txtDataBaixa";
            this.txtDataBaixa.Size = new System.Drawing.Size(72, 21);
            this.txtDataBaixa.TabIndex = 4;
            this.txtDataBaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataBaixa.Valor = new System.DateTime(((long)(0)));
            this.txtDataBaixa.ValorNullable = null;
            // 
            // rbDataOutra
            // 
            this.rbDataOutra.AutoSize = true;
            this.rbDataOutra.Location = new System.Drawing.Point(40, 135);
            this.rbDataOutra.Name = "rbDataOutra";
            this.rbDataOutra.Size = new System.Drawing.Size(99, 17);
            this.rbDataOutra.TabIndex = 3;
            this.rbDataOutra.Text = "Informar a data:";
            this.rbDataOutra.UseVisualStyleBackColor = true;
            this.rbDataOutra.CheckedChanged += new System.EventHandler(this.DataBaixa_CheckedChanged);
            // 
            // rbDataLiquidacao
            // 
            this.rbDataLiquidacao.AutoSize = true;
            this.rbDataLiquidacao.Checked = true;
            this.rbDataLiquidacao.Location = new System.Drawing.Point(40, 112);
            this.rbDataLiquidacao.Name = "rbDataLiquidacao";
            this.rbDataLiquidacao.Size = new System.Drawing.Size(114, 17);
            this.rbDataLiquidacao.TabIndex = 2;
            this.rbDataLiquidacao.TabStop = true;
            this.rbDataLiquidacao.Text = "Data da liquidação";
            this.rbDataLiquidacao.UseVisualStyleBackColor = true;
            // 
            // rbDataPagamento
            // 
            this.rbDataPagamento.AutoSize = true;
            this.rbDataPagamento.Location = new System.Drawing.Point(40, 89);
            this.rbDataPagamento.Name = "rbDataPagamento";
            this.rbDataPagamento.Size = new System.Drawing.Size(119, 17);
            this.rbDataPagamento.TabIndex = 1;
            this.rbDataPagamento.Text = "Data do pagamento";
            this.rbDataPagamento.UseVisualStyleBackColor = true;
            // 
            // rbDataHoje
            // 
            this.rbDataHoje.AutoSize = true;
            this.rbDataHoje.Location = new System.Drawing.Point(40, 66);
            this.rbDataHoje.Name = "rbDataHoje";
            this.rbDataHoje.Size = new System.Drawing.Size(47, 17);
            this.rbDataHoje.TabIndex = 0;
            this.rbDataHoje.Text = "Hoje";
            this.rbDataHoje.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.btDataOk);
            this.panel9.Controls.Add(this.btDataCancelar);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Location = new System.Drawing.Point(16, 172);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(256, 23);
            this.panel9.TabIndex = 5;
            // 
            // btDataOk
            // 
            this.btDataOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.btDataOk.Location = new System.Drawing.Point(0, 0);
            this.btDataOk.Name = "btDataOk";
            this.btDataOk.Size = new System.Drawing.Size(125, 23);
            this.btDataOk.TabIndex = 5;
            this.btDataOk.Text = "&Ok";
            this.btDataOk.Click += new System.EventHandler(this.btDataOk_Click);
            // 
            // btDataCancelar
            // 
            this.btDataCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btDataCancelar.Location = new System.Drawing.Point(131, 0);
            this.btDataCancelar.Name = "btDataCancelar";
            this.btDataCancelar.Size = new System.Drawing.Size(125, 23);
            this.btDataCancelar.TabIndex = 6;
            this.btDataCancelar.Text = "&Cancelar";
            this.btDataCancelar.Click += new System.EventHandler(this.btDataCancelar_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(16, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(238, 32);
            this.label3.TabIndex = 3;
            this.label3.Text = "Selecione a data que deseja utilizar\r\npara baixa dos títulos:";
            // 
            // gpProgresso
            // 
            this.gpProgresso.Controls.Add(this.panel7);
            this.gpProgresso.Location = new System.Drawing.Point(346, 109);
            this.gpProgresso.Name = "gpProgresso";
            this.gpProgresso.Size = new System.Drawing.Size(292, 109);
            this.gpProgresso.TabIndex = 57;
            this.gpProgresso.Text = "...";
            this.gpProgresso.Visible = false;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Controls.Add(this.lblProgressoTitulo);
            this.panel7.Controls.Add(this.panel6);
            this.panel7.Controls.Add(this.pbProgresso);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(2, 22);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(16);
            this.panel7.Size = new System.Drawing.Size(288, 85);
            this.panel7.TabIndex = 4;
            // 
            // lblProgressoTitulo
            // 
            this.lblProgressoTitulo.AutoSize = true;
            this.lblProgressoTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProgressoTitulo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgressoTitulo.Location = new System.Drawing.Point(16, 16);
            this.lblProgressoTitulo.Name = "lblProgressoTitulo";
            this.lblProgressoTitulo.Size = new System.Drawing.Size(122, 16);
            this.lblProgressoTitulo.TabIndex = 3;
            this.lblProgressoTitulo.Text = "Baixando boletos.";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblInfoProgresso);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(16, 37);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(256, 20);
            this.panel6.TabIndex = 2;
            // 
            // lblInfoProgresso
            // 
            this.lblInfoProgresso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfoProgresso.Location = new System.Drawing.Point(0, 0);
            this.lblInfoProgresso.Name = "lblInfoProgresso";
            this.lblInfoProgresso.Size = new System.Drawing.Size(256, 20);
            this.lblInfoProgresso.TabIndex = 1;
            this.lblInfoProgresso.Text = "...";
            this.lblInfoProgresso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbProgresso
            // 
            this.pbProgresso.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbProgresso.Location = new System.Drawing.Point(16, 57);
            this.pbProgresso.Name = "pbProgresso";
            this.pbProgresso.Size = new System.Drawing.Size(256, 12);
            this.pbProgresso.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbProgresso.TabIndex = 0;
            // 
            // frmBoletosTitulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 681);
            this.Controls.Add(this.gpProgresso);
            this.Controls.Add(this.gpBaixaTitulos);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBoletosTitulos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Liquidação de Boletos";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmBoletosTitulos_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmBoletosTitulos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBoletosTitulos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabTitulos)).EndInit();
            this.tabTitulos.ResumeLayout(false);
            this.tabDadosTitulos.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpContas)).EndInit();
            this.gpContas.ResumeLayout(false);
            this.gpContas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContas)).EndInit();
            this.toolStripContas.ResumeLayout(false);
            this.toolStripContas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpTitulos)).EndInit();
            this.gpTitulos.ResumeLayout(false);
            this.gpTitulos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBoletosLiquidados)).EndInit();
            this.toolStripBoletos.ResumeLayout(false);
            this.toolStripBoletos.PerformLayout();
            this.pnBotoesItens.ResumeLayout(false);
            this.pnBotoesItens.PerformLayout();
            this.pnCabecalho.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpBaixaTitulos)).EndInit();
            this.gpBaixaTitulos.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpProgresso)).EndInit();
            this.gpProgresso.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabTitulos;
        private DevExpress.XtraTab.XtraTabPage tabDadosTitulos;
        private System.Windows.Forms.Panel pnCabecalho;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnBotoesItens;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblValor;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblJuros;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblMulta;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblAbatimentos;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblDescontos;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraEditors.GroupControl gpContas;
        private System.Windows.Forms.DataGridView dgvContas;
        private DevExpress.XtraEditors.GroupControl gpTitulos;
        private zFerramentas.zGrade dgvBoletosLiquidados;
        private System.Windows.Forms.ToolStrip toolStripBoletos;
        private System.Windows.Forms.ToolStripButton btImprimir;
        private System.Windows.Forms.ToolStripButton btBaixar;
        private System.Windows.Forms.ToolStripButton btDesfazerBaixa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblQuantidade;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btExibirTitulos;
        private DevExpress.XtraEditors.GroupControl gpBaixaTitulos;
        private System.Windows.Forms.Panel panel8;
        private zFerramentas.zCaixaDatas txtDataBaixa;
        private System.Windows.Forms.RadioButton rbDataOutra;
        private System.Windows.Forms.RadioButton rbDataLiquidacao;
        private System.Windows.Forms.RadioButton rbDataPagamento;
        private System.Windows.Forms.RadioButton rbDataHoje;
        private System.Windows.Forms.Panel panel9;
        private DevExpress.XtraEditors.SimpleButton btDataOk;
        private DevExpress.XtraEditors.SimpleButton btDataCancelar;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.GroupControl gpProgresso;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lblProgressoTitulo;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lblInfoProgresso;
        private System.Windows.Forms.ProgressBar pbProgresso;
        private System.Windows.Forms.ToolStrip toolStripContas;
        private System.Windows.Forms.ToolStripButton btPesquisar;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdConta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricaoConta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataInicial;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBanco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAgenciaConta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBoletoIdConta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNossoNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSeuNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCPFCNPJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorTitulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJuros;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAbatimentoConcedido;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescontoConcedido;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataLancamento;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colTodosTitulosBaixados;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colPossuiTitulos;
    }
}
