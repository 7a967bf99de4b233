namespace GENOMA.UserInterface
{
    partial class ctrRelatItensInseridos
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

        #region Component Designer generated code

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatItensInseridos));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.mnuTipoTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvRelatItensInseridos = new zFerramentas.zGrade();
            this.colTipoDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNCM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIdCodBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescMarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFrete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSeguro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOutras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIPI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colICMSST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoRealUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoRealTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIdDFiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidDFiscalItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPedCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPedCompraItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataSaida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHoraSaida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHoraEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataCadastro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIdResponsavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeResponsavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSerie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCPFCNPJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidPessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCFOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescCFOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCSTPIS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCSTCOFINS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCSTIPI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo00 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo01 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo02 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo03 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo04 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo05 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo06 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo07 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo08 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo09 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo10 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo99 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExibirGGS = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tvGeneros = new System.Windows.Forms.TreeView();
            this.tvGrupos = new System.Windows.Forms.TreeView();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.scDivisor = new DevExpress.XtraEditors.SplitterControl();
            this.gcGrupos = new DevExpress.XtraEditors.GroupControl();
            this.scDivisor2 = new DevExpress.XtraEditors.SplitterControl();
            this.pnTreeView = new System.Windows.Forms.Panel();
            this.gcGeneros = new DevExpress.XtraEditors.GroupControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.gpCFOPs = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.listCFOP = new System.Windows.Forms.CheckedListBox();
            this.btAplicaFiltroCFOP = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEtiquetas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTotais = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.pcStatus = new DevExpress.XtraEditors.PanelControl();
            this.btAtualizar = new zFerramentas.zBotao();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gpPeriodo = new DevExpress.XtraEditors.GroupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.label2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cboFiltrarPor = new zFerramentas.zCaixaCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.btOkPeriodo = new DevExpress.XtraEditors.SimpleButton();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.tabDetalhes = new DevExpress.XtraTab.XtraTabControl();
            this.tabVinculados = new DevExpress.XtraTab.XtraTabPage();
            this.lvVinculados = new System.Windows.Forms.ListView();
            this.lvcidDFiscalItem = new System.Windows.Forms.ColumnHeader();
            this.lvcidItem = new System.Windows.Forms.ColumnHeader();
            this.lvcDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcQuantidade = new System.Windows.Forms.ColumnHeader();
            this.lvcValUnitario = new System.Windows.Forms.ColumnHeader();
            this.lvcSubTotal = new System.Windows.Forms.ColumnHeader();
            this.lvcAcrescimo = new System.Windows.Forms.ColumnHeader();
            this.lvcDesconto = new System.Windows.Forms.ColumnHeader();
            this.lvcCustoUnitario = new System.Windows.Forms.ColumnHeader();
            this.lvcTotal = new System.Windows.Forms.ColumnHeader();
            this.lvcCFOP = new System.Windows.Forms.ColumnHeader();
            this.tpFinanceiro = new DevExpress.XtraTab.XtraTabPage();
            this.listFinanceiro = new System.Windows.Forms.ListView();
            this.lvcFTipo = new System.Windows.Forms.ColumnHeader();
            this.lvcFDescConta = new System.Windows.Forms.ColumnHeader();
            this.lvcFEmissao = new System.Windows.Forms.ColumnHeader();
            this.lvcFDocumento = new System.Windows.Forms.ColumnHeader();
            this.lvcFHistorico = new System.Windows.Forms.ColumnHeader();
            this.lvcFVencimento = new System.Windows.Forms.ColumnHeader();
            this.lvcFValor = new System.Windows.Forms.ColumnHeader();
            this.lvcFJuros = new System.Windows.Forms.ColumnHeader();
            this.lvcFMulta = new System.Windows.Forms.ColumnHeader();
            this.lvcFTxCartorio = new System.Windows.Forms.ColumnHeader();
            this.lvcFTxOutras = new System.Windows.Forms.ColumnHeader();
            this.lvcFDesconto = new System.Windows.Forms.ColumnHeader();
            this.lvcFTotal = new System.Windows.Forms.ColumnHeader();
            this.lvcFTotalPago = new System.Windows.Forms.ColumnHeader();
            this.lvcFDataBaixa = new System.Windows.Forms.ColumnHeader();
            this.tabTotais = new DevExpress.XtraTab.XtraTabControl();
            this.tpTotais = new DevExpress.XtraTab.XtraTabPage();
            this.lvTotais = new System.Windows.Forms.ListView();
            this.lvcTotaisDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcTotaisValor = new System.Windows.Forms.ColumnHeader();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.divisorTotais = new DevExpress.XtraEditors.SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatItensInseridos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).BeginInit();
            this.gcGrupos.SuspendLayout();
            this.pnTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGeneros)).BeginInit();
            this.gcGeneros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpCFOPs)).BeginInit();
            this.gpCFOPs.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.pnFerramentas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).BeginInit();
            this.tabDetalhes.SuspendLayout();
            this.tabVinculados.SuspendLayout();
            this.tpFinanceiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).BeginInit();
            this.tabTotais.SuspendLayout();
            this.tpTotais.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuTipoTodos
            // 
            this.mnuTipoTodos.Checked = true;
            this.mnuTipoTodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoTodos.Name = "mnuTipoTodos";
            this.mnuTipoTodos.Size = new System.Drawing.Size(241, 22);
            this.mnuTipoTodos.Text = "(Todos)";
            this.mnuTipoTodos.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // dgvRelatItensInseridos
            // 
            this.dgvRelatItensInseridos.AllowUserToAddRows = false;
            this.dgvRelatItensInseridos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.dgvRelatItensInseridos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatItensInseridos.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatItensInseridos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatItensInseridos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatItensInseridos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatItensInseridos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTipoDescricao,
            this.xcolTipo,
            this.colidItem,
            this.colNCM,
            this.xcolIdCodBarras,
            this.colDescricao,
            this.colDescMarca,
            this.colQuantidade,
            this.colCustoUnitario,
            this.colCustoTotal,
            this.colFrete,
            this.colSeguro,
            this.colOutras,
            this.colIPI,
            this.colICMSST,
            this.colDesconto,
            this.colCustoRealUnitario,
            this.colCustoRealTotal,
            this.xcolIdDFiscal,
            this.xcolidDFiscalItem,
            this.colPedCompra,
            this.colPedCompraItem,
            this.colEmissao,
            this.colDataSaida,
            this.colHoraSaida,
            this.colDataEntrada,
            this.colHoraEntrada,
            this.colDataCadastro,
            this.xcolIdResponsavel,
            this.colNomeResponsavel,
            this.colNumero,
            this.colModelo,
            this.colSerie,
            this.colStatus,
            this.colTipoDocumento,
            this.colNome,
            this.colCPFCNPJ,
            this.colIE,
            this.xcolidPessoa,
            this.colCFOP,
            this.colDescCFOP,
            this.colCSTPIS,
            this.colCSTCOFINS,
            this.colCSTIPI,
            this.xcolidGrupo,
            this.colCodGrupo,
            this.colDescGrupo,
            this.colReferencia});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatItensInseridos.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatItensInseridos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatItensInseridos.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatItensInseridos.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatItensInseridos.Name = "dgvRelatItensInseridos";
            this.dgvRelatItensInseridos.ReadOnly = true;
            this.dgvRelatItensInseridos.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(88, 88, 88);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatItensInseridos.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatItensInseridos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatItensInseridos.Size = new System.Drawing.Size(486, 293);
            this.dgvRelatItensInseridos.TabIndex = 1;
            this.dgvRelatItensInseridos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatItensInseridos_CellClick);
            this.dgvRelatItensInseridos.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvRelatItensInseridos_ColumnWidthChanged);
            this.dgvRelatItensInseridos.SelectionChanged += new System.EventHandler(this.dgvRelatItensInseridos_SelectionChanged);
            // 
            // colTipoDescricao
            // 
            this.colTipoDescricao.DataPropertyName = "tipoDescricao";
            this.colTipoDescricao.HeaderText = "Descrição do tipo";
            this.colTipoDescricao.Name = "colTipoDescricao";
            this.colTipoDescricao.ReadOnly = true;
            // 
            // xcolTipo
            // 
            this.xcolTipo.DataPropertyName = "tipoItem";
            this.xcolTipo.HeaderText = "Tipo";
            this.xcolTipo.Name = "xcolTipo";
            this.xcolTipo.ReadOnly = true;
            this.xcolTipo.Visible = false;
            // 
            // colidItem
            // 
            this.colidItem.DataPropertyName = "idItem";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "0000000000000";
            this.colidItem.DefaultCellStyle = dataGridViewCellStyle5;
            this.colidItem.HeaderText = "Código";
            this.colidItem.Name = "colidItem";
            this.colidItem.ReadOnly = true;
            // 
            // colNCM
            // 
            this.colNCM.DataPropertyName = "NCM";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "00000000";
            this.colNCM.DefaultCellStyle = dataGridViewCellStyle6;
            this.colNCM.HeaderText = "NCM/NBS";
            this.colNCM.Name = "colNCM";
            this.colNCM.ReadOnly = true;
            // 
            // xcolIdCodBarras
            // 
            this.xcolIdCodBarras.DataPropertyName = "idCodBarras";
            this.xcolIdCodBarras.HeaderText = "idCodBarras";
            this.xcolIdCodBarras.Name = "xcolIdCodBarras";
            this.xcolIdCodBarras.ReadOnly = true;
            this.xcolIdCodBarras.Visible = false;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição do item";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            // 
            // colDescMarca
            // 
            this.colDescMarca.DataPropertyName = "DescMarca";
            this.colDescMarca.HeaderText = "Marca";
            this.colDescMarca.Name = "colDescMarca";
            this.colDescMarca.ReadOnly = true;
            // 
            // colQuantidade
            // 
            this.colQuantidade.DataPropertyName = "QtdeComercial";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            this.colQuantidade.DefaultCellStyle = dataGridViewCellStyle7;
            this.colQuantidade.HeaderText = "Quantidade";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.ReadOnly = true;
            // 
            // colCustoUnitario
            // 
            this.colCustoUnitario.DataPropertyName = "vUnitComercial";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N4";
            this.colCustoUnitario.DefaultCellStyle = dataGridViewCellStyle8;
            this.colCustoUnitario.HeaderText = "Custo unitário";
            this.colCustoUnitario.Name = "colCustoUnitario";
            this.colCustoUnitario.ReadOnly = true;
            // 
            // colCustoTotal
            // 
            this.colCustoTotal.DataPropertyName = "valTotal";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N4";
            this.colCustoTotal.DefaultCellStyle = dataGridViewCellStyle9;
            this.colCustoTotal.HeaderText = "Custo total";
            this.colCustoTotal.Name = "colCustoTotal";
            this.colCustoTotal.ReadOnly = true;
            // 
            // colFrete
            // 
            this.colFrete.DataPropertyName = "Frete";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.colFrete.DefaultCellStyle = dataGridViewCellStyle10;
            this.colFrete.HeaderText = "Frete";
            this.colFrete.Name = "colFrete";
            this.colFrete.ReadOnly = true;
            // 
            // colSeguro
            // 
            this.colSeguro.DataPropertyName = "Seguro";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.colSeguro.DefaultCellStyle = dataGridViewCellStyle11;
            this.colSeguro.HeaderText = "Seguro";
            this.colSeguro.Name = "colSeguro";
            this.colSeguro.ReadOnly = true;
            // 
            // colOutras
            // 
            this.colOutras.DataPropertyName = "Outros";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.colOutras.DefaultCellStyle = dataGridViewCellStyle12;
            this.colOutras.HeaderText = "Outras despesas";
            this.colOutras.Name = "colOutras";
            this.colOutras.ReadOnly = true;
            // 
            // colIPI
            // 
            this.colIPI.DataPropertyName = "IPI";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.colIPI.DefaultCellStyle = dataGridViewCellStyle13;
            this.colIPI.HeaderText = "IPI";
            this.colIPI.Name = "colIPI";
            this.colIPI.ReadOnly = true;
            // 
            // colICMSST
            // 
            this.colICMSST.DataPropertyName = "ICMS_ST";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.colICMSST.DefaultCellStyle = dataGridViewCellStyle14;
            this.colICMSST.HeaderText = "ICMS ST";
            this.colICMSST.Name = "colICMSST";
            this.colICMSST.ReadOnly = true;
            // 
            // colDesconto
            // 
            this.colDesconto.DataPropertyName = "DescontoTotal";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.colDesconto.DefaultCellStyle = dataGridViewCellStyle15;
            this.colDesconto.HeaderText = "Desconto";
            this.colDesconto.Name = "colDesconto";
            this.colDesconto.ReadOnly = true;
            // 
            // colCustoRealUnitario
            // 
            this.colCustoRealUnitario.DataPropertyName = "Custo";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N4";
            this.colCustoRealUnitario.DefaultCellStyle = dataGridViewCellStyle16;
            this.colCustoRealUnitario.HeaderText = "Custo final unitário";
            this.colCustoRealUnitario.Name = "colCustoRealUnitario";
            this.colCustoRealUnitario.ReadOnly = true;
            // 
            // colCustoRealTotal
            // 
            this.colCustoRealTotal.DataPropertyName = "custoTotal";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N4";
            this.colCustoRealTotal.DefaultCellStyle = dataGridViewCellStyle17;
            this.colCustoRealTotal.HeaderText = "Custo final total";
            this.colCustoRealTotal.Name = "colCustoRealTotal";
            this.colCustoRealTotal.ReadOnly = true;
            // 
            // xcolIdDFiscal
            // 
            this.xcolIdDFiscal.DataPropertyName = "idDFiscal";
            this.xcolIdDFiscal.HeaderText = "idDFiscal";
            this.xcolIdDFiscal.Name = "xcolIdDFiscal";
            this.xcolIdDFiscal.ReadOnly = true;
            this.xcolIdDFiscal.Visible = false;
            // 
            // xcolidDFiscalItem
            // 
            this.xcolidDFiscalItem.DataPropertyName = "idDFiscalItem";
            this.xcolidDFiscalItem.HeaderText = "idDFiscalItem";
            this.xcolidDFiscalItem.Name = "xcolidDFiscalItem";
            this.xcolidDFiscalItem.ReadOnly = true;
            this.xcolidDFiscalItem.Visible = false;
            // 
            // colPedCompra
            // 
            this.colPedCompra.DataPropertyName = "PedidoCompra";
            this.colPedCompra.HeaderText = "Pedido de compra";
            this.colPedCompra.Name = "colPedCompra";
            this.colPedCompra.ReadOnly = true;
            // 
            // colPedCompraItem
            // 
            this.colPedCompraItem.DataPropertyName = "NumItemPedidoCompra";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colPedCompraItem.DefaultCellStyle = dataGridViewCellStyle18;
            this.colPedCompraItem.HeaderText = "Nº do item no ped. compra";
            this.colPedCompraItem.Name = "colPedCompraItem";
            this.colPedCompraItem.ReadOnly = true;
            // 
            // colEmissao
            // 
            this.colEmissao.DataPropertyName = "Emissao";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Format = "d";
            dataGridViewCellStyle19.NullValue = null;
            this.colEmissao.DefaultCellStyle = dataGridViewCellStyle19;
            this.colEmissao.HeaderText = "Data de emissão";
            this.colEmissao.Name = "colEmissao";
            this.colEmissao.ReadOnly = true;
            // 
            // colDataSaida
            // 
            this.colDataSaida.DataPropertyName = "DataSaida";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Format = "d";
            this.colDataSaida.DefaultCellStyle = dataGridViewCellStyle20;
            this.colDataSaida.HeaderText = "Data da saída";
            this.colDataSaida.Name = "colDataSaida";
            this.colDataSaida.ReadOnly = true;
            // 
            // colHoraSaida
            // 
            this.colHoraSaida.DataPropertyName = "HoraSaida";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Format = "T";
            dataGridViewCellStyle21.NullValue = null;
            this.colHoraSaida.DefaultCellStyle = dataGridViewCellStyle21;
            this.colHoraSaida.HeaderText = "Hora da saída";
            this.colHoraSaida.Name = "colHoraSaida";
            this.colHoraSaida.ReadOnly = true;
            // 
            // colDataEntrada
            // 
            this.colDataEntrada.DataPropertyName = "DataEntrada";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Format = "d";
            this.colDataEntrada.DefaultCellStyle = dataGridViewCellStyle22;
            this.colDataEntrada.HeaderText = "Data da entrada";
            this.colDataEntrada.Name = "colDataEntrada";
            this.colDataEntrada.ReadOnly = true;
            // 
            // colHoraEntrada
            // 
            this.colHoraEntrada.DataPropertyName = "HoraEntrada";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.Format = "T";
            this.colHoraEntrada.DefaultCellStyle = dataGridViewCellStyle23;
            this.colHoraEntrada.HeaderText = "Hora da entrada";
            this.colHoraEntrada.Name = "colHoraEntrada";
            this.colHoraEntrada.ReadOnly = true;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.DataPropertyName = "Cadastro";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.Format = "d";
            this.colDataCadastro.DefaultCellStyle = dataGridViewCellStyle24;
            this.colDataCadastro.HeaderText = "Data do cadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            this.colDataCadastro.ReadOnly = true;
            // 
            // xcolIdResponsavel
            // 
            this.xcolIdResponsavel.DataPropertyName = "idResponsavel";
            this.xcolIdResponsavel.HeaderText = "idResponsavel";
            this.xcolIdResponsavel.Name = "xcolIdResponsavel";
            this.xcolIdResponsavel.ReadOnly = true;
            this.xcolIdResponsavel.Visible = false;
            // 
            // colNomeResponsavel
            // 
            this.colNomeResponsavel.DataPropertyName = "Nome";
            this.colNomeResponsavel.HeaderText = "Nome do responsável";
            this.colNomeResponsavel.Name = "colNomeResponsavel";
            this.colNomeResponsavel.ReadOnly = true;
            // 
            // colNumero
            // 
            this.colNumero.DataPropertyName = "Numero";
            this.colNumero.HeaderText = "Nº do Documento";
            this.colNumero.Name = "colNumero";
            this.colNumero.ReadOnly = true;
            // 
            // colModelo
            // 
            this.colModelo.DataPropertyName = "Modelo";
            this.colModelo.HeaderText = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.ReadOnly = true;
            // 
            // colSerie
            // 
            this.colSerie.DataPropertyName = "Serie";
            this.colSerie.HeaderText = "Série";
            this.colSerie.Name = "colSerie";
            this.colSerie.ReadOnly = true;
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = "Status";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colStatus.DefaultCellStyle = dataGridViewCellStyle25;
            this.colStatus.HeaderText = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            // 
            // colTipoDocumento
            // 
            this.colTipoDocumento.DataPropertyName = "Tipo";
            this.colTipoDocumento.HeaderText = "Tipo do documento";
            this.colTipoDocumento.Name = "colTipoDocumento";
            this.colTipoDocumento.ReadOnly = true;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "nomeFornec";
            this.colNome.HeaderText = "Nome do fornecedor";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            // 
            // colCPFCNPJ
            // 
            this.colCPFCNPJ.DataPropertyName = "CPFCNPJ";
            this.colCPFCNPJ.HeaderText = "CPF e/ou CNPJ";
            this.colCPFCNPJ.Name = "colCPFCNPJ";
            this.colCPFCNPJ.ReadOnly = true;
            // 
            // colIE
            // 
            this.colIE.DataPropertyName = "IE";
            this.colIE.HeaderText = "Insc. Estadual";
            this.colIE.Name = "colIE";
            this.colIE.ReadOnly = true;
            // 
            // xcolidPessoa
            // 
            this.xcolidPessoa.DataPropertyName = "idPessoa";
            this.xcolidPessoa.HeaderText = "idPessoa";
            this.xcolidPessoa.Name = "xcolidPessoa";
            this.xcolidPessoa.ReadOnly = true;
            this.xcolidPessoa.Visible = false;
            // 
            // colCFOP
            // 
            this.colCFOP.DataPropertyName = "CFOP";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCFOP.DefaultCellStyle = dataGridViewCellStyle26;
            this.colCFOP.HeaderText = "CFOP";
            this.colCFOP.Name = "colCFOP";
            this.colCFOP.ReadOnly = true;
            // 
            // colDescCFOP
            // 
            this.colDescCFOP.DataPropertyName = "descricaoCFOP";
            this.colDescCFOP.HeaderText = "Descrição do CFOP";
            this.colDescCFOP.Name = "colDescCFOP";
            this.colDescCFOP.ReadOnly = true;
            // 
            // colCSTPIS
            // 
            this.colCSTPIS.DataPropertyName = "SitTribPIS";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCSTPIS.DefaultCellStyle = dataGridViewCellStyle27;
            this.colCSTPIS.HeaderText = "CST do PIS";
            this.colCSTPIS.Name = "colCSTPIS";
            this.colCSTPIS.ReadOnly = true;
            // 
            // colCSTCOFINS
            // 
            this.colCSTCOFINS.DataPropertyName = "SitTribCOFINS";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCSTCOFINS.DefaultCellStyle = dataGridViewCellStyle28;
            this.colCSTCOFINS.HeaderText = "CST do COFINS";
            this.colCSTCOFINS.Name = "colCSTCOFINS";
            this.colCSTCOFINS.ReadOnly = true;
            // 
            // colCSTIPI
            // 
            this.colCSTIPI.DataPropertyName = "SitTribIPI";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCSTIPI.DefaultCellStyle = dataGridViewCellStyle29;
            this.colCSTIPI.HeaderText = "CST do IPI";
            this.colCSTIPI.Name = "colCSTIPI";
            this.colCSTIPI.ReadOnly = true;
            // 
            // xcolidGrupo
            // 
            this.xcolidGrupo.DataPropertyName = "idGrupo";
            this.xcolidGrupo.HeaderText = "idGrupo";
            this.xcolidGrupo.Name = "xcolidGrupo";
            this.xcolidGrupo.ReadOnly = true;
            this.xcolidGrupo.Visible = false;
            // 
            // colCodGrupo
            // 
            this.colCodGrupo.DataPropertyName = "Codigo";
            this.colCodGrupo.HeaderText = "Código do Grupo";
            this.colCodGrupo.Name = "colCodGrupo";
            this.colCodGrupo.ReadOnly = true;
            // 
            // colDescGrupo
            // 
            this.colDescGrupo.DataPropertyName = "DescFull";
            this.colDescGrupo.HeaderText = "Descrição do grupo";
            this.colDescGrupo.Name = "colDescGrupo";
            this.colDescGrupo.ReadOnly = true;
            // 
            // colReferencia
            // 
            this.colReferencia.DataPropertyName = "Referencia";
            this.colReferencia.HeaderText = "Referência";
            this.colReferencia.Name = "colReferencia";
            this.colReferencia.ReadOnly = true;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(238, 6);
            // 
            // mnuTipos
            // 
            this.mnuTipos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTipoTodos,
            this.toolStripSeparator2,
            this.mnuTipo00,
            this.mnuTipo01,
            this.mnuTipo02,
            this.mnuTipo03,
            this.mnuTipo04,
            this.mnuTipo05,
            this.mnuTipo06,
            this.mnuTipo07,
            this.mnuTipo08,
            this.mnuTipo09,
            this.mnuTipo10,
            this.mnuTipo99});
            this.mnuTipos.Name = "mnuTipos";
            this.mnuTipos.Size = new System.Drawing.Size(43, 22);
            this.mnuTipos.Text = "&Tipo";
            // 
            // mnuTipo00
            // 
            this.mnuTipo00.Name = "mnuTipo00";
            this.mnuTipo00.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo00.Text = "00 – Mercadoria para revenda";
            this.mnuTipo00.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo01
            // 
            this.mnuTipo01.Name = "mnuTipo01";
            this.mnuTipo01.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo01.Text = "01 – Matéria-prima";
            this.mnuTipo01.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo02
            // 
            this.mnuTipo02.Name = "mnuTipo02";
            this.mnuTipo02.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo02.Text = "02 – Embalagem";
            this.mnuTipo02.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo03
            // 
            this.mnuTipo03.Name = "mnuTipo03";
            this.mnuTipo03.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo03.Text = "03 – Produto em processo";
            this.mnuTipo03.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo04
            // 
            this.mnuTipo04.Name = "mnuTipo04";
            this.mnuTipo04.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo04.Text = "04 – Produto acabado";
            this.mnuTipo04.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo05
            // 
            this.mnuTipo05.Name = "mnuTipo05";
            this.mnuTipo05.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo05.Text = "05 – Subproduto";
            this.mnuTipo05.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo06
            // 
            this.mnuTipo06.Name = "mnuTipo06";
            this.mnuTipo06.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo06.Text = "06 – Produto intermediário";
            this.mnuTipo06.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo07
            // 
            this.mnuTipo07.Name = "mnuTipo07";
            this.mnuTipo07.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo07.Text = "07 – Material de uso e consumo";
            this.mnuTipo07.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo08
            // 
            this.mnuTipo08.Name = "mnuTipo08";
            this.mnuTipo08.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo08.Text = "08 – Ativo imobilizado";
            this.mnuTipo08.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo09
            // 
            this.mnuTipo09.Name = "mnuTipo09";
            this.mnuTipo09.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo09.Text = "09 – Serviços";
            this.mnuTipo09.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo10
            // 
            this.mnuTipo10.Name = "mnuTipo10";
            this.mnuTipo10.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo10.Text = "10 – Outros insumos";
            this.mnuTipo10.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo99
            // 
            this.mnuTipo99.Name = "mnuTipo99";
            this.mnuTipo99.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo99.Text = "99 – Outras";
            this.mnuTipo99.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.mnuFechar.Size = new System.Drawing.Size(295, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(292, 6);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(292, 6);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(295, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnuFiltrar.Size = new System.Drawing.Size(295, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
            // 
            // mnuExibirGGS
            // 
            this.mnuExibirGGS.Image = global::GENOMA.UserInterface.Properties.Resources.treeView;
            this.mnuExibirGGS.Name = "mnuExibirGGS";
            this.mnuExibirGGS.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnuExibirGGS.Size = new System.Drawing.Size(295, 22);
            this.mnuExibirGGS.Text = "Exibir Gêneros, Grupos e Subgrupos...";
            this.mnuExibirGGS.Click += new System.EventHandler(this.mnuExibirGGS_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(295, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(295, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Empty;
            this.imageList1.Images.SetKeyName(0, "btCinza.png");
            this.imageList1.Images.SetKeyName(1, "btVerde.png");
            // 
            // tvGeneros
            // 
            this.tvGeneros.BackColor = System.Drawing.Color.White;
            this.tvGeneros.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvGeneros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGeneros.ImageIndex = 0;
            this.tvGeneros.ImageList = this.imageList1;
            this.tvGeneros.Location = new System.Drawing.Point(2, 22);
            this.tvGeneros.Name = "tvGeneros";
            this.tvGeneros.SelectedImageIndex = 1;
            this.tvGeneros.Size = new System.Drawing.Size(166, 150);
            this.tvGeneros.TabIndex = 0;
            this.tvGeneros.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvGeneros_AfterSelect);
            // 
            // tvGrupos
            // 
            this.tvGrupos.BackColor = System.Drawing.Color.White;
            this.tvGrupos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGrupos.ImageIndex = 0;
            this.tvGrupos.ImageList = this.imageList1;
            this.tvGrupos.Location = new System.Drawing.Point(2, 22);
            this.tvGrupos.Name = "tvGrupos";
            this.tvGrupos.SelectedImageIndex = 1;
            this.tvGrupos.Size = new System.Drawing.Size(166, 308);
            this.tvGrupos.TabIndex = 0;
            this.tvGrupos.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvGrupos_AfterSelect);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(257, 60);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(496, 322);
            this.xtraTabControl1.TabIndex = 21;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pcGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new System.Windows.Forms.Padding(2);
            this.xtraTabPage1.Size = new System.Drawing.Size(490, 316);
            this.xtraTabPage1.Text = "Lista de Itens Inseridos";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatItensInseridos);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(486, 312);
            this.pcGrid.TabIndex = 12;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 293);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(486, 5);
            this.labelControl1.TabIndex = 4;
            // 
            // txtLocalizar
            // 
            this.txtLocalizar.AceitarEditar = true;
            this.txtLocalizar.AceitarVazio = true;
            this.txtLocalizar.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtLocalizar.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtLocalizar.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtLocalizar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLocalizar.DisableCaret = false;
            this.txtLocalizar.DisableSelection = false;
            this.txtLocalizar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtLocalizar.EnterToTab = true;
            this.txtLocalizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalizar.Location = new System.Drawing.Point(0, 298);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(486, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // scDivisor
            // 
            this.scDivisor.Location = new System.Drawing.Point(252, 60);
            this.scDivisor.Name = "scDivisor";
            this.scDivisor.Size = new System.Drawing.Size(5, 514);
            this.scDivisor.TabIndex = 25;
            this.scDivisor.TabStop = false;
            this.scDivisor.Visible = false;
            // 
            // gcGrupos
            // 
            this.gcGrupos.Controls.Add(this.tvGrupos);
            this.gcGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGrupos.Location = new System.Drawing.Point(0, 179);
            this.gcGrupos.Name = "gcGrupos";
            this.gcGrupos.Size = new System.Drawing.Size(170, 332);
            this.gcGrupos.TabIndex = 16;
            this.gcGrupos.Text = "Grupos e Subgrupos";
            // 
            // scDivisor2
            // 
            this.scDivisor2.Dock = System.Windows.Forms.DockStyle.Top;
            this.scDivisor2.Location = new System.Drawing.Point(0, 174);
            this.scDivisor2.Name = "scDivisor2";
            this.scDivisor2.Size = new System.Drawing.Size(170, 5);
            this.scDivisor2.TabIndex = 18;
            this.scDivisor2.TabStop = false;
            // 
            // pnTreeView
            // 
            this.pnTreeView.Controls.Add(this.gcGrupos);
            this.pnTreeView.Controls.Add(this.scDivisor2);
            this.pnTreeView.Controls.Add(this.gcGeneros);
            this.pnTreeView.Controls.Add(this.panel5);
            this.pnTreeView.Controls.Add(this.gpCFOPs);
            this.pnTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnTreeView.Location = new System.Drawing.Point(5, 60);
            this.pnTreeView.Name = "pnTreeView";
            this.pnTreeView.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.pnTreeView.Size = new System.Drawing.Size(247, 514);
            this.pnTreeView.TabIndex = 24;
            this.pnTreeView.Visible = false;
            // 
            // gcGeneros
            // 
            this.gcGeneros.Controls.Add(this.tvGeneros);
            this.gcGeneros.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcGeneros.Location = new System.Drawing.Point(0, 0);
            this.gcGeneros.Name = "gcGeneros";
            this.gcGeneros.Size = new System.Drawing.Size(170, 174);
            this.gcGeneros.TabIndex = 17;
            this.gcGeneros.Text = "Gêneros";
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(170, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(5, 511);
            this.panel5.TabIndex = 22;
            // 
            // gpCFOPs
            // 
            this.gpCFOPs.Appearance.BackColor = System.Drawing.Color.White;
            this.gpCFOPs.Appearance.Options.UseBackColor = true;
            this.gpCFOPs.Controls.Add(this.panel6);
            this.gpCFOPs.Controls.Add(this.btAplicaFiltroCFOP);
            this.gpCFOPs.Dock = System.Windows.Forms.DockStyle.Right;
            this.gpCFOPs.Location = new System.Drawing.Point(175, 0);
            this.gpCFOPs.Name = "gpCFOPs";
            this.gpCFOPs.Size = new System.Drawing.Size(72, 511);
            this.gpCFOPs.TabIndex = 21;
            this.gpCFOPs.Text = "CFOP's";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.listCFOP);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(2, 22);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(68, 464);
            this.panel6.TabIndex = 1;
            // 
            // listCFOP
            // 
            this.listCFOP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listCFOP.CheckOnClick = true;
            this.listCFOP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listCFOP.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listCFOP.FormattingEnabled = true;
            this.listCFOP.Location = new System.Drawing.Point(0, 0);
            this.listCFOP.Name = "listCFOP";
            this.listCFOP.Size = new System.Drawing.Size(68, 464);
            this.listCFOP.TabIndex = 0;
            this.listCFOP.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listCFOP_ItemCheck);
            // 
            // btAplicaFiltroCFOP
            // 
            this.btAplicaFiltroCFOP.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btAplicaFiltroCFOP.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            this.btAplicaFiltroCFOP.Location = new System.Drawing.Point(2, 486);
            this.btAplicaFiltroCFOP.Name = "btAplicaFiltroCFOP";
            this.btAplicaFiltroCFOP.Size = new System.Drawing.Size(68, 23);
            this.btAplicaFiltroCFOP.TabIndex = 10;
            this.btAplicaFiltroCFOP.Text = "Aplicar";
            this.btAplicaFiltroCFOP.Click += new System.EventHandler(this.btAplicaFiltroCFOP_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lblTitulo.Location = new System.Drawing.Point(5, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(1033, 30);
            this.lblTitulo.TabIndex = 22;
            this.lblTitulo.Text = "Relação de Itens Inseridos";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuImprimir.Size = new System.Drawing.Size(295, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.msMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(475, 26);
            this.panel1.TabIndex = 3;
            // 
            // msMenu
            // 
            this.msMenu.BackColor = System.Drawing.Color.Transparent;
            this.msMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpcoes,
            this.mnuTipos});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(475, 26);
            this.msMenu.TabIndex = 2;
            this.msMenu.Text = "menuStrip1";
            // 
            // mnuOpcoes
            // 
            this.mnuOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImprimir,
            this.mnuExportaExcel,
            this.mnuEtiquetas,
            this.mnuTotais,
            this.toolStripSeparator1,
            this.mnuPeriodo,
            this.mnuFiltrar,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.mnuExibirGGS,
            this.mnuOpcoesDivisor2,
            this.mnuFechar});
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Size = new System.Drawing.Size(59, 22);
            this.mnuOpcoes.Text = "Opções";
            // 
            // mnuEtiquetas
            // 
            this.mnuEtiquetas.Image = global::GENOMA.UserInterface.Properties.Resources.barCode16;
            this.mnuEtiquetas.Name = "mnuEtiquetas";
            this.mnuEtiquetas.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuEtiquetas.Size = new System.Drawing.Size(295, 22);
            this.mnuEtiquetas.Text = "Etiquetas...";
            this.mnuEtiquetas.Click += new System.EventHandler(this.mnuEtiquetas_Click);
            // 
            // mnuTotais
            // 
            this.mnuTotais.Image = global::GENOMA.UserInterface.Properties.Resources.Calculadora;
            this.mnuTotais.Name = "mnuTotais";
            this.mnuTotais.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.mnuTotais.Size = new System.Drawing.Size(295, 22);
            this.mnuTotais.Text = "Totais...";
            this.mnuTotais.Click += new System.EventHandler(this.mnuTotais_Click);
            // 
            // mnuPeriodo
            // 
            this.mnuPeriodo.Image = global::GENOMA.UserInterface.Properties.Resources.calendar;
            this.mnuPeriodo.Name = "mnuPeriodo";
            this.mnuPeriodo.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuPeriodo.Size = new System.Drawing.Size(295, 22);
            this.mnuPeriodo.Text = "Período...";
            this.mnuPeriodo.Click += new System.EventHandler(this.mnuPeriodo_Click);
            // 
            // pnFerramentas
            // 
            this.pnFerramentas.BackColor = System.Drawing.Color.Transparent;
            this.pnFerramentas.Controls.Add(this.panel1);
            this.pnFerramentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFerramentas.Location = new System.Drawing.Point(5, 30);
            this.pnFerramentas.Name = "pnFerramentas";
            this.pnFerramentas.Padding = new System.Windows.Forms.Padding(0, 2, 14, 2);
            this.pnFerramentas.Size = new System.Drawing.Size(1033, 30);
            this.pnFerramentas.TabIndex = 23;
            // 
            // lblQtdRegistros
            // 
            this.lblQtdRegistros.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQtdRegistros.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdRegistros.Location = new System.Drawing.Point(22, 2);
            this.lblQtdRegistros.Name = "lblQtdRegistros";
            this.lblQtdRegistros.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblQtdRegistros.Size = new System.Drawing.Size(300, 20);
            this.lblQtdRegistros.TabIndex = 1;
            this.lblQtdRegistros.Text = "...";
            this.lblQtdRegistros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(1030, 24);
            this.pcStatus.TabIndex = 11;
            // 
            // btAtualizar
            // 
            this.btAtualizar.BackColor = System.Drawing.Color.Transparent;
            this.btAtualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAtualizar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btAtualizar.FlatAppearance.BorderSize = 0;
            this.btAtualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAtualizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAtualizar.ForeColor = System.Drawing.Color.Navy;
            this.btAtualizar.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            this.btAtualizar.ImagemClique = null;
            this.btAtualizar.ImagemFundo = null;
            this.btAtualizar.ImagemInativo = null;
            this.btAtualizar.ImagemMouse = null;
            this.btAtualizar.Location = new System.Drawing.Point(2, 2);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new System.Drawing.Size(20, 20);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem1.Text = "Atualizar lista...";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para fazer uma nova leitura na base de dados e recarregar a lista acima.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btAtualizar, superToolTip1);
            this.btAtualizar.TabIndex = 6;
            this.btAtualizar.UseVisualStyleBackColor = false;
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pcStatus);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 574);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.panel2.Size = new System.Drawing.Size(1033, 26);
            this.panel2.TabIndex = 26;
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel3);
            this.gpPeriodo.Controls.Add(this.panel4);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo);
            this.gpPeriodo.Location = new System.Drawing.Point(310, 215);
            this.gpPeriodo.Name = "gpPeriodo";
            this.gpPeriodo.Padding = new System.Windows.Forms.Padding(16);
            this.gpPeriodo.Size = new System.Drawing.Size(180, 171);
            this.gpPeriodo.TabIndex = 27;
            this.gpPeriodo.Text = "Período:";
            this.gpPeriodo.Visible = false;
            this.gpPeriodo.VisibleChanged += new System.EventHandler(this.gpPeriodo_VisibleChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtDataFim);
            this.panel3.Controls.Add(this.txtDataIni);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(18, 81);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 0, 104, 0);
            this.panel3.Size = new System.Drawing.Size(144, 43);
            this.panel3.TabIndex = 1;
            // 
            // txtDataFim
            // 
            this.txtDataFim.AceitarEditar = true;
            this.txtDataFim.AceitarVazio = true;
            this.txtDataFim.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDataFim.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDataFim.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataFim.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDataFim.EnterToTab = true;
            this.txtDataFim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataFim.Location = new System.Drawing.Point(72, 16);
            this.txtDataFim.MaxLength = 10;
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.Size = new System.Drawing.Size(72, 21);
            this.txtDataFim.TabIndex = 2;
            this.txtDataFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataFim.Valor = new System.DateTime(((long)(0)));
            this.txtDataFim.ValorNullable = null;
            // 
            // txtDataIni
            // 
            this.txtDataIni.AceitarEditar = true;
            this.txtDataIni.AceitarVazio = true;
            this.txtDataIni.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDataIni.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDataIni.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataIni.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDataIni.EnterToTab = true;
            this.txtDataIni.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataIni.Location = new System.Drawing.Point(0, 16);
            this.txtDataIni.MaxLength = 10;
            this.txtDataIni.Name = "txtDataIni";
            this.txtDataIni.Size = new System.Drawing.Size(72, 21);
            this.txtDataIni.TabIndex = 1;
            this.txtDataIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataIni.Valor = new System.DateTime(((long)(0)));
            this.txtDataIni.ValorNullable = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label2.Size = new System.Drawing.Size(125, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Data inicial:     Data final:";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cboFiltrarPor);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(18, 38);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(144, 43);
            this.panel4.TabIndex = 0;
            // 
            // cboFiltrarPor
            // 
            this.cboFiltrarPor.AceitarIndiceZero = false;
            this.cboFiltrarPor.AceitarVazio = false;
            this.cboFiltrarPor.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboFiltrarPor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboFiltrarPor.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboFiltrarPor.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboFiltrarPor.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboFiltrarPor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFiltrarPor.EnterToTab = true;
            this.cboFiltrarPor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFiltrarPor.FormattingEnabled = true;
            this.cboFiltrarPor.Items.AddRange(new object[] {
            "Emissão",
            "Data da saída",
            "Data da entrada",
            "Data do cadastro"});
            this.cboFiltrarPor.Location = new System.Drawing.Point(0, 16);
            this.cboFiltrarPor.Name = "cboFiltrarPor";
            this.cboFiltrarPor.Size = new System.Drawing.Size(144, 21);
            this.cboFiltrarPor.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label1.Size = new System.Drawing.Size(53, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Filtrar por:";
            // 
            // btOkPeriodo
            // 
            this.btOkPeriodo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btOkPeriodo.Location = new System.Drawing.Point(18, 130);
            this.btOkPeriodo.Name = "btOkPeriodo";
            this.btOkPeriodo.Size = new System.Drawing.Size(144, 23);
            this.btOkPeriodo.TabIndex = 3;
            this.btOkPeriodo.Text = "&Ok";
            this.btOkPeriodo.Click += new System.EventHandler(this.btOkPeriodo_Click);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(257, 382);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(781, 5);
            this.splitterControl1.TabIndex = 35;
            this.splitterControl1.TabStop = false;
            // 
            // tabDetalhes
            // 
            this.tabDetalhes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabDetalhes.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabDetalhes.Location = new System.Drawing.Point(257, 387);
            this.tabDetalhes.Name = "tabDetalhes";
            this.tabDetalhes.SelectedTabPage = this.tabVinculados;
            this.tabDetalhes.Size = new System.Drawing.Size(781, 187);
            this.tabDetalhes.TabIndex = 25;
            this.tabDetalhes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabVinculados,
            this.tpFinanceiro});
            // 
            // tabVinculados
            // 
            this.tabVinculados.Controls.Add(this.lvVinculados);
            this.tabVinculados.Name = "tabVinculados";
            this.tabVinculados.Size = new System.Drawing.Size(775, 161);
            this.tabVinculados.Text = "Relação de itens no mesmo Documento Fiscal";
            // 
            // lvVinculados
            // 
            this.lvVinculados.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvVinculados.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcidDFiscalItem,
            this.lvcidItem,
            this.lvcDescricao,
            this.lvcQuantidade,
            this.lvcValUnitario,
            this.lvcSubTotal,
            this.lvcAcrescimo,
            this.lvcDesconto,
            this.lvcCustoUnitario,
            this.lvcTotal,
            this.lvcCFOP});
            this.lvVinculados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvVinculados.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvVinculados.FullRowSelect = true;
            this.lvVinculados.GridLines = true;
            this.lvVinculados.HideSelection = false;
            this.lvVinculados.Location = new System.Drawing.Point(0, 0);
            this.lvVinculados.Name = "lvVinculados";
            this.lvVinculados.Size = new System.Drawing.Size(775, 161);
            this.lvVinculados.TabIndex = 0;
            this.lvVinculados.UseCompatibleStateImageBehavior = false;
            this.lvVinculados.View = System.Windows.Forms.View.Details;
            // 
            // lvcidDFiscalItem
            // 
            this.lvcidDFiscalItem.Text = "Nº";
            this.lvcidDFiscalItem.Width = 40;
            // 
            // lvcidItem
            // 
            this.lvcidItem.Text = "Código";
            this.lvcidItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcidItem.Width = 100;
            // 
            // lvcDescricao
            // 
            this.lvcDescricao.Text = "Descrição do item";
            this.lvcDescricao.Width = 300;
            // 
            // lvcQuantidade
            // 
            this.lvcQuantidade.Text = "Quantidade";
            this.lvcQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcQuantidade.Width = 90;
            // 
            // lvcValUnitario
            // 
            this.lvcValUnitario.Text = "Val. Unit.";
            this.lvcValUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValUnitario.Width = 90;
            // 
            // lvcSubTotal
            // 
            this.lvcSubTotal.Text = "Subtotal";
            this.lvcSubTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcSubTotal.Width = 90;
            // 
            // lvcAcrescimo
            // 
            this.lvcAcrescimo.Text = "Acréscimo";
            this.lvcAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcAcrescimo.Width = 90;
            // 
            // lvcDesconto
            // 
            this.lvcDesconto.Text = "Desconto";
            this.lvcDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcDesconto.Width = 90;
            // 
            // lvcCustoUnitario
            // 
            this.lvcCustoUnitario.Text = "Custo real";
            this.lvcCustoUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcCustoUnitario.Width = 90;
            // 
            // lvcTotal
            // 
            this.lvcTotal.Text = "Total";
            this.lvcTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotal.Width = 90;
            // 
            // lvcCFOP
            // 
            this.lvcCFOP.Text = "CFOP";
            this.lvcCFOP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcCFOP.Width = 40;
            // 
            // tpFinanceiro
            // 
            this.tpFinanceiro.Controls.Add(this.listFinanceiro);
            this.tpFinanceiro.Name = "tpFinanceiro";
            this.tpFinanceiro.Size = new System.Drawing.Size(775, 161);
            this.tpFinanceiro.Text = "Títulos e/ou Lançamentos Financeiros vinculados ao Doc. Fiscal selecionado";
            // 
            // listFinanceiro
            // 
            this.listFinanceiro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listFinanceiro.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcFTipo,
            this.lvcFDescConta,
            this.lvcFEmissao,
            this.lvcFDocumento,
            this.lvcFHistorico,
            this.lvcFVencimento,
            this.lvcFValor,
            this.lvcFJuros,
            this.lvcFMulta,
            this.lvcFTxCartorio,
            this.lvcFTxOutras,
            this.lvcFDesconto,
            this.lvcFTotal,
            this.lvcFTotalPago,
            this.lvcFDataBaixa});
            this.listFinanceiro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listFinanceiro.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listFinanceiro.FullRowSelect = true;
            this.listFinanceiro.GridLines = true;
            this.listFinanceiro.HideSelection = false;
            this.listFinanceiro.Location = new System.Drawing.Point(0, 0);
            this.listFinanceiro.Name = "listFinanceiro";
            this.listFinanceiro.Size = new System.Drawing.Size(775, 161);
            this.listFinanceiro.TabIndex = 3;
            this.listFinanceiro.UseCompatibleStateImageBehavior = false;
            this.listFinanceiro.View = System.Windows.Forms.View.Details;
            // 
            // lvcFTipo
            // 
            this.lvcFTipo.Text = "Tipo";
            this.lvcFTipo.Width = 70;
            // 
            // lvcFDescConta
            // 
            this.lvcFDescConta.Text = "Conta";
            this.lvcFDescConta.Width = 100;
            // 
            // lvcFEmissao
            // 
            this.lvcFEmissao.Text = "Emissão";
            this.lvcFEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcFEmissao.Width = 75;
            // 
            // lvcFDocumento
            // 
            this.lvcFDocumento.Text = "Documento";
            this.lvcFDocumento.Width = 100;
            // 
            // lvcFHistorico
            // 
            this.lvcFHistorico.Text = "Histórico";
            this.lvcFHistorico.Width = 300;
            // 
            // lvcFVencimento
            // 
            this.lvcFVencimento.Text = "Vencimento";
            this.lvcFVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcFVencimento.Width = 75;
            // 
            // lvcFValor
            // 
            this.lvcFValor.Text = "Valor";
            this.lvcFValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFValor.Width = 70;
            // 
            // lvcFJuros
            // 
            this.lvcFJuros.Text = "Juros";
            this.lvcFJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFJuros.Width = 70;
            // 
            // lvcFMulta
            // 
            this.lvcFMulta.Text = "Multa";
            this.lvcFMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFMulta.Width = 70;
            // 
            // lvcFTxCartorio
            // 
            this.lvcFTxCartorio.Text = "Taxas de cartório";
            this.lvcFTxCartorio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFTxCartorio.Width = 70;
            // 
            // lvcFTxOutras
            // 
            this.lvcFTxOutras.Text = "Outras despesas";
            this.lvcFTxOutras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFTxOutras.Width = 70;
            // 
            // lvcFDesconto
            // 
            this.lvcFDesconto.Text = "Desconto";
            this.lvcFDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFDesconto.Width = 70;
            // 
            // lvcFTotal
            // 
            this.lvcFTotal.Text = "Total";
            this.lvcFTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFTotal.Width = 70;
            // 
            // lvcFTotalPago
            // 
            this.lvcFTotalPago.Text = "Total pago";
            this.lvcFTotalPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFTotalPago.Width = 70;
            // 
            // lvcFDataBaixa
            // 
            this.lvcFDataBaixa.Text = "Data da baixa";
            this.lvcFDataBaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcFDataBaixa.Width = 75;
            // 
            // tabTotais
            // 
            this.tabTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabTotais.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabTotais.Location = new System.Drawing.Point(758, 60);
            this.tabTotais.Name = "tabTotais";
            this.tabTotais.SelectedTabPage = this.tpTotais;
            this.tabTotais.Size = new System.Drawing.Size(280, 322);
            this.tabTotais.TabIndex = 44;
            this.tabTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTotais});
            this.tabTotais.Visible = false;
            // 
            // tpTotais
            // 
            this.tpTotais.Controls.Add(this.lvTotais);
            this.tpTotais.Name = "tpTotais";
            this.tpTotais.Size = new System.Drawing.Size(274, 296);
            this.tpTotais.Text = "Totais";
            // 
            // lvTotais
            // 
            this.lvTotais.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvTotais.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcTotaisDescricao,
            this.lvcTotaisValor});
            this.lvTotais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTotais.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvTotais.FullRowSelect = true;
            this.lvTotais.GridLines = true;
            this.lvTotais.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvTotais.HideSelection = false;
            this.lvTotais.Location = new System.Drawing.Point(0, 0);
            this.lvTotais.Name = "lvTotais";
            this.lvTotais.Size = new System.Drawing.Size(274, 296);
            this.lvTotais.TabIndex = 0;
            this.lvTotais.UseCompatibleStateImageBehavior = false;
            this.lvTotais.View = System.Windows.Forms.View.Details;
            // 
            // lvcTotaisDescricao
            // 
            this.lvcTotaisDescricao.Text = "Descrição";
            this.lvcTotaisDescricao.Width = 152;
            // 
            // lvcTotaisValor
            // 
            this.lvcTotaisValor.Text = "Valor";
            this.lvcTotaisValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotaisValor.Width = 100;
            // 
            // divisorTotais
            // 
            this.divisorTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.divisorTotais.Location = new System.Drawing.Point(753, 60);
            this.divisorTotais.Name = "divisorTotais";
            this.divisorTotais.Size = new System.Drawing.Size(5, 322);
            this.divisorTotais.TabIndex = 45;
            this.divisorTotais.TabStop = false;
            this.divisorTotais.Visible = false;
            // 
            // ctrRelatItensInseridos
            // 
            this.AccessibleName = "Itens Inseridos";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.divisorTotais);
            this.Controls.Add(this.tabTotais);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.tabDetalhes);
            this.Controls.Add(this.scDivisor);
            this.Controls.Add(this.pnTreeView);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ctrRelatItensInseridos";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(1040, 600);
            this.Load += new System.EventHandler(this.ctrRelatItensInseridos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatItensInseridos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).EndInit();
            this.gcGrupos.ResumeLayout(false);
            this.pnTreeView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGeneros)).EndInit();
            this.gcGeneros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpCFOPs)).EndInit();
            this.gpCFOPs.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.pnFerramentas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).EndInit();
            this.tabDetalhes.ResumeLayout(false);
            this.tabVinculados.ResumeLayout(false);
            this.tpFinanceiro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).EndInit();
            this.tabTotais.ResumeLayout(false);
            this.tpTotais.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem mnuTipoTodos;
        private zFerramentas.zGrade dgvRelatItensInseridos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuTipos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo00;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo01;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo02;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo03;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo04;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo05;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo06;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo07;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo08;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo09;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo10;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo99;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuExportaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrar;
        private System.Windows.Forms.ToolStripMenuItem mnuExibirGGS;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TreeView tvGeneros;
        private System.Windows.Forms.TreeView tvGrupos;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.Panel pcGrid;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private DevExpress.XtraEditors.SplitterControl scDivisor;
        private DevExpress.XtraEditors.GroupControl gcGrupos;
        private DevExpress.XtraEditors.SplitterControl scDivisor2;
        private System.Windows.Forms.Panel pnTreeView;
        private DevExpress.XtraEditors.GroupControl gcGeneros;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuOpcoes;
        private System.Windows.Forms.Panel pnFerramentas;
        private System.Windows.Forms.Label lblQtdRegistros;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripMenuItem mnuPeriodo;
        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private System.Windows.Forms.Panel panel3;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel4;
        private zFerramentas.zCaixaCombo cboFiltrarPor;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraTab.XtraTabControl tabDetalhes;
        private DevExpress.XtraTab.XtraTabPage tabVinculados;
        private System.Windows.Forms.ListView lvVinculados;
        private DevExpress.XtraTab.XtraTabControl tabTotais;
        private DevExpress.XtraTab.XtraTabPage tpTotais;
        private System.Windows.Forms.ListView lvTotais;
        private System.Windows.Forms.ColumnHeader lvcTotaisDescricao;
        private System.Windows.Forms.ColumnHeader lvcTotaisValor;
        private System.Windows.Forms.ColumnHeader lvcidItem;
        private System.Windows.Forms.ColumnHeader lvcDescricao;
        private System.Windows.Forms.ColumnHeader lvcQuantidade;
        private System.Windows.Forms.ColumnHeader lvcValUnitario;
        private System.Windows.Forms.ColumnHeader lvcSubTotal;
        private System.Windows.Forms.ColumnHeader lvcAcrescimo;
        private System.Windows.Forms.ColumnHeader lvcDesconto;
        private System.Windows.Forms.ColumnHeader lvcCustoUnitario;
        private System.Windows.Forms.ColumnHeader lvcTotal;
        private System.Windows.Forms.ToolStripMenuItem mnuTotais;
        private System.Windows.Forms.ColumnHeader lvcidDFiscalItem;
        private System.Windows.Forms.ColumnHeader lvcCFOP;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zBotao btAtualizar;
        private DevExpress.XtraEditors.SplitterControl divisorTotais;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.GroupControl gpCFOPs;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.CheckedListBox listCFOP;
        private DevExpress.XtraEditors.SimpleButton btAplicaFiltroCFOP;
        private System.Windows.Forms.ToolStripMenuItem mnuEtiquetas;
        private DevExpress.XtraTab.XtraTabPage tpFinanceiro;
        private System.Windows.Forms.ListView listFinanceiro;
        private System.Windows.Forms.ColumnHeader lvcFTipo;
        private System.Windows.Forms.ColumnHeader lvcFDescConta;
        private System.Windows.Forms.ColumnHeader lvcFEmissao;
        private System.Windows.Forms.ColumnHeader lvcFDocumento;
        private System.Windows.Forms.ColumnHeader lvcFHistorico;
        private System.Windows.Forms.ColumnHeader lvcFVencimento;
        private System.Windows.Forms.ColumnHeader lvcFValor;
        private System.Windows.Forms.ColumnHeader lvcFJuros;
        private System.Windows.Forms.ColumnHeader lvcFMulta;
        private System.Windows.Forms.ColumnHeader lvcFTxCartorio;
        private System.Windows.Forms.ColumnHeader lvcFTxOutras;
        private System.Windows.Forms.ColumnHeader lvcFDesconto;
        private System.Windows.Forms.ColumnHeader lvcFTotal;
        private System.Windows.Forms.ColumnHeader lvcFTotalPago;
        private System.Windows.Forms.ColumnHeader lvcFDataBaixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipoDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNCM;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIdCodBarras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescMarca;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFrete;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSeguro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOutras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colICMSST;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoRealUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoRealTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIdDFiscal;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidDFiscalItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPedCompra;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPedCompraItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataSaida;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHoraSaida;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHoraEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataCadastro;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIdResponsavel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeResponsavel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSerie;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipoDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCPFCNPJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIE;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidPessoa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCFOP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescCFOP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSTPIS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSTCOFINS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSTIPI;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidGrupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodGrupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescGrupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReferencia;
    }
}
