namespace GENOMA.UserInterface
{
    partial class ctrRelatConfEstoque
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatConfEstoque));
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
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMovimentacao = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExibirGGS = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipo00 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo01 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo02 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo03 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo04 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo05 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo06 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo07 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo08 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo10 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo99 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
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
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatConfEstoque = new zFerramentas.zGrade();
            this.colidItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInfAdic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocalItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colqtdInicial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colqtdInserida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colqtdRetirada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colqtdSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colqtdAtual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colqtdAtend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdPendente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdDisponivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colqtdDiferenca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidGenero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.gpPeriodo = new DevExpress.XtraEditors.GroupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.label2 = new System.Windows.Forms.Label();
            this.btOkPeriodo = new DevExpress.XtraEditors.SimpleButton();
            this.divisorMovimentacao = new DevExpress.XtraEditors.SplitterControl();
            this.tabMovimentacao = new DevExpress.XtraTab.XtraTabControl();
            this.tpMovimentacao = new DevExpress.XtraTab.XtraTabPage();
            this.listaMovimentacao = new System.Windows.Forms.ListView();
            this.lvcData = new System.Windows.Forms.ColumnHeader();
            this.lvcTipo = new System.Windows.Forms.ColumnHeader();
            this.lvcEntrada = new System.Windows.Forms.ColumnHeader();
            this.lvcSaida = new System.Windows.Forms.ColumnHeader();
            this.lvcSaldo = new System.Windows.Forms.ColumnHeader();
            this.lvcOrigem = new System.Windows.Forms.ColumnHeader();
            this.lvcNumero = new System.Windows.Forms.ColumnHeader();
            this.lvcModelo = new System.Windows.Forms.ColumnHeader();
            this.lvcSerie = new System.Windows.Forms.ColumnHeader();
            this.lvcChave = new System.Windows.Forms.ColumnHeader();
            this.tpAtendimentos = new DevExpress.XtraTab.XtraTabPage();
            this.listaAtendAbertos = new System.Windows.Forms.ListView();
            this.lvcNItem = new System.Windows.Forms.ColumnHeader();
            this.lvcAtendAbertura = new System.Windows.Forms.ColumnHeader();
            this.lvcAtendTipo = new System.Windows.Forms.ColumnHeader();
            this.lvcAtendNumero = new System.Windows.Forms.ColumnHeader();
            this.lviNumeroDAV = new System.Windows.Forms.ColumnHeader();
            this.lvcAtendQtd = new System.Windows.Forms.ColumnHeader();
            this.lvcAtendDestinatario = new System.Windows.Forms.ColumnHeader();
            this.lvcAtendAtendente = new System.Windows.Forms.ColumnHeader();
            this.tpEntradaPendente = new DevExpress.XtraTab.XtraTabPage();
            this.listaNFPendente = new System.Windows.Forms.ListView();
            this.lvEPNumero = new System.Windows.Forms.ColumnHeader();
            this.lvEPData = new System.Windows.Forms.ColumnHeader();
            this.lvEPQuantidade = new System.Windows.Forms.ColumnHeader();
            this.lvEPFornecedor = new System.Windows.Forms.ColumnHeader();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            this.pnTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).BeginInit();
            this.gcGrupos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGeneros)).BeginInit();
            this.gcGeneros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatConfEstoque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMovimentacao)).BeginInit();
            this.tabMovimentacao.SuspendLayout();
            this.tpMovimentacao.SuspendLayout();
            this.tpAtendimentos.SuspendLayout();
            this.tpEntradaPendente.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblTitulo.Location = new System.Drawing.Point(5, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(1160, 30);
            this.lblTitulo.TabIndex = 3;
            this.lblTitulo.Text = "Relatório para Conferência de Estoque";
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
            this.pnFerramentas.Size = new System.Drawing.Size(1160, 30);
            this.pnFerramentas.TabIndex = 4;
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
            this.mnuMovimentacao,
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
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportarExcel_Click);
            // 
            // mnuMovimentacao
            // 
            this.mnuMovimentacao.Image = global::GENOMA.UserInterface.Properties.Resources.e_synch_nav;
            this.mnuMovimentacao.Name = "mnuMovimentacao";
            this.mnuMovimentacao.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.mnuMovimentacao.Size = new System.Drawing.Size(295, 22);
            this.mnuMovimentacao.Text = "Movimentação...";
            this.mnuMovimentacao.Click += new System.EventHandler(this.mnuMovimentacao_Click);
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
            this.mnuTipo10,
            this.mnuTipo99});
            this.mnuTipos.Name = "mnuTipos";
            this.mnuTipos.Size = new System.Drawing.Size(43, 22);
            this.mnuTipos.Text = "&Tipo";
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(238, 6);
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
            // panel2
            // 
            this.panel2.Controls.Add(this.pcStatus);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 724);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.panel2.Size = new System.Drawing.Size(1160, 26);
            this.panel2.TabIndex = 21;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(1157, 24);
            this.pcStatus.TabIndex = 11;
            // 
            // lblQtdRegistros
            // 
            this.lblQtdRegistros.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQtdRegistros.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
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
            this.btAtualizar.Font = new System.Drawing.Font("Tahoma", 8.25F);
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
            toolTipItem1.Text = "Clique aqui para fazer uma nova leitura na base de dados e recarregar a lista aci" +
    "ma.";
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
            this.pnTreeView.Size = new System.Drawing.Size(180, 664);
            this.pnTreeView.TabIndex = 22;
            this.pnTreeView.Visible = false;
            // 
            // gcGrupos
            // 
            this.gcGrupos.Controls.Add(this.tvGrupos);
            this.gcGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGrupos.Location = new System.Drawing.Point(0, 179);
            this.gcGrupos.Name = "gcGrupos";
            this.gcGrupos.Size = new System.Drawing.Size(180, 482);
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
            this.tvGrupos.Size = new System.Drawing.Size(176, 458);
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
            this.scDivisor.Size = new System.Drawing.Size(5, 664);
            this.scDivisor.TabIndex = 23;
            this.scDivisor.TabStop = false;
            this.scDivisor.Visible = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(190, 60);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(975, 454);
            this.xtraTabControl1.TabIndex = 24;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pcGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new System.Windows.Forms.Padding(2);
            this.xtraTabPage1.Size = new System.Drawing.Size(969, 448);
            this.xtraTabPage1.Text = "Lista de Itens Movimentados";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatConfEstoque);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(965, 444);
            this.pcGrid.TabIndex = 12;
            // 
            // dgvRelatConfEstoque
            // 
            this.dgvRelatConfEstoque.AllowUserToAddRows = false;
            this.dgvRelatConfEstoque.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvRelatConfEstoque.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatConfEstoque.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatConfEstoque.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatConfEstoque.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatConfEstoque.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatConfEstoque.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colidItem,
            this.colDescricao,
            this.colInfAdic,
            this.colLocalItem,
            this.colqtdInicial,
            this.colqtdInserida,
            this.colqtdRetirada,
            this.colqtdSaldo,
            this.colqtdAtual,
            this.colqtdAtend,
            this.colQtdPendente,
            this.colQtdDisponivel,
            this.colqtdDiferenca,
            this.xcolTipo,
            this.colCodGrupo,
            this.colGrupo,
            this.xcolidGenero});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatConfEstoque.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatConfEstoque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatConfEstoque.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatConfEstoque.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatConfEstoque.Name = "dgvRelatConfEstoque";
            this.dgvRelatConfEstoque.ReadOnly = true;
            this.dgvRelatConfEstoque.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatConfEstoque.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatConfEstoque.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatConfEstoque.Size = new System.Drawing.Size(965, 425);
            this.dgvRelatConfEstoque.TabIndex = 1;
            this.dgvRelatConfEstoque.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatConfEstoque_CellClick);
            this.dgvRelatConfEstoque.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatConfEstoque_CellFormatting);
            this.dgvRelatConfEstoque.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvRelatConfEstoque_ColumnWidthChanged);
            this.dgvRelatConfEstoque.SelectionChanged += new System.EventHandler(this.dgvRelatConfEstoque_SelectionChanged);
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
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "descricao";
            this.colDescricao.HeaderText = "Descrição do item";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            // 
            // colInfAdic
            // 
            this.colInfAdic.DataPropertyName = "InfAdic";
            this.colInfAdic.HeaderText = "Informação adicional";
            this.colInfAdic.Name = "colInfAdic";
            this.colInfAdic.ReadOnly = true;
            // 
            // colLocalItem
            // 
            this.colLocalItem.DataPropertyName = "LocalItem";
            this.colLocalItem.HeaderText = "Localização";
            this.colLocalItem.Name = "colLocalItem";
            this.colLocalItem.ReadOnly = true;
            // 
            // colqtdInicial
            // 
            this.colqtdInicial.DataPropertyName = "qtdinicial";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            this.colqtdInicial.DefaultCellStyle = dataGridViewCellStyle6;
            this.colqtdInicial.HeaderText = "Qtd. Inicial";
            this.colqtdInicial.Name = "colqtdInicial";
            this.colqtdInicial.ReadOnly = true;
            // 
            // colqtdInserida
            // 
            this.colqtdInserida.DataPropertyName = "qtdinseridos";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            this.colqtdInserida.DefaultCellStyle = dataGridViewCellStyle7;
            this.colqtdInserida.HeaderText = "Qtd. Inserida";
            this.colqtdInserida.Name = "colqtdInserida";
            this.colqtdInserida.ReadOnly = true;
            // 
            // colqtdRetirada
            // 
            this.colqtdRetirada.DataPropertyName = "qtdretirados";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N3";
            this.colqtdRetirada.DefaultCellStyle = dataGridViewCellStyle8;
            this.colqtdRetirada.HeaderText = "Qtd. Retirada";
            this.colqtdRetirada.Name = "colqtdRetirada";
            this.colqtdRetirada.ReadOnly = true;
            // 
            // colqtdSaldo
            // 
            this.colqtdSaldo.DataPropertyName = "qtdsaldo";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N3";
            this.colqtdSaldo.DefaultCellStyle = dataGridViewCellStyle9;
            this.colqtdSaldo.HeaderText = "Qtd. Prevista";
            this.colqtdSaldo.Name = "colqtdSaldo";
            this.colqtdSaldo.ReadOnly = true;
            // 
            // colqtdAtual
            // 
            this.colqtdAtual.DataPropertyName = "qtdatual";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N3";
            this.colqtdAtual.DefaultCellStyle = dataGridViewCellStyle10;
            this.colqtdAtual.HeaderText = "Qtd. Atual";
            this.colqtdAtual.Name = "colqtdAtual";
            this.colqtdAtual.ReadOnly = true;
            // 
            // colqtdAtend
            // 
            this.colqtdAtend.DataPropertyName = "qtdatend";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N3";
            this.colqtdAtend.DefaultCellStyle = dataGridViewCellStyle11;
            this.colqtdAtend.HeaderText = "Qtd. Atendimento";
            this.colqtdAtend.Name = "colqtdAtend";
            this.colqtdAtend.ReadOnly = true;
            // 
            // colQtdPendente
            // 
            this.colQtdPendente.DataPropertyName = "QtdPendente";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N3";
            this.colQtdPendente.DefaultCellStyle = dataGridViewCellStyle12;
            this.colQtdPendente.HeaderText = "Qtd. Pendente";
            this.colQtdPendente.Name = "colQtdPendente";
            this.colQtdPendente.ReadOnly = true;
            // 
            // colQtdDisponivel
            // 
            this.colQtdDisponivel.DataPropertyName = "QtdDisponivel";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N3";
            this.colQtdDisponivel.DefaultCellStyle = dataGridViewCellStyle13;
            this.colQtdDisponivel.HeaderText = "Qtd. Disponível";
            this.colQtdDisponivel.Name = "colQtdDisponivel";
            this.colQtdDisponivel.ReadOnly = true;
            // 
            // colqtdDiferenca
            // 
            this.colqtdDiferenca.DataPropertyName = "qtddiferenca";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N3";
            this.colqtdDiferenca.DefaultCellStyle = dataGridViewCellStyle14;
            this.colqtdDiferenca.HeaderText = "Qtd. Diferença";
            this.colqtdDiferenca.Name = "colqtdDiferenca";
            this.colqtdDiferenca.ReadOnly = true;
            // 
            // xcolTipo
            // 
            this.xcolTipo.DataPropertyName = "tipo";
            this.xcolTipo.HeaderText = "Tipo";
            this.xcolTipo.Name = "xcolTipo";
            this.xcolTipo.ReadOnly = true;
            this.xcolTipo.Visible = false;
            // 
            // colCodGrupo
            // 
            this.colCodGrupo.DataPropertyName = "codgrupo";
            this.colCodGrupo.HeaderText = "Cód. Grupo";
            this.colCodGrupo.Name = "colCodGrupo";
            this.colCodGrupo.ReadOnly = true;
            // 
            // colGrupo
            // 
            this.colGrupo.DataPropertyName = "descfull";
            this.colGrupo.HeaderText = "Grupo/Subgrupo";
            this.colGrupo.Name = "colGrupo";
            this.colGrupo.ReadOnly = true;
            // 
            // xcolidGenero
            // 
            this.xcolidGenero.DataPropertyName = "idGenero";
            this.xcolidGenero.HeaderText = "idGenero";
            this.xcolidGenero.Name = "xcolidGenero";
            this.xcolidGenero.ReadOnly = true;
            this.xcolidGenero.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 425);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(965, 5);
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
            this.txtLocalizar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLocalizar.Location = new System.Drawing.Point(0, 430);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(965, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel3);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo);
            this.gpPeriodo.Location = new System.Drawing.Point(209, 146);
            this.gpPeriodo.Name = "gpPeriodo";
            this.gpPeriodo.Padding = new System.Windows.Forms.Padding(16);
            this.gpPeriodo.Size = new System.Drawing.Size(180, 123);
            this.gpPeriodo.TabIndex = 5;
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
            this.txtDataFim.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDataFim.Location = new System.Drawing.Point(72, 16);
            this.txtDataFim.MaxLength = 10;
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.Size = new System.Drawing.Size(72, 21);
            this.txtDataFim.TabIndex = 2;
            this.txtDataFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataFim.Valor = new System.DateTime(0L);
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
            this.txtDataIni.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDataIni.Location = new System.Drawing.Point(0, 16);
            this.txtDataIni.MaxLength = 10;
            this.txtDataIni.Name = "txtDataIni";
            this.txtDataIni.Size = new System.Drawing.Size(72, 21);
            this.txtDataIni.TabIndex = 1;
            this.txtDataIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataIni.Valor = new System.DateTime(0L);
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
            // divisorMovimentacao
            // 
            this.divisorMovimentacao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.divisorMovimentacao.Location = new System.Drawing.Point(190, 514);
            this.divisorMovimentacao.Name = "divisorMovimentacao";
            this.divisorMovimentacao.Size = new System.Drawing.Size(975, 5);
            this.divisorMovimentacao.TabIndex = 50;
            this.divisorMovimentacao.TabStop = false;
            this.divisorMovimentacao.Visible = false;
            // 
            // tabMovimentacao
            // 
            this.tabMovimentacao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabMovimentacao.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.tabMovimentacao.Location = new System.Drawing.Point(190, 519);
            this.tabMovimentacao.Name = "tabMovimentacao";
            this.tabMovimentacao.SelectedTabPage = this.tpMovimentacao;
            this.tabMovimentacao.Size = new System.Drawing.Size(975, 205);
            this.tabMovimentacao.TabIndex = 49;
            this.tabMovimentacao.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpMovimentacao,
            this.tpAtendimentos,
            this.tpEntradaPendente});
            this.tabMovimentacao.Visible = false;
            this.tabMovimentacao.VisibleChanged += new System.EventHandler(this.tabMovimentacao_VisibleChanged);
            // 
            // tpMovimentacao
            // 
            this.tpMovimentacao.Controls.Add(this.listaMovimentacao);
            this.tpMovimentacao.Name = "tpMovimentacao";
            this.tpMovimentacao.Size = new System.Drawing.Size(969, 179);
            this.tpMovimentacao.Text = "Movimentação do Item selecionado";
            // 
            // listaMovimentacao
            // 
            this.listaMovimentacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaMovimentacao.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcData,
            this.lvcTipo,
            this.lvcEntrada,
            this.lvcSaida,
            this.lvcSaldo,
            this.lvcOrigem,
            this.lvcNumero,
            this.lvcModelo,
            this.lvcSerie,
            this.lvcChave});
            this.listaMovimentacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaMovimentacao.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.listaMovimentacao.FullRowSelect = true;
            this.listaMovimentacao.GridLines = true;
            this.listaMovimentacao.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listaMovimentacao.HideSelection = false;
            this.listaMovimentacao.Location = new System.Drawing.Point(0, 0);
            this.listaMovimentacao.Name = "listaMovimentacao";
            this.listaMovimentacao.Size = new System.Drawing.Size(969, 179);
            this.listaMovimentacao.TabIndex = 1;
            this.listaMovimentacao.UseCompatibleStateImageBehavior = false;
            this.listaMovimentacao.View = System.Windows.Forms.View.Details;
            // 
            // lvcData
            // 
            this.lvcData.Text = "Data";
            this.lvcData.Width = 114;
            // 
            // lvcTipo
            // 
            this.lvcTipo.Text = "Tipo";
            this.lvcTipo.Width = 90;
            // 
            // lvcEntrada
            // 
            this.lvcEntrada.Text = "Entrada";
            this.lvcEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcEntrada.Width = 63;
            // 
            // lvcSaida
            // 
            this.lvcSaida.Text = "Saída";
            this.lvcSaida.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcSaida.Width = 63;
            // 
            // lvcSaldo
            // 
            this.lvcSaldo.Text = "Saldo";
            this.lvcSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcSaldo.Width = 70;
            // 
            // lvcOrigem
            // 
            this.lvcOrigem.Text = "Nome do Destinatário/Fornecedor";
            this.lvcOrigem.Width = 250;
            // 
            // lvcNumero
            // 
            this.lvcNumero.Text = "Número";
            this.lvcNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcNumero.Width = 75;
            // 
            // lvcModelo
            // 
            this.lvcModelo.Text = "Modelo";
            this.lvcModelo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcModelo.Width = 30;
            // 
            // lvcSerie
            // 
            this.lvcSerie.Text = "Série";
            this.lvcSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcSerie.Width = 30;
            // 
            // lvcChave
            // 
            this.lvcChave.Text = "Chave de Acesso / Número de Série";
            this.lvcChave.Width = 280;
            // 
            // tpAtendimentos
            // 
            this.tpAtendimentos.Controls.Add(this.listaAtendAbertos);
            this.tpAtendimentos.Name = "tpAtendimentos";
            this.tpAtendimentos.Size = new System.Drawing.Size(969, 179);
            this.tpAtendimentos.Text = "Atendimentos abertos com o Item selecionado";
            // 
            // listaAtendAbertos
            // 
            this.listaAtendAbertos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaAtendAbertos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcNItem,
            this.lvcAtendAbertura,
            this.lvcAtendTipo,
            this.lvcAtendNumero,
            this.lviNumeroDAV,
            this.lvcAtendQtd,
            this.lvcAtendDestinatario,
            this.lvcAtendAtendente});
            this.listaAtendAbertos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaAtendAbertos.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.listaAtendAbertos.FullRowSelect = true;
            this.listaAtendAbertos.GridLines = true;
            this.listaAtendAbertos.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listaAtendAbertos.HideSelection = false;
            this.listaAtendAbertos.Location = new System.Drawing.Point(0, 0);
            this.listaAtendAbertos.Name = "listaAtendAbertos";
            this.listaAtendAbertos.Size = new System.Drawing.Size(969, 179);
            this.listaAtendAbertos.TabIndex = 3;
            this.listaAtendAbertos.UseCompatibleStateImageBehavior = false;
            this.listaAtendAbertos.View = System.Windows.Forms.View.Details;
            // 
            // lvcNItem
            // 
            this.lvcNItem.Text = "Nº";
            this.lvcNItem.Width = 45;
            // 
            // lvcAtendAbertura
            // 
            this.lvcAtendAbertura.Text = "Abertura";
            this.lvcAtendAbertura.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcAtendAbertura.Width = 114;
            // 
            // lvcAtendTipo
            // 
            this.lvcAtendTipo.Text = "Tipo";
            this.lvcAtendTipo.Width = 120;
            // 
            // lvcAtendNumero
            // 
            this.lvcAtendNumero.Text = "Número";
            this.lvcAtendNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcAtendNumero.Width = 100;
            // 
            // lviNumeroDAV
            // 
            this.lviNumeroDAV.Text = "Nº do DAV";
            this.lviNumeroDAV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lviNumeroDAV.Width = 70;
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
            this.lvcAtendDestinatario.Width = 350;
            // 
            // lvcAtendAtendente
            // 
            this.lvcAtendAtendente.Text = "Atendente";
            this.lvcAtendAtendente.Width = 300;
            // 
            // tpEntradaPendente
            // 
            this.tpEntradaPendente.Controls.Add(this.listaNFPendente);
            this.tpEntradaPendente.Name = "tpEntradaPendente";
            this.tpEntradaPendente.Size = new System.Drawing.Size(969, 179);
            this.tpEntradaPendente.Text = "Notas Fiscais de Entrada pendentes de confirmação";
            // 
            // listaNFPendente
            // 
            this.listaNFPendente.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaNFPendente.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvEPNumero,
            this.lvEPData,
            this.lvEPQuantidade,
            this.lvEPFornecedor});
            this.listaNFPendente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaNFPendente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.listaNFPendente.FullRowSelect = true;
            this.listaNFPendente.GridLines = true;
            this.listaNFPendente.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listaNFPendente.HideSelection = false;
            this.listaNFPendente.Location = new System.Drawing.Point(0, 0);
            this.listaNFPendente.Name = "listaNFPendente";
            this.listaNFPendente.Size = new System.Drawing.Size(969, 179);
            this.listaNFPendente.TabIndex = 4;
            this.listaNFPendente.UseCompatibleStateImageBehavior = false;
            this.listaNFPendente.View = System.Windows.Forms.View.Details;
            // 
            // lvEPNumero
            // 
            this.lvEPNumero.Text = "Número";
            this.lvEPNumero.Width = 100;
            // 
            // lvEPData
            // 
            this.lvEPData.Text = "Data lançamento";
            this.lvEPData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvEPData.Width = 114;
            // 
            // lvEPQuantidade
            // 
            this.lvEPQuantidade.Text = "Quantidade";
            this.lvEPQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvEPQuantidade.Width = 75;
            // 
            // lvEPFornecedor
            // 
            this.lvEPFornecedor.Text = "Fornecedor";
            this.lvEPFornecedor.Width = 350;
            // 
            // ctrRelatConfEstoque
            // 
            this.AccessibleName = "Conferência de Estoque";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.divisorMovimentacao);
            this.Controls.Add(this.tabMovimentacao);
            this.Controls.Add(this.scDivisor);
            this.Controls.Add(this.pnTreeView);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ctrRelatConfEstoque";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(1167, 750);
            this.Load += new System.EventHandler(this.ctrRelatConfEstoque_Load);
            this.pnFerramentas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            this.pnTreeView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).EndInit();
            this.gcGrupos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGeneros)).EndInit();
            this.gcGeneros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatConfEstoque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMovimentacao)).EndInit();
            this.tabMovimentacao.ResumeLayout(false);
            this.tpMovimentacao.ResumeLayout(false);
            this.tpAtendimentos.ResumeLayout(false);
            this.tpEntradaPendente.ResumeLayout(false);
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
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrar;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuExibirGGS;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor2;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.ToolStripMenuItem mnuTipos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoTodos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo00;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo01;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo02;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo03;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo04;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo05;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo06;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo07;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo08;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo10;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo99;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private System.Windows.Forms.Label lblQtdRegistros;
        private System.Windows.Forms.Panel pnTreeView;
        private DevExpress.XtraEditors.GroupControl gcGrupos;
        private System.Windows.Forms.TreeView tvGrupos;
        private DevExpress.XtraEditors.SplitterControl scDivisor2;
        private DevExpress.XtraEditors.GroupControl gcGeneros;
        private System.Windows.Forms.TreeView tvGeneros;
        private DevExpress.XtraEditors.SplitterControl scDivisor;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.Panel pcGrid;
        private zFerramentas.zGrade dgvRelatConfEstoque;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private System.Windows.Forms.ToolStripMenuItem mnuPeriodo;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private System.Windows.Forms.Panel panel3;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;
        private DevExpress.XtraEditors.SplitterControl divisorMovimentacao;
        private DevExpress.XtraTab.XtraTabControl tabMovimentacao;
        private DevExpress.XtraTab.XtraTabPage tpMovimentacao;
        private System.Windows.Forms.ListView listaMovimentacao;
        private System.Windows.Forms.ColumnHeader lvcData;
        private System.Windows.Forms.ColumnHeader lvcTipo;
        private System.Windows.Forms.ColumnHeader lvcEntrada;
        private System.Windows.Forms.ColumnHeader lvcSaida;
        private System.Windows.Forms.ColumnHeader lvcSaldo;
        private System.Windows.Forms.ColumnHeader lvcOrigem;
        private System.Windows.Forms.ColumnHeader lvcNumero;
        private System.Windows.Forms.ColumnHeader lvcModelo;
        private System.Windows.Forms.ColumnHeader lvcSerie;
        private System.Windows.Forms.ColumnHeader lvcChave;
        private System.Windows.Forms.ToolStripMenuItem mnuMovimentacao;
        private DevExpress.XtraTab.XtraTabPage tpAtendimentos;
        private DevExpress.XtraTab.XtraTabPage tpEntradaPendente;
        private System.Windows.Forms.ListView listaNFPendente;
        private System.Windows.Forms.ColumnHeader lvEPNumero;
        private System.Windows.Forms.ColumnHeader lvEPData;
        private System.Windows.Forms.ColumnHeader lvEPQuantidade;
        private System.Windows.Forms.ColumnHeader lvEPFornecedor;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zBotao btAtualizar;
        private System.Windows.Forms.ListView listaAtendAbertos;
        private System.Windows.Forms.ColumnHeader lvcNItem;
        private System.Windows.Forms.ColumnHeader lvcAtendAbertura;
        private System.Windows.Forms.ColumnHeader lvcAtendTipo;
        private System.Windows.Forms.ColumnHeader lvcAtendNumero;
        private System.Windows.Forms.ColumnHeader lviNumeroDAV;
        private System.Windows.Forms.ColumnHeader lvcAtendQtd;
        private System.Windows.Forms.ColumnHeader lvcAtendDestinatario;
        private System.Windows.Forms.ColumnHeader lvcAtendAtendente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInfAdic;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocalItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colqtdInicial;
        private System.Windows.Forms.DataGridViewTextBoxColumn colqtdInserida;
        private System.Windows.Forms.DataGridViewTextBoxColumn colqtdRetirada;
        private System.Windows.Forms.DataGridViewTextBoxColumn colqtdSaldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colqtdAtual;
        private System.Windows.Forms.DataGridViewTextBoxColumn colqtdAtend;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdPendente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdDisponivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colqtdDiferenca;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodGrupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGrupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidGenero;
    }
}
