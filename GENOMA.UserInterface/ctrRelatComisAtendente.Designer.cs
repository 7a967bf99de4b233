namespace GENOMA.UserInterface
{
    partial class ctrRelatComisAtendente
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.StripLine stripLine1 = new System.Windows.Forms.DataVisualization.Charting.StripLine();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.StripLine stripLine2 = new System.Windows.Forms.DataVisualization.Charting.StripLine();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatComisAtendente));
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTotais = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExibirGGS = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAtendente = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAtendTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tabDetalhes = new DevExpress.XtraTab.XtraTabControl();
            this.tabVinculados = new DevExpress.XtraTab.XtraTabPage();
            this.listaAtendAbertos = new System.Windows.Forms.ListView();
            this.lvcAtendidAtendimento = new System.Windows.Forms.ColumnHeader();
            this.lvcAtendAbertura = new System.Windows.Forms.ColumnHeader();
            this.lvcAtendFechamento = new System.Windows.Forms.ColumnHeader();
            this.lvcAtendTipo = new System.Windows.Forms.ColumnHeader();
            this.lvcAtendNumero = new System.Windows.Forms.ColumnHeader();
            this.lvcAtendEmissao = new System.Windows.Forms.ColumnHeader();
            this.lvcAtendQtd = new System.Windows.Forms.ColumnHeader();
            this.lvcAtendDestinatario = new System.Windows.Forms.ColumnHeader();
            this.tpComparativo = new DevExpress.XtraTab.XtraTabPage();
            this.grafico = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tpComparativoDiario = new DevExpress.XtraTab.XtraTabPage();
            this.graficoD = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.tabTotais = new DevExpress.XtraTab.XtraTabControl();
            this.tpTotais = new DevExpress.XtraTab.XtraTabPage();
            this.lvTotais = new System.Windows.Forms.ListView();
            this.lvcTotaisDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcTotaisValor = new System.Windows.Forms.ColumnHeader();
            this.divisorTotais = new DevExpress.XtraEditors.SplitterControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatItensVendAtend = new zFerramentas.zGrade();
            this.colidItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidGenero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidadeV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidadeD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMediaV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMedioD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPercentual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colComissaoV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colComissaoD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtendente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.gpPeriodo = new DevExpress.XtraEditors.GroupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.label2 = new System.Windows.Forms.Label();
            this.btOkPeriodo = new DevExpress.XtraEditors.SimpleButton();
            this.pnDivisor2 = new System.Windows.Forms.Panel();
            this.pcStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.btAtualizar = new zFerramentas.zBotao();
            this.pnTreeView = new System.Windows.Forms.Panel();
            this.gcGrupos = new DevExpress.XtraEditors.GroupControl();
            this.tvGrupos = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.scDivisor2 = new DevExpress.XtraEditors.SplitterControl();
            this.gcGeneros = new DevExpress.XtraEditors.GroupControl();
            this.tvGeneros = new System.Windows.Forms.TreeView();
            this.scDivisor = new DevExpress.XtraEditors.SplitterControl();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).BeginInit();
            this.tabDetalhes.SuspendLayout();
            this.tabVinculados.SuspendLayout();
            this.tpComparativo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grafico)).BeginInit();
            this.tpComparativoDiario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graficoD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).BeginInit();
            this.tabTotais.SuspendLayout();
            this.tpTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatItensVendAtend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnDivisor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            this.pnTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).BeginInit();
            this.gcGrupos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGeneros)).BeginInit();
            this.gcGeneros.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblTitulo.Location = new System.Drawing.Point(5, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(1168, 30);
            this.lblTitulo.TabIndex = 23;
            this.lblTitulo.Text = "Relação de Itens Vendidos por Atendente";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnFerramentas
            // 
            this.pnFerramentas.BackColor = System.Drawing.Color.Transparent;
            this.pnFerramentas.Controls.Add(this.panel1);
            this.pnFerramentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFerramentas.Location = new System.Drawing.Point(5, 30);
            this.pnFerramentas.Name = "pnFerramentas";
            this.pnFerramentas.Padding = new System.Windows.Forms.Padding(0, 2, 14, 2);
            this.pnFerramentas.Size = new System.Drawing.Size(1168, 30);
            this.pnFerramentas.TabIndex = 24;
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
            this.mnuAtendente});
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
            // mnuImprimir
            // 
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuImprimir.Size = new System.Drawing.Size(295, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(295, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportaExcel_Click);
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(292, 6);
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
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnuFiltrar.Size = new System.Drawing.Size(295, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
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
            // mnuExibirGGS
            // 
            this.mnuExibirGGS.Image = global::GENOMA.UserInterface.Properties.Resources.treeView;
            this.mnuExibirGGS.Name = "mnuExibirGGS";
            this.mnuExibirGGS.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnuExibirGGS.Size = new System.Drawing.Size(295, 22);
            this.mnuExibirGGS.Text = "Exibir Gêneros, Grupos e Subgrupos...";
            this.mnuExibirGGS.Click += new System.EventHandler(this.mnuExibirGGS_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(292, 6);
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
            // mnuAtendente
            // 
            this.mnuAtendente.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAtendTodos,
            this.toolStripSeparator2});
            this.mnuAtendente.Name = "mnuAtendente";
            this.mnuAtendente.Size = new System.Drawing.Size(79, 22);
            this.mnuAtendente.Text = "&Atendentes";
            // 
            // mnuAtendTodos
            // 
            this.mnuAtendTodos.Name = "mnuAtendTodos";
            this.mnuAtendTodos.Size = new System.Drawing.Size(180, 22);
            this.mnuAtendTodos.Tag = "0";
            this.mnuAtendTodos.Text = "(Todos)";
            this.mnuAtendTodos.Click += new System.EventHandler(this.ClickAtendente_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // tabDetalhes
            // 
            this.tabDetalhes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabDetalhes.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabDetalhes.Location = new System.Drawing.Point(190, 553);
            this.tabDetalhes.Name = "tabDetalhes";
            this.tabDetalhes.SelectedTabPage = this.tabVinculados;
            this.tabDetalhes.Size = new System.Drawing.Size(983, 187);
            this.tabDetalhes.TabIndex = 26;
            this.tabDetalhes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabVinculados,
            this.tpComparativo,
            this.tpComparativoDiario});
            this.tabDetalhes.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabDetalhes_SelectedPageChanged);
            // 
            // tabVinculados
            // 
            this.tabVinculados.Controls.Add(this.listaAtendAbertos);
            this.tabVinculados.Name = "tabVinculados";
            this.tabVinculados.Size = new System.Drawing.Size(977, 161);
            this.tabVinculados.Text = "Relação de Atendimentos com o item selecionado";
            // 
            // listaAtendAbertos
            // 
            this.listaAtendAbertos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaAtendAbertos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcAtendidAtendimento,
            this.lvcAtendAbertura,
            this.lvcAtendFechamento,
            this.lvcAtendTipo,
            this.lvcAtendNumero,
            this.lvcAtendEmissao,
            this.lvcAtendQtd,
            this.lvcAtendDestinatario});
            this.listaAtendAbertos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaAtendAbertos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaAtendAbertos.FullRowSelect = true;
            this.listaAtendAbertos.GridLines = true;
            this.listaAtendAbertos.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listaAtendAbertos.HideSelection = false;
            this.listaAtendAbertos.Location = new System.Drawing.Point(0, 0);
            this.listaAtendAbertos.Name = "listaAtendAbertos";
            this.listaAtendAbertos.Size = new System.Drawing.Size(977, 161);
            this.listaAtendAbertos.TabIndex = 3;
            this.listaAtendAbertos.UseCompatibleStateImageBehavior = false;
            this.listaAtendAbertos.View = System.Windows.Forms.View.Details;
            // 
            // lvcAtendidAtendimento
            // 
            this.lvcAtendidAtendimento.Text = "Atendimento";
            this.lvcAtendidAtendimento.Width = 100;
            // 
            // lvcAtendAbertura
            // 
            this.lvcAtendAbertura.Text = "Abertura";
            this.lvcAtendAbertura.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcAtendAbertura.Width = 114;
            // 
            // lvcAtendFechamento
            // 
            this.lvcAtendFechamento.Text = "Fechamento";
            this.lvcAtendFechamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcAtendFechamento.Width = 114;
            // 
            // lvcAtendTipo
            // 
            this.lvcAtendTipo.Text = "Tipo";
            this.lvcAtendTipo.Width = 100;
            // 
            // lvcAtendNumero
            // 
            this.lvcAtendNumero.Text = "Número";
            this.lvcAtendNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcAtendNumero.Width = 70;
            // 
            // lvcAtendEmissao
            // 
            this.lvcAtendEmissao.Text = "Emissão";
            this.lvcAtendEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcAtendEmissao.Width = 114;
            // 
            // lvcAtendQtd
            // 
            this.lvcAtendQtd.Text = "Quantidade";
            this.lvcAtendQtd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcAtendQtd.Width = 75;
            // 
            // lvcAtendDestinatario
            // 
            this.lvcAtendDestinatario.Text = "Destinatário";
            this.lvcAtendDestinatario.Width = 400;
            // 
            // tpComparativo
            // 
            this.tpComparativo.Controls.Add(this.grafico);
            this.tpComparativo.Name = "tpComparativo";
            this.tpComparativo.Size = new System.Drawing.Size(977, 161);
            this.tpComparativo.Text = "Comparativo entre Atendentes";
            // 
            // grafico
            // 
            this.grafico.BackColor = System.Drawing.Color.Empty;
            chartArea1.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisX.StripLines.Add(stripLine1);
            chartArea1.Name = "ChartArea1";
            this.grafico.ChartAreas.Add(chartArea1);
            this.grafico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grafico.Location = new System.Drawing.Point(0, 0);
            this.grafico.Name = "grafico";
            this.grafico.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Bar;
            series1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            series1.CustomProperties = "DrawingStyle=Cylinder, EmptyPointValue=Zero";
            series1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series1.IsVisibleInLegend = false;
            series1.IsXValueIndexed = true;
            series1.Name = "Series1";
            series1.XValueMember = "nome";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            series1.YValueMembers = "comissao";
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.grafico.Series.Add(series1);
            this.grafico.Size = new System.Drawing.Size(977, 161);
            this.grafico.TabIndex = 0;
            this.grafico.TextAntiAliasingQuality = System.Windows.Forms.DataVisualization.Charting.TextAntiAliasingQuality.SystemDefault;
            title1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title1.Name = "Title1";
            title1.Text = "Comparativo entre atendentes";
            this.grafico.Titles.Add(title1);
            // 
            // tpComparativoDiario
            // 
            this.tpComparativoDiario.Controls.Add(this.graficoD);
            this.tpComparativoDiario.Name = "tpComparativoDiario";
            this.tpComparativoDiario.Size = new System.Drawing.Size(977, 161);
            this.tpComparativoDiario.Text = "Comparativo diário";
            // 
            // graficoD
            // 
            this.graficoD.BackColor = System.Drawing.Color.Empty;
            chartArea2.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisX.StripLines.Add(stripLine2);
            chartArea2.Name = "ChartArea1";
            this.graficoD.ChartAreas.Add(chartArea2);
            this.graficoD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graficoD.Location = new System.Drawing.Point(0, 0);
            this.graficoD.Name = "graficoD";
            this.graficoD.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.SplineArea;
            series2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            series2.CustomProperties = "DrawingStyle=Cylinder, EmptyPointValue=Zero";
            series2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series2.MarkerColor = System.Drawing.Color.Black;
            series2.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series2.Name = "Series1";
            series2.XValueMember = "cadastro";
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Date;
            series2.YValueMembers = "comissao";
            series2.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.graficoD.Series.Add(series2);
            this.graficoD.Size = new System.Drawing.Size(977, 161);
            this.graficoD.TabIndex = 1;
            this.graficoD.TextAntiAliasingQuality = System.Windows.Forms.DataVisualization.Charting.TextAntiAliasingQuality.SystemDefault;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(190, 548);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(983, 5);
            this.splitterControl1.TabIndex = 36;
            this.splitterControl1.TabStop = false;
            // 
            // tabTotais
            // 
            this.tabTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabTotais.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabTotais.Location = new System.Drawing.Point(843, 60);
            this.tabTotais.Name = "tabTotais";
            this.tabTotais.SelectedTabPage = this.tpTotais;
            this.tabTotais.Size = new System.Drawing.Size(330, 488);
            this.tabTotais.TabIndex = 45;
            this.tabTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTotais});
            this.tabTotais.Visible = false;
            // 
            // tpTotais
            // 
            this.tpTotais.Controls.Add(this.lvTotais);
            this.tpTotais.Name = "tpTotais";
            this.tpTotais.Size = new System.Drawing.Size(324, 462);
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
            this.lvTotais.Size = new System.Drawing.Size(324, 462);
            this.lvTotais.TabIndex = 1;
            this.lvTotais.UseCompatibleStateImageBehavior = false;
            this.lvTotais.View = System.Windows.Forms.View.Details;
            // 
            // lvcTotaisDescricao
            // 
            this.lvcTotaisDescricao.Text = "Descrição";
            this.lvcTotaisDescricao.Width = 220;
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
            this.divisorTotais.Location = new System.Drawing.Point(838, 60);
            this.divisorTotais.Name = "divisorTotais";
            this.divisorTotais.Size = new System.Drawing.Size(5, 488);
            this.divisorTotais.TabIndex = 46;
            this.divisorTotais.TabStop = false;
            this.divisorTotais.Visible = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(190, 60);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(648, 488);
            this.xtraTabControl1.TabIndex = 47;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pcGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new System.Windows.Forms.Padding(2);
            this.xtraTabPage1.Size = new System.Drawing.Size(642, 482);
            this.xtraTabPage1.Text = "Lista de Itens Vendidos";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatItensVendAtend);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(638, 478);
            this.pcGrid.TabIndex = 12;
            // 
            // dgvRelatItensVendAtend
            // 
            this.dgvRelatItensVendAtend.AllowUserToAddRows = false;
            this.dgvRelatItensVendAtend.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvRelatItensVendAtend.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatItensVendAtend.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatItensVendAtend.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatItensVendAtend.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatItensVendAtend.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatItensVendAtend.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colidItem,
            this.xcolTipo,
            this.colDescricao,
            this.xcolidGenero,
            this.xcolidGrupo,
            this.colQuantidadeV,
            this.colQuantidadeD,
            this.colMediaV,
            this.colMedioD,
            this.colTotalV,
            this.colTotalD,
            this.colPercentual,
            this.colComissaoV,
            this.colComissaoD,
            this.colAtendente});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatItensVendAtend.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatItensVendAtend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatItensVendAtend.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatItensVendAtend.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatItensVendAtend.Name = "dgvRelatItensVendAtend";
            this.dgvRelatItensVendAtend.ReadOnly = true;
            this.dgvRelatItensVendAtend.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatItensVendAtend.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatItensVendAtend.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatItensVendAtend.Size = new System.Drawing.Size(638, 459);
            this.dgvRelatItensVendAtend.TabIndex = 1;
            this.dgvRelatItensVendAtend.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatItensVendAtend_CellClick);
            this.dgvRelatItensVendAtend.SelectionChanged += new System.EventHandler(this.dgvRelatItensVendAtend_SelectionChanged);
            // 
            // colidItem
            // 
            this.colidItem.DataPropertyName = "iditem";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "0000000000000";
            this.colidItem.DefaultCellStyle = dataGridViewCellStyle5;
            this.colidItem.HeaderText = "Código";
            this.colidItem.Name = "colidItem";
            this.colidItem.ReadOnly = true;
            // 
            // xcolTipo
            // 
            this.xcolTipo.DataPropertyName = "tipo";
            this.xcolTipo.HeaderText = "Tipo";
            this.xcolTipo.Name = "xcolTipo";
            this.xcolTipo.ReadOnly = true;
            this.xcolTipo.Visible = false;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "descricao";
            this.colDescricao.HeaderText = "Descrição do item";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            // 
            // xcolidGenero
            // 
            this.xcolidGenero.DataPropertyName = "idgenero";
            this.xcolidGenero.HeaderText = "idGenero";
            this.xcolidGenero.Name = "xcolidGenero";
            this.xcolidGenero.ReadOnly = true;
            this.xcolidGenero.Visible = false;
            // 
            // xcolidGrupo
            // 
            this.xcolidGrupo.DataPropertyName = "codigo";
            this.xcolidGrupo.HeaderText = "idGrupo";
            this.xcolidGrupo.Name = "xcolidGrupo";
            this.xcolidGrupo.ReadOnly = true;
            this.xcolidGrupo.Visible = false;
            // 
            // colQuantidadeV
            // 
            this.colQuantidadeV.DataPropertyName = "QuantidadeVendida";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            this.colQuantidadeV.DefaultCellStyle = dataGridViewCellStyle6;
            this.colQuantidadeV.HeaderText = "Quantidade vendida";
            this.colQuantidadeV.Name = "colQuantidadeV";
            this.colQuantidadeV.ReadOnly = true;
            // 
            // colQuantidadeD
            // 
            this.colQuantidadeD.DataPropertyName = "QuantidadeDevolvida";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            this.colQuantidadeD.DefaultCellStyle = dataGridViewCellStyle7;
            this.colQuantidadeD.HeaderText = "Quantidade devolvida";
            this.colQuantidadeD.Name = "colQuantidadeD";
            this.colQuantidadeD.ReadOnly = true;
            // 
            // colMediaV
            // 
            this.colMediaV.DataPropertyName = "MedioVendido";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.colMediaV.DefaultCellStyle = dataGridViewCellStyle8;
            this.colMediaV.HeaderText = "Valor médio vendido";
            this.colMediaV.Name = "colMediaV";
            this.colMediaV.ReadOnly = true;
            // 
            // colMedioD
            // 
            this.colMedioD.DataPropertyName = "MedioDevolvido";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.colMedioD.DefaultCellStyle = dataGridViewCellStyle9;
            this.colMedioD.HeaderText = "Valor médio devolvido";
            this.colMedioD.Name = "colMedioD";
            this.colMedioD.ReadOnly = true;
            // 
            // colTotalV
            // 
            this.colTotalV.DataPropertyName = "TotalVendido";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.colTotalV.DefaultCellStyle = dataGridViewCellStyle10;
            this.colTotalV.HeaderText = "Total vendido";
            this.colTotalV.Name = "colTotalV";
            this.colTotalV.ReadOnly = true;
            // 
            // colTotalD
            // 
            this.colTotalD.DataPropertyName = "TotalDevolvido";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.colTotalD.DefaultCellStyle = dataGridViewCellStyle11;
            this.colTotalD.HeaderText = "Total devolvido";
            this.colTotalD.Name = "colTotalD";
            this.colTotalD.ReadOnly = true;
            // 
            // colPercentual
            // 
            this.colPercentual.DataPropertyName = "percentual";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "P2";
            this.colPercentual.DefaultCellStyle = dataGridViewCellStyle12;
            this.colPercentual.HeaderText = "Percentual";
            this.colPercentual.Name = "colPercentual";
            this.colPercentual.ReadOnly = true;
            // 
            // colComissaoV
            // 
            this.colComissaoV.DataPropertyName = "ComissaoVendida";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.colComissaoV.DefaultCellStyle = dataGridViewCellStyle13;
            this.colComissaoV.HeaderText = "Comissão sobre venda";
            this.colComissaoV.Name = "colComissaoV";
            this.colComissaoV.ReadOnly = true;
            // 
            // colComissaoD
            // 
            this.colComissaoD.DataPropertyName = "ComissaoDevolvida";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.colComissaoD.DefaultCellStyle = dataGridViewCellStyle14;
            this.colComissaoD.HeaderText = "Comissão sobre devolução";
            this.colComissaoD.Name = "colComissaoD";
            this.colComissaoD.ReadOnly = true;
            // 
            // colAtendente
            // 
            this.colAtendente.DataPropertyName = "Atendente";
            this.colAtendente.HeaderText = "Nome do atendente";
            this.colAtendente.Name = "colAtendente";
            this.colAtendente.ReadOnly = true;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 459);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(638, 5);
            this.labelControl1.TabIndex = 4;
            // 
            // txtLocalizar
            // 
            this.txtLocalizar.AceitarEditar = true;
            this.txtLocalizar.AceitarVazio = true;
            this.txtLocalizar.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtLocalizar.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtLocalizar.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtLocalizar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLocalizar.DisableCaret = false;
            this.txtLocalizar.DisableSelection = false;
            this.txtLocalizar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtLocalizar.EnterToTab = true;
            this.txtLocalizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalizar.Location = new System.Drawing.Point(0, 464);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(638, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel3);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo);
            this.gpPeriodo.Location = new System.Drawing.Point(310, 189);
            this.gpPeriodo.Name = "gpPeriodo";
            this.gpPeriodo.Padding = new System.Windows.Forms.Padding(16);
            this.gpPeriodo.Size = new System.Drawing.Size(180, 123);
            this.gpPeriodo.TabIndex = 48;
            this.gpPeriodo.Text = "Período:";
            this.gpPeriodo.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtDataFim);
            this.panel3.Controls.Add(this.txtDataIni);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(18, 38);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 0, 104, 0);
            this.panel3.Size = new System.Drawing.Size(144, 43);
            this.panel3.TabIndex = 1;
            // 
            // txtDataFim
            // 
            this.txtDataFim.AceitarEditar = true;
            this.txtDataFim.AceitarVazio = true;
            this.txtDataFim.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataFim.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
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
            this.txtDataIni.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataIni.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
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
            // btOkPeriodo
            // 
            this.btOkPeriodo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btOkPeriodo.Location = new System.Drawing.Point(18, 82);
            this.btOkPeriodo.Name = "btOkPeriodo";
            this.btOkPeriodo.Size = new System.Drawing.Size(144, 23);
            this.btOkPeriodo.TabIndex = 3;
            this.btOkPeriodo.Text = "&Ok";
            this.btOkPeriodo.Click += new System.EventHandler(this.btOkPeriodo_Click);
            // 
            // pnDivisor2
            // 
            this.pnDivisor2.Controls.Add(this.pcStatus);
            this.pnDivisor2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnDivisor2.Location = new System.Drawing.Point(5, 740);
            this.pnDivisor2.Name = "pnDivisor2";
            this.pnDivisor2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.pnDivisor2.Size = new System.Drawing.Size(1168, 26);
            this.pnDivisor2.TabIndex = 49;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(1165, 24);
            this.pcStatus.TabIndex = 20;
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
            // pnTreeView
            // 
            this.pnTreeView.Controls.Add(this.gcGrupos);
            this.pnTreeView.Controls.Add(this.scDivisor2);
            this.pnTreeView.Controls.Add(this.gcGeneros);
            this.pnTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnTreeView.Location = new System.Drawing.Point(5, 60);
            this.pnTreeView.Name = "pnTreeView";
            this.pnTreeView.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.pnTreeView.Size = new System.Drawing.Size(180, 680);
            this.pnTreeView.TabIndex = 50;
            this.pnTreeView.Visible = false;
            // 
            // gcGrupos
            // 
            this.gcGrupos.Controls.Add(this.tvGrupos);
            this.gcGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGrupos.Location = new System.Drawing.Point(0, 179);
            this.gcGrupos.Name = "gcGrupos";
            this.gcGrupos.Size = new System.Drawing.Size(180, 498);
            this.gcGrupos.TabIndex = 16;
            this.gcGrupos.Text = "Grupos e Subgrupos";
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
            this.tvGrupos.Size = new System.Drawing.Size(176, 474);
            this.tvGrupos.TabIndex = 0;
            this.tvGrupos.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvGrupos_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Empty;
            this.imageList1.Images.SetKeyName(0, "btCinza.png");
            this.imageList1.Images.SetKeyName(1, "btVerde.png");
            // 
            // scDivisor2
            // 
            this.scDivisor2.Dock = System.Windows.Forms.DockStyle.Top;
            this.scDivisor2.Location = new System.Drawing.Point(0, 174);
            this.scDivisor2.Name = "scDivisor2";
            this.scDivisor2.Size = new System.Drawing.Size(180, 5);
            this.scDivisor2.TabIndex = 18;
            this.scDivisor2.TabStop = false;
            // 
            // gcGeneros
            // 
            this.gcGeneros.Controls.Add(this.tvGeneros);
            this.gcGeneros.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcGeneros.Location = new System.Drawing.Point(0, 0);
            this.gcGeneros.Name = "gcGeneros";
            this.gcGeneros.Size = new System.Drawing.Size(180, 174);
            this.gcGeneros.TabIndex = 17;
            this.gcGeneros.Text = "Gêneros";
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
            this.tvGeneros.Size = new System.Drawing.Size(176, 150);
            this.tvGeneros.TabIndex = 0;
            this.tvGeneros.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvGeneros_AfterSelect);
            // 
            // scDivisor
            // 
            this.scDivisor.Location = new System.Drawing.Point(185, 60);
            this.scDivisor.Name = "scDivisor";
            this.scDivisor.Size = new System.Drawing.Size(5, 680);
            this.scDivisor.TabIndex = 51;
            this.scDivisor.TabStop = false;
            this.scDivisor.Visible = false;
            // 
            // ctrRelatComisAtendente
            // 
            this.AccessibleName = "Vendas por Atendente";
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
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.pnDivisor2);
            this.Name = "ctrRelatComisAtendente";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(1175, 766);
            this.Load += new System.EventHandler(this.ctrRelatComisAtendente_Load);
            this.pnFerramentas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).EndInit();
            this.tabDetalhes.ResumeLayout(false);
            this.tabVinculados.ResumeLayout(false);
            this.tpComparativo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grafico)).EndInit();
            this.tpComparativoDiario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.graficoD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).EndInit();
            this.tabTotais.ResumeLayout(false);
            this.tpTotais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatItensVendAtend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnDivisor2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            this.pnTreeView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).EndInit();
            this.gcGrupos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGeneros)).EndInit();
            this.gcGeneros.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnFerramentas;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuOpcoes;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuExportaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuTotais;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuPeriodo;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrar;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor2;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.ToolStripMenuItem mnuAtendente;
        private DevExpress.XtraTab.XtraTabControl tabDetalhes;
        private DevExpress.XtraTab.XtraTabPage tabVinculados;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraTab.XtraTabControl tabTotais;
        private DevExpress.XtraTab.XtraTabPage tpTotais;
        private DevExpress.XtraEditors.SplitterControl divisorTotais;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.Panel pcGrid;
        private zFerramentas.zGrade dgvRelatItensVendAtend;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private System.Windows.Forms.Panel panel3;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;
        private System.Windows.Forms.ListView listaAtendAbertos;
        private System.Windows.Forms.ColumnHeader lvcAtendNumero;
        private System.Windows.Forms.ColumnHeader lvcAtendAbertura;
        private System.Windows.Forms.ColumnHeader lvcAtendFechamento;
        private System.Windows.Forms.ColumnHeader lvcAtendTipo;
        private System.Windows.Forms.ColumnHeader lvcAtendQtd;
        private System.Windows.Forms.ColumnHeader lvcAtendDestinatario;
        private System.Windows.Forms.Panel pnDivisor2;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private System.Windows.Forms.Label lblQtdRegistros;
        private System.Windows.Forms.ListView lvTotais;
        private System.Windows.Forms.ColumnHeader lvcTotaisDescricao;
        private System.Windows.Forms.ColumnHeader lvcTotaisValor;
        private System.Windows.Forms.ColumnHeader lvcAtendidAtendimento;
        private System.Windows.Forms.ColumnHeader lvcAtendEmissao;
        private System.Windows.Forms.ToolStripMenuItem mnuAtendTodos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuExibirGGS;
        private System.Windows.Forms.Panel pnTreeView;
        private DevExpress.XtraEditors.GroupControl gcGrupos;
        private System.Windows.Forms.TreeView tvGrupos;
        private DevExpress.XtraEditors.SplitterControl scDivisor2;
        private DevExpress.XtraEditors.GroupControl gcGeneros;
        private System.Windows.Forms.TreeView tvGeneros;
        private DevExpress.XtraEditors.SplitterControl scDivisor;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraTab.XtraTabPage tpComparativo;
        private System.Windows.Forms.DataVisualization.Charting.Chart grafico;
        private DevExpress.XtraTab.XtraTabPage tpComparativoDiario;
        private System.Windows.Forms.DataVisualization.Charting.Chart graficoD;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zBotao btAtualizar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidGenero;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidGrupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidadeV;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidadeD;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMediaV;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMedioD;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalV;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalD;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPercentual;
        private System.Windows.Forms.DataGridViewTextBoxColumn colComissaoV;
        private System.Windows.Forms.DataGridViewTextBoxColumn colComissaoD;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtendente;
    }
}
