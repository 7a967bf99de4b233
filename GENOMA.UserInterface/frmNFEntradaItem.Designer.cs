namespace GENOMA.UserInterface
{
    partial class frmNFEntradaItem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabGeral = new DevExpress.XtraTab.XtraTabControl();
            this.tpSelecionarItem = new DevExpress.XtraTab.XtraTabPage();
            this.pnLocalizar = new System.Windows.Forms.Panel();
            this.dgvSelItensNFEntrada = new zFerramentas.zGrade();
            this.colIdItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIdCodBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNCM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPreco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecoMinimo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolInativo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuNovo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.tpDetalhesItem = new DevExpress.XtraTab.XtraTabPage();
            this.pnDados = new System.Windows.Forms.Panel();
            this.tabTributos = new DevExpress.XtraTab.XtraTabControl();
            this.tpICMS = new DevExpress.XtraTab.XtraTabPage();
            this.tpIPI = new DevExpress.XtraTab.XtraTabPage();
            this.tpPIS = new DevExpress.XtraTab.XtraTabPage();
            this.tpCOFINS = new DevExpress.XtraTab.XtraTabPage();
            this.tpIBSCBS = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnNavegacao = new System.Windows.Forms.Panel();
            this.lblLocalizar = new System.Windows.Forms.Label();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.btNovoCadastro = new zFerramentas.zBotao();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new zFerramentas.zCaixaTexto();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricao = new zFerramentas.zCaixaTexto();
            this.lblEAN = new System.Windows.Forms.Label();
            this.txtEAN = new zFerramentas.zCaixaTexto();
            this.lblCodForn = new System.Windows.Forms.Label();
            this.txtCodForn = new zFerramentas.zCaixaTexto();
            this.lblFator = new System.Windows.Forms.Label();
            this.cboFator = new zFerramentas.zCaixaCombo();
            this.lblCFOP = new System.Windows.Forms.Label();
            this.cboCFOP = new zFerramentas.zCaixaCombo();
            this.lblInfoAdic = new System.Windows.Forms.Label();
            this.txtInfoAdic = new zFerramentas.zCaixaTexto();
            this.lblQuantidade = new System.Windows.Forms.Label();
            this.txtQuantidade = new zFerramentas.zCaixaValores();
            this.lblValorUnitario = new System.Windows.Forms.Label();
            this.txtValorUnitario = new zFerramentas.zCaixaValores();
            this.lblDesconto = new System.Windows.Forms.Label();
            this.txtDesconto = new zFerramentas.zCaixaValores();
            this.lblFrete = new System.Windows.Forms.Label();
            this.txtFrete = new zFerramentas.zCaixaValores();
            this.lblSeguro = new System.Windows.Forms.Label();
            this.txtSeguro = new zFerramentas.zCaixaValores();
            this.lblOutrasDespesas = new System.Windows.Forms.Label();
            this.txtOutrasDespesas = new zFerramentas.zCaixaValores();
            this.lblValorTotal = new System.Windows.Forms.Label();
            this.txtValorTotal = new zFerramentas.zCaixaValores();
            this.lblPedidoCompra = new System.Windows.Forms.Label();
            this.txtPedidoCompra = new zFerramentas.zCaixaTexto();
            this.lblNumItemPedidoCompra = new System.Windows.Forms.Label();
            this.txtNumItemPedidoCompra = new zFerramentas.zCaixaTexto();
            this.lblTabelaA = new System.Windows.Forms.Label();
            this.cboTabelaA = new zFerramentas.zCaixaCombo();
            this.lblTabelaB = new System.Windows.Forms.Label();
            this.cboTabelaB = new zFerramentas.zCaixaCombo();
            this.chkAutoCalcular = new System.Windows.Forms.CheckBox();
            this.lblPercRedBC = new System.Windows.Forms.Label();
            this.txtPercRedBC = new zFerramentas.zCaixaValores();
            this.lblBaseCalculoICMS = new System.Windows.Forms.Label();
            this.txtBaseCalculoICMS = new zFerramentas.zCaixaValores();
            this.lblAliquotaICMS = new System.Windows.Forms.Label();
            this.txtAliquotaICMS = new zFerramentas.zCaixaValores();
            this.lblValorICMS = new System.Windows.Forms.Label();
            this.txtValorICMS = new zFerramentas.zCaixaValores();
            this.lblPercRedBCST = new System.Windows.Forms.Label();
            this.txtPercRedBCST = new zFerramentas.zCaixaValores();
            this.lblMVAICMSST = new System.Windows.Forms.Label();
            this.txtMVAICMSST = new zFerramentas.zCaixaValores();
            this.lblAliquotaICMSST = new System.Windows.Forms.Label();
            this.txtAliquotaICMSST = new zFerramentas.zCaixaValores();
            this.lblBaseCalculoICMSST = new System.Windows.Forms.Label();
            this.txtBaseCalculoICMSST = new zFerramentas.zCaixaValores();
            this.lblValorICMSST = new System.Windows.Forms.Label();
            this.txtValorICMSST = new zFerramentas.zCaixaValores();
            this.lblCSTIPI = new System.Windows.Forms.Label();
            this.cboCSTIPI = new zFerramentas.zCaixaCombo();
            this.lblCodigoEnquad = new System.Windows.Forms.Label();
            this.txtCodigoEnquad = new zFerramentas.zCaixaTexto();
            this.lblBaseCalculoIPI = new System.Windows.Forms.Label();
            this.txtBaseCalculoIPI = new zFerramentas.zCaixaValores();
            this.lblAliquotaIPI = new System.Windows.Forms.Label();
            this.txtAliquotaIPI = new zFerramentas.zCaixaValores();
            this.lblValorIPI = new System.Windows.Forms.Label();
            this.txtValorIPI = new zFerramentas.zCaixaValores();
            this.lblCSTPIS = new System.Windows.Forms.Label();
            this.cboCSTPIS = new zFerramentas.zCaixaCombo();
            this.lblTipoCalculoPIS = new System.Windows.Forms.Label();
            this.cboTipoCalculoPIS = new zFerramentas.zCaixaCombo();
            this.lblBCPIS = new System.Windows.Forms.Label();
            this.txtBaseCalculoPIS = new zFerramentas.zCaixaValores();
            this.lblPAliquotaPIS = new System.Windows.Forms.Label();
            this.txtAliquotaPISPercentual = new zFerramentas.zCaixaValores();
            this.lblQtdVendidaPIS = new System.Windows.Forms.Label();
            this.txtQtdBaseCalculoPIS = new zFerramentas.zCaixaValores();
            this.lblVAliquotaPIS = new System.Windows.Forms.Label();
            this.txtAliquotaPISValor = new zFerramentas.zCaixaValores();
            this.lblPIS = new System.Windows.Forms.Label();
            this.txtValorPIS = new zFerramentas.zCaixaValores();
            this.lblCSTCOFINS = new System.Windows.Forms.Label();
            this.cboCSTCOFINS = new zFerramentas.zCaixaCombo();
            this.lblTipoCalculoCOFINS = new System.Windows.Forms.Label();
            this.cboTipoCalculoCOFINS = new zFerramentas.zCaixaCombo();
            this.lblBCCOFINS = new System.Windows.Forms.Label();
            this.txtBaseCalculoCOFINS = new zFerramentas.zCaixaValores();
            this.lblPAliquotaCOFINS = new System.Windows.Forms.Label();
            this.txtAliquotaCOFINSPercentual = new zFerramentas.zCaixaValores();
            this.lblQtdVendidaCOFINS = new System.Windows.Forms.Label();
            this.txtQtdBaseCalculoCOFINS = new zFerramentas.zCaixaValores();
            this.lblVAliquotaCOFINS = new System.Windows.Forms.Label();
            this.txtAliquotaCOFINSValor = new zFerramentas.zCaixaValores();
            this.lblCOFINS = new System.Windows.Forms.Label();
            this.txtValorCOFINS = new zFerramentas.zCaixaValores();
            this.pbInfoRT = new System.Windows.Forms.PictureBox();
            this.lblInfoRT = new System.Windows.Forms.Label();
            this.lblRTCST = new System.Windows.Forms.Label();
            this.cboRTCST = new zFerramentas.zCaixaCombo();
            this.lblRTcClassTrib = new System.Windows.Forms.Label();
            this.cboRTcClassTrib = new zFerramentas.zCaixaCombo();
            this.lblAliquotaCBS = new System.Windows.Forms.Label();
            this.lblAliquotaIBSUF = new System.Windows.Forms.Label();
            this.lblAliquotaCBS2 = new System.Windows.Forms.Label();
            this.txtAliquotaCBS = new zFerramentas.zCaixaValores();
            this.txtAliquotaIBSUF = new zFerramentas.zCaixaValores();
            this.lblAliquotaIBSMun = new System.Windows.Forms.Label();
            this.txtAliquotaIBSMun = new zFerramentas.zCaixaValores();
            this.lblPDif = new System.Windows.Forms.Label();
            this.txtPDifCBS = new zFerramentas.zCaixaValores();
            this.txtPDifIBS = new zFerramentas.zCaixaValores();
            this.lblPRed = new System.Windows.Forms.Label();
            this.txtPRedCBS = new zFerramentas.zCaixaValores();
            this.txtPRedIBS = new zFerramentas.zCaixaValores();
            this.lblAliquotaEfet = new System.Windows.Forms.Label();
            this.txtAliquotaEfetCBS = new zFerramentas.zCaixaValores();
            this.txtAliquotaEfetIBS = new zFerramentas.zCaixaValores();
            this.btSelecionarOutro = new zFerramentas.zBotao();
            this.btGravar = new zFerramentas.zBotao();
            ((System.ComponentModel.ISupportInitialize)(this.tabGeral)).BeginInit();
            this.tabGeral.SuspendLayout();
            this.tpSelecionarItem.SuspendLayout();
            this.pnLocalizar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelItensNFEntrada)).BeginInit();
            this.menu.SuspendLayout();
            this.tpDetalhesItem.SuspendLayout();
            this.pnDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTributos)).BeginInit();
            this.tabTributos.SuspendLayout();
            this.tpICMS.SuspendLayout();
            this.tpIPI.SuspendLayout();
            this.tpPIS.SuspendLayout();
            this.tpCOFINS.SuspendLayout();
            this.tpIBSCBS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfoRT)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabGeral
            // 
            this.tabGeral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGeral.Location = new System.Drawing.Point(0, 0);
            this.tabGeral.Name = "tabGeral";
            this.tabGeral.SelectedTabPage = this.tpSelecionarItem;
            this.tabGeral.Size = new System.Drawing.Size(784, 519);
            this.tabGeral.TabIndex = 0;
            this.tabGeral.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpSelecionarItem,
            this.tpDetalhesItem});
            // 
            // tpSelecionarItem
            // 
            this.tpSelecionarItem.Controls.Add(this.dgvSelItensNFEntrada);
            this.tpSelecionarItem.Controls.Add(this.pnLocalizar);
            this.tpSelecionarItem.Name = "tpSelecionarItem";
            this.tpSelecionarItem.Size = new System.Drawing.Size(778, 493);
            this.tpSelecionarItem.Text = "Selecionar item";
            // 
            // pnLocalizar
            // 
            this.pnLocalizar.Controls.Add(this.lblLocalizar);
            this.pnLocalizar.Controls.Add(this.txtLocalizar);
            this.pnLocalizar.Controls.Add(this.btNovoCadastro);
            this.pnLocalizar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnLocalizar.Location = new System.Drawing.Point(0, 0);
            this.pnLocalizar.Name = "pnLocalizar";
            this.pnLocalizar.Size = new System.Drawing.Size(778, 37);
            this.pnLocalizar.TabIndex = 0;
            // 
            // dgvSelItensNFEntrada
            // 
            this.dgvSelItensNFEntrada.AllowUserToAddRows = false;
            this.dgvSelItensNFEntrada.AllowUserToDeleteRows = false;
            this.dgvSelItensNFEntrada.BackgroundColor = System.Drawing.Color.White;
            this.dgvSelItensNFEntrada.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSelItensNFEntrada.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelItensNFEntrada.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIdItem,
            this.xcolIdCodBarras,
            this.colCodBarras,
            this.colReferencia,
            this.colDescricao,
            this.colMarca,
            this.colNCM,
            this.colPrecoUnitario,
            this.colPreco,
            this.colPrecoMinimo,
            this.colQuantidade,
            this.xcolInativo});
            this.dgvSelItensNFEntrada.ContextMenuStrip = this.menu;
            this.dgvSelItensNFEntrada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelItensNFEntrada.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvSelItensNFEntrada.Location = new System.Drawing.Point(0, 37);
            this.dgvSelItensNFEntrada.Name = "dgvSelItensNFEntrada";
            this.dgvSelItensNFEntrada.ReadOnly = true;
            this.dgvSelItensNFEntrada.RowHeadersVisible = false;
            this.dgvSelItensNFEntrada.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelItensNFEntrada.MultiSelect = false;
            this.dgvSelItensNFEntrada.Size = new System.Drawing.Size(778, 456);
            this.dgvSelItensNFEntrada.TabIndex = 1;
            this.dgvSelItensNFEntrada.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelItensNFEntrada_CellClick);
            this.dgvSelItensNFEntrada.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvSelItensNFEntrada_CellFormatting);
            this.dgvSelItensNFEntrada.DoubleClick += new System.EventHandler(this.dgvSelItensNFEntrada_DoubleClick);
            this.dgvSelItensNFEntrada.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvSelItensNFEntrada_KeyDown);
            // 
            // colIdItem
            // 
            this.colIdItem.DataPropertyName = "idItem";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Format = "0000000000000";
            this.colIdItem.DefaultCellStyle = dataGridViewCellStyle1;
            this.colIdItem.HeaderText = "Código";
            this.colIdItem.Name = "colIdItem";
            this.colIdItem.ReadOnly = true;
            this.colIdItem.Width = 70;
            // 
            // xcolIdCodBarras
            // 
            this.xcolIdCodBarras.DataPropertyName = "idCodBarras";
            this.xcolIdCodBarras.HeaderText = "idCodBarras";
            this.xcolIdCodBarras.Name = "xcolIdCodBarras";
            this.xcolIdCodBarras.ReadOnly = true;
            this.xcolIdCodBarras.Visible = false;
            this.xcolIdCodBarras.Width = 90;
            // 
            // colCodBarras
            // 
            this.colCodBarras.DataPropertyName = "CodBarras";
            this.colCodBarras.HeaderText = "Código de barras";
            this.colCodBarras.Name = "colCodBarras";
            this.colCodBarras.ReadOnly = true;
            this.colCodBarras.Width = 110;
            // 
            // colReferencia
            // 
            this.colReferencia.DataPropertyName = "Referencia";
            this.colReferencia.HeaderText = "Referência";
            this.colReferencia.Name = "colReferencia";
            this.colReferencia.ReadOnly = true;
            this.colReferencia.Width = 90;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição do item";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 260;
            // 
            // colMarca
            // 
            this.colMarca.DataPropertyName = "Marca";
            this.colMarca.HeaderText = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.ReadOnly = true;
            this.colMarca.Width = 90;
            // 
            // colNCM
            // 
            this.colNCM.DataPropertyName = "NCM";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "00000000";
            this.colNCM.DefaultCellStyle = dataGridViewCellStyle2;
            this.colNCM.HeaderText = "NCM";
            this.colNCM.Name = "colNCM";
            this.colNCM.ReadOnly = true;
            this.colNCM.Width = 70;
            // 
            // colPrecoUnitario
            // 
            this.colPrecoUnitario.DataPropertyName = "PrecoUnitario";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.colPrecoUnitario.DefaultCellStyle = dataGridViewCellStyle3;
            this.colPrecoUnitario.HeaderText = "Preço unitário";
            this.colPrecoUnitario.Name = "colPrecoUnitario";
            this.colPrecoUnitario.ReadOnly = true;
            this.colPrecoUnitario.Width = 90;
            // 
            // colPreco
            // 
            this.colPreco.DataPropertyName = "Preco";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.colPreco.DefaultCellStyle = dataGridViewCellStyle4;
            this.colPreco.HeaderText = "Preço";
            this.colPreco.Name = "colPreco";
            this.colPreco.ReadOnly = true;
            this.colPreco.Width = 80;
            // 
            // colPrecoMinimo
            // 
            this.colPrecoMinimo.DataPropertyName = "PrecoMinimo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.colPrecoMinimo.DefaultCellStyle = dataGridViewCellStyle5;
            this.colPrecoMinimo.HeaderText = "Preço mínimo";
            this.colPrecoMinimo.Name = "colPrecoMinimo";
            this.colPrecoMinimo.ReadOnly = true;
            this.colPrecoMinimo.Width = 90;
            // 
            // colQuantidade
            // 
            this.colQuantidade.DataPropertyName = "Quantidade";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N4";
            this.colQuantidade.DefaultCellStyle = dataGridViewCellStyle6;
            this.colQuantidade.HeaderText = "Quantidade em estoque";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.ReadOnly = true;
            this.colQuantidade.Width = 90;
            // 
            // xcolInativo
            // 
            this.xcolInativo.DataPropertyName = "Inativo";
            this.xcolInativo.HeaderText = "Inativo";
            this.xcolInativo.Name = "xcolInativo";
            this.xcolInativo.ReadOnly = true;
            this.xcolInativo.Visible = false;
            this.xcolInativo.Width = 50;
            // 
            // menu
            // 
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNovo,
            this.mnuAlterar,
            this.toolStripSeparator1,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas});
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(181, 98);
            // 
            // mnuNovo
            // 
            this.mnuNovo.Name = "mnuNovo";
            this.mnuNovo.Size = new System.Drawing.Size(180, 22);
            this.mnuNovo.Text = "Novo";
            this.mnuNovo.Click += new System.EventHandler(this.mnuNovo_Click);
            // 
            // mnuAlterar
            // 
            this.mnuAlterar.Name = "mnuAlterar";
            this.mnuAlterar.Size = new System.Drawing.Size(180, 22);
            this.mnuAlterar.Text = "Alterar";
            this.mnuAlterar.Click += new System.EventHandler(this.mnuAlterar_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.Size = new System.Drawing.Size(180, 22);
            this.mnuAjustarColunas.Text = "Ajustar colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(180, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar colunas";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // tpDetalhesItem
            // 
            this.tpDetalhesItem.Controls.Add(this.tabTributos);
            this.tpDetalhesItem.Controls.Add(this.pnDados);
            this.tpDetalhesItem.Name = "tpDetalhesItem";
            this.tpDetalhesItem.Size = new System.Drawing.Size(778, 493);
            this.tpDetalhesItem.Text = "Detalhes do item";
            // 
            // pnDados
            // 
            this.pnDados.Controls.Add(this.lblCodigo);
            this.pnDados.Controls.Add(this.txtCodigo);
            this.pnDados.Controls.Add(this.lblDescricao);
            this.pnDados.Controls.Add(this.txtDescricao);
            this.pnDados.Controls.Add(this.lblEAN);
            this.pnDados.Controls.Add(this.txtEAN);
            this.pnDados.Controls.Add(this.lblCodForn);
            this.pnDados.Controls.Add(this.txtCodForn);
            this.pnDados.Controls.Add(this.lblFator);
            this.pnDados.Controls.Add(this.cboFator);
            this.pnDados.Controls.Add(this.lblCFOP);
            this.pnDados.Controls.Add(this.cboCFOP);
            this.pnDados.Controls.Add(this.lblInfoAdic);
            this.pnDados.Controls.Add(this.txtInfoAdic);
            this.pnDados.Controls.Add(this.lblQuantidade);
            this.pnDados.Controls.Add(this.txtQuantidade);
            this.pnDados.Controls.Add(this.lblValorUnitario);
            this.pnDados.Controls.Add(this.txtValorUnitario);
            this.pnDados.Controls.Add(this.lblDesconto);
            this.pnDados.Controls.Add(this.txtDesconto);
            this.pnDados.Controls.Add(this.lblFrete);
            this.pnDados.Controls.Add(this.txtFrete);
            this.pnDados.Controls.Add(this.lblSeguro);
            this.pnDados.Controls.Add(this.txtSeguro);
            this.pnDados.Controls.Add(this.lblOutrasDespesas);
            this.pnDados.Controls.Add(this.txtOutrasDespesas);
            this.pnDados.Controls.Add(this.lblValorTotal);
            this.pnDados.Controls.Add(this.txtValorTotal);
            this.pnDados.Controls.Add(this.lblPedidoCompra);
            this.pnDados.Controls.Add(this.txtPedidoCompra);
            this.pnDados.Controls.Add(this.lblNumItemPedidoCompra);
            this.pnDados.Controls.Add(this.txtNumItemPedidoCompra);
            this.pnDados.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDados.Location = new System.Drawing.Point(0, 0);
            this.pnDados.Name = "pnDados";
            this.pnDados.Size = new System.Drawing.Size(778, 174);
            this.pnDados.TabIndex = 0;
            // 
            // tabTributos
            // 
            this.tabTributos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTributos.Location = new System.Drawing.Point(0, 174);
            this.tabTributos.Name = "tabTributos";
            this.tabTributos.SelectedTabPage = this.tpICMS;
            this.tabTributos.Size = new System.Drawing.Size(778, 319);
            this.tabTributos.TabIndex = 1;
            this.tabTributos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpICMS,
            this.tpIPI,
            this.tpPIS,
            this.tpCOFINS,
            this.tpIBSCBS});
            // 
            // tpICMS
            // 
            this.tpICMS.Controls.Add(this.lblTabelaA);
            this.tpICMS.Controls.Add(this.cboTabelaA);
            this.tpICMS.Controls.Add(this.lblTabelaB);
            this.tpICMS.Controls.Add(this.cboTabelaB);
            this.tpICMS.Controls.Add(this.chkAutoCalcular);
            this.tpICMS.Controls.Add(this.lblPercRedBC);
            this.tpICMS.Controls.Add(this.txtPercRedBC);
            this.tpICMS.Controls.Add(this.lblBaseCalculoICMS);
            this.tpICMS.Controls.Add(this.txtBaseCalculoICMS);
            this.tpICMS.Controls.Add(this.lblAliquotaICMS);
            this.tpICMS.Controls.Add(this.txtAliquotaICMS);
            this.tpICMS.Controls.Add(this.lblValorICMS);
            this.tpICMS.Controls.Add(this.txtValorICMS);
            this.tpICMS.Controls.Add(this.lblPercRedBCST);
            this.tpICMS.Controls.Add(this.txtPercRedBCST);
            this.tpICMS.Controls.Add(this.lblMVAICMSST);
            this.tpICMS.Controls.Add(this.txtMVAICMSST);
            this.tpICMS.Controls.Add(this.lblAliquotaICMSST);
            this.tpICMS.Controls.Add(this.txtAliquotaICMSST);
            this.tpICMS.Controls.Add(this.lblBaseCalculoICMSST);
            this.tpICMS.Controls.Add(this.txtBaseCalculoICMSST);
            this.tpICMS.Controls.Add(this.lblValorICMSST);
            this.tpICMS.Controls.Add(this.txtValorICMSST);
            this.tpICMS.Name = "tpICMS";
            this.tpICMS.Size = new System.Drawing.Size(772, 293);
            this.tpICMS.Text = "ICMS";
            // 
            // tpIPI
            // 
            this.tpIPI.Controls.Add(this.lblCSTIPI);
            this.tpIPI.Controls.Add(this.cboCSTIPI);
            this.tpIPI.Controls.Add(this.lblCodigoEnquad);
            this.tpIPI.Controls.Add(this.txtCodigoEnquad);
            this.tpIPI.Controls.Add(this.lblBaseCalculoIPI);
            this.tpIPI.Controls.Add(this.txtBaseCalculoIPI);
            this.tpIPI.Controls.Add(this.lblAliquotaIPI);
            this.tpIPI.Controls.Add(this.txtAliquotaIPI);
            this.tpIPI.Controls.Add(this.lblValorIPI);
            this.tpIPI.Controls.Add(this.txtValorIPI);
            this.tpIPI.Name = "tpIPI";
            this.tpIPI.Size = new System.Drawing.Size(772, 293);
            this.tpIPI.Text = "IPI";
            // 
            // tpPIS
            // 
            this.tpPIS.Controls.Add(this.lblCSTPIS);
            this.tpPIS.Controls.Add(this.cboCSTPIS);
            this.tpPIS.Controls.Add(this.lblTipoCalculoPIS);
            this.tpPIS.Controls.Add(this.cboTipoCalculoPIS);
            this.tpPIS.Controls.Add(this.lblBCPIS);
            this.tpPIS.Controls.Add(this.txtBaseCalculoPIS);
            this.tpPIS.Controls.Add(this.lblPAliquotaPIS);
            this.tpPIS.Controls.Add(this.txtAliquotaPISPercentual);
            this.tpPIS.Controls.Add(this.lblQtdVendidaPIS);
            this.tpPIS.Controls.Add(this.txtQtdBaseCalculoPIS);
            this.tpPIS.Controls.Add(this.lblVAliquotaPIS);
            this.tpPIS.Controls.Add(this.txtAliquotaPISValor);
            this.tpPIS.Controls.Add(this.lblPIS);
            this.tpPIS.Controls.Add(this.txtValorPIS);
            this.tpPIS.Name = "tpPIS";
            this.tpPIS.Size = new System.Drawing.Size(772, 293);
            this.tpPIS.Text = "PIS";
            // 
            // tpCOFINS
            // 
            this.tpCOFINS.Controls.Add(this.lblCSTCOFINS);
            this.tpCOFINS.Controls.Add(this.cboCSTCOFINS);
            this.tpCOFINS.Controls.Add(this.lblTipoCalculoCOFINS);
            this.tpCOFINS.Controls.Add(this.cboTipoCalculoCOFINS);
            this.tpCOFINS.Controls.Add(this.lblBCCOFINS);
            this.tpCOFINS.Controls.Add(this.txtBaseCalculoCOFINS);
            this.tpCOFINS.Controls.Add(this.lblPAliquotaCOFINS);
            this.tpCOFINS.Controls.Add(this.txtAliquotaCOFINSPercentual);
            this.tpCOFINS.Controls.Add(this.lblQtdVendidaCOFINS);
            this.tpCOFINS.Controls.Add(this.txtQtdBaseCalculoCOFINS);
            this.tpCOFINS.Controls.Add(this.lblVAliquotaCOFINS);
            this.tpCOFINS.Controls.Add(this.txtAliquotaCOFINSValor);
            this.tpCOFINS.Controls.Add(this.lblCOFINS);
            this.tpCOFINS.Controls.Add(this.txtValorCOFINS);
            this.tpCOFINS.Name = "tpCOFINS";
            this.tpCOFINS.Size = new System.Drawing.Size(772, 293);
            this.tpCOFINS.Text = "COFINS";
            // 
            // tpIBSCBS
            // 
            this.tpIBSCBS.Controls.Add(this.pbInfoRT);
            this.tpIBSCBS.Controls.Add(this.lblInfoRT);
            this.tpIBSCBS.Controls.Add(this.lblRTCST);
            this.tpIBSCBS.Controls.Add(this.cboRTCST);
            this.tpIBSCBS.Controls.Add(this.lblRTcClassTrib);
            this.tpIBSCBS.Controls.Add(this.cboRTcClassTrib);
            this.tpIBSCBS.Controls.Add(this.lblAliquotaCBS);
            this.tpIBSCBS.Controls.Add(this.lblAliquotaIBSUF);
            this.tpIBSCBS.Controls.Add(this.lblAliquotaCBS2);
            this.tpIBSCBS.Controls.Add(this.txtAliquotaCBS);
            this.tpIBSCBS.Controls.Add(this.txtAliquotaIBSUF);
            this.tpIBSCBS.Controls.Add(this.lblAliquotaIBSMun);
            this.tpIBSCBS.Controls.Add(this.txtAliquotaIBSMun);
            this.tpIBSCBS.Controls.Add(this.lblPDif);
            this.tpIBSCBS.Controls.Add(this.txtPDifCBS);
            this.tpIBSCBS.Controls.Add(this.txtPDifIBS);
            this.tpIBSCBS.Controls.Add(this.lblPRed);
            this.tpIBSCBS.Controls.Add(this.txtPRedCBS);
            this.tpIBSCBS.Controls.Add(this.txtPRedIBS);
            this.tpIBSCBS.Controls.Add(this.lblAliquotaEfet);
            this.tpIBSCBS.Controls.Add(this.txtAliquotaEfetCBS);
            this.tpIBSCBS.Controls.Add(this.txtAliquotaEfetIBS);
            this.tpIBSCBS.Name = "tpIBSCBS";
            this.tpIBSCBS.Size = new System.Drawing.Size(772, 293);
            this.tpIBSCBS.Text = "IBS / CBS";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnNavegacao);
            this.panel1.Controls.Add(this.btSelecionarOutro);
            this.panel1.Controls.Add(this.btGravar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 519);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 42);
            this.panel1.TabIndex = 1;
            // 
            // pnNavegacao
            // 
            this.pnNavegacao.Location = new System.Drawing.Point(130, 0);
            this.pnNavegacao.Name = "pnNavegacao";
            this.pnNavegacao.Size = new System.Drawing.Size(241, 42);
            this.pnNavegacao.TabIndex = 2;
            this.pnNavegacao.Visible = false;
            // 
            // lblLocalizar
            // 
            this.lblLocalizar.AutoSize = true;
            this.lblLocalizar.Location = new System.Drawing.Point(8, 11);
            this.lblLocalizar.Name = "lblLocalizar";
            this.lblLocalizar.TabIndex = 1;
            this.lblLocalizar.Text = "Localizar:";
            // 
            // txtLocalizar
            // 
            this.txtLocalizar.AceitarEditar = true;
            this.txtLocalizar.AceitarVazio = true;
            this.txtLocalizar.EnterToTab = true;
            this.txtLocalizar.Location = new System.Drawing.Point(72, 8);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(520, 21);
            this.txtLocalizar.TabIndex = 2;
            // 
            // btNovoCadastro
            // 
            this.btNovoCadastro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovoCadastro.Location = new System.Drawing.Point(620, 6);
            this.btNovoCadastro.Name = "btNovoCadastro";
            this.btNovoCadastro.Size = new System.Drawing.Size(110, 25);
            this.btNovoCadastro.TabIndex = 3;
            this.btNovoCadastro.Text = "&Novo cadastro";
            this.btNovoCadastro.UseVisualStyleBackColor = true;
            this.btNovoCadastro.Click += new System.EventHandler(this.btNovoCadastro_Click);
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            this.txtLocalizar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLocalizar_KeyDown);
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(8, 11);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.TabIndex = 4;
            this.lblCodigo.Text = "Código:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.AceitarEditar = false;
            this.txtCodigo.AceitarVazio = true;
            this.txtCodigo.EnterToTab = true;
            this.txtCodigo.Location = new System.Drawing.Point(100, 8);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(90, 21);
            this.txtCodigo.TabIndex = 5;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(200, 11);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.TabIndex = 6;
            this.lblDescricao.Text = "Descrição:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.AceitarEditar = true;
            this.txtDescricao.AceitarVazio = true;
            this.txtDescricao.EnterToTab = true;
            this.txtDescricao.MaxLength = 120;
            this.txtDescricao.Location = new System.Drawing.Point(268, 8);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(300, 21);
            this.txtDescricao.TabIndex = 7;
            // 
            // lblEAN
            // 
            this.lblEAN.AutoSize = true;
            this.lblEAN.Location = new System.Drawing.Point(580, 11);
            this.lblEAN.Name = "lblEAN";
            this.lblEAN.TabIndex = 8;
            this.lblEAN.Text = "EAN:";
            // 
            // txtEAN
            // 
            this.txtEAN.AceitarEditar = true;
            this.txtEAN.AceitarVazio = true;
            this.txtEAN.EnterToTab = true;
            this.txtEAN.MaxLength = 14;
            this.txtEAN.Location = new System.Drawing.Point(614, 8);
            this.txtEAN.Name = "txtEAN";
            this.txtEAN.Size = new System.Drawing.Size(150, 21);
            this.txtEAN.TabIndex = 9;
            // 
            // lblCodForn
            // 
            this.lblCodForn.AutoSize = true;
            this.lblCodForn.Location = new System.Drawing.Point(8, 38);
            this.lblCodForn.Name = "lblCodForn";
            this.lblCodForn.TabIndex = 10;
            this.lblCodForn.Text = "Cód. fornecedor:";
            // 
            // txtCodForn
            // 
            this.txtCodForn.AceitarEditar = true;
            this.txtCodForn.AceitarVazio = true;
            this.txtCodForn.EnterToTab = true;
            this.txtCodForn.MaxLength = 60;
            this.txtCodForn.Location = new System.Drawing.Point(100, 35);
            this.txtCodForn.Name = "txtCodForn";
            this.txtCodForn.Size = new System.Drawing.Size(90, 21);
            this.txtCodForn.TabIndex = 11;
            // 
            // lblFator
            // 
            this.lblFator.AutoSize = true;
            this.lblFator.Location = new System.Drawing.Point(200, 38);
            this.lblFator.Name = "lblFator";
            this.lblFator.TabIndex = 12;
            this.lblFator.Text = "Fator:";
            // 
            // cboFator
            // 
            this.cboFator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFator.EnterToTab = true;
            this.cboFator.FormattingEnabled = true;
            this.cboFator.Location = new System.Drawing.Point(268, 35);
            this.cboFator.Name = "cboFator";
            this.cboFator.Size = new System.Drawing.Size(90, 21);
            this.cboFator.TabIndex = 13;
            this.cboFator.SelectionChangeCommitted += new System.EventHandler(this.cboFator_SelectionChangeCommitted);
            // 
            // lblCFOP
            // 
            this.lblCFOP.AutoSize = true;
            this.lblCFOP.Location = new System.Drawing.Point(370, 38);
            this.lblCFOP.Name = "lblCFOP";
            this.lblCFOP.TabIndex = 14;
            this.lblCFOP.Text = "CFOP:";
            // 
            // cboCFOP
            // 
            this.cboCFOP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCFOP.EnterToTab = true;
            this.cboCFOP.FormattingEnabled = true;
            this.cboCFOP.Location = new System.Drawing.Point(410, 35);
            this.cboCFOP.Name = "cboCFOP";
            this.cboCFOP.Size = new System.Drawing.Size(354, 21);
            this.cboCFOP.TabIndex = 15;
            // 
            // lblInfoAdic
            // 
            this.lblInfoAdic.AutoSize = true;
            this.lblInfoAdic.Location = new System.Drawing.Point(8, 65);
            this.lblInfoAdic.Name = "lblInfoAdic";
            this.lblInfoAdic.TabIndex = 16;
            this.lblInfoAdic.Text = "Inf. adicionais:";
            // 
            // txtInfoAdic
            // 
            this.txtInfoAdic.AceitarEditar = true;
            this.txtInfoAdic.AceitarVazio = true;
            this.txtInfoAdic.EnterToTab = true;
            this.txtInfoAdic.MaxLength = 500;
            this.txtInfoAdic.Location = new System.Drawing.Point(100, 62);
            this.txtInfoAdic.Name = "txtInfoAdic";
            this.txtInfoAdic.Size = new System.Drawing.Size(664, 21);
            this.txtInfoAdic.TabIndex = 17;
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.AutoSize = true;
            this.lblQuantidade.Location = new System.Drawing.Point(8, 92);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.TabIndex = 18;
            this.lblQuantidade.Text = "Quantidade:";
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.AceitarEditar = true;
            this.txtQuantidade.CasasDecimais = ((short)(4));
            this.txtQuantidade.EnterToTab = true;
            this.txtQuantidade.Location = new System.Drawing.Point(100, 89);
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Size = new System.Drawing.Size(90, 21);
            this.txtQuantidade.TabIndex = 19;
            this.txtQuantidade.Text = "0";
            this.txtQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantidade.Leave += new System.EventHandler(this.Valores_Leave);
            // 
            // lblValorUnitario
            // 
            this.lblValorUnitario.AutoSize = true;
            this.lblValorUnitario.Location = new System.Drawing.Point(200, 92);
            this.lblValorUnitario.Name = "lblValorUnitario";
            this.lblValorUnitario.TabIndex = 20;
            this.lblValorUnitario.Text = "Valor unitário:";
            // 
            // txtValorUnitario
            // 
            this.txtValorUnitario.AceitarEditar = true;
            this.txtValorUnitario.CasasDecimais = ((short)(4));
            this.txtValorUnitario.EnterToTab = true;
            this.txtValorUnitario.Location = new System.Drawing.Point(290, 89);
            this.txtValorUnitario.Name = "txtValorUnitario";
            this.txtValorUnitario.Size = new System.Drawing.Size(90, 21);
            this.txtValorUnitario.TabIndex = 21;
            this.txtValorUnitario.Text = "0";
            this.txtValorUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorUnitario.Leave += new System.EventHandler(this.Valores_Leave);
            // 
            // lblDesconto
            // 
            this.lblDesconto.AutoSize = true;
            this.lblDesconto.Location = new System.Drawing.Point(390, 92);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.TabIndex = 22;
            this.lblDesconto.Text = "Desconto:";
            // 
            // txtDesconto
            // 
            this.txtDesconto.AceitarEditar = true;
            this.txtDesconto.CasasDecimais = ((short)(2));
            this.txtDesconto.EnterToTab = true;
            this.txtDesconto.Location = new System.Drawing.Point(460, 89);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Size = new System.Drawing.Size(90, 21);
            this.txtDesconto.TabIndex = 23;
            this.txtDesconto.Text = "0";
            this.txtDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDesconto.Leave += new System.EventHandler(this.Valores_Leave);
            // 
            // lblFrete
            // 
            this.lblFrete.AutoSize = true;
            this.lblFrete.Location = new System.Drawing.Point(580, 92);
            this.lblFrete.Name = "lblFrete";
            this.lblFrete.TabIndex = 24;
            this.lblFrete.Text = "Frete:";
            // 
            // txtFrete
            // 
            this.txtFrete.AceitarEditar = true;
            this.txtFrete.CasasDecimais = ((short)(2));
            this.txtFrete.EnterToTab = true;
            this.txtFrete.Location = new System.Drawing.Point(674, 89);
            this.txtFrete.Name = "txtFrete";
            this.txtFrete.Size = new System.Drawing.Size(90, 21);
            this.txtFrete.TabIndex = 25;
            this.txtFrete.Text = "0";
            this.txtFrete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFrete.Leave += new System.EventHandler(this.Valores_Leave);
            // 
            // lblSeguro
            // 
            this.lblSeguro.AutoSize = true;
            this.lblSeguro.Location = new System.Drawing.Point(8, 119);
            this.lblSeguro.Name = "lblSeguro";
            this.lblSeguro.TabIndex = 26;
            this.lblSeguro.Text = "Seguro:";
            // 
            // txtSeguro
            // 
            this.txtSeguro.AceitarEditar = true;
            this.txtSeguro.CasasDecimais = ((short)(2));
            this.txtSeguro.EnterToTab = true;
            this.txtSeguro.Location = new System.Drawing.Point(100, 116);
            this.txtSeguro.Name = "txtSeguro";
            this.txtSeguro.Size = new System.Drawing.Size(90, 21);
            this.txtSeguro.TabIndex = 27;
            this.txtSeguro.Text = "0";
            this.txtSeguro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSeguro.Leave += new System.EventHandler(this.Valores_Leave);
            // 
            // lblOutrasDespesas
            // 
            this.lblOutrasDespesas.AutoSize = true;
            this.lblOutrasDespesas.Location = new System.Drawing.Point(200, 119);
            this.lblOutrasDespesas.Name = "lblOutrasDespesas";
            this.lblOutrasDespesas.TabIndex = 28;
            this.lblOutrasDespesas.Text = "Outras despesas:";
            // 
            // txtOutrasDespesas
            // 
            this.txtOutrasDespesas.AceitarEditar = true;
            this.txtOutrasDespesas.CasasDecimais = ((short)(2));
            this.txtOutrasDespesas.EnterToTab = true;
            this.txtOutrasDespesas.Location = new System.Drawing.Point(290, 116);
            this.txtOutrasDespesas.Name = "txtOutrasDespesas";
            this.txtOutrasDespesas.Size = new System.Drawing.Size(90, 21);
            this.txtOutrasDespesas.TabIndex = 29;
            this.txtOutrasDespesas.Text = "0";
            this.txtOutrasDespesas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutrasDespesas.Leave += new System.EventHandler(this.Valores_Leave);
            // 
            // lblValorTotal
            // 
            this.lblValorTotal.AutoSize = true;
            this.lblValorTotal.Location = new System.Drawing.Point(580, 119);
            this.lblValorTotal.Name = "lblValorTotal";
            this.lblValorTotal.TabIndex = 30;
            this.lblValorTotal.Text = "Valor total:";
            // 
            // txtValorTotal
            // 
            this.txtValorTotal.AceitarEditar = false;
            this.txtValorTotal.CasasDecimais = ((short)(2));
            this.txtValorTotal.EnterToTab = true;
            this.txtValorTotal.Location = new System.Drawing.Point(674, 116);
            this.txtValorTotal.Name = "txtValorTotal";
            this.txtValorTotal.Size = new System.Drawing.Size(90, 21);
            this.txtValorTotal.TabIndex = 31;
            this.txtValorTotal.Text = "0";
            this.txtValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorTotal.TextChanged += new System.EventHandler(this.Calcular_ICMS_ICMSST_TextChanged);
            // 
            // lblPedidoCompra
            // 
            this.lblPedidoCompra.AutoSize = true;
            this.lblPedidoCompra.Location = new System.Drawing.Point(8, 146);
            this.lblPedidoCompra.Name = "lblPedidoCompra";
            this.lblPedidoCompra.TabIndex = 32;
            this.lblPedidoCompra.Text = "Pedido de compra:";
            // 
            // txtPedidoCompra
            // 
            this.txtPedidoCompra.AceitarEditar = true;
            this.txtPedidoCompra.AceitarVazio = true;
            this.txtPedidoCompra.EnterToTab = true;
            this.txtPedidoCompra.MaxLength = 15;
            this.txtPedidoCompra.Location = new System.Drawing.Point(100, 143);
            this.txtPedidoCompra.Name = "txtPedidoCompra";
            this.txtPedidoCompra.Size = new System.Drawing.Size(150, 21);
            this.txtPedidoCompra.TabIndex = 33;
            // 
            // lblNumItemPedidoCompra
            // 
            this.lblNumItemPedidoCompra.AutoSize = true;
            this.lblNumItemPedidoCompra.Location = new System.Drawing.Point(270, 146);
            this.lblNumItemPedidoCompra.Name = "lblNumItemPedidoCompra";
            this.lblNumItemPedidoCompra.TabIndex = 34;
            this.lblNumItemPedidoCompra.Text = "Item do pedido:";
            // 
            // txtNumItemPedidoCompra
            // 
            this.txtNumItemPedidoCompra.AceitarEditar = true;
            this.txtNumItemPedidoCompra.AceitarVazio = true;
            this.txtNumItemPedidoCompra.EnterToTab = true;
            this.txtNumItemPedidoCompra.MaxLength = 6;
            this.txtNumItemPedidoCompra.Location = new System.Drawing.Point(360, 143);
            this.txtNumItemPedidoCompra.Name = "txtNumItemPedidoCompra";
            this.txtNumItemPedidoCompra.Size = new System.Drawing.Size(60, 21);
            this.txtNumItemPedidoCompra.TabIndex = 35;
            // 
            // lblTabelaA
            // 
            this.lblTabelaA.AutoSize = true;
            this.lblTabelaA.Location = new System.Drawing.Point(8, 15);
            this.lblTabelaA.Name = "lblTabelaA";
            this.lblTabelaA.TabIndex = 36;
            this.lblTabelaA.Text = "Origem (tabela A):";
            // 
            // cboTabelaA
            // 
            this.cboTabelaA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTabelaA.EnterToTab = true;
            this.cboTabelaA.FormattingEnabled = true;
            this.cboTabelaA.Location = new System.Drawing.Point(130, 12);
            this.cboTabelaA.Name = "cboTabelaA";
            this.cboTabelaA.Size = new System.Drawing.Size(620, 21);
            this.cboTabelaA.TabIndex = 37;
            // 
            // lblTabelaB
            // 
            this.lblTabelaB.AutoSize = true;
            this.lblTabelaB.Location = new System.Drawing.Point(8, 42);
            this.lblTabelaB.Name = "lblTabelaB";
            this.lblTabelaB.TabIndex = 38;
            this.lblTabelaB.Text = "CST/CSOSN (tabela B):";
            // 
            // cboTabelaB
            // 
            this.cboTabelaB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTabelaB.EnterToTab = true;
            this.cboTabelaB.FormattingEnabled = true;
            this.cboTabelaB.Location = new System.Drawing.Point(130, 39);
            this.cboTabelaB.Name = "cboTabelaB";
            this.cboTabelaB.Size = new System.Drawing.Size(620, 21);
            this.cboTabelaB.TabIndex = 39;
            this.cboTabelaB.SelectedIndexChanged += new System.EventHandler(this.cboTabelaB_SelectedIndexChanged);
            // 
            // chkAutoCalcular
            // 
            this.chkAutoCalcular.AutoSize = true;
            this.chkAutoCalcular.Checked = true;
            this.chkAutoCalcular.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoCalcular.Location = new System.Drawing.Point(130, 68);
            this.chkAutoCalcular.Name = "chkAutoCalcular";
            this.chkAutoCalcular.TabIndex = 40;
            this.chkAutoCalcular.Text = "Calcular automaticamente";
            this.chkAutoCalcular.UseVisualStyleBackColor = true;
            this.chkAutoCalcular.CheckedChanged += new System.EventHandler(this.chkAutoCalcular_CheckedChanged);
            // 
            // lblPercRedBC
            // 
            this.lblPercRedBC.AutoSize = true;
            this.lblPercRedBC.Location = new System.Drawing.Point(8, 98);
            this.lblPercRedBC.Name = "lblPercRedBC";
            this.lblPercRedBC.TabIndex = 41;
            this.lblPercRedBC.Text = "% redução BC:";
            // 
            // txtPercRedBC
            // 
            this.txtPercRedBC.AceitarEditar = true;
            this.txtPercRedBC.CasasDecimais = ((short)(4));
            this.txtPercRedBC.EnterToTab = true;
            this.txtPercRedBC.Location = new System.Drawing.Point(130, 95);
            this.txtPercRedBC.Name = "txtPercRedBC";
            this.txtPercRedBC.Porcentagem = true;
            this.txtPercRedBC.Size = new System.Drawing.Size(90, 21);
            this.txtPercRedBC.TabIndex = 42;
            this.txtPercRedBC.Text = "0";
            this.txtPercRedBC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercRedBC.TextChanged += new System.EventHandler(this.Calcular_ICMS_ICMSST_TextChanged);
            // 
            // lblBaseCalculoICMS
            // 
            this.lblBaseCalculoICMS.AutoSize = true;
            this.lblBaseCalculoICMS.Location = new System.Drawing.Point(230, 98);
            this.lblBaseCalculoICMS.Name = "lblBaseCalculoICMS";
            this.lblBaseCalculoICMS.TabIndex = 43;
            this.lblBaseCalculoICMS.Text = "Base de cálculo:";
            // 
            // txtBaseCalculoICMS
            // 
            this.txtBaseCalculoICMS.AceitarEditar = true;
            this.txtBaseCalculoICMS.CasasDecimais = ((short)(2));
            this.txtBaseCalculoICMS.EnterToTab = true;
            this.txtBaseCalculoICMS.Location = new System.Drawing.Point(330, 95);
            this.txtBaseCalculoICMS.Name = "txtBaseCalculoICMS";
            this.txtBaseCalculoICMS.Size = new System.Drawing.Size(90, 21);
            this.txtBaseCalculoICMS.TabIndex = 44;
            this.txtBaseCalculoICMS.Text = "0";
            this.txtBaseCalculoICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAliquotaICMS
            // 
            this.lblAliquotaICMS.AutoSize = true;
            this.lblAliquotaICMS.Location = new System.Drawing.Point(430, 98);
            this.lblAliquotaICMS.Name = "lblAliquotaICMS";
            this.lblAliquotaICMS.TabIndex = 45;
            this.lblAliquotaICMS.Text = "Alíquota:";
            // 
            // txtAliquotaICMS
            // 
            this.txtAliquotaICMS.AceitarEditar = true;
            this.txtAliquotaICMS.CasasDecimais = ((short)(4));
            this.txtAliquotaICMS.EnterToTab = true;
            this.txtAliquotaICMS.Location = new System.Drawing.Point(490, 95);
            this.txtAliquotaICMS.Name = "txtAliquotaICMS";
            this.txtAliquotaICMS.Porcentagem = true;
            this.txtAliquotaICMS.Size = new System.Drawing.Size(90, 21);
            this.txtAliquotaICMS.TabIndex = 46;
            this.txtAliquotaICMS.Text = "0";
            this.txtAliquotaICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaICMS.TextChanged += new System.EventHandler(this.Calcular_ICMS_ICMSST_TextChanged);
            // 
            // lblValorICMS
            // 
            this.lblValorICMS.AutoSize = true;
            this.lblValorICMS.Location = new System.Drawing.Point(590, 98);
            this.lblValorICMS.Name = "lblValorICMS";
            this.lblValorICMS.TabIndex = 47;
            this.lblValorICMS.Text = "ICMS:";
            // 
            // txtValorICMS
            // 
            this.txtValorICMS.AceitarEditar = true;
            this.txtValorICMS.CasasDecimais = ((short)(2));
            this.txtValorICMS.EnterToTab = true;
            this.txtValorICMS.Location = new System.Drawing.Point(660, 95);
            this.txtValorICMS.Name = "txtValorICMS";
            this.txtValorICMS.Size = new System.Drawing.Size(90, 21);
            this.txtValorICMS.TabIndex = 48;
            this.txtValorICMS.Text = "0";
            this.txtValorICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPercRedBCST
            // 
            this.lblPercRedBCST.AutoSize = true;
            this.lblPercRedBCST.Location = new System.Drawing.Point(8, 125);
            this.lblPercRedBCST.Name = "lblPercRedBCST";
            this.lblPercRedBCST.TabIndex = 49;
            this.lblPercRedBCST.Text = "% redução BC ST:";
            // 
            // txtPercRedBCST
            // 
            this.txtPercRedBCST.AceitarEditar = true;
            this.txtPercRedBCST.CasasDecimais = ((short)(4));
            this.txtPercRedBCST.EnterToTab = true;
            this.txtPercRedBCST.Location = new System.Drawing.Point(130, 122);
            this.txtPercRedBCST.Name = "txtPercRedBCST";
            this.txtPercRedBCST.Porcentagem = true;
            this.txtPercRedBCST.Size = new System.Drawing.Size(90, 21);
            this.txtPercRedBCST.TabIndex = 50;
            this.txtPercRedBCST.Text = "0";
            this.txtPercRedBCST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercRedBCST.TextChanged += new System.EventHandler(this.Calcular_ICMS_ICMSST_TextChanged);
            // 
            // lblMVAICMSST
            // 
            this.lblMVAICMSST.AutoSize = true;
            this.lblMVAICMSST.Location = new System.Drawing.Point(230, 125);
            this.lblMVAICMSST.Name = "lblMVAICMSST";
            this.lblMVAICMSST.TabIndex = 51;
            this.lblMVAICMSST.Text = "% MVA ST:";
            // 
            // txtMVAICMSST
            // 
            this.txtMVAICMSST.AceitarEditar = true;
            this.txtMVAICMSST.CasasDecimais = ((short)(4));
            this.txtMVAICMSST.EnterToTab = true;
            this.txtMVAICMSST.Location = new System.Drawing.Point(330, 122);
            this.txtMVAICMSST.Name = "txtMVAICMSST";
            this.txtMVAICMSST.Porcentagem = true;
            this.txtMVAICMSST.Size = new System.Drawing.Size(90, 21);
            this.txtMVAICMSST.TabIndex = 52;
            this.txtMVAICMSST.Text = "0";
            this.txtMVAICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMVAICMSST.TextChanged += new System.EventHandler(this.Calcular_ICMS_ICMSST_TextChanged);
            // 
            // lblAliquotaICMSST
            // 
            this.lblAliquotaICMSST.AutoSize = true;
            this.lblAliquotaICMSST.Location = new System.Drawing.Point(430, 125);
            this.lblAliquotaICMSST.Name = "lblAliquotaICMSST";
            this.lblAliquotaICMSST.TabIndex = 53;
            this.lblAliquotaICMSST.Text = "Alíquota ST:";
            // 
            // txtAliquotaICMSST
            // 
            this.txtAliquotaICMSST.AceitarEditar = true;
            this.txtAliquotaICMSST.CasasDecimais = ((short)(4));
            this.txtAliquotaICMSST.EnterToTab = true;
            this.txtAliquotaICMSST.Location = new System.Drawing.Point(490, 122);
            this.txtAliquotaICMSST.Name = "txtAliquotaICMSST";
            this.txtAliquotaICMSST.Porcentagem = true;
            this.txtAliquotaICMSST.Size = new System.Drawing.Size(90, 21);
            this.txtAliquotaICMSST.TabIndex = 54;
            this.txtAliquotaICMSST.Text = "0";
            this.txtAliquotaICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaICMSST.TextChanged += new System.EventHandler(this.Calcular_ICMS_ICMSST_TextChanged);
            // 
            // lblBaseCalculoICMSST
            // 
            this.lblBaseCalculoICMSST.AutoSize = true;
            this.lblBaseCalculoICMSST.Location = new System.Drawing.Point(8, 152);
            this.lblBaseCalculoICMSST.Name = "lblBaseCalculoICMSST";
            this.lblBaseCalculoICMSST.TabIndex = 55;
            this.lblBaseCalculoICMSST.Text = "Base de cálculo ST:";
            // 
            // txtBaseCalculoICMSST
            // 
            this.txtBaseCalculoICMSST.AceitarEditar = true;
            this.txtBaseCalculoICMSST.CasasDecimais = ((short)(2));
            this.txtBaseCalculoICMSST.EnterToTab = true;
            this.txtBaseCalculoICMSST.Location = new System.Drawing.Point(130, 149);
            this.txtBaseCalculoICMSST.Name = "txtBaseCalculoICMSST";
            this.txtBaseCalculoICMSST.Size = new System.Drawing.Size(90, 21);
            this.txtBaseCalculoICMSST.TabIndex = 56;
            this.txtBaseCalculoICMSST.Text = "0";
            this.txtBaseCalculoICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblValorICMSST
            // 
            this.lblValorICMSST.AutoSize = true;
            this.lblValorICMSST.Location = new System.Drawing.Point(590, 152);
            this.lblValorICMSST.Name = "lblValorICMSST";
            this.lblValorICMSST.TabIndex = 57;
            this.lblValorICMSST.Text = "ICMS ST:";
            // 
            // txtValorICMSST
            // 
            this.txtValorICMSST.AceitarEditar = true;
            this.txtValorICMSST.CasasDecimais = ((short)(2));
            this.txtValorICMSST.EnterToTab = true;
            this.txtValorICMSST.Location = new System.Drawing.Point(660, 149);
            this.txtValorICMSST.Name = "txtValorICMSST";
            this.txtValorICMSST.Size = new System.Drawing.Size(90, 21);
            this.txtValorICMSST.TabIndex = 58;
            this.txtValorICMSST.Text = "0";
            this.txtValorICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCSTIPI
            // 
            this.lblCSTIPI.AutoSize = true;
            this.lblCSTIPI.Location = new System.Drawing.Point(8, 15);
            this.lblCSTIPI.Name = "lblCSTIPI";
            this.lblCSTIPI.TabIndex = 59;
            this.lblCSTIPI.Text = "Situação tributária:";
            // 
            // cboCSTIPI
            // 
            this.cboCSTIPI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCSTIPI.EnterToTab = true;
            this.cboCSTIPI.FormattingEnabled = true;
            this.cboCSTIPI.Items.AddRange(new object[] {
            "(Selecione)",
            "00 - Entrada com recuperação de crédito",
            "01 - Entrada tributada com alíquota zero",
            "02 - Entrada isenta",
            "03 - Entrada não-tributada",
            "04 - Entrada imune",
            "05 - Entrada com suspensão",
            "49 - Outras entradas",
            "50 - Saída tributada",
            "51 - Saída tributada com alíquota zero",
            "52 - Saída isenta",
            "53 - Saída não-tributada",
            "54 - Saída imune",
            "55 - Saída com suspensão",
            "99 - Outras saídas"});
            this.cboCSTIPI.Location = new System.Drawing.Point(130, 12);
            this.cboCSTIPI.Name = "cboCSTIPI";
            this.cboCSTIPI.Size = new System.Drawing.Size(620, 21);
            this.cboCSTIPI.TabIndex = 60;
            // 
            // lblCodigoEnquad
            // 
            this.lblCodigoEnquad.AutoSize = true;
            this.lblCodigoEnquad.Location = new System.Drawing.Point(8, 42);
            this.lblCodigoEnquad.Name = "lblCodigoEnquad";
            this.lblCodigoEnquad.TabIndex = 61;
            this.lblCodigoEnquad.Text = "Cód. enquadramento:";
            // 
            // txtCodigoEnquad
            // 
            this.txtCodigoEnquad.AceitarEditar = true;
            this.txtCodigoEnquad.AceitarVazio = true;
            this.txtCodigoEnquad.EnterToTab = true;
            this.txtCodigoEnquad.MaxLength = 3;
            this.txtCodigoEnquad.Location = new System.Drawing.Point(130, 39);
            this.txtCodigoEnquad.Name = "txtCodigoEnquad";
            this.txtCodigoEnquad.Size = new System.Drawing.Size(60, 21);
            this.txtCodigoEnquad.TabIndex = 62;
            // 
            // lblBaseCalculoIPI
            // 
            this.lblBaseCalculoIPI.AutoSize = true;
            this.lblBaseCalculoIPI.Location = new System.Drawing.Point(8, 69);
            this.lblBaseCalculoIPI.Name = "lblBaseCalculoIPI";
            this.lblBaseCalculoIPI.TabIndex = 63;
            this.lblBaseCalculoIPI.Text = "Base de cálculo:";
            // 
            // txtBaseCalculoIPI
            // 
            this.txtBaseCalculoIPI.AceitarEditar = true;
            this.txtBaseCalculoIPI.CasasDecimais = ((short)(2));
            this.txtBaseCalculoIPI.EnterToTab = true;
            this.txtBaseCalculoIPI.Location = new System.Drawing.Point(130, 66);
            this.txtBaseCalculoIPI.Name = "txtBaseCalculoIPI";
            this.txtBaseCalculoIPI.Size = new System.Drawing.Size(90, 21);
            this.txtBaseCalculoIPI.TabIndex = 64;
            this.txtBaseCalculoIPI.Text = "0";
            this.txtBaseCalculoIPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBaseCalculoIPI.TextChanged += new System.EventHandler(this.CalcularIPI_TextChanged);
            // 
            // lblAliquotaIPI
            // 
            this.lblAliquotaIPI.AutoSize = true;
            this.lblAliquotaIPI.Location = new System.Drawing.Point(230, 69);
            this.lblAliquotaIPI.Name = "lblAliquotaIPI";
            this.lblAliquotaIPI.TabIndex = 65;
            this.lblAliquotaIPI.Text = "Alíquota:";
            // 
            // txtAliquotaIPI
            // 
            this.txtAliquotaIPI.AceitarEditar = true;
            this.txtAliquotaIPI.CasasDecimais = ((short)(4));
            this.txtAliquotaIPI.EnterToTab = true;
            this.txtAliquotaIPI.Location = new System.Drawing.Point(290, 66);
            this.txtAliquotaIPI.Name = "txtAliquotaIPI";
            this.txtAliquotaIPI.Porcentagem = true;
            this.txtAliquotaIPI.Size = new System.Drawing.Size(90, 21);
            this.txtAliquotaIPI.TabIndex = 66;
            this.txtAliquotaIPI.Text = "0";
            this.txtAliquotaIPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaIPI.TextChanged += new System.EventHandler(this.CalcularIPI_TextChanged);
            // 
            // lblValorIPI
            // 
            this.lblValorIPI.AutoSize = true;
            this.lblValorIPI.Location = new System.Drawing.Point(390, 69);
            this.lblValorIPI.Name = "lblValorIPI";
            this.lblValorIPI.TabIndex = 67;
            this.lblValorIPI.Text = "IPI:";
            // 
            // txtValorIPI
            // 
            this.txtValorIPI.AceitarEditar = true;
            this.txtValorIPI.CasasDecimais = ((short)(2));
            this.txtValorIPI.EnterToTab = true;
            this.txtValorIPI.Location = new System.Drawing.Point(430, 66);
            this.txtValorIPI.Name = "txtValorIPI";
            this.txtValorIPI.Size = new System.Drawing.Size(90, 21);
            this.txtValorIPI.TabIndex = 68;
            this.txtValorIPI.Text = "0";
            this.txtValorIPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCSTPIS
            // 
            this.lblCSTPIS.AutoSize = true;
            this.lblCSTPIS.Location = new System.Drawing.Point(8, 15);
            this.lblCSTPIS.Name = "lblCSTPIS";
            this.lblCSTPIS.TabIndex = 69;
            this.lblCSTPIS.Text = "Situação tributária:";
            // 
            // cboCSTPIS
            // 
            this.cboCSTPIS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCSTPIS.EnterToTab = true;
            this.cboCSTPIS.FormattingEnabled = true;
            this.cboCSTPIS.Items.AddRange(new object[] {
            "00 - Nenhum",
            "01 - Operação Tributável com Alíquota Básica",
            "02 - Operação Tributável com Alíquota Diferenciada",
            "03 - Operação Tributável com Alíquota por Unidade de Medida de Produto",
            "04 - Operação Tributável Monofásica - Revenda a Alíquota Zero",
            "05 - Operação Tributável por Substituição Tributária",
            "06 - Operação Tributável a Alíquota Zero",
            "07 - Operação Isenta da Contribuição",
            "08 - Operação sem Incidência da Contribuição",
            "09 - Operação com Suspensão da Contribuição",
            "49 - Outras Operações de Saída",
            "50 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Tributada no Mercado Interno",
            "51 - Operação com Direito a Crédito – Vinculada Exclusivamente a Receita Não Tributada no Mercado Interno",
            "52 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita de Exportação",
            "53 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno",
            "54 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas no Mercado Interno e de Exportação",
            "55 - Operação com Direito a Crédito - Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação",
            "56 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno, e de Exportação",
            "60 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Tributada no Mercado Interno",
            "61 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Não-Tributada no Mercado Interno",
            "62 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita de Exportação",
            "63 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno",
            "64 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas no Mercado Interno e de Exportação",
            "65 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação",
            "66 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno, e de Exportação",
            "67 - Crédito Presumido - Outras Operações",
            "70 - Operação de Aquisição sem Direito a Crédito",
            "71 - Operação de Aquisição com Isenção",
            "72 - Operação de Aquisição com Suspensão",
            "73 - Operação de Aquisição a Alíquota Zero",
            "74 - Operação de Aquisição sem Incidência da Contribuição",
            "75 - Operação de Aquisição por Substituição Tributária",
            "98 - Outras Operações de Entrada",
            "99 - Outras Operações"});
            this.cboCSTPIS.Location = new System.Drawing.Point(130, 12);
            this.cboCSTPIS.Name = "cboCSTPIS";
            this.cboCSTPIS.Size = new System.Drawing.Size(620, 21);
            this.cboCSTPIS.TabIndex = 70;
            this.cboCSTPIS.SelectedIndexChanged += new System.EventHandler(this.AjustarOpcoesPISCOFINS_SelectedIndexChanged);
            // 
            // lblTipoCalculoPIS
            // 
            this.lblTipoCalculoPIS.AutoSize = true;
            this.lblTipoCalculoPIS.Location = new System.Drawing.Point(8, 42);
            this.lblTipoCalculoPIS.Name = "lblTipoCalculoPIS";
            this.lblTipoCalculoPIS.TabIndex = 71;
            this.lblTipoCalculoPIS.Text = "Tipo de cálculo:";
            // 
            // cboTipoCalculoPIS
            // 
            this.cboTipoCalculoPIS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoCalculoPIS.Enabled = false;
            this.cboTipoCalculoPIS.EnterToTab = true;
            this.cboTipoCalculoPIS.FormattingEnabled = true;
            this.cboTipoCalculoPIS.Items.AddRange(new object[] {
            "",
            "Percentual",
            "Em Valor"});
            this.cboTipoCalculoPIS.Location = new System.Drawing.Point(130, 39);
            this.cboTipoCalculoPIS.Name = "cboTipoCalculoPIS";
            this.cboTipoCalculoPIS.Size = new System.Drawing.Size(114, 21);
            this.cboTipoCalculoPIS.TabIndex = 72;
            this.cboTipoCalculoPIS.SelectedIndexChanged += new System.EventHandler(this.cboTipoCalculoPIS_SelectedIndexChanged);
            // 
            // lblBCPIS
            // 
            this.lblBCPIS.AutoSize = true;
            this.lblBCPIS.Location = new System.Drawing.Point(8, 69);
            this.lblBCPIS.Name = "lblBCPIS";
            this.lblBCPIS.TabIndex = 73;
            this.lblBCPIS.Text = "Base de cálculo:";
            this.lblBCPIS.Enabled = false;
            // 
            // txtBaseCalculoPIS
            // 
            this.txtBaseCalculoPIS.AceitarEditar = true;
            this.txtBaseCalculoPIS.CasasDecimais = ((short)(2));
            this.txtBaseCalculoPIS.EnterToTab = true;
            this.txtBaseCalculoPIS.Enabled = false;
            this.txtBaseCalculoPIS.Location = new System.Drawing.Point(130, 66);
            this.txtBaseCalculoPIS.Name = "txtBaseCalculoPIS";
            this.txtBaseCalculoPIS.Size = new System.Drawing.Size(90, 21);
            this.txtBaseCalculoPIS.TabIndex = 74;
            this.txtBaseCalculoPIS.Text = "0";
            this.txtBaseCalculoPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBaseCalculoPIS.TextChanged += new System.EventHandler(this.CalcularPIS_TextChanged);
            this.txtBaseCalculoPIS.EnabledChanged += new System.EventHandler(this.txtBCPIS_EnabledChanged);
            // 
            // lblPAliquotaPIS
            // 
            this.lblPAliquotaPIS.AutoSize = true;
            this.lblPAliquotaPIS.Location = new System.Drawing.Point(230, 69);
            this.lblPAliquotaPIS.Name = "lblPAliquotaPIS";
            this.lblPAliquotaPIS.TabIndex = 75;
            this.lblPAliquotaPIS.Text = "Alíquota (%):";
            this.lblPAliquotaPIS.Enabled = false;
            // 
            // txtAliquotaPISPercentual
            // 
            this.txtAliquotaPISPercentual.AceitarEditar = true;
            this.txtAliquotaPISPercentual.CasasDecimais = ((short)(4));
            this.txtAliquotaPISPercentual.EnterToTab = true;
            this.txtAliquotaPISPercentual.Enabled = false;
            this.txtAliquotaPISPercentual.Location = new System.Drawing.Point(320, 66);
            this.txtAliquotaPISPercentual.Name = "txtAliquotaPISPercentual";
            this.txtAliquotaPISPercentual.Porcentagem = true;
            this.txtAliquotaPISPercentual.Size = new System.Drawing.Size(90, 21);
            this.txtAliquotaPISPercentual.TabIndex = 76;
            this.txtAliquotaPISPercentual.Text = "0";
            this.txtAliquotaPISPercentual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaPISPercentual.TextChanged += new System.EventHandler(this.CalcularPIS_TextChanged);
            this.txtAliquotaPISPercentual.Leave += new System.EventHandler(this.txtPAliquotaPIS_Leave);
            // 
            // lblQtdVendidaPIS
            // 
            this.lblQtdVendidaPIS.AutoSize = true;
            this.lblQtdVendidaPIS.Location = new System.Drawing.Point(8, 96);
            this.lblQtdVendidaPIS.Name = "lblQtdVendidaPIS";
            this.lblQtdVendidaPIS.TabIndex = 77;
            this.lblQtdVendidaPIS.Text = "Quantidade:";
            this.lblQtdVendidaPIS.Enabled = false;
            // 
            // txtQtdBaseCalculoPIS
            // 
            this.txtQtdBaseCalculoPIS.AceitarEditar = true;
            this.txtQtdBaseCalculoPIS.CasasDecimais = ((short)(4));
            this.txtQtdBaseCalculoPIS.EnterToTab = true;
            this.txtQtdBaseCalculoPIS.Enabled = false;
            this.txtQtdBaseCalculoPIS.Location = new System.Drawing.Point(130, 93);
            this.txtQtdBaseCalculoPIS.Name = "txtQtdBaseCalculoPIS";
            this.txtQtdBaseCalculoPIS.Size = new System.Drawing.Size(90, 21);
            this.txtQtdBaseCalculoPIS.TabIndex = 78;
            this.txtQtdBaseCalculoPIS.Text = "0";
            this.txtQtdBaseCalculoPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdBaseCalculoPIS.TextChanged += new System.EventHandler(this.CalcularPIS_TextChanged);
            // 
            // lblVAliquotaPIS
            // 
            this.lblVAliquotaPIS.AutoSize = true;
            this.lblVAliquotaPIS.Location = new System.Drawing.Point(230, 96);
            this.lblVAliquotaPIS.Name = "lblVAliquotaPIS";
            this.lblVAliquotaPIS.TabIndex = 79;
            this.lblVAliquotaPIS.Text = "Alíquota (R$):";
            this.lblVAliquotaPIS.Enabled = false;
            // 
            // txtAliquotaPISValor
            // 
            this.txtAliquotaPISValor.AceitarEditar = true;
            this.txtAliquotaPISValor.CasasDecimais = ((short)(4));
            this.txtAliquotaPISValor.EnterToTab = true;
            this.txtAliquotaPISValor.Enabled = false;
            this.txtAliquotaPISValor.Location = new System.Drawing.Point(320, 93);
            this.txtAliquotaPISValor.Name = "txtAliquotaPISValor";
            this.txtAliquotaPISValor.Size = new System.Drawing.Size(90, 21);
            this.txtAliquotaPISValor.TabIndex = 80;
            this.txtAliquotaPISValor.Text = "0";
            this.txtAliquotaPISValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaPISValor.TextChanged += new System.EventHandler(this.CalcularPIS_TextChanged);
            // 
            // lblPIS
            // 
            this.lblPIS.AutoSize = true;
            this.lblPIS.Location = new System.Drawing.Point(430, 69);
            this.lblPIS.Name = "lblPIS";
            this.lblPIS.TabIndex = 81;
            this.lblPIS.Text = "PIS:";
            this.lblPIS.Enabled = false;
            // 
            // txtValorPIS
            // 
            this.txtValorPIS.AceitarEditar = true;
            this.txtValorPIS.CasasDecimais = ((short)(2));
            this.txtValorPIS.EnterToTab = true;
            this.txtValorPIS.Enabled = false;
            this.txtValorPIS.Location = new System.Drawing.Point(480, 66);
            this.txtValorPIS.Name = "txtValorPIS";
            this.txtValorPIS.Size = new System.Drawing.Size(90, 21);
            this.txtValorPIS.TabIndex = 82;
            this.txtValorPIS.Text = "0";
            this.txtValorPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCSTCOFINS
            // 
            this.lblCSTCOFINS.AutoSize = true;
            this.lblCSTCOFINS.Location = new System.Drawing.Point(8, 15);
            this.lblCSTCOFINS.Name = "lblCSTCOFINS";
            this.lblCSTCOFINS.TabIndex = 83;
            this.lblCSTCOFINS.Text = "Situação tributária:";
            // 
            // cboCSTCOFINS
            // 
            this.cboCSTCOFINS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCSTCOFINS.EnterToTab = true;
            this.cboCSTCOFINS.FormattingEnabled = true;
            this.cboCSTCOFINS.Items.AddRange(new object[] {
            "00 - Nenhum",
            "01 - Operação Tributável com Alíquota Básica",
            "02 - Operação Tributável com Alíquota Diferenciada",
            "03 - Operação Tributável com Alíquota por Unidade de Medida de Produto",
            "04 - Operação Tributável Monofásica - Revenda a Alíquota Zero",
            "05 - Operação Tributável por Substituição Tributária",
            "06 - Operação Tributável a Alíquota Zero",
            "07 - Operação Isenta da Contribuição",
            "08 - Operação sem Incidência da Contribuição",
            "09 - Operação com Suspensão da Contribuição",
            "49 - Outras Operações de Saída",
            "50 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Tributada no Mercado Interno",
            "51 - Operação com Direito a Crédito – Vinculada Exclusivamente a Receita Não Tributada no Mercado Interno",
            "52 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita de Exportação",
            "53 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno",
            "54 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas no Mercado Interno e de Exportação",
            "55 - Operação com Direito a Crédito - Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação",
            "56 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno, e de Exportação",
            "60 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Tributada no Mercado Interno",
            "61 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Não-Tributada no Mercado Interno",
            "62 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita de Exportação",
            "63 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno",
            "64 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas no Mercado Interno e de Exportação",
            "65 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação",
            "66 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno, e de Exportação",
            "67 - Crédito Presumido - Outras Operações",
            "70 - Operação de Aquisição sem Direito a Crédito",
            "71 - Operação de Aquisição com Isenção",
            "72 - Operação de Aquisição com Suspensão",
            "73 - Operação de Aquisição a Alíquota Zero",
            "74 - Operação de Aquisição sem Incidência da Contribuição",
            "75 - Operação de Aquisição por Substituição Tributária",
            "98 - Outras Operações de Entrada",
            "99 - Outras Operações"});
            this.cboCSTCOFINS.Location = new System.Drawing.Point(130, 12);
            this.cboCSTCOFINS.Name = "cboCSTCOFINS";
            this.cboCSTCOFINS.Size = new System.Drawing.Size(620, 21);
            this.cboCSTCOFINS.TabIndex = 84;
            this.cboCSTCOFINS.SelectedIndexChanged += new System.EventHandler(this.AjustarOpcoesPISCOFINS_SelectedIndexChanged);
            // 
            // lblTipoCalculoCOFINS
            // 
            this.lblTipoCalculoCOFINS.AutoSize = true;
            this.lblTipoCalculoCOFINS.Location = new System.Drawing.Point(8, 42);
            this.lblTipoCalculoCOFINS.Name = "lblTipoCalculoCOFINS";
            this.lblTipoCalculoCOFINS.TabIndex = 85;
            this.lblTipoCalculoCOFINS.Text = "Tipo de cálculo:";
            // 
            // cboTipoCalculoCOFINS
            // 
            this.cboTipoCalculoCOFINS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoCalculoCOFINS.Enabled = false;
            this.cboTipoCalculoCOFINS.EnterToTab = true;
            this.cboTipoCalculoCOFINS.FormattingEnabled = true;
            this.cboTipoCalculoCOFINS.Items.AddRange(new object[] {
            "",
            "Percentual",
            "Em Valor"});
            this.cboTipoCalculoCOFINS.Location = new System.Drawing.Point(130, 39);
            this.cboTipoCalculoCOFINS.Name = "cboTipoCalculoCOFINS";
            this.cboTipoCalculoCOFINS.Size = new System.Drawing.Size(114, 21);
            this.cboTipoCalculoCOFINS.TabIndex = 86;
            this.cboTipoCalculoCOFINS.SelectedIndexChanged += new System.EventHandler(this.cboTipoCalculoCOFINS_SelectedIndexChanged);
            // 
            // lblBCCOFINS
            // 
            this.lblBCCOFINS.AutoSize = true;
            this.lblBCCOFINS.Location = new System.Drawing.Point(8, 69);
            this.lblBCCOFINS.Name = "lblBCCOFINS";
            this.lblBCCOFINS.TabIndex = 87;
            this.lblBCCOFINS.Text = "Base de cálculo:";
            this.lblBCCOFINS.Enabled = false;
            // 
            // txtBaseCalculoCOFINS
            // 
            this.txtBaseCalculoCOFINS.AceitarEditar = true;
            this.txtBaseCalculoCOFINS.CasasDecimais = ((short)(2));
            this.txtBaseCalculoCOFINS.EnterToTab = true;
            this.txtBaseCalculoCOFINS.Enabled = false;
            this.txtBaseCalculoCOFINS.Location = new System.Drawing.Point(130, 66);
            this.txtBaseCalculoCOFINS.Name = "txtBaseCalculoCOFINS";
            this.txtBaseCalculoCOFINS.Size = new System.Drawing.Size(90, 21);
            this.txtBaseCalculoCOFINS.TabIndex = 88;
            this.txtBaseCalculoCOFINS.Text = "0";
            this.txtBaseCalculoCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBaseCalculoCOFINS.TextChanged += new System.EventHandler(this.CalcularCOFINS_TextChanged);
            this.txtBaseCalculoCOFINS.EnabledChanged += new System.EventHandler(this.txtBCCOFINS_EnabledChanged);
            // 
            // lblPAliquotaCOFINS
            // 
            this.lblPAliquotaCOFINS.AutoSize = true;
            this.lblPAliquotaCOFINS.Location = new System.Drawing.Point(230, 69);
            this.lblPAliquotaCOFINS.Name = "lblPAliquotaCOFINS";
            this.lblPAliquotaCOFINS.TabIndex = 89;
            this.lblPAliquotaCOFINS.Text = "Alíquota (%):";
            this.lblPAliquotaCOFINS.Enabled = false;
            // 
            // txtAliquotaCOFINSPercentual
            // 
            this.txtAliquotaCOFINSPercentual.AceitarEditar = true;
            this.txtAliquotaCOFINSPercentual.CasasDecimais = ((short)(4));
            this.txtAliquotaCOFINSPercentual.EnterToTab = true;
            this.txtAliquotaCOFINSPercentual.Enabled = false;
            this.txtAliquotaCOFINSPercentual.Location = new System.Drawing.Point(320, 66);
            this.txtAliquotaCOFINSPercentual.Name = "txtAliquotaCOFINSPercentual";
            this.txtAliquotaCOFINSPercentual.Porcentagem = true;
            this.txtAliquotaCOFINSPercentual.Size = new System.Drawing.Size(90, 21);
            this.txtAliquotaCOFINSPercentual.TabIndex = 90;
            this.txtAliquotaCOFINSPercentual.Text = "0";
            this.txtAliquotaCOFINSPercentual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaCOFINSPercentual.TextChanged += new System.EventHandler(this.CalcularCOFINS_TextChanged);
            this.txtAliquotaCOFINSPercentual.Leave += new System.EventHandler(this.txtPAliquotaCOFINS_Leave);
            // 
            // lblQtdVendidaCOFINS
            // 
            this.lblQtdVendidaCOFINS.AutoSize = true;
            this.lblQtdVendidaCOFINS.Location = new System.Drawing.Point(8, 96);
            this.lblQtdVendidaCOFINS.Name = "lblQtdVendidaCOFINS";
            this.lblQtdVendidaCOFINS.TabIndex = 91;
            this.lblQtdVendidaCOFINS.Text = "Quantidade:";
            this.lblQtdVendidaCOFINS.Enabled = false;
            // 
            // txtQtdBaseCalculoCOFINS
            // 
            this.txtQtdBaseCalculoCOFINS.AceitarEditar = true;
            this.txtQtdBaseCalculoCOFINS.CasasDecimais = ((short)(4));
            this.txtQtdBaseCalculoCOFINS.EnterToTab = true;
            this.txtQtdBaseCalculoCOFINS.Enabled = false;
            this.txtQtdBaseCalculoCOFINS.Location = new System.Drawing.Point(130, 93);
            this.txtQtdBaseCalculoCOFINS.Name = "txtQtdBaseCalculoCOFINS";
            this.txtQtdBaseCalculoCOFINS.Size = new System.Drawing.Size(90, 21);
            this.txtQtdBaseCalculoCOFINS.TabIndex = 92;
            this.txtQtdBaseCalculoCOFINS.Text = "0";
            this.txtQtdBaseCalculoCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdBaseCalculoCOFINS.TextChanged += new System.EventHandler(this.CalcularCOFINS_TextChanged);
            // 
            // lblVAliquotaCOFINS
            // 
            this.lblVAliquotaCOFINS.AutoSize = true;
            this.lblVAliquotaCOFINS.Location = new System.Drawing.Point(230, 96);
            this.lblVAliquotaCOFINS.Name = "lblVAliquotaCOFINS";
            this.lblVAliquotaCOFINS.TabIndex = 93;
            this.lblVAliquotaCOFINS.Text = "Alíquota (R$):";
            this.lblVAliquotaCOFINS.Enabled = false;
            // 
            // txtAliquotaCOFINSValor
            // 
            this.txtAliquotaCOFINSValor.AceitarEditar = true;
            this.txtAliquotaCOFINSValor.CasasDecimais = ((short)(4));
            this.txtAliquotaCOFINSValor.EnterToTab = true;
            this.txtAliquotaCOFINSValor.Enabled = false;
            this.txtAliquotaCOFINSValor.Location = new System.Drawing.Point(320, 93);
            this.txtAliquotaCOFINSValor.Name = "txtAliquotaCOFINSValor";
            this.txtAliquotaCOFINSValor.Size = new System.Drawing.Size(90, 21);
            this.txtAliquotaCOFINSValor.TabIndex = 94;
            this.txtAliquotaCOFINSValor.Text = "0";
            this.txtAliquotaCOFINSValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaCOFINSValor.TextChanged += new System.EventHandler(this.CalcularCOFINS_TextChanged);
            // 
            // lblCOFINS
            // 
            this.lblCOFINS.AutoSize = true;
            this.lblCOFINS.Location = new System.Drawing.Point(430, 69);
            this.lblCOFINS.Name = "lblCOFINS";
            this.lblCOFINS.TabIndex = 95;
            this.lblCOFINS.Text = "COFINS:";
            this.lblCOFINS.Enabled = false;
            // 
            // txtValorCOFINS
            // 
            this.txtValorCOFINS.AceitarEditar = true;
            this.txtValorCOFINS.CasasDecimais = ((short)(2));
            this.txtValorCOFINS.EnterToTab = true;
            this.txtValorCOFINS.Enabled = false;
            this.txtValorCOFINS.Location = new System.Drawing.Point(480, 66);
            this.txtValorCOFINS.Name = "txtValorCOFINS";
            this.txtValorCOFINS.Size = new System.Drawing.Size(90, 21);
            this.txtValorCOFINS.TabIndex = 96;
            this.txtValorCOFINS.Text = "0";
            this.txtValorCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pbInfoRT
            // 
            this.pbInfoRT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbInfoRT.Image = global::GENOMA.UserInterface.Properties.Resources.toggle_off18;
            this.pbInfoRT.Location = new System.Drawing.Point(8, 12);
            this.pbInfoRT.Name = "pbInfoRT";
            this.pbInfoRT.Size = new System.Drawing.Size(32, 18);
            this.pbInfoRT.TabIndex = 97;
            this.pbInfoRT.TabStop = false;
            this.pbInfoRT.Click += new System.EventHandler(this.pbInfoRT_Click);
            // 
            // lblInfoRT
            // 
            this.lblInfoRT.AutoSize = true;
            this.lblInfoRT.Location = new System.Drawing.Point(44, 14);
            this.lblInfoRT.Name = "lblInfoRT";
            this.lblInfoRT.TabIndex = 98;
            this.lblInfoRT.Text = "Informar IBS e CBS";
            // 
            // lblRTCST
            // 
            this.lblRTCST.AutoSize = true;
            this.lblRTCST.Location = new System.Drawing.Point(8, 42);
            this.lblRTCST.Name = "lblRTCST";
            this.lblRTCST.TabIndex = 99;
            this.lblRTCST.Text = "CST:";
            // 
            // cboRTCST
            // 
            this.cboRTCST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRTCST.Enabled = false;
            this.cboRTCST.EnterToTab = true;
            this.cboRTCST.FormattingEnabled = true;
            this.cboRTCST.Location = new System.Drawing.Point(130, 39);
            this.cboRTCST.Name = "cboRTCST";
            this.cboRTCST.Size = new System.Drawing.Size(620, 21);
            this.cboRTCST.TabIndex = 100;
            this.cboRTCST.SelectedIndexChanged += new System.EventHandler(this.cboRTCST_SelectedIndexChanged);
            // 
            // lblRTcClassTrib
            // 
            this.lblRTcClassTrib.AutoSize = true;
            this.lblRTcClassTrib.Location = new System.Drawing.Point(8, 69);
            this.lblRTcClassTrib.Name = "lblRTcClassTrib";
            this.lblRTcClassTrib.TabIndex = 101;
            this.lblRTcClassTrib.Text = "Classificação:";
            // 
            // cboRTcClassTrib
            // 
            this.cboRTcClassTrib.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRTcClassTrib.Enabled = false;
            this.cboRTcClassTrib.EnterToTab = true;
            this.cboRTcClassTrib.FormattingEnabled = true;
            this.cboRTcClassTrib.Location = new System.Drawing.Point(130, 66);
            this.cboRTcClassTrib.Name = "cboRTcClassTrib";
            this.cboRTcClassTrib.Size = new System.Drawing.Size(620, 21);
            this.cboRTcClassTrib.TabIndex = 102;
            // 
            // lblAliquotaCBS
            // 
            this.lblAliquotaCBS.AutoSize = true;
            this.lblAliquotaCBS.Location = new System.Drawing.Point(130, 96);
            this.lblAliquotaCBS.Name = "lblAliquotaCBS";
            this.lblAliquotaCBS.TabIndex = 103;
            this.lblAliquotaCBS.Text = "CBS:";
            // 
            // lblAliquotaIBSUF
            // 
            this.lblAliquotaIBSUF.AutoSize = true;
            this.lblAliquotaIBSUF.Location = new System.Drawing.Point(400, 96);
            this.lblAliquotaIBSUF.Name = "lblAliquotaIBSUF";
            this.lblAliquotaIBSUF.TabIndex = 104;
            this.lblAliquotaIBSUF.Text = "IBS UF:";
            // 
            // lblAliquotaCBS2
            // 
            this.lblAliquotaCBS2.AutoSize = true;
            this.lblAliquotaCBS2.Location = new System.Drawing.Point(8, 117);
            this.lblAliquotaCBS2.Name = "lblAliquotaCBS2";
            this.lblAliquotaCBS2.TabIndex = 105;
            this.lblAliquotaCBS2.Text = "Alíquota:";
            // 
            // txtAliquotaCBS
            // 
            this.txtAliquotaCBS.AceitarEditar = true;
            this.txtAliquotaCBS.CasasDecimais = ((short)(4));
            this.txtAliquotaCBS.EnterToTab = true;
            this.txtAliquotaCBS.Enabled = false;
            this.txtAliquotaCBS.Location = new System.Drawing.Point(130, 114);
            this.txtAliquotaCBS.Name = "txtAliquotaCBS";
            this.txtAliquotaCBS.Porcentagem = true;
            this.txtAliquotaCBS.Size = new System.Drawing.Size(90, 21);
            this.txtAliquotaCBS.TabIndex = 106;
            this.txtAliquotaCBS.Text = "0";
            this.txtAliquotaCBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAliquotaIBSUF
            // 
            this.txtAliquotaIBSUF.AceitarEditar = true;
            this.txtAliquotaIBSUF.CasasDecimais = ((short)(4));
            this.txtAliquotaIBSUF.EnterToTab = true;
            this.txtAliquotaIBSUF.Enabled = false;
            this.txtAliquotaIBSUF.Location = new System.Drawing.Point(400, 114);
            this.txtAliquotaIBSUF.Name = "txtAliquotaIBSUF";
            this.txtAliquotaIBSUF.Porcentagem = true;
            this.txtAliquotaIBSUF.Size = new System.Drawing.Size(90, 21);
            this.txtAliquotaIBSUF.TabIndex = 107;
            this.txtAliquotaIBSUF.Text = "0";
            this.txtAliquotaIBSUF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAliquotaIBSMun
            // 
            this.lblAliquotaIBSMun.AutoSize = true;
            this.lblAliquotaIBSMun.Location = new System.Drawing.Point(530, 96);
            this.lblAliquotaIBSMun.Name = "lblAliquotaIBSMun";
            this.lblAliquotaIBSMun.TabIndex = 108;
            this.lblAliquotaIBSMun.Text = "IBS município:";
            // 
            // txtAliquotaIBSMun
            // 
            this.txtAliquotaIBSMun.AceitarEditar = true;
            this.txtAliquotaIBSMun.CasasDecimais = ((short)(4));
            this.txtAliquotaIBSMun.EnterToTab = true;
            this.txtAliquotaIBSMun.Enabled = false;
            this.txtAliquotaIBSMun.Location = new System.Drawing.Point(530, 114);
            this.txtAliquotaIBSMun.Name = "txtAliquotaIBSMun";
            this.txtAliquotaIBSMun.Porcentagem = true;
            this.txtAliquotaIBSMun.Size = new System.Drawing.Size(90, 21);
            this.txtAliquotaIBSMun.TabIndex = 109;
            this.txtAliquotaIBSMun.Text = "0";
            this.txtAliquotaIBSMun.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPDif
            // 
            this.lblPDif.AutoSize = true;
            this.lblPDif.Location = new System.Drawing.Point(8, 144);
            this.lblPDif.Name = "lblPDif";
            this.lblPDif.TabIndex = 110;
            this.lblPDif.Text = "% diferimento:";
            // 
            // txtPDifCBS
            // 
            this.txtPDifCBS.AceitarEditar = true;
            this.txtPDifCBS.CasasDecimais = ((short)(4));
            this.txtPDifCBS.EnterToTab = true;
            this.txtPDifCBS.Enabled = false;
            this.txtPDifCBS.Location = new System.Drawing.Point(130, 141);
            this.txtPDifCBS.Name = "txtPDifCBS";
            this.txtPDifCBS.Porcentagem = true;
            this.txtPDifCBS.Size = new System.Drawing.Size(90, 21);
            this.txtPDifCBS.TabIndex = 111;
            this.txtPDifCBS.Text = "0";
            this.txtPDifCBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPDifIBS
            // 
            this.txtPDifIBS.AceitarEditar = true;
            this.txtPDifIBS.CasasDecimais = ((short)(4));
            this.txtPDifIBS.EnterToTab = true;
            this.txtPDifIBS.Enabled = false;
            this.txtPDifIBS.Location = new System.Drawing.Point(400, 141);
            this.txtPDifIBS.Name = "txtPDifIBS";
            this.txtPDifIBS.Porcentagem = true;
            this.txtPDifIBS.Size = new System.Drawing.Size(90, 21);
            this.txtPDifIBS.TabIndex = 112;
            this.txtPDifIBS.Text = "0";
            this.txtPDifIBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPRed
            // 
            this.lblPRed.AutoSize = true;
            this.lblPRed.Location = new System.Drawing.Point(8, 171);
            this.lblPRed.Name = "lblPRed";
            this.lblPRed.TabIndex = 113;
            this.lblPRed.Text = "% redução:";
            // 
            // txtPRedCBS
            // 
            this.txtPRedCBS.AceitarEditar = true;
            this.txtPRedCBS.CasasDecimais = ((short)(4));
            this.txtPRedCBS.EnterToTab = true;
            this.txtPRedCBS.Enabled = false;
            this.txtPRedCBS.Location = new System.Drawing.Point(130, 168);
            this.txtPRedCBS.Name = "txtPRedCBS";
            this.txtPRedCBS.Porcentagem = true;
            this.txtPRedCBS.Size = new System.Drawing.Size(90, 21);
            this.txtPRedCBS.TabIndex = 114;
            this.txtPRedCBS.Text = "0";
            this.txtPRedCBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPRedIBS
            // 
            this.txtPRedIBS.AceitarEditar = true;
            this.txtPRedIBS.CasasDecimais = ((short)(4));
            this.txtPRedIBS.EnterToTab = true;
            this.txtPRedIBS.Enabled = false;
            this.txtPRedIBS.Location = new System.Drawing.Point(400, 168);
            this.txtPRedIBS.Name = "txtPRedIBS";
            this.txtPRedIBS.Porcentagem = true;
            this.txtPRedIBS.Size = new System.Drawing.Size(90, 21);
            this.txtPRedIBS.TabIndex = 115;
            this.txtPRedIBS.Text = "0";
            this.txtPRedIBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAliquotaEfet
            // 
            this.lblAliquotaEfet.AutoSize = true;
            this.lblAliquotaEfet.Location = new System.Drawing.Point(8, 198);
            this.lblAliquotaEfet.Name = "lblAliquotaEfet";
            this.lblAliquotaEfet.TabIndex = 116;
            this.lblAliquotaEfet.Text = "Alíquota efetiva:";
            // 
            // txtAliquotaEfetCBS
            // 
            this.txtAliquotaEfetCBS.AceitarEditar = true;
            this.txtAliquotaEfetCBS.CasasDecimais = ((short)(4));
            this.txtAliquotaEfetCBS.EnterToTab = true;
            this.txtAliquotaEfetCBS.Enabled = false;
            this.txtAliquotaEfetCBS.Location = new System.Drawing.Point(130, 195);
            this.txtAliquotaEfetCBS.Name = "txtAliquotaEfetCBS";
            this.txtAliquotaEfetCBS.Porcentagem = true;
            this.txtAliquotaEfetCBS.Size = new System.Drawing.Size(90, 21);
            this.txtAliquotaEfetCBS.TabIndex = 117;
            this.txtAliquotaEfetCBS.Text = "0";
            this.txtAliquotaEfetCBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAliquotaEfetIBS
            // 
            this.txtAliquotaEfetIBS.AceitarEditar = true;
            this.txtAliquotaEfetIBS.CasasDecimais = ((short)(4));
            this.txtAliquotaEfetIBS.EnterToTab = true;
            this.txtAliquotaEfetIBS.Enabled = false;
            this.txtAliquotaEfetIBS.Location = new System.Drawing.Point(400, 195);
            this.txtAliquotaEfetIBS.Name = "txtAliquotaEfetIBS";
            this.txtAliquotaEfetIBS.Porcentagem = true;
            this.txtAliquotaEfetIBS.Size = new System.Drawing.Size(90, 21);
            this.txtAliquotaEfetIBS.TabIndex = 118;
            this.txtAliquotaEfetIBS.Text = "0";
            this.txtAliquotaEfetIBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btSelecionarOutro
            // 
            this.btSelecionarOutro.Location = new System.Drawing.Point(8, 9);
            this.btSelecionarOutro.Name = "btSelecionarOutro";
            this.btSelecionarOutro.Size = new System.Drawing.Size(110, 25);
            this.btSelecionarOutro.TabIndex = 119;
            this.btSelecionarOutro.Text = "&Selecionar outro";
            this.btSelecionarOutro.UseVisualStyleBackColor = true;
            this.btSelecionarOutro.Click += new System.EventHandler(this.btSelecionarOutro_Click);
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Location = new System.Drawing.Point(680, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(95, 25);
            this.btGravar.TabIndex = 120;
            this.btGravar.Text = "&Gravar";
            this.btGravar.UseVisualStyleBackColor = true;
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // frmNFEntradaItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tabGeral);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNFEntradaItem";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Item da nota fiscal de entrada";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmNFEntradaItem_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmNFEntradaItem_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.tabGeral)).EndInit();
            this.tabGeral.ResumeLayout(false);
            this.tpSelecionarItem.ResumeLayout(false);
            this.pnLocalizar.ResumeLayout(false);
            this.pnLocalizar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelItensNFEntrada)).EndInit();
            this.menu.ResumeLayout(false);
            this.tpDetalhesItem.ResumeLayout(false);
            this.pnDados.ResumeLayout(false);
            this.pnDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTributos)).EndInit();
            this.tabTributos.ResumeLayout(false);
            this.tpICMS.ResumeLayout(false);
            this.tpICMS.PerformLayout();
            this.tpIPI.ResumeLayout(false);
            this.tpIPI.PerformLayout();
            this.tpPIS.ResumeLayout(false);
            this.tpPIS.PerformLayout();
            this.tpCOFINS.ResumeLayout(false);
            this.tpCOFINS.PerformLayout();
            this.tpIBSCBS.ResumeLayout(false);
            this.tpIBSCBS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfoRT)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabGeral;
        private DevExpress.XtraTab.XtraTabPage tpSelecionarItem;
        private System.Windows.Forms.Panel pnLocalizar;
        private zFerramentas.zGrade dgvSelItensNFEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIdCodBarras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodBarras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMarca;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNCM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrecoUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPreco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrecoMinimo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xcolInativo;
        private System.Windows.Forms.ContextMenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem mnuNovo;
        private System.Windows.Forms.ToolStripMenuItem mnuAlterar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private DevExpress.XtraTab.XtraTabPage tpDetalhesItem;
        private System.Windows.Forms.Panel pnDados;
        private DevExpress.XtraTab.XtraTabControl tabTributos;
        private DevExpress.XtraTab.XtraTabPage tpICMS;
        private DevExpress.XtraTab.XtraTabPage tpIPI;
        private DevExpress.XtraTab.XtraTabPage tpPIS;
        private DevExpress.XtraTab.XtraTabPage tpCOFINS;
        private DevExpress.XtraTab.XtraTabPage tpIBSCBS;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnNavegacao;
        private System.Windows.Forms.Label lblLocalizar;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private zFerramentas.zBotao btNovoCadastro;
        private System.Windows.Forms.Label lblCodigo;
        private zFerramentas.zCaixaTexto txtCodigo;
        private System.Windows.Forms.Label lblDescricao;
        private zFerramentas.zCaixaTexto txtDescricao;
        private System.Windows.Forms.Label lblEAN;
        private zFerramentas.zCaixaTexto txtEAN;
        private System.Windows.Forms.Label lblCodForn;
        private zFerramentas.zCaixaTexto txtCodForn;
        private System.Windows.Forms.Label lblFator;
        private zFerramentas.zCaixaCombo cboFator;
        private System.Windows.Forms.Label lblCFOP;
        private zFerramentas.zCaixaCombo cboCFOP;
        private System.Windows.Forms.Label lblInfoAdic;
        private zFerramentas.zCaixaTexto txtInfoAdic;
        private System.Windows.Forms.Label lblQuantidade;
        private zFerramentas.zCaixaValores txtQuantidade;
        private System.Windows.Forms.Label lblValorUnitario;
        private zFerramentas.zCaixaValores txtValorUnitario;
        private System.Windows.Forms.Label lblDesconto;
        private zFerramentas.zCaixaValores txtDesconto;
        private System.Windows.Forms.Label lblFrete;
        private zFerramentas.zCaixaValores txtFrete;
        private System.Windows.Forms.Label lblSeguro;
        private zFerramentas.zCaixaValores txtSeguro;
        private System.Windows.Forms.Label lblOutrasDespesas;
        private zFerramentas.zCaixaValores txtOutrasDespesas;
        private System.Windows.Forms.Label lblValorTotal;
        private zFerramentas.zCaixaValores txtValorTotal;
        private System.Windows.Forms.Label lblPedidoCompra;
        private zFerramentas.zCaixaTexto txtPedidoCompra;
        private System.Windows.Forms.Label lblNumItemPedidoCompra;
        private zFerramentas.zCaixaTexto txtNumItemPedidoCompra;
        private System.Windows.Forms.Label lblTabelaA;
        private zFerramentas.zCaixaCombo cboTabelaA;
        private System.Windows.Forms.Label lblTabelaB;
        private zFerramentas.zCaixaCombo cboTabelaB;
        private System.Windows.Forms.CheckBox chkAutoCalcular;
        private System.Windows.Forms.Label lblPercRedBC;
        private zFerramentas.zCaixaValores txtPercRedBC;
        private System.Windows.Forms.Label lblBaseCalculoICMS;
        private zFerramentas.zCaixaValores txtBaseCalculoICMS;
        private System.Windows.Forms.Label lblAliquotaICMS;
        private zFerramentas.zCaixaValores txtAliquotaICMS;
        private System.Windows.Forms.Label lblValorICMS;
        private zFerramentas.zCaixaValores txtValorICMS;
        private System.Windows.Forms.Label lblPercRedBCST;
        private zFerramentas.zCaixaValores txtPercRedBCST;
        private System.Windows.Forms.Label lblMVAICMSST;
        private zFerramentas.zCaixaValores txtMVAICMSST;
        private System.Windows.Forms.Label lblAliquotaICMSST;
        private zFerramentas.zCaixaValores txtAliquotaICMSST;
        private System.Windows.Forms.Label lblBaseCalculoICMSST;
        private zFerramentas.zCaixaValores txtBaseCalculoICMSST;
        private System.Windows.Forms.Label lblValorICMSST;
        private zFerramentas.zCaixaValores txtValorICMSST;
        private System.Windows.Forms.Label lblCSTIPI;
        private zFerramentas.zCaixaCombo cboCSTIPI;
        private System.Windows.Forms.Label lblCodigoEnquad;
        private zFerramentas.zCaixaTexto txtCodigoEnquad;
        private System.Windows.Forms.Label lblBaseCalculoIPI;
        private zFerramentas.zCaixaValores txtBaseCalculoIPI;
        private System.Windows.Forms.Label lblAliquotaIPI;
        private zFerramentas.zCaixaValores txtAliquotaIPI;
        private System.Windows.Forms.Label lblValorIPI;
        private zFerramentas.zCaixaValores txtValorIPI;
        private System.Windows.Forms.Label lblCSTPIS;
        private zFerramentas.zCaixaCombo cboCSTPIS;
        private System.Windows.Forms.Label lblTipoCalculoPIS;
        private zFerramentas.zCaixaCombo cboTipoCalculoPIS;
        private System.Windows.Forms.Label lblBCPIS;
        private zFerramentas.zCaixaValores txtBaseCalculoPIS;
        private System.Windows.Forms.Label lblPAliquotaPIS;
        private zFerramentas.zCaixaValores txtAliquotaPISPercentual;
        private System.Windows.Forms.Label lblQtdVendidaPIS;
        private zFerramentas.zCaixaValores txtQtdBaseCalculoPIS;
        private System.Windows.Forms.Label lblVAliquotaPIS;
        private zFerramentas.zCaixaValores txtAliquotaPISValor;
        private System.Windows.Forms.Label lblPIS;
        private zFerramentas.zCaixaValores txtValorPIS;
        private System.Windows.Forms.Label lblCSTCOFINS;
        private zFerramentas.zCaixaCombo cboCSTCOFINS;
        private System.Windows.Forms.Label lblTipoCalculoCOFINS;
        private zFerramentas.zCaixaCombo cboTipoCalculoCOFINS;
        private System.Windows.Forms.Label lblBCCOFINS;
        private zFerramentas.zCaixaValores txtBaseCalculoCOFINS;
        private System.Windows.Forms.Label lblPAliquotaCOFINS;
        private zFerramentas.zCaixaValores txtAliquotaCOFINSPercentual;
        private System.Windows.Forms.Label lblQtdVendidaCOFINS;
        private zFerramentas.zCaixaValores txtQtdBaseCalculoCOFINS;
        private System.Windows.Forms.Label lblVAliquotaCOFINS;
        private zFerramentas.zCaixaValores txtAliquotaCOFINSValor;
        private System.Windows.Forms.Label lblCOFINS;
        private zFerramentas.zCaixaValores txtValorCOFINS;
        private System.Windows.Forms.PictureBox pbInfoRT;
        private System.Windows.Forms.Label lblInfoRT;
        private System.Windows.Forms.Label lblRTCST;
        private zFerramentas.zCaixaCombo cboRTCST;
        private System.Windows.Forms.Label lblRTcClassTrib;
        private zFerramentas.zCaixaCombo cboRTcClassTrib;
        private System.Windows.Forms.Label lblAliquotaCBS;
        private System.Windows.Forms.Label lblAliquotaIBSUF;
        private System.Windows.Forms.Label lblAliquotaCBS2;
        private zFerramentas.zCaixaValores txtAliquotaCBS;
        private zFerramentas.zCaixaValores txtAliquotaIBSUF;
        private System.Windows.Forms.Label lblAliquotaIBSMun;
        private zFerramentas.zCaixaValores txtAliquotaIBSMun;
        private System.Windows.Forms.Label lblPDif;
        private zFerramentas.zCaixaValores txtPDifCBS;
        private zFerramentas.zCaixaValores txtPDifIBS;
        private System.Windows.Forms.Label lblPRed;
        private zFerramentas.zCaixaValores txtPRedCBS;
        private zFerramentas.zCaixaValores txtPRedIBS;
        private System.Windows.Forms.Label lblAliquotaEfet;
        private zFerramentas.zCaixaValores txtAliquotaEfetCBS;
        private zFerramentas.zCaixaValores txtAliquotaEfetIBS;
        private zFerramentas.zBotao btSelecionarOutro;
        private zFerramentas.zBotao btGravar;
    }
}
