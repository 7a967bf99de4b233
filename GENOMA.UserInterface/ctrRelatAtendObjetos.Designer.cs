namespace GENOMA.UserInterface
{
    partial class ctrRelatAtendObjetos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatAtendObjetos));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.gpPeriodo = new DevExpress.XtraEditors.GroupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.label2 = new System.Windows.Forms.Label();
            this.btOkPeriodo = new DevExpress.XtraEditors.SimpleButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cboFiltrarPor = new zFerramentas.zCaixaCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.pnListaAtendimentos = new System.Windows.Forms.Panel();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpAtendimentos = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatAtendObjetos = new zFerramentas.zGrade();
            this.colIdentificador1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdentificador2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdentificador3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdentificador4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdentificador5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidAtendimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipoAtend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDAV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAbertura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFechamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataFatura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataCancelamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOcorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidPessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidAuxiliar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescontoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAcrescimoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInfoInterna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidGenero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGenero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolCodGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolTipoItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidClasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescClasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolParcial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkAbertos = new System.Windows.Forms.CheckBox();
            this.chkCancelados = new System.Windows.Forms.CheckBox();
            this.chkFechados = new System.Windows.Forms.CheckBox();
            this.chkParcial = new System.Windows.Forms.CheckBox();
            this.chkFaturados = new System.Windows.Forms.CheckBox();
            this.divisorTotais = new DevExpress.XtraEditors.SplitterControl();
            this.tabTotais = new DevExpress.XtraTab.XtraTabControl();
            this.tpTotais = new DevExpress.XtraTab.XtraTabPage();
            this.lvTotais = new System.Windows.Forms.ListView();
            this.lvcTotaisDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcTotaisValor = new System.Windows.Forms.ColumnHeader();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabDetalhes = new DevExpress.XtraTab.XtraTabControl();
            this.tpListaItens = new DevExpress.XtraTab.XtraTabPage();
            this.lvItens = new System.Windows.Forms.ListView();
            this.lvcIcone = new System.Windows.Forms.ColumnHeader();
            this.lvcIDItem = new System.Windows.Forms.ColumnHeader();
            this.lvcNCM = new System.Windows.Forms.ColumnHeader();
            this.lvcDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcIDMedida = new System.Windows.Forms.ColumnHeader();
            this.lvcInfoAdicional = new System.Windows.Forms.ColumnHeader();
            this.lvcQuantidade = new System.Windows.Forms.ColumnHeader();
            this.lvcValorUnitario = new System.Windows.Forms.ColumnHeader();
            this.lvcDesconto = new System.Windows.Forms.ColumnHeader();
            this.lvcAcrescimo = new System.Windows.Forms.ColumnHeader();
            this.lvcTotal = new System.Windows.Forms.ColumnHeader();
            this.lvcAtendente = new System.Windows.Forms.ColumnHeader();
            this.lvcTecnico = new System.Windows.Forms.ColumnHeader();
            this.imagemItens = new System.Windows.Forms.ImageList(this.components);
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
            this.imagens = new System.Windows.Forms.ImageList(this.components);
            this.pnDivisor2 = new System.Windows.Forms.Panel();
            this.pcStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.btAtualizar = new zFerramentas.zBotao();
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
            this.mnuTipos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoCondicionais = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoGarantias = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoOrcamentos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoOrdemServicos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoPedidos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoLocacao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoBonificacao = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoDAVs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoAtendimentos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoDAVsAtendimentos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuClasse = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClasseTodas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClasseDivisao = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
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
            this.mnuTipoTodosItens = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAtendentes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAtendentesTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnTitulo = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblDivisorStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblTipos = new System.Windows.Forms.Label();
            this.lblDivisorTipos = new DevExpress.XtraEditors.LabelControl();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.scDivisor = new DevExpress.XtraEditors.SplitterControl();
            this.pnTreeView = new System.Windows.Forms.Panel();
            this.gcGrupos = new DevExpress.XtraEditors.GroupControl();
            this.tvGrupos = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.scDivisor2 = new DevExpress.XtraEditors.SplitterControl();
            this.gcGeneros = new DevExpress.XtraEditors.GroupControl();
            this.tvGeneros = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnListaAtendimentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpAtendimentos.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatAtendObjetos)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).BeginInit();
            this.tabTotais.SuspendLayout();
            this.tpTotais.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).BeginInit();
            this.tabDetalhes.SuspendLayout();
            this.tpListaItens.SuspendLayout();
            this.tpFinanceiro.SuspendLayout();
            this.pnDivisor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.pnTitulo.SuspendLayout();
            this.pnTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).BeginInit();
            this.gcGrupos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGeneros)).BeginInit();
            this.gcGeneros.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel3);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo);
            this.gpPeriodo.Controls.Add(this.panel4);
            this.gpPeriodo.Location = new System.Drawing.Point(42, 345);
            this.gpPeriodo.Name = "gpPeriodo";
            this.gpPeriodo.Padding = new System.Windows.Forms.Padding(16);
            this.gpPeriodo.Size = new System.Drawing.Size(180, 171);
            this.gpPeriodo.TabIndex = 34;
            this.gpPeriodo.Text = "Período:";
            this.gpPeriodo.Visible = false;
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
            this.panel3.TabIndex = 35;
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
            this.txtDataFim.TabIndex = 36;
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
            this.txtDataIni.TabIndex = 35;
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
            this.label2.TabIndex = 35;
            this.label2.Text = "Data inicial:     Data final:";
            // 
            // btOkPeriodo
            // 
            this.btOkPeriodo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btOkPeriodo.Location = new System.Drawing.Point(18, 130);
            this.btOkPeriodo.Name = "btOkPeriodo";
            this.btOkPeriodo.Size = new System.Drawing.Size(144, 23);
            this.btOkPeriodo.TabIndex = 37;
            this.btOkPeriodo.Text = "&Ok";
            this.btOkPeriodo.Click += new System.EventHandler(this.btOkPeriodo_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cboFiltrarPor);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(18, 38);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(144, 43);
            this.panel4.TabIndex = 34;
            // 
            // cboFiltrarPor
            // 
            this.cboFiltrarPor.AceitarIndiceZero = false;
            this.cboFiltrarPor.AceitarVazio = false;
            this.cboFiltrarPor.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboFiltrarPor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboFiltrarPor.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboFiltrarPor.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboFiltrarPor.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboFiltrarPor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFiltrarPor.EnterToTab = true;
            this.cboFiltrarPor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFiltrarPor.FormattingEnabled = true;
            this.cboFiltrarPor.Items.AddRange(new object[] {
            "Abertura",
            "Fechamento",
            "Faturamento",
            "Fechamento ou Faturamento",
            "Cancelamento",
            "Ocorrência",
            "Faturamento Simples"});
            this.cboFiltrarPor.Location = new System.Drawing.Point(0, 16);
            this.cboFiltrarPor.Name = "cboFiltrarPor";
            this.cboFiltrarPor.Size = new System.Drawing.Size(144, 21);
            this.cboFiltrarPor.TabIndex = 34;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label1.Size = new System.Drawing.Size(53, 16);
            this.label1.TabIndex = 34;
            this.label1.Text = "Filtrar por:";
            // 
            // pnListaAtendimentos
            // 
            this.pnListaAtendimentos.Controls.Add(this.tabPrincipal);
            this.pnListaAtendimentos.Controls.Add(this.divisorTotais);
            this.pnListaAtendimentos.Controls.Add(this.tabTotais);
            this.pnListaAtendimentos.Controls.Add(this.splitterControl1);
            this.pnListaAtendimentos.Controls.Add(this.panel2);
            this.pnListaAtendimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnListaAtendimentos.Location = new System.Drawing.Point(260, 60);
            this.pnListaAtendimentos.Name = "pnListaAtendimentos";
            this.pnListaAtendimentos.Size = new System.Drawing.Size(762, 682);
            this.pnListaAtendimentos.TabIndex = 38;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpAtendimentos;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new System.Drawing.Size(495, 459);
            this.tabPrincipal.TabIndex = 26;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpAtendimentos});
            // 
            // tpAtendimentos
            // 
            this.tpAtendimentos.Controls.Add(this.pcGrid);
            this.tpAtendimentos.Name = "tpAtendimentos";
            this.tpAtendimentos.Padding = new System.Windows.Forms.Padding(2);
            this.tpAtendimentos.Size = new System.Drawing.Size(489, 453);
            this.tpAtendimentos.Text = "Atendimentos";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatAtendObjetos);
            this.pcGrid.Controls.Add(this.panel5);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(485, 449);
            this.pcGrid.TabIndex = 21;
            // 
            // dgvRelatAtendObjetos
            // 
            this.dgvRelatAtendObjetos.AllowUserToAddRows = false;
            this.dgvRelatAtendObjetos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvRelatAtendObjetos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatAtendObjetos.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatAtendObjetos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatAtendObjetos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatAtendObjetos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatAtendObjetos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIdentificador1,
            this.colIdentificador2,
            this.colIdentificador3,
            this.colIdentificador4,
            this.colIdentificador5,
            this.colidAtendimento,
            this.colTipoAtend,
            this.colDAV,
            this.colAbertura,
            this.colFechamento,
            this.colDataFatura,
            this.colDataCancelamento,
            this.colOcorrencia,
            this.colidPessoa,
            this.colidAuxiliar,
            this.colNome,
            this.colidItem,
            this.colCodBarras,
            this.colDescricao,
            this.colQuantidade,
            this.colValorUnitario,
            this.colDescontoTotal,
            this.colAcrescimoTotal,
            this.colTotal,
            this.colObs,
            this.colInfoInterna,
            this.xcolidGenero,
            this.colGenero,
            this.colGrupo,
            this.xcolCodGrupo,
            this.xcolTipoItem,
            this.xcolidClasse,
            this.colDescClasse,
            this.xcolParcial});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatAtendObjetos.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatAtendObjetos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatAtendObjetos.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatAtendObjetos.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatAtendObjetos.Name = "dgvRelatAtendObjetos";
            this.dgvRelatAtendObjetos.ReadOnly = true;
            this.dgvRelatAtendObjetos.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatAtendObjetos.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatAtendObjetos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatAtendObjetos.Size = new System.Drawing.Size(485, 430);
            this.dgvRelatAtendObjetos.TabIndex = 1;
            this.dgvRelatAtendObjetos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatAtendObjetos_CellClick);
            this.dgvRelatAtendObjetos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatAtendObjetos_CellFormatting);
            this.dgvRelatAtendObjetos.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvRelatAtendObjetos_ColumnWidthChanged);
            this.dgvRelatAtendObjetos.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvRelatAtendObjetos_RowsRemoved);
            this.dgvRelatAtendObjetos.SelectionChanged += new System.EventHandler(this.dgvRelatAtendObjetos_SelectionChanged);
            // 
            // colIdentificador1
            // 
            this.colIdentificador1.DataPropertyName = "Identificador1";
            this.colIdentificador1.HeaderText = "Identificador1";
            this.colIdentificador1.Name = "colIdentificador1";
            this.colIdentificador1.ReadOnly = true;
            // 
            // colIdentificador2
            // 
            this.colIdentificador2.DataPropertyName = "Identificador2";
            this.colIdentificador2.HeaderText = "Identificador2";
            this.colIdentificador2.Name = "colIdentificador2";
            this.colIdentificador2.ReadOnly = true;
            // 
            // colIdentificador3
            // 
            this.colIdentificador3.DataPropertyName = "Identificador3";
            this.colIdentificador3.HeaderText = "Identificador3";
            this.colIdentificador3.Name = "colIdentificador3";
            this.colIdentificador3.ReadOnly = true;
            // 
            // colIdentificador4
            // 
            this.colIdentificador4.DataPropertyName = "Identificador4";
            this.colIdentificador4.HeaderText = "Identificador4";
            this.colIdentificador4.Name = "colIdentificador4";
            this.colIdentificador4.ReadOnly = true;
            // 
            // colIdentificador5
            // 
            this.colIdentificador5.DataPropertyName = "Identificador5";
            this.colIdentificador5.HeaderText = "Identificador5";
            this.colIdentificador5.Name = "colIdentificador5";
            this.colIdentificador5.ReadOnly = true;
            // 
            // colidAtendimento
            // 
            this.colidAtendimento.DataPropertyName = "idAtendimento";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "D13";
            this.colidAtendimento.DefaultCellStyle = dataGridViewCellStyle5;
            this.colidAtendimento.HeaderText = "Código do atendimento";
            this.colidAtendimento.Name = "colidAtendimento";
            this.colidAtendimento.ReadOnly = true;
            // 
            // colTipoAtend
            // 
            this.colTipoAtend.DataPropertyName = "TipoAtend";
            this.colTipoAtend.HeaderText = "Tipo de Atendimento";
            this.colTipoAtend.Name = "colTipoAtend";
            this.colTipoAtend.ReadOnly = true;
            // 
            // colDAV
            // 
            this.colDAV.DataPropertyName = "DAV";
            this.colDAV.HeaderText = "DAV";
            this.colDAV.Name = "colDAV";
            this.colDAV.ReadOnly = true;
            // 
            // colAbertura
            // 
            this.colAbertura.DataPropertyName = "Abertura";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "G";
            this.colAbertura.DefaultCellStyle = dataGridViewCellStyle6;
            this.colAbertura.HeaderText = "Abertura";
            this.colAbertura.Name = "colAbertura";
            this.colAbertura.ReadOnly = true;
            // 
            // colFechamento
            // 
            this.colFechamento.DataPropertyName = "Fechamento";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "G";
            this.colFechamento.DefaultCellStyle = dataGridViewCellStyle7;
            this.colFechamento.HeaderText = "Fechamento";
            this.colFechamento.Name = "colFechamento";
            this.colFechamento.ReadOnly = true;
            // 
            // colDataFatura
            // 
            this.colDataFatura.DataPropertyName = "DataFatura";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "G";
            this.colDataFatura.DefaultCellStyle = dataGridViewCellStyle8;
            this.colDataFatura.HeaderText = "Data da fatura";
            this.colDataFatura.Name = "colDataFatura";
            this.colDataFatura.ReadOnly = true;
            // 
            // colDataCancelamento
            // 
            this.colDataCancelamento.DataPropertyName = "DataCancelamento";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "G";
            this.colDataCancelamento.DefaultCellStyle = dataGridViewCellStyle9;
            this.colDataCancelamento.HeaderText = "Cancelamento";
            this.colDataCancelamento.Name = "colDataCancelamento";
            this.colDataCancelamento.ReadOnly = true;
            // 
            // colOcorrencia
            // 
            this.colOcorrencia.DataPropertyName = "Ocorrencia";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "G";
            this.colOcorrencia.DefaultCellStyle = dataGridViewCellStyle10;
            this.colOcorrencia.HeaderText = "Data da ocorrencia";
            this.colOcorrencia.Name = "colOcorrencia";
            this.colOcorrencia.ReadOnly = true;
            // 
            // colidPessoa
            // 
            this.colidPessoa.DataPropertyName = "idPessoa";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "D13";
            this.colidPessoa.DefaultCellStyle = dataGridViewCellStyle11;
            this.colidPessoa.HeaderText = "Código da pessoa";
            this.colidPessoa.Name = "colidPessoa";
            this.colidPessoa.ReadOnly = true;
            // 
            // colidAuxiliar
            // 
            this.colidAuxiliar.DataPropertyName = "idAuxiliar";
            this.colidAuxiliar.HeaderText = "Identificação da pessoa";
            this.colidAuxiliar.Name = "colidAuxiliar";
            this.colidAuxiliar.ReadOnly = true;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            // 
            // colidItem
            // 
            this.colidItem.DataPropertyName = "idItem";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "D13";
            this.colidItem.DefaultCellStyle = dataGridViewCellStyle12;
            this.colidItem.HeaderText = "Código do item";
            this.colidItem.Name = "colidItem";
            this.colidItem.ReadOnly = true;
            // 
            // colCodBarras
            // 
            this.colCodBarras.DataPropertyName = "Codigo";
            this.colCodBarras.HeaderText = "Código de barras";
            this.colCodBarras.Name = "colCodBarras";
            this.colCodBarras.ReadOnly = true;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição do item";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            // 
            // colQuantidade
            // 
            this.colQuantidade.DataPropertyName = "Quantidade";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N3";
            this.colQuantidade.DefaultCellStyle = dataGridViewCellStyle13;
            this.colQuantidade.HeaderText = "Quantidade";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.ReadOnly = true;
            // 
            // colValorUnitario
            // 
            this.colValorUnitario.DataPropertyName = "ValorUnitario";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.colValorUnitario.DefaultCellStyle = dataGridViewCellStyle14;
            this.colValorUnitario.HeaderText = "Valor unitário";
            this.colValorUnitario.Name = "colValorUnitario";
            this.colValorUnitario.ReadOnly = true;
            // 
            // colDescontoTotal
            // 
            this.colDescontoTotal.DataPropertyName = "DescontoTotal";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.colDescontoTotal.DefaultCellStyle = dataGridViewCellStyle15;
            this.colDescontoTotal.HeaderText = "Desconto total";
            this.colDescontoTotal.Name = "colDescontoTotal";
            this.colDescontoTotal.ReadOnly = true;
            // 
            // colAcrescimoTotal
            // 
            this.colAcrescimoTotal.DataPropertyName = "AcrescimoTotal";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.colAcrescimoTotal.DefaultCellStyle = dataGridViewCellStyle16;
            this.colAcrescimoTotal.HeaderText = "Acréscimo Total";
            this.colAcrescimoTotal.Name = "colAcrescimoTotal";
            this.colAcrescimoTotal.ReadOnly = true;
            // 
            // colTotal
            // 
            this.colTotal.DataPropertyName = "ValorTotal";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle17;
            this.colTotal.HeaderText = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            // 
            // colObs
            // 
            this.colObs.DataPropertyName = "Observacoes";
            this.colObs.HeaderText = "Observações";
            this.colObs.Name = "colObs";
            this.colObs.ReadOnly = true;
            // 
            // colInfoInterna
            // 
            this.colInfoInterna.DataPropertyName = "InfoInterna";
            this.colInfoInterna.HeaderText = "Informação interna";
            this.colInfoInterna.Name = "colInfoInterna";
            this.colInfoInterna.ReadOnly = true;
            // 
            // xcolidGenero
            // 
            this.xcolidGenero.DataPropertyName = "idGenero";
            this.xcolidGenero.HeaderText = "idGenero";
            this.xcolidGenero.Name = "xcolidGenero";
            this.xcolidGenero.ReadOnly = true;
            this.xcolidGenero.Visible = false;
            // 
            // colGenero
            // 
            this.colGenero.DataPropertyName = "Genero";
            this.colGenero.HeaderText = "Gênero";
            this.colGenero.Name = "colGenero";
            this.colGenero.ReadOnly = true;
            // 
            // colGrupo
            // 
            this.colGrupo.DataPropertyName = "Grupo";
            this.colGrupo.HeaderText = "Grupo";
            this.colGrupo.Name = "colGrupo";
            this.colGrupo.ReadOnly = true;
            // 
            // xcolCodGrupo
            // 
            this.xcolCodGrupo.DataPropertyName = "CodGrupo";
            this.xcolCodGrupo.HeaderText = "CodGrupo";
            this.xcolCodGrupo.Name = "xcolCodGrupo";
            this.xcolCodGrupo.ReadOnly = true;
            this.xcolCodGrupo.Visible = false;
            // 
            // xcolTipoItem
            // 
            this.xcolTipoItem.DataPropertyName = "TipoItem";
            this.xcolTipoItem.HeaderText = "TipoItem";
            this.xcolTipoItem.Name = "xcolTipoItem";
            this.xcolTipoItem.ReadOnly = true;
            this.xcolTipoItem.Visible = false;
            // 
            // xcolidClasse
            // 
            this.xcolidClasse.DataPropertyName = "idClasse";
            this.xcolidClasse.HeaderText = "idClasse";
            this.xcolidClasse.Name = "xcolidClasse";
            this.xcolidClasse.ReadOnly = true;
            this.xcolidClasse.Visible = false;
            // 
            // colDescClasse
            // 
            this.colDescClasse.DataPropertyName = "DescClasse";
            this.colDescClasse.HeaderText = "Classificação";
            this.colDescClasse.Name = "colDescClasse";
            this.colDescClasse.ReadOnly = true;
            // 
            // xcolParcial
            // 
            this.xcolParcial.DataPropertyName = "Parcial";
            this.xcolParcial.HeaderText = "Parcial";
            this.xcolParcial.Name = "xcolParcial";
            this.xcolParcial.ReadOnly = true;
            this.xcolParcial.Visible = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txtLocalizar);
            this.panel5.Controls.Add(this.labelControl1);
            this.panel5.Controls.Add(this.chkAbertos);
            this.panel5.Controls.Add(this.chkCancelados);
            this.panel5.Controls.Add(this.chkFechados);
            this.panel5.Controls.Add(this.chkParcial);
            this.panel5.Controls.Add(this.chkFaturados);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 430);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(485, 19);
            this.panel5.TabIndex = 5;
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
            this.txtLocalizar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLocalizar.EnterToTab = true;
            this.txtLocalizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalizar.Location = new System.Drawing.Point(0, 5);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(64, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 5);
            this.labelControl1.TabIndex = 3;
            // 
            // chkAbertos
            // 
            this.chkAbertos.AutoSize = true;
            this.chkAbertos.Checked = true;
            this.chkAbertos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAbertos.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAbertos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAbertos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAbertos.ForeColor = System.Drawing.Color.Green;
            this.chkAbertos.Location = new System.Drawing.Point(64, 0);
            this.chkAbertos.Name = "chkAbertos";
            this.chkAbertos.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.chkAbertos.Size = new System.Drawing.Size(69, 19);
            this.chkAbertos.TabIndex = 4;
            this.chkAbertos.Text = "Abertos";
            this.chkAbertos.UseVisualStyleBackColor = true;
            this.chkAbertos.CheckedChanged += new System.EventHandler(this.Status_CheckedChanged);
            // 
            // chkCancelados
            // 
            this.chkCancelados.AutoSize = true;
            this.chkCancelados.Checked = true;
            this.chkCancelados.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCancelados.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkCancelados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkCancelados.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCancelados.ForeColor = System.Drawing.Color.Red;
            this.chkCancelados.Location = new System.Drawing.Point(133, 0);
            this.chkCancelados.Name = "chkCancelados";
            this.chkCancelados.Size = new System.Drawing.Size(78, 19);
            this.chkCancelados.TabIndex = 5;
            this.chkCancelados.Text = "Cancelados";
            this.chkCancelados.UseVisualStyleBackColor = true;
            this.chkCancelados.CheckedChanged += new System.EventHandler(this.Status_CheckedChanged);
            // 
            // chkFechados
            // 
            this.chkFechados.AutoSize = true;
            this.chkFechados.Checked = true;
            this.chkFechados.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFechados.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkFechados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkFechados.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFechados.ForeColor = System.Drawing.Color.Blue;
            this.chkFechados.Location = new System.Drawing.Point(211, 0);
            this.chkFechados.Name = "chkFechados";
            this.chkFechados.Size = new System.Drawing.Size(69, 19);
            this.chkFechados.TabIndex = 6;
            this.chkFechados.Text = "Fechados";
            this.chkFechados.UseVisualStyleBackColor = true;
            this.chkFechados.CheckedChanged += new System.EventHandler(this.Status_CheckedChanged);
            // 
            // chkParcial
            // 
            this.chkParcial.AutoSize = true;
            this.chkParcial.Checked = true;
            this.chkParcial.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkParcial.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkParcial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkParcial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkParcial.ForeColor = System.Drawing.Color.DodgerBlue;
            this.chkParcial.Location = new System.Drawing.Point(280, 0);
            this.chkParcial.Name = "chkParcial";
            this.chkParcial.Size = new System.Drawing.Size(133, 19);
            this.chkParcial.TabIndex = 7;
            this.chkParcial.Text = "Fechados parcialmente";
            this.chkParcial.UseVisualStyleBackColor = true;
            this.chkParcial.CheckedChanged += new System.EventHandler(this.Status_CheckedChanged);
            // 
            // chkFaturados
            // 
            this.chkFaturados.AutoSize = true;
            this.chkFaturados.Checked = true;
            this.chkFaturados.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFaturados.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkFaturados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkFaturados.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFaturados.ForeColor = System.Drawing.Color.Purple;
            this.chkFaturados.Location = new System.Drawing.Point(413, 0);
            this.chkFaturados.Name = "chkFaturados";
            this.chkFaturados.Size = new System.Drawing.Size(72, 19);
            this.chkFaturados.TabIndex = 8;
            this.chkFaturados.Text = "Faturados";
            this.chkFaturados.UseVisualStyleBackColor = true;
            this.chkFaturados.CheckedChanged += new System.EventHandler(this.Status_CheckedChanged);
            // 
            // divisorTotais
            // 
            this.divisorTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.divisorTotais.Location = new System.Drawing.Point(495, 0);
            this.divisorTotais.Name = "divisorTotais";
            this.divisorTotais.Size = new System.Drawing.Size(5, 459);
            this.divisorTotais.TabIndex = 43;
            this.divisorTotais.TabStop = false;
            this.divisorTotais.Visible = false;
            // 
            // tabTotais
            // 
            this.tabTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabTotais.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabTotais.Location = new System.Drawing.Point(500, 0);
            this.tabTotais.Name = "tabTotais";
            this.tabTotais.SelectedTabPage = this.tpTotais;
            this.tabTotais.Size = new System.Drawing.Size(262, 459);
            this.tabTotais.TabIndex = 44;
            this.tabTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTotais});
            this.tabTotais.Visible = false;
            // 
            // tpTotais
            // 
            this.tpTotais.Controls.Add(this.lvTotais);
            this.tpTotais.Name = "tpTotais";
            this.tpTotais.Size = new System.Drawing.Size(256, 433);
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
            this.lvTotais.Size = new System.Drawing.Size(256, 433);
            this.lvTotais.TabIndex = 0;
            this.lvTotais.UseCompatibleStateImageBehavior = false;
            this.lvTotais.View = System.Windows.Forms.View.Details;
            // 
            // lvcTotaisDescricao
            // 
            this.lvcTotaisDescricao.Text = "Descrição";
            this.lvcTotaisDescricao.Width = 133;
            // 
            // lvcTotaisValor
            // 
            this.lvcTotaisValor.Text = "Valor";
            this.lvcTotaisValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotaisValor.Width = 100;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 459);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(762, 5);
            this.splitterControl1.TabIndex = 30;
            this.splitterControl1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabDetalhes);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 464);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(762, 218);
            this.panel2.TabIndex = 31;
            // 
            // tabDetalhes
            // 
            this.tabDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetalhes.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabDetalhes.Location = new System.Drawing.Point(0, 0);
            this.tabDetalhes.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.tabDetalhes.Name = "tabDetalhes";
            this.tabDetalhes.SelectedTabPage = this.tpListaItens;
            this.tabDetalhes.Size = new System.Drawing.Size(762, 218);
            this.tabDetalhes.TabIndex = 25;
            this.tabDetalhes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpListaItens,
            this.tpFinanceiro});
            // 
            // tpListaItens
            // 
            this.tpListaItens.Controls.Add(this.lvItens);
            this.tpListaItens.Name = "tpListaItens";
            this.tpListaItens.Size = new System.Drawing.Size(756, 192);
            this.tpListaItens.Text = "Itens inseridos no Atendimento selecionado:";
            // 
            // lvItens
            // 
            this.lvItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvItens.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcIcone,
            this.lvcIDItem,
            this.lvcNCM,
            this.lvcDescricao,
            this.lvcIDMedida,
            this.lvcInfoAdicional,
            this.lvcQuantidade,
            this.lvcValorUnitario,
            this.lvcDesconto,
            this.lvcAcrescimo,
            this.lvcTotal,
            this.lvcAtendente,
            this.lvcTecnico});
            this.lvItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItens.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvItens.FullRowSelect = true;
            this.lvItens.GridLines = true;
            this.lvItens.HideSelection = false;
            this.lvItens.Location = new System.Drawing.Point(0, 0);
            this.lvItens.Name = "lvItens";
            this.lvItens.Size = new System.Drawing.Size(756, 192);
            this.lvItens.SmallImageList = this.imagemItens;
            this.lvItens.TabIndex = 0;
            this.lvItens.UseCompatibleStateImageBehavior = false;
            this.lvItens.View = System.Windows.Forms.View.Details;
            // 
            // lvcIcone
            // 
            this.lvcIcone.Text = "";
            this.lvcIcone.Width = 25;
            // 
            // lvcIDItem
            // 
            this.lvcIDItem.Text = "Código do Item";
            this.lvcIDItem.Width = 100;
            // 
            // lvcNCM
            // 
            this.lvcNCM.Text = "NCM";
            this.lvcNCM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcNCM.Width = 70;
            // 
            // lvcDescricao
            // 
            this.lvcDescricao.Text = "Descrição do Item";
            this.lvcDescricao.Width = 250;
            // 
            // lvcIDMedida
            // 
            this.lvcIDMedida.Text = "UM";
            this.lvcIDMedida.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcIDMedida.Width = 35;
            // 
            // lvcInfoAdicional
            // 
            this.lvcInfoAdicional.Text = "Informações adicionais";
            this.lvcInfoAdicional.Width = 250;
            // 
            // lvcQuantidade
            // 
            this.lvcQuantidade.Text = "Quantidade";
            this.lvcQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvcValorUnitario
            // 
            this.lvcValorUnitario.Text = "Valor unitário";
            this.lvcValorUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValorUnitario.Width = 75;
            // 
            // lvcDesconto
            // 
            this.lvcDesconto.Text = "Desconto total";
            this.lvcDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvcAcrescimo
            // 
            this.lvcAcrescimo.Text = "Acréscimo total";
            this.lvcAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvcTotal
            // 
            this.lvcTotal.Text = "Total";
            this.lvcTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotal.Width = 75;
            // 
            // lvcAtendente
            // 
            this.lvcAtendente.Text = "Atendente";
            this.lvcAtendente.Width = 250;
            // 
            // lvcTecnico
            // 
            this.lvcTecnico.Text = "Técnico";
            this.lvcTecnico.Width = 250;
            // 
            // imagemItens
            // 
            this.imagemItens.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagemItens.ImageStream")));
            this.imagemItens.TransparentColor = System.Drawing.Color.Transparent;
            this.imagemItens.Images.SetKeyName(0, "zCinza.png");
            this.imagemItens.Images.SetKeyName(1, "zVerde.png");
            this.imagemItens.Images.SetKeyName(2, "zAmarelo.png");
            // 
            // tpFinanceiro
            // 
            this.tpFinanceiro.Controls.Add(this.listFinanceiro);
            this.tpFinanceiro.Name = "tpFinanceiro";
            this.tpFinanceiro.Size = new System.Drawing.Size(756, 192);
            this.tpFinanceiro.Text = "Títulos e/ou Lançamentos Financeiros vinculados ao Atendimento selecionado:";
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
            this.listFinanceiro.Size = new System.Drawing.Size(756, 192);
            this.listFinanceiro.TabIndex = 2;
            this.listFinanceiro.UseCompatibleStateImageBehavior = false;
            this.listFinanceiro.View = System.Windows.Forms.View.Details;
            this.listFinanceiro.DoubleClick += new System.EventHandler(this.listFinanceiro_DoubleClick);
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
            // imagens
            // 
            this.imagens.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagens.ImageStream")));
            this.imagens.TransparentColor = System.Drawing.Color.Transparent;
            this.imagens.Images.SetKeyName(0, "Folder_16x16.png");
            this.imagens.Images.SetKeyName(1, "btCinza.png");
            this.imagens.Images.SetKeyName(2, "btVerde.png");
            // 
            // pnDivisor2
            // 
            this.pnDivisor2.Controls.Add(this.pcStatus);
            this.pnDivisor2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnDivisor2.Location = new System.Drawing.Point(5, 742);
            this.pnDivisor2.Name = "pnDivisor2";
            this.pnDivisor2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.pnDivisor2.Size = new System.Drawing.Size(1017, 26);
            this.pnDivisor2.TabIndex = 37;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(1014, 24);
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
            // pnFerramentas
            // 
            this.pnFerramentas.BackColor = System.Drawing.Color.Transparent;
            this.pnFerramentas.Controls.Add(this.panel1);
            this.pnFerramentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFerramentas.Location = new System.Drawing.Point(5, 30);
            this.pnFerramentas.Name = "pnFerramentas";
            this.pnFerramentas.Padding = new System.Windows.Forms.Padding(0, 2, 14, 2);
            this.pnFerramentas.Size = new System.Drawing.Size(1017, 30);
            this.pnFerramentas.TabIndex = 35;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.msMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(210, 26);
            this.panel1.TabIndex = 26;
            // 
            // msMenu
            // 
            this.msMenu.BackColor = System.Drawing.Color.Transparent;
            this.msMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpcoes,
            this.mnuTipos,
            this.mnuAtendentes});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(210, 26);
            this.msMenu.TabIndex = 18;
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
            this.mnuOpcoes.Text = "&Opções";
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
            // mnuTipos
            // 
            this.mnuTipos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTipoTodos,
            this.toolStripSeparator2,
            this.mnuTipoCondicionais,
            this.mnuTipoGarantias,
            this.mnuTipoOrcamentos,
            this.mnuTipoOrdemServicos,
            this.mnuTipoPedidos,
            this.mnuTipoLocacao,
            this.mnuTipoBonificacao,
            this.toolStripSeparator4,
            this.mnuTipoDAVs,
            this.mnuTipoAtendimentos,
            this.mnuTipoDAVsAtendimentos,
            this.toolStripSeparator3,
            this.mnuClasse,
            this.toolStripSeparator5,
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
            this.mnuTipo99,
            this.mnuTipoTodosItens});
            this.mnuTipos.Name = "mnuTipos";
            this.mnuTipos.Size = new System.Drawing.Size(48, 22);
            this.mnuTipos.Text = "&Tipos";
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
            // mnuTipoCondicionais
            // 
            this.mnuTipoCondicionais.Name = "mnuTipoCondicionais";
            this.mnuTipoCondicionais.Size = new System.Drawing.Size(241, 22);
            this.mnuTipoCondicionais.Text = "Condicionais";
            this.mnuTipoCondicionais.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoGarantias
            // 
            this.mnuTipoGarantias.Name = "mnuTipoGarantias";
            this.mnuTipoGarantias.Size = new System.Drawing.Size(241, 22);
            this.mnuTipoGarantias.Text = "Garantias";
            this.mnuTipoGarantias.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoOrcamentos
            // 
            this.mnuTipoOrcamentos.Name = "mnuTipoOrcamentos";
            this.mnuTipoOrcamentos.Size = new System.Drawing.Size(241, 22);
            this.mnuTipoOrcamentos.Text = "Orçamentos";
            this.mnuTipoOrcamentos.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoOrdemServicos
            // 
            this.mnuTipoOrdemServicos.Name = "mnuTipoOrdemServicos";
            this.mnuTipoOrdemServicos.Size = new System.Drawing.Size(241, 22);
            this.mnuTipoOrdemServicos.Text = "Ordem de serviços";
            this.mnuTipoOrdemServicos.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoPedidos
            // 
            this.mnuTipoPedidos.Name = "mnuTipoPedidos";
            this.mnuTipoPedidos.Size = new System.Drawing.Size(241, 22);
            this.mnuTipoPedidos.Text = "Pedidos";
            this.mnuTipoPedidos.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoLocacao
            // 
            this.mnuTipoLocacao.Name = "mnuTipoLocacao";
            this.mnuTipoLocacao.Size = new System.Drawing.Size(241, 22);
            this.mnuTipoLocacao.Text = "Locações";
            this.mnuTipoLocacao.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoBonificacao
            // 
            this.mnuTipoBonificacao.Name = "mnuTipoBonificacao";
            this.mnuTipoBonificacao.Size = new System.Drawing.Size(241, 22);
            this.mnuTipoBonificacao.Text = "Bonificações";
            this.mnuTipoBonificacao.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(238, 6);
            // 
            // mnuTipoDAVs
            // 
            this.mnuTipoDAVs.Name = "mnuTipoDAVs";
            this.mnuTipoDAVs.Size = new System.Drawing.Size(241, 22);
            this.mnuTipoDAVs.Text = "Somente DAV's";
            this.mnuTipoDAVs.Click += new System.EventHandler(this.DAVsAtendimentos_Click);
            // 
            // mnuTipoAtendimentos
            // 
            this.mnuTipoAtendimentos.Name = "mnuTipoAtendimentos";
            this.mnuTipoAtendimentos.Size = new System.Drawing.Size(241, 22);
            this.mnuTipoAtendimentos.Text = "Somente Atendimentos";
            this.mnuTipoAtendimentos.Click += new System.EventHandler(this.DAVsAtendimentos_Click);
            // 
            // mnuTipoDAVsAtendimentos
            // 
            this.mnuTipoDAVsAtendimentos.Checked = true;
            this.mnuTipoDAVsAtendimentos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoDAVsAtendimentos.Name = "mnuTipoDAVsAtendimentos";
            this.mnuTipoDAVsAtendimentos.Size = new System.Drawing.Size(241, 22);
            this.mnuTipoDAVsAtendimentos.Text = "DAV's e Atendimentos";
            this.mnuTipoDAVsAtendimentos.Click += new System.EventHandler(this.DAVsAtendimentos_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(238, 6);
            // 
            // mnuClasse
            // 
            this.mnuClasse.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuClasseTodas,
            this.mnuClasseDivisao});
            this.mnuClasse.Name = "mnuClasse";
            this.mnuClasse.Size = new System.Drawing.Size(241, 22);
            this.mnuClasse.Text = "Classificação";
            // 
            // mnuClasseTodas
            // 
            this.mnuClasseTodas.Checked = true;
            this.mnuClasseTodas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuClasseTodas.Name = "mnuClasseTodas";
            this.mnuClasseTodas.Size = new System.Drawing.Size(113, 22);
            this.mnuClasseTodas.Tag = "0";
            this.mnuClasseTodas.Text = "(Todas)";
            this.mnuClasseTodas.Click += new System.EventHandler(this.ClickClasse_Click);
            // 
            // mnuClasseDivisao
            // 
            this.mnuClasseDivisao.Name = "mnuClasseDivisao";
            this.mnuClasseDivisao.Size = new System.Drawing.Size(110, 6);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(238, 6);
            // 
            // mnuTipo00
            // 
            this.mnuTipo00.Name = "mnuTipo00";
            this.mnuTipo00.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo00.Text = "00 – Mercadoria para revenda";
            this.mnuTipo00.Click += new System.EventHandler(this.ClickTiposItens_Click);
            // 
            // mnuTipo01
            // 
            this.mnuTipo01.Name = "mnuTipo01";
            this.mnuTipo01.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo01.Text = "01 – Matéria-prima";
            this.mnuTipo01.Click += new System.EventHandler(this.ClickTiposItens_Click);
            // 
            // mnuTipo02
            // 
            this.mnuTipo02.Name = "mnuTipo02";
            this.mnuTipo02.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo02.Text = "02 – Embalagem";
            this.mnuTipo02.Click += new System.EventHandler(this.ClickTiposItens_Click);
            // 
            // mnuTipo03
            // 
            this.mnuTipo03.Name = "mnuTipo03";
            this.mnuTipo03.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo03.Text = "03 – Produto em processo";
            this.mnuTipo03.Click += new System.EventHandler(this.ClickTiposItens_Click);
            // 
            // mnuTipo04
            // 
            this.mnuTipo04.Name = "mnuTipo04";
            this.mnuTipo04.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo04.Text = "04 – Produto acabado";
            this.mnuTipo04.Click += new System.EventHandler(this.ClickTiposItens_Click);
            // 
            // mnuTipo05
            // 
            this.mnuTipo05.Name = "mnuTipo05";
            this.mnuTipo05.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo05.Text = "05 – Subproduto";
            this.mnuTipo05.Click += new System.EventHandler(this.ClickTiposItens_Click);
            // 
            // mnuTipo06
            // 
            this.mnuTipo06.Name = "mnuTipo06";
            this.mnuTipo06.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo06.Text = "06 – Produto intermediário";
            this.mnuTipo06.Click += new System.EventHandler(this.ClickTiposItens_Click);
            // 
            // mnuTipo07
            // 
            this.mnuTipo07.Name = "mnuTipo07";
            this.mnuTipo07.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo07.Text = "07 – Material de uso e consumo";
            this.mnuTipo07.Click += new System.EventHandler(this.ClickTiposItens_Click);
            // 
            // mnuTipo08
            // 
            this.mnuTipo08.Name = "mnuTipo08";
            this.mnuTipo08.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo08.Text = "08 – Ativo imobilizado";
            this.mnuTipo08.Click += new System.EventHandler(this.ClickTiposItens_Click);
            // 
            // mnuTipo09
            // 
            this.mnuTipo09.Name = "mnuTipo09";
            this.mnuTipo09.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo09.Text = "09 – Serviços";
            this.mnuTipo09.Click += new System.EventHandler(this.ClickTiposItens_Click);
            // 
            // mnuTipo10
            // 
            this.mnuTipo10.Name = "mnuTipo10";
            this.mnuTipo10.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo10.Text = "10 – Outros insumos";
            this.mnuTipo10.Click += new System.EventHandler(this.ClickTiposItens_Click);
            // 
            // mnuTipo99
            // 
            this.mnuTipo99.Name = "mnuTipo99";
            this.mnuTipo99.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo99.Text = "99 – Outras";
            this.mnuTipo99.Click += new System.EventHandler(this.ClickTiposItens_Click);
            // 
            // mnuTipoTodosItens
            // 
            this.mnuTipoTodosItens.Checked = true;
            this.mnuTipoTodosItens.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoTodosItens.Name = "mnuTipoTodosItens";
            this.mnuTipoTodosItens.Size = new System.Drawing.Size(241, 22);
            this.mnuTipoTodosItens.Text = "Todos os tipos de Item";
            this.mnuTipoTodosItens.Click += new System.EventHandler(this.ClickTiposItens_Click);
            // 
            // mnuAtendentes
            // 
            this.mnuAtendentes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAtendentesTodos,
            this.toolStripSeparator6});
            this.mnuAtendentes.Name = "mnuAtendentes";
            this.mnuAtendentes.Size = new System.Drawing.Size(79, 22);
            this.mnuAtendentes.Text = "&Atendentes";
            // 
            // mnuAtendentesTodos
            // 
            this.mnuAtendentesTodos.Checked = true;
            this.mnuAtendentesTodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuAtendentesTodos.Name = "mnuAtendentesTodos";
            this.mnuAtendentesTodos.Size = new System.Drawing.Size(114, 22);
            this.mnuAtendentesTodos.Tag = "-1";
            this.mnuAtendentesTodos.Text = "(Todos)";
            this.mnuAtendentesTodos.Click += new System.EventHandler(this.ClickAtendentes_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(111, 6);
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 3, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(334, 28);
            this.lblTitulo.TabIndex = 36;
            this.lblTitulo.Text = "Relação de Objetos em Atendimentos";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnTitulo
            // 
            this.pnTitulo.Controls.Add(this.lblStatus);
            this.pnTitulo.Controls.Add(this.lblDivisorStatus);
            this.pnTitulo.Controls.Add(this.lblTipos);
            this.pnTitulo.Controls.Add(this.lblDivisorTipos);
            this.pnTitulo.Controls.Add(this.lblTitulo);
            this.pnTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTitulo.Location = new System.Drawing.Point(5, 0);
            this.pnTitulo.Name = "pnTitulo";
            this.pnTitulo.Size = new System.Drawing.Size(1017, 30);
            this.pnTitulo.TabIndex = 27;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblStatus.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblStatus.Location = new System.Drawing.Point(411, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblStatus.Size = new System.Drawing.Size(61, 28);
            this.lblStatus.TabIndex = 37;
            this.lblStatus.Text = "Todos";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus.Visible = false;
            // 
            // lblDivisorStatus
            // 
            this.lblDivisorStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDivisorStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDivisorStatus.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.lblDivisorStatus.LineVisible = true;
            this.lblDivisorStatus.Location = new System.Drawing.Point(403, 0);
            this.lblDivisorStatus.Name = "lblDivisorStatus";
            this.lblDivisorStatus.Size = new System.Drawing.Size(8, 30);
            this.lblDivisorStatus.TabIndex = 38;
            this.lblDivisorStatus.Visible = false;
            // 
            // lblTipos
            // 
            this.lblTipos.AutoSize = true;
            this.lblTipos.BackColor = System.Drawing.Color.Transparent;
            this.lblTipos.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTipos.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblTipos.Location = new System.Drawing.Point(342, 0);
            this.lblTipos.Name = "lblTipos";
            this.lblTipos.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblTipos.Size = new System.Drawing.Size(61, 28);
            this.lblTipos.TabIndex = 39;
            this.lblTipos.Text = "Todos";
            this.lblTipos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTipos.Visible = false;
            // 
            // lblDivisorTipos
            // 
            this.lblDivisorTipos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDivisorTipos.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDivisorTipos.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.lblDivisorTipos.LineVisible = true;
            this.lblDivisorTipos.Location = new System.Drawing.Point(334, 0);
            this.lblDivisorTipos.Name = "lblDivisorTipos";
            this.lblDivisorTipos.Size = new System.Drawing.Size(8, 30);
            this.lblDivisorTipos.TabIndex = 40;
            this.lblDivisorTipos.Visible = false;
            // 
            // scDivisor
            // 
            this.scDivisor.Location = new System.Drawing.Point(255, 60);
            this.scDivisor.Name = "scDivisor";
            this.scDivisor.Size = new System.Drawing.Size(5, 682);
            this.scDivisor.TabIndex = 40;
            this.scDivisor.TabStop = false;
            this.scDivisor.Visible = false;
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
            this.pnTreeView.Size = new System.Drawing.Size(250, 682);
            this.pnTreeView.TabIndex = 39;
            this.pnTreeView.Visible = false;
            // 
            // gcGrupos
            // 
            this.gcGrupos.Controls.Add(this.tvGrupos);
            this.gcGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGrupos.Location = new System.Drawing.Point(0, 179);
            this.gcGrupos.Name = "gcGrupos";
            this.gcGrupos.Size = new System.Drawing.Size(250, 500);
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
            this.tvGrupos.Size = new System.Drawing.Size(246, 476);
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
            this.scDivisor2.Size = new System.Drawing.Size(250, 5);
            this.scDivisor2.TabIndex = 18;
            this.scDivisor2.TabStop = false;
            // 
            // gcGeneros
            // 
            this.gcGeneros.Controls.Add(this.tvGeneros);
            this.gcGeneros.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcGeneros.Location = new System.Drawing.Point(0, 0);
            this.gcGeneros.Name = "gcGeneros";
            this.gcGeneros.Size = new System.Drawing.Size(250, 174);
            this.gcGeneros.TabIndex = 17;
            this.gcGeneros.Text = "Gêneros";
            // 
            // tvGeneros
            // 
            this.tvGeneros.AccessibleName = "Objetos em Atendimentos";
            this.tvGeneros.BackColor = System.Drawing.Color.White;
            this.tvGeneros.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvGeneros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGeneros.ImageIndex = 0;
            this.tvGeneros.ImageList = this.imageList1;
            this.tvGeneros.Location = new System.Drawing.Point(2, 22);
            this.tvGeneros.Name = "tvGeneros";
            this.tvGeneros.SelectedImageIndex = 1;
            this.tvGeneros.Size = new System.Drawing.Size(246, 150);
            this.tvGeneros.TabIndex = 0;
            this.tvGeneros.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvGeneros_AfterSelect);
            // 
            // ctrRelatAtendObjetos
            // 
            this.AccessibleName = "Objetos em Atendimentos";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.pnListaAtendimentos);
            this.Controls.Add(this.scDivisor);
            this.Controls.Add(this.pnTreeView);
            this.Controls.Add(this.pnDivisor2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.pnTitulo);
            this.Name = "ctrRelatAtendObjetos";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(1024, 768);
            this.Load += new System.EventHandler(this.ctrRelatAtendimentos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnListaAtendimentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpAtendimentos.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatAtendObjetos)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).EndInit();
            this.tabTotais.ResumeLayout(false);
            this.tpTotais.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).EndInit();
            this.tabDetalhes.ResumeLayout(false);
            this.tpListaItens.ResumeLayout(false);
            this.tpFinanceiro.ResumeLayout(false);
            this.pnDivisor2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            this.pnFerramentas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.pnTitulo.ResumeLayout(false);
            this.pnTitulo.PerformLayout();
            this.pnTreeView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).EndInit();
            this.gcGrupos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGeneros)).EndInit();
            this.gcGeneros.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private System.Windows.Forms.Panel panel3;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;
        private System.Windows.Forms.Panel pnListaAtendimentos;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraTab.XtraTabControl tabDetalhes;
        private DevExpress.XtraTab.XtraTabPage tpListaItens;
        private System.Windows.Forms.ListView lvItens;
        private System.Windows.Forms.ImageList imagens;
        private System.Windows.Forms.Panel pnDivisor2;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private System.Windows.Forms.Label lblQtdRegistros;
        private System.Windows.Forms.Panel pnFerramentas;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuOpcoes;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuExportaExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuPeriodo;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrar;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor2;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.ToolStripMenuItem mnuTipos;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoTodos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoOrcamentos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoOrdemServicos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoPedidos;
        private System.Windows.Forms.ColumnHeader lvcIDItem;
        private System.Windows.Forms.ColumnHeader lvcDescricao;
        private System.Windows.Forms.ColumnHeader lvcQuantidade;
        private System.Windows.Forms.ColumnHeader lvcValorUnitario;
        private System.Windows.Forms.ColumnHeader lvcDesconto;
        private System.Windows.Forms.ColumnHeader lvcAcrescimo;
        private System.Windows.Forms.ColumnHeader lvcTotal;
        private System.Windows.Forms.ColumnHeader lvcAtendente;
        private System.Windows.Forms.Panel pnTitulo;
        private System.Windows.Forms.Label lblStatus;
        private DevExpress.XtraEditors.LabelControl lblDivisorStatus;
        private System.Windows.Forms.Label lblTipos;
        private DevExpress.XtraEditors.LabelControl lblDivisorTipos;
        private System.Windows.Forms.ColumnHeader lvcTecnico;
        private System.Windows.Forms.Panel panel4;
        private zFerramentas.zCaixaCombo cboFiltrarPor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ColumnHeader lvcNCM;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpAtendimentos;
        private System.Windows.Forms.Panel pcGrid;
        private zFerramentas.zGrade dgvRelatAtendObjetos;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zBotao btAtualizar;
        private DevExpress.XtraEditors.SplitterControl divisorTotais;
        private DevExpress.XtraTab.XtraTabControl tabTotais;
        private DevExpress.XtraTab.XtraTabPage tpTotais;
        private System.Windows.Forms.ListView lvTotais;
        private System.Windows.Forms.ColumnHeader lvcTotaisDescricao;
        private System.Windows.Forms.ColumnHeader lvcTotaisValor;
        private System.Windows.Forms.ToolStripMenuItem mnuTotais;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoCondicionais;
        private System.Windows.Forms.ToolStripMenuItem mnuAtendentes;
        private System.Windows.Forms.ToolStripMenuItem mnuAtendentesTodos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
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
        private System.Windows.Forms.ToolStripMenuItem mnuTipoDAVs;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoAtendimentos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoDAVsAtendimentos;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox chkFaturados;
        private System.Windows.Forms.CheckBox chkFechados;
        private System.Windows.Forms.CheckBox chkCancelados;
        private System.Windows.Forms.CheckBox chkAbertos;
        private System.Windows.Forms.ColumnHeader lvcInfoAdicional;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoGarantias;
        private System.Windows.Forms.ColumnHeader lvcIDMedida;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuClasse;
        private System.Windows.Forms.ToolStripMenuItem mnuClasseTodas;
        private System.Windows.Forms.ToolStripSeparator mnuClasseDivisao;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoLocacao;
        private System.Windows.Forms.CheckBox chkParcial;
        private System.Windows.Forms.ColumnHeader lvcIcone;
        private System.Windows.Forms.ImageList imagemItens;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoBonificacao;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private DevExpress.XtraEditors.SplitterControl scDivisor;
        private System.Windows.Forms.Panel pnTreeView;
        private DevExpress.XtraEditors.GroupControl gcGrupos;
        private System.Windows.Forms.TreeView tvGrupos;
        private DevExpress.XtraEditors.SplitterControl scDivisor2;
        private DevExpress.XtraEditors.GroupControl gcGeneros;
        private System.Windows.Forms.TreeView tvGeneros;
        private System.Windows.Forms.ToolStripMenuItem mnuExibirGGS;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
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
        private System.Windows.Forms.ToolStripMenuItem mnuTipoTodosItens;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdentificador1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdentificador2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdentificador3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdentificador4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdentificador5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidAtendimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipoAtend;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDAV;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAbertura;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFechamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataFatura;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataCancelamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOcorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidPessoa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidAuxiliar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodBarras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescontoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAcrescimoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colObs;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInfoInterna;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidGenero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGenero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGrupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolCodGrupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolTipoItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidClasse;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescClasse;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolParcial;
    }
}
