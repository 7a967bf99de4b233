namespace GENOMA.UserInterface
{
    partial class ctrRelatBalancete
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatBalancete));
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpBalancete = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatBalancete = new zFerramentas.zGrade();
            this.colC = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colidLancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataLancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOcorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIDGFinanceiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescFull = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidPessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHistorico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNominal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDebito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCredito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompensado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataCompensado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colU = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colNumControle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContaBancaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCadastro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUsuarioIns = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtualizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUsuarioUpd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolNivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIdTitulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidCentro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodCentro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCentro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTitulo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.tabDetalhes = new DevExpress.XtraTab.XtraTabControl();
            this.tabUnificados = new DevExpress.XtraTab.XtraTabPage();
            this.lvVinculados = new System.Windows.Forms.ListView();
            this.lvColidLancamento = new System.Windows.Forms.ColumnHeader();
            this.lvColEmissao = new System.Windows.Forms.ColumnHeader();
            this.lvColDocumento = new System.Windows.Forms.ColumnHeader();
            this.lvColNome = new System.Windows.Forms.ColumnHeader();
            this.lvColHistorico = new System.Windows.Forms.ColumnHeader();
            this.lvColValor = new System.Windows.Forms.ColumnHeader();
            this.lvColGrupo = new System.Windows.Forms.ColumnHeader();
            this.tpTitulos = new DevExpress.XtraTab.XtraTabPage();
            this.lvTitulos = new System.Windows.Forms.ListView();
            this.lvtCodigo = new System.Windows.Forms.ColumnHeader();
            this.lvtEmissao = new System.Windows.Forms.ColumnHeader();
            this.lvtDocumento = new System.Windows.Forms.ColumnHeader();
            this.lvtPortador = new System.Windows.Forms.ColumnHeader();
            this.lvtNumControle = new System.Windows.Forms.ColumnHeader();
            this.lvtNome = new System.Windows.Forms.ColumnHeader();
            this.lvtVenctoInicial = new System.Windows.Forms.ColumnHeader();
            this.lvtVenctoAtual = new System.Windows.Forms.ColumnHeader();
            this.lvtValor = new System.Windows.Forms.ColumnHeader();
            this.lvtJuros = new System.Windows.Forms.ColumnHeader();
            this.lvtMulta = new System.Windows.Forms.ColumnHeader();
            this.lvtDesconto = new System.Windows.Forms.ColumnHeader();
            this.lvtTxCartorio = new System.Windows.Forms.ColumnHeader();
            this.lvtTxOutras = new System.Windows.Forms.ColumnHeader();
            this.lvtTotal = new System.Windows.Forms.ColumnHeader();
            this.lvtTotalPago = new System.Windows.Forms.ColumnHeader();
            this.lvtDataBaixa = new System.Windows.Forms.ColumnHeader();
            this.lvtRestante = new System.Windows.Forms.ColumnHeader();
            this.lvtRP = new System.Windows.Forms.ColumnHeader();
            this.pnDivisor2 = new System.Windows.Forms.Panel();
            this.pcStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.btAtualizar = new zFerramentas.zBotao();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNovo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirGF = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTotais = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExibirContas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExibirGF = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.divisorTotais = new DevExpress.XtraEditors.SplitterControl();
            this.tabTotais = new DevExpress.XtraTab.XtraTabControl();
            this.tpTotais = new DevExpress.XtraTab.XtraTabPage();
            this.lvTotais = new System.Windows.Forms.ListView();
            this.lvcTotaisDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcTotaisValor = new System.Windows.Forms.ColumnHeader();
            this.chkApenasSelecionados = new System.Windows.Forms.CheckBox();
            this.pnTreeView = new System.Windows.Forms.Panel();
            this.gcGrupos = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chkTipoVariavel = new System.Windows.Forms.CheckBox();
            this.chkTipoFixo = new System.Windows.Forms.CheckBox();
            this.chkTipoNaoSeAplica = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkCentroInativo = new System.Windows.Forms.CheckBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.chkCentros = new System.Windows.Forms.CheckedListBox();
            this.btAplicarCentro = new DevExpress.XtraEditors.SimpleButton();
            this.imagens = new System.Windows.Forms.ImageList(this.components);
            this.scDivisor = new DevExpress.XtraEditors.SplitterControl();
            this.divisorContas = new DevExpress.XtraEditors.SplitterControl();
            this.painelContas = new System.Windows.Forms.Panel();
            this.gpRelatContas = new DevExpress.XtraEditors.GroupControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.listaContas = new System.Windows.Forms.CheckedListBox();
            this.btAplicaFiltroContas = new DevExpress.XtraEditors.SimpleButton();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.gpRelatGFinanceiro = new DevExpress.XtraEditors.GroupControl();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btGerar = new DevExpress.XtraEditors.SimpleButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cboMesIni = new zFerramentas.zCaixaCombo();
            this.cboMesFim = new zFerramentas.zCaixaCombo();
            this.lblInfoMesIni = new System.Windows.Forms.Label();
            this.cboCampoFiltro = new zFerramentas.zCaixaCombo();
            this.lblInfoFiltro = new System.Windows.Forms.Label();
            this.txtAno = new zFerramentas.zCaixaNumeros();
            this.lblInfoAno = new System.Windows.Forms.Label();
            this.chkExibirPrevFinanc = new System.Windows.Forms.CheckBox();
            this.optAnual = new System.Windows.Forms.RadioButton();
            this.optPeriodo = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.gpPeriodo = new DevExpress.XtraEditors.GroupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.label2 = new System.Windows.Forms.Label();
            this.btOkPeriodo = new DevExpress.XtraEditors.SimpleButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.cboFiltrarPor = new zFerramentas.zCaixaCombo();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpBalancete.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatBalancete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).BeginInit();
            this.tabDetalhes.SuspendLayout();
            this.tabUnificados.SuspendLayout();
            this.tpTitulos.SuspendLayout();
            this.pnDivisor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).BeginInit();
            this.tabTotais.SuspendLayout();
            this.tpTotais.SuspendLayout();
            this.pnTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).BeginInit();
            this.gcGrupos.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.painelContas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpRelatContas)).BeginInit();
            this.gpRelatContas.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpRelatGFinanceiro)).BeginInit();
            this.gpRelatGFinanceiro.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpBalancete;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new System.Drawing.Size(445, 503);
            this.tabPrincipal.TabIndex = 26;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpBalancete});
            // 
            // tpBalancete
            // 
            this.tpBalancete.Controls.Add(this.pcGrid);
            this.tpBalancete.Name = "tpBalancete";
            this.tpBalancete.Padding = new System.Windows.Forms.Padding(2);
            this.tpBalancete.Size = new System.Drawing.Size(439, 497);
            this.tpBalancete.Text = "Lista Balancete";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatBalancete);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(435, 493);
            this.pcGrid.TabIndex = 21;
            // 
            // dgvRelatBalancete
            // 
            this.dgvRelatBalancete.AllowUserToAddRows = false;
            this.dgvRelatBalancete.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.dgvRelatBalancete.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatBalancete.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatBalancete.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatBalancete.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatBalancete.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatBalancete.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colC,
            this.colidLancamento,
            this.colDataLancamento,
            this.colEmissao,
            this.colOcorrencia,
            this.colDocumento,
            this.colVencimento,
            this.xcolIDGFinanceiro,
            this.colCodigo,
            this.colDescFull,
            this.colidPessoa,
            this.colNome,
            this.colHistorico,
            this.colNominal,
            this.colDebito,
            this.colCredito,
            this.colValor,
            this.colDC,
            this.colSaldo,
            this.colCompensado,
            this.colDataCompensado,
            this.colU,
            this.colNumControle,
            this.colContaBancaria,
            this.colObs,
            this.xcolTipo,
            this.colCadastro,
            this.colUsuarioIns,
            this.colAtualizacao,
            this.colUsuarioUpd,
            this.xcolNivel,
            this.xcolIdTitulo,
            this.xcolidCentro,
            this.colCodCentro,
            this.colCentro,
            this.colTitulo});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatBalancete.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatBalancete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatBalancete.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatBalancete.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatBalancete.Name = "dgvRelatBalancete";
            this.dgvRelatBalancete.ReadOnly = true;
            this.dgvRelatBalancete.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(88, 88, 88);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatBalancete.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatBalancete.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatBalancete.Size = new System.Drawing.Size(435, 474);
            this.dgvRelatBalancete.TabIndex = 1;
            this.dgvRelatBalancete.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatBalancete_CellClick);
            this.dgvRelatBalancete.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatBalancete_CellFormatting);
            this.dgvRelatBalancete.SelectionChanged += new System.EventHandler(this.dgvRelatBalancete_SelectionChanged);
            // 
            // colC
            // 
            this.colC.DataPropertyName = "C";
            this.colC.HeaderText = "C";
            this.colC.Name = "colC";
            this.colC.ReadOnly = true;
            this.colC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colidLancamento
            // 
            this.colidLancamento.DataPropertyName = "idLancamento";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "000000000000000";
            this.colidLancamento.DefaultCellStyle = dataGridViewCellStyle5;
            this.colidLancamento.HeaderText = "Cód. Lançamento";
            this.colidLancamento.Name = "colidLancamento";
            this.colidLancamento.ReadOnly = true;
            // 
            // colDataLancamento
            // 
            this.colDataLancamento.DataPropertyName = "DataLancamento";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "G";
            this.colDataLancamento.DefaultCellStyle = dataGridViewCellStyle6;
            this.colDataLancamento.HeaderText = "Data do lançamento";
            this.colDataLancamento.Name = "colDataLancamento";
            this.colDataLancamento.ReadOnly = true;
            // 
            // colEmissao
            // 
            this.colEmissao.DataPropertyName = "Emissao";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "G";
            this.colEmissao.DefaultCellStyle = dataGridViewCellStyle7;
            this.colEmissao.HeaderText = "Emissão";
            this.colEmissao.Name = "colEmissao";
            this.colEmissao.ReadOnly = true;
            // 
            // colOcorrencia
            // 
            this.colOcorrencia.DataPropertyName = "Ocorrencia";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "d";
            this.colOcorrencia.DefaultCellStyle = dataGridViewCellStyle8;
            this.colOcorrencia.HeaderText = "Ocorrência";
            this.colOcorrencia.Name = "colOcorrencia";
            this.colOcorrencia.ReadOnly = true;
            // 
            // colDocumento
            // 
            this.colDocumento.DataPropertyName = "Documento";
            this.colDocumento.HeaderText = "Documento";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.ReadOnly = true;
            // 
            // colVencimento
            // 
            this.colVencimento.DataPropertyName = "Vencimento";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "d";
            this.colVencimento.DefaultCellStyle = dataGridViewCellStyle9;
            this.colVencimento.HeaderText = "Vencimento";
            this.colVencimento.Name = "colVencimento";
            this.colVencimento.ReadOnly = true;
            // 
            // xcolIDGFinanceiro
            // 
            this.xcolIDGFinanceiro.DataPropertyName = "idGFinanceiro";
            this.xcolIDGFinanceiro.HeaderText = "idGFinanceiro";
            this.xcolIDGFinanceiro.Name = "xcolIDGFinanceiro";
            this.xcolIDGFinanceiro.ReadOnly = true;
            this.xcolIDGFinanceiro.Visible = false;
            // 
            // colCodigo
            // 
            this.colCodigo.DataPropertyName = "Codigo_Grupo";
            this.colCodigo.HeaderText = "Cód. G. Financeiro";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            // 
            // colDescFull
            // 
            this.colDescFull.DataPropertyName = "Descricao_Grupo";
            this.colDescFull.HeaderText = "Grupo Financeiro";
            this.colDescFull.Name = "colDescFull";
            this.colDescFull.ReadOnly = true;
            // 
            // colidPessoa
            // 
            this.colidPessoa.DataPropertyName = "idPessoa";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "0000000000000";
            this.colidPessoa.DefaultCellStyle = dataGridViewCellStyle10;
            this.colidPessoa.HeaderText = "Código da pessoa";
            this.colidPessoa.Name = "colidPessoa";
            this.colidPessoa.ReadOnly = true;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Nome da pessoa";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            // 
            // colHistorico
            // 
            this.colHistorico.DataPropertyName = "Historico";
            this.colHistorico.HeaderText = "Histórico";
            this.colHistorico.Name = "colHistorico";
            this.colHistorico.ReadOnly = true;
            // 
            // colNominal
            // 
            this.colNominal.DataPropertyName = "Nominal";
            this.colNominal.HeaderText = "Nominal";
            this.colNominal.Name = "colNominal";
            this.colNominal.ReadOnly = true;
            // 
            // colDebito
            // 
            this.colDebito.DataPropertyName = "Debito";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.colDebito.DefaultCellStyle = dataGridViewCellStyle11;
            this.colDebito.HeaderText = "Débito";
            this.colDebito.Name = "colDebito";
            this.colDebito.ReadOnly = true;
            // 
            // colCredito
            // 
            this.colCredito.DataPropertyName = "Credito";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.colCredito.DefaultCellStyle = dataGridViewCellStyle12;
            this.colCredito.HeaderText = "Crédito";
            this.colCredito.Name = "colCredito";
            this.colCredito.ReadOnly = true;
            // 
            // colValor
            // 
            this.colValor.DataPropertyName = "Valor";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.colValor.DefaultCellStyle = dataGridViewCellStyle13;
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.ReadOnly = true;
            // 
            // colDC
            // 
            this.colDC.DataPropertyName = "DC";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDC.DefaultCellStyle = dataGridViewCellStyle14;
            this.colDC.HeaderText = "DC";
            this.colDC.Name = "colDC";
            this.colDC.ReadOnly = true;
            // 
            // colSaldo
            // 
            this.colSaldo.DataPropertyName = "Saldo";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.colSaldo.DefaultCellStyle = dataGridViewCellStyle15;
            this.colSaldo.HeaderText = "Saldo";
            this.colSaldo.Name = "colSaldo";
            this.colSaldo.ReadOnly = true;
            // 
            // colCompensado
            // 
            this.colCompensado.DataPropertyName = "Compensado";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.colCompensado.DefaultCellStyle = dataGridViewCellStyle16;
            this.colCompensado.HeaderText = "Compensado";
            this.colCompensado.Name = "colCompensado";
            this.colCompensado.ReadOnly = true;
            // 
            // colDataCompensado
            // 
            this.colDataCompensado.DataPropertyName = "CompensadoDia";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Format = "G";
            this.colDataCompensado.DefaultCellStyle = dataGridViewCellStyle17;
            this.colDataCompensado.HeaderText = "Compensado dia";
            this.colDataCompensado.Name = "colDataCompensado";
            this.colDataCompensado.ReadOnly = true;
            // 
            // colU
            // 
            this.colU.DataPropertyName = "U";
            this.colU.HeaderText = "U";
            this.colU.Name = "colU";
            this.colU.ReadOnly = true;
            // 
            // colNumControle
            // 
            this.colNumControle.DataPropertyName = "NumControle";
            this.colNumControle.HeaderText = "Nº de Controle";
            this.colNumControle.Name = "colNumControle";
            this.colNumControle.ReadOnly = true;
            // 
            // colContaBancaria
            // 
            this.colContaBancaria.DataPropertyName = "ContaBancaria";
            this.colContaBancaria.HeaderText = "Conta bancária";
            this.colContaBancaria.Name = "colContaBancaria";
            this.colContaBancaria.ReadOnly = true;
            // 
            // colObs
            // 
            this.colObs.DataPropertyName = "Observacao";
            this.colObs.HeaderText = "Observações";
            this.colObs.Name = "colObs";
            this.colObs.ReadOnly = true;
            // 
            // xcolTipo
            // 
            this.xcolTipo.DataPropertyName = "Tipo";
            this.xcolTipo.HeaderText = "Tipo";
            this.xcolTipo.Name = "xcolTipo";
            this.xcolTipo.ReadOnly = true;
            this.xcolTipo.Visible = false;
            // 
            // colCadastro
            // 
            this.colCadastro.DataPropertyName = "Cadastro";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Format = "G";
            this.colCadastro.DefaultCellStyle = dataGridViewCellStyle18;
            this.colCadastro.HeaderText = "Data de cadastro";
            this.colCadastro.Name = "colCadastro";
            this.colCadastro.ReadOnly = true;
            // 
            // colUsuarioIns
            // 
            this.colUsuarioIns.DataPropertyName = "UsuarioIns";
            this.colUsuarioIns.HeaderText = "Usuário que cadastrou o lançamento";
            this.colUsuarioIns.Name = "colUsuarioIns";
            this.colUsuarioIns.ReadOnly = true;
            // 
            // colAtualizacao
            // 
            this.colAtualizacao.DataPropertyName = "Atualizacao";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Format = "G";
            this.colAtualizacao.DefaultCellStyle = dataGridViewCellStyle19;
            this.colAtualizacao.HeaderText = "Data de atualização";
            this.colAtualizacao.Name = "colAtualizacao";
            this.colAtualizacao.ReadOnly = true;
            // 
            // colUsuarioUpd
            // 
            this.colUsuarioUpd.DataPropertyName = "UsuarioUpd";
            this.colUsuarioUpd.HeaderText = "Último usuário a alterar o lançamento";
            this.colUsuarioUpd.Name = "colUsuarioUpd";
            this.colUsuarioUpd.ReadOnly = true;
            // 
            // xcolNivel
            // 
            this.xcolNivel.DataPropertyName = "nivel";
            this.xcolNivel.HeaderText = "Nível";
            this.xcolNivel.Name = "xcolNivel";
            this.xcolNivel.ReadOnly = true;
            this.xcolNivel.Visible = false;
            // 
            // xcolIdTitulo
            // 
            this.xcolIdTitulo.DataPropertyName = "idTitulo";
            this.xcolIdTitulo.HeaderText = "idTitulo";
            this.xcolIdTitulo.Name = "xcolIdTitulo";
            this.xcolIdTitulo.ReadOnly = true;
            this.xcolIdTitulo.Visible = false;
            // 
            // xcolidCentro
            // 
            this.xcolidCentro.DataPropertyName = "idCentro";
            this.xcolidCentro.HeaderText = "idCentro";
            this.xcolidCentro.Name = "xcolidCentro";
            this.xcolidCentro.ReadOnly = true;
            this.xcolidCentro.Visible = false;
            // 
            // colCodCentro
            // 
            this.colCodCentro.DataPropertyName = "CodCentro";
            this.colCodCentro.HeaderText = "Cód. Centro Custo";
            this.colCodCentro.Name = "colCodCentro";
            this.colCodCentro.ReadOnly = true;
            // 
            // colCentro
            // 
            this.colCentro.DataPropertyName = "Centro";
            this.colCentro.HeaderText = "Centro de Custo";
            this.colCentro.Name = "colCentro";
            this.colCentro.ReadOnly = true;
            // 
            // colTitulo
            // 
            this.colTitulo.DataPropertyName = "Titulo";
            this.colTitulo.HeaderText = "Titulo";
            this.colTitulo.Name = "colTitulo";
            this.colTitulo.ReadOnly = true;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 474);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(435, 5);
            this.labelControl1.TabIndex = 3;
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
            this.txtLocalizar.Location = new System.Drawing.Point(0, 479);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(435, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 503);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(675, 5);
            this.splitterControl1.TabIndex = 30;
            this.splitterControl1.TabStop = false;
            // 
            // tabDetalhes
            // 
            this.tabDetalhes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabDetalhes.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabDetalhes.Location = new System.Drawing.Point(0, 508);
            this.tabDetalhes.Name = "tabDetalhes";
            this.tabDetalhes.SelectedTabPage = this.tabUnificados;
            this.tabDetalhes.Size = new System.Drawing.Size(675, 160);
            this.tabDetalhes.TabIndex = 25;
            this.tabDetalhes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabUnificados,
            this.tpTitulos});
            // 
            // tabUnificados
            // 
            this.tabUnificados.Controls.Add(this.lvVinculados);
            this.tabUnificados.Name = "tabUnificados";
            this.tabUnificados.Size = new System.Drawing.Size(669, 134);
            this.tabUnificados.Text = "Lançamentos Unificados";
            // 
            // lvVinculados
            // 
            this.lvVinculados.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvVinculados.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvColidLancamento,
            this.lvColEmissao,
            this.lvColDocumento,
            this.lvColNome,
            this.lvColHistorico,
            this.lvColValor,
            this.lvColGrupo});
            this.lvVinculados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvVinculados.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvVinculados.FullRowSelect = true;
            this.lvVinculados.GridLines = true;
            this.lvVinculados.HideSelection = false;
            this.lvVinculados.Location = new System.Drawing.Point(0, 0);
            this.lvVinculados.Name = "lvVinculados";
            this.lvVinculados.Size = new System.Drawing.Size(669, 134);
            this.lvVinculados.TabIndex = 0;
            this.lvVinculados.UseCompatibleStateImageBehavior = false;
            this.lvVinculados.View = System.Windows.Forms.View.Details;
            this.lvVinculados.DoubleClick += new System.EventHandler(this.lvVinculados_DoubleClick);
            // 
            // lvColidLancamento
            // 
            this.lvColidLancamento.Text = "Código";
            this.lvColidLancamento.Width = 100;
            // 
            // lvColEmissao
            // 
            this.lvColEmissao.Text = "Emissão";
            this.lvColEmissao.Width = 90;
            // 
            // lvColDocumento
            // 
            this.lvColDocumento.Text = "Documento";
            this.lvColDocumento.Width = 120;
            // 
            // lvColNome
            // 
            this.lvColNome.Text = "Nome da pessoa";
            this.lvColNome.Width = 300;
            // 
            // lvColHistorico
            // 
            this.lvColHistorico.Text = "Histórico";
            this.lvColHistorico.Width = 300;
            // 
            // lvColValor
            // 
            this.lvColValor.Text = "Valor";
            this.lvColValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvColValor.Width = 90;
            // 
            // lvColGrupo
            // 
            this.lvColGrupo.Text = "Grupo Financeiro";
            this.lvColGrupo.Width = 300;
            // 
            // tpTitulos
            // 
            this.tpTitulos.Controls.Add(this.lvTitulos);
            this.tpTitulos.Name = "tpTitulos";
            this.tpTitulos.Size = new System.Drawing.Size(669, 134);
            this.tpTitulos.Text = "Dados do título vinculado";
            // 
            // lvTitulos
            // 
            this.lvTitulos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvTitulos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvtCodigo,
            this.lvtEmissao,
            this.lvtDocumento,
            this.lvtPortador,
            this.lvtNumControle,
            this.lvtNome,
            this.lvtVenctoInicial,
            this.lvtVenctoAtual,
            this.lvtValor,
            this.lvtJuros,
            this.lvtMulta,
            this.lvtDesconto,
            this.lvtTxCartorio,
            this.lvtTxOutras,
            this.lvtTotal,
            this.lvtTotalPago,
            this.lvtDataBaixa,
            this.lvtRestante,
            this.lvtRP});
            this.lvTitulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTitulos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvTitulos.FullRowSelect = true;
            this.lvTitulos.GridLines = true;
            this.lvTitulos.HideSelection = false;
            this.lvTitulos.Location = new System.Drawing.Point(0, 0);
            this.lvTitulos.Name = "lvTitulos";
            this.lvTitulos.Size = new System.Drawing.Size(669, 134);
            this.lvTitulos.TabIndex = 2;
            this.lvTitulos.UseCompatibleStateImageBehavior = false;
            this.lvTitulos.View = System.Windows.Forms.View.Details;
            this.lvTitulos.DoubleClick += new System.EventHandler(this.lvTitulos_DoubleClick);
            // 
            // lvtCodigo
            // 
            this.lvtCodigo.Text = "Código";
            this.lvtCodigo.Width = 100;
            // 
            // lvtEmissao
            // 
            this.lvtEmissao.Text = "Emissão";
            this.lvtEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvtEmissao.Width = 90;
            // 
            // lvtDocumento
            // 
            this.lvtDocumento.Text = "Documento";
            this.lvtDocumento.Width = 120;
            // 
            // lvtPortador
            // 
            this.lvtPortador.Text = "Portador";
            this.lvtPortador.Width = 110;
            // 
            // lvtNumControle
            // 
            this.lvtNumControle.Text = "Nº de Controle";
            this.lvtNumControle.Width = 110;
            // 
            // lvtNome
            // 
            this.lvtNome.Text = "Nome";
            this.lvtNome.Width = 300;
            // 
            // lvtVenctoInicial
            // 
            this.lvtVenctoInicial.Text = "Vencto Inicial";
            this.lvtVenctoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvtVenctoInicial.Width = 80;
            // 
            // lvtVenctoAtual
            // 
            this.lvtVenctoAtual.Text = "Vencto Atual";
            this.lvtVenctoAtual.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvtVenctoAtual.Width = 80;
            // 
            // lvtValor
            // 
            this.lvtValor.Text = "Valor";
            this.lvtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvtValor.Width = 90;
            // 
            // lvtJuros
            // 
            this.lvtJuros.Text = "Juros";
            this.lvtJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvtJuros.Width = 75;
            // 
            // lvtMulta
            // 
            this.lvtMulta.Text = "Multa";
            this.lvtMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvtMulta.Width = 75;
            // 
            // lvtDesconto
            // 
            this.lvtDesconto.Text = "Desconto";
            this.lvtDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvtDesconto.Width = 75;
            // 
            // lvtTxCartorio
            // 
            this.lvtTxCartorio.Text = "Tx Cartório";
            this.lvtTxCartorio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvtTxCartorio.Width = 75;
            // 
            // lvtTxOutras
            // 
            this.lvtTxOutras.Text = "Outras desp.";
            this.lvtTxOutras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvtTxOutras.Width = 75;
            // 
            // lvtTotal
            // 
            this.lvtTotal.Text = "Total final";
            this.lvtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvtTotal.Width = 90;
            // 
            // lvtTotalPago
            // 
            this.lvtTotalPago.Text = "Total pago";
            this.lvtTotalPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvtTotalPago.Width = 90;
            // 
            // lvtDataBaixa
            // 
            this.lvtDataBaixa.Text = "Data da baixa";
            this.lvtDataBaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvtDataBaixa.Width = 80;
            // 
            // lvtRestante
            // 
            this.lvtRestante.Text = "Restante";
            this.lvtRestante.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvtRestante.Width = 90;
            // 
            // lvtRP
            // 
            this.lvtRP.Text = "Tipo";
            // 
            // pnDivisor2
            // 
            this.pnDivisor2.Controls.Add(this.pcStatus);
            this.pnDivisor2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnDivisor2.Location = new System.Drawing.Point(5, 728);
            this.pnDivisor2.Name = "pnDivisor2";
            this.pnDivisor2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.pnDivisor2.Size = new System.Drawing.Size(1151, 26);
            this.pnDivisor2.TabIndex = 29;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(1148, 24);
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
            this.pnFerramentas.Size = new System.Drawing.Size(1151, 30);
            this.pnFerramentas.TabIndex = 27;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.msMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(257, 26);
            this.panel1.TabIndex = 26;
            // 
            // msMenu
            // 
            this.msMenu.BackColor = System.Drawing.Color.Transparent;
            this.msMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpcoes});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(257, 26);
            this.msMenu.TabIndex = 18;
            this.msMenu.Text = "menuStrip1";
            // 
            // mnuOpcoes
            // 
            this.mnuOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNovo,
            this.mnuAlterar,
            this.mnuExcluir,
            this.toolStripSeparator2,
            this.mnuImprimir,
            this.mnuImprimirGF,
            this.mnuExportaExcel,
            this.mnuTotais,
            this.toolStripSeparator1,
            this.mnuPeriodo,
            this.mnuFiltrar,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.mnuExibirContas,
            this.mnuExibirGF,
            this.mnuOpcoesDivisor2,
            this.mnuFechar});
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Size = new System.Drawing.Size(59, 22);
            this.mnuOpcoes.Text = "Opções";
            // 
            // mnuNovo
            // 
            this.mnuNovo.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.mnuNovo.Name = "mnuNovo";
            this.mnuNovo.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N;
            this.mnuNovo.Size = new System.Drawing.Size(348, 22);
            this.mnuNovo.Text = "Novo...";
            this.mnuNovo.Click += new System.EventHandler(this.mnuNovo_Click);
            // 
            // mnuAlterar
            // 
            this.mnuAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAlterar.Name = "mnuAlterar";
            this.mnuAlterar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuAlterar.Size = new System.Drawing.Size(348, 22);
            this.mnuAlterar.Text = "Alterar...";
            this.mnuAlterar.Click += new System.EventHandler(this.mnuAlterar_Click);
            // 
            // mnuExcluir
            // 
            this.mnuExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.mnuExcluir.Name = "mnuExcluir";
            this.mnuExcluir.ShortcutKeys = System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete;
            this.mnuExcluir.Size = new System.Drawing.Size(348, 22);
            this.mnuExcluir.Text = "Excluir...";
            this.mnuExcluir.Click += new System.EventHandler(this.mnuExcluir_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(345, 6);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            this.mnuImprimir.Size = new System.Drawing.Size(348, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuImprimirGF
            // 
            this.mnuImprimirGF.Image = global::GENOMA.UserInterface.Properties.Resources.printerCobranca;
            this.mnuImprimirGF.Name = "mnuImprimirGF";
            this.mnuImprimirGF.Size = new System.Drawing.Size(348, 22);
            this.mnuImprimirGF.Text = "Imprimir por Grupo Financeiro...";
            this.mnuImprimirGF.Click += new System.EventHandler(this.mnuImprimirGF_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(348, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportaExcel_Click);
            // 
            // mnuTotais
            // 
            this.mnuTotais.Image = global::GENOMA.UserInterface.Properties.Resources.Calculadora;
            this.mnuTotais.Name = "mnuTotais";
            this.mnuTotais.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T;
            this.mnuTotais.Size = new System.Drawing.Size(348, 22);
            this.mnuTotais.Text = "Totais...";
            this.mnuTotais.Click += new System.EventHandler(this.mnuTotais_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(345, 6);
            // 
            // mnuPeriodo
            // 
            this.mnuPeriodo.Image = global::GENOMA.UserInterface.Properties.Resources.calendar;
            this.mnuPeriodo.Name = "mnuPeriodo";
            this.mnuPeriodo.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuPeriodo.Size = new System.Drawing.Size(348, 22);
            this.mnuPeriodo.Text = "Período...";
            this.mnuPeriodo.Click += new System.EventHandler(this.mnuPeriodo_Click);
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F;
            this.mnuFiltrar.Size = new System.Drawing.Size(348, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(348, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(348, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuExibirContas
            // 
            this.mnuExibirContas.Image = global::GENOMA.UserInterface.Properties.Resources.bank;
            this.mnuExibirContas.Name = "mnuExibirContas";
            this.mnuExibirContas.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.mnuExibirContas.Size = new System.Drawing.Size(348, 22);
            this.mnuExibirContas.Text = "Exibir Relação de Contas...";
            this.mnuExibirContas.Click += new System.EventHandler(this.mnuExibirContas_Click);
            // 
            // mnuExibirGF
            // 
            this.mnuExibirGF.Image = global::GENOMA.UserInterface.Properties.Resources.treeView;
            this.mnuExibirGF.Name = "mnuExibirGF";
            this.mnuExibirGF.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnuExibirGF.Size = new System.Drawing.Size(348, 22);
            this.mnuExibirGF.Text = "Exibir Centros de Custos e Grupos Financeiros...";
            this.mnuExibirGF.Click += new System.EventHandler(this.mnuExibirGF_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(345, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4;
            this.mnuFechar.Size = new System.Drawing.Size(348, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lblTitulo.Location = new System.Drawing.Point(5, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(1151, 30);
            this.lblTitulo.TabIndex = 28;
            this.lblTitulo.Text = "Balancete";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabPrincipal);
            this.panel2.Controls.Add(this.divisorTotais);
            this.panel2.Controls.Add(this.tabTotais);
            this.panel2.Controls.Add(this.splitterControl1);
            this.panel2.Controls.Add(this.tabDetalhes);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(481, 60);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(675, 668);
            this.panel2.TabIndex = 31;
            // 
            // divisorTotais
            // 
            this.divisorTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.divisorTotais.Location = new System.Drawing.Point(445, 0);
            this.divisorTotais.Name = "divisorTotais";
            this.divisorTotais.Size = new System.Drawing.Size(5, 503);
            this.divisorTotais.TabIndex = 45;
            this.divisorTotais.TabStop = false;
            this.divisorTotais.Visible = false;
            // 
            // tabTotais
            // 
            this.tabTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabTotais.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabTotais.Location = new System.Drawing.Point(450, 0);
            this.tabTotais.Name = "tabTotais";
            this.tabTotais.SelectedTabPage = this.tpTotais;
            this.tabTotais.Size = new System.Drawing.Size(225, 503);
            this.tabTotais.TabIndex = 46;
            this.tabTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTotais});
            this.tabTotais.Visible = false;
            // 
            // tpTotais
            // 
            this.tpTotais.Controls.Add(this.lvTotais);
            this.tpTotais.Controls.Add(this.chkApenasSelecionados);
            this.tpTotais.Name = "tpTotais";
            this.tpTotais.Size = new System.Drawing.Size(219, 477);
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
            this.lvTotais.Size = new System.Drawing.Size(219, 444);
            this.lvTotais.TabIndex = 0;
            this.lvTotais.UseCompatibleStateImageBehavior = false;
            this.lvTotais.View = System.Windows.Forms.View.Details;
            // 
            // lvcTotaisDescricao
            // 
            this.lvcTotaisDescricao.Text = "Descrição";
            this.lvcTotaisDescricao.Width = 118;
            // 
            // lvcTotaisValor
            // 
            this.lvcTotaisValor.Text = "Valor";
            this.lvcTotaisValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotaisValor.Width = 100;
            // 
            // chkApenasSelecionados
            // 
            this.chkApenasSelecionados.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkApenasSelecionados.Location = new System.Drawing.Point(0, 444);
            this.chkApenasSelecionados.Name = "chkApenasSelecionados";
            this.chkApenasSelecionados.Padding = new System.Windows.Forms.Padding(8);
            this.chkApenasSelecionados.Size = new System.Drawing.Size(219, 33);
            this.chkApenasSelecionados.TabIndex = 4;
            this.chkApenasSelecionados.Text = "Apenas lançamentos selecionados";
            this.chkApenasSelecionados.UseVisualStyleBackColor = true;
            this.chkApenasSelecionados.CheckedChanged += new System.EventHandler(this.chkApenasSelecionados_CheckedChanged);
            // 
            // pnTreeView
            // 
            this.pnTreeView.Controls.Add(this.gcGrupos);
            this.pnTreeView.Controls.Add(this.splitterControl2);
            this.pnTreeView.Controls.Add(this.groupControl1);
            this.pnTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnTreeView.Location = new System.Drawing.Point(5, 60);
            this.pnTreeView.Name = "pnTreeView";
            this.pnTreeView.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.pnTreeView.Size = new System.Drawing.Size(300, 668);
            this.pnTreeView.TabIndex = 32;
            this.pnTreeView.Visible = false;
            // 
            // gcGrupos
            // 
            this.gcGrupos.Controls.Add(this.labelControl3);
            this.gcGrupos.Controls.Add(this.panel4);
            this.gcGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGrupos.Location = new System.Drawing.Point(0, 244);
            this.gcGrupos.Name = "gcGrupos";
            this.gcGrupos.Size = new System.Drawing.Size(300, 421);
            this.gcGrupos.TabIndex = 16;
            this.gcGrupos.Text = "Grupos Financeiros";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(2, 367);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(296, 12);
            this.labelControl3.TabIndex = 119;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.chkTipoVariavel);
            this.panel4.Controls.Add(this.chkTipoFixo);
            this.panel4.Controls.Add(this.chkTipoNaoSeAplica);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(2, 379);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(296, 40);
            this.panel4.TabIndex = 118;
            // 
            // chkTipoVariavel
            // 
            this.chkTipoVariavel.AutoSize = true;
            this.chkTipoVariavel.Checked = true;
            this.chkTipoVariavel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTipoVariavel.Location = new System.Drawing.Point(171, 16);
            this.chkTipoVariavel.Name = "chkTipoVariavel";
            this.chkTipoVariavel.Size = new System.Drawing.Size(64, 17);
            this.chkTipoVariavel.TabIndex = 3;
            this.chkTipoVariavel.Text = "Variável";
            this.chkTipoVariavel.UseVisualStyleBackColor = true;
            this.chkTipoVariavel.CheckedChanged += new System.EventHandler(this.chkTipo_CheckedChanged);
            // 
            // chkTipoFixo
            // 
            this.chkTipoFixo.AutoSize = true;
            this.chkTipoFixo.Checked = true;
            this.chkTipoFixo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTipoFixo.Location = new System.Drawing.Point(120, 16);
            this.chkTipoFixo.Name = "chkTipoFixo";
            this.chkTipoFixo.Size = new System.Drawing.Size(45, 17);
            this.chkTipoFixo.TabIndex = 2;
            this.chkTipoFixo.Text = "Fixo";
            this.chkTipoFixo.UseVisualStyleBackColor = true;
            this.chkTipoFixo.CheckedChanged += new System.EventHandler(this.chkTipo_CheckedChanged);
            // 
            // chkTipoNaoSeAplica
            // 
            this.chkTipoNaoSeAplica.AutoSize = true;
            this.chkTipoNaoSeAplica.Checked = true;
            this.chkTipoNaoSeAplica.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTipoNaoSeAplica.Location = new System.Drawing.Point(23, 16);
            this.chkTipoNaoSeAplica.Name = "chkTipoNaoSeAplica";
            this.chkTipoNaoSeAplica.Size = new System.Drawing.Size(91, 17);
            this.chkTipoNaoSeAplica.TabIndex = 1;
            this.chkTipoNaoSeAplica.Text = "Não se aplica";
            this.chkTipoNaoSeAplica.UseVisualStyleBackColor = true;
            this.chkTipoNaoSeAplica.CheckedChanged += new System.EventHandler(this.chkTipo_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Tipo:";
            // 
            // splitterControl2
            // 
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl2.Location = new System.Drawing.Point(0, 239);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(300, 5);
            this.splitterControl2.TabIndex = 31;
            this.splitterControl2.TabStop = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkCentroInativo);
            this.groupControl1.Controls.Add(this.panel6);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(300, 239);
            this.groupControl1.TabIndex = 17;
            this.groupControl1.Text = "Centros de Custos";
            // 
            // chkCentroInativo
            // 
            this.chkCentroInativo.AutoSize = true;
            this.chkCentroInativo.BackColor = System.Drawing.Color.Transparent;
            this.chkCentroInativo.Location = new System.Drawing.Point(204, 3);
            this.chkCentroInativo.Name = "chkCentroInativo";
            this.chkCentroInativo.Size = new System.Drawing.Size(90, 17);
            this.chkCentroInativo.TabIndex = 604;
            this.chkCentroInativo.Text = "Exibir inativos";
            this.chkCentroInativo.UseVisualStyleBackColor = false;
            this.chkCentroInativo.CheckedChanged += new System.EventHandler(this.chkCentroInativo_CheckedChanged);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.chkCentros);
            this.panel6.Controls.Add(this.btAplicarCentro);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(2, 22);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(8);
            this.panel6.Size = new System.Drawing.Size(296, 215);
            this.panel6.TabIndex = 2;
            // 
            // chkCentros
            // 
            this.chkCentros.BackColor = System.Drawing.Color.White;
            this.chkCentros.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chkCentros.CheckOnClick = true;
            this.chkCentros.ColumnWidth = 292;
            this.chkCentros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkCentros.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCentros.FormattingEnabled = true;
            this.chkCentros.Location = new System.Drawing.Point(8, 8);
            this.chkCentros.MultiColumn = true;
            this.chkCentros.Name = "chkCentros";
            this.chkCentros.Size = new System.Drawing.Size(280, 176);
            this.chkCentros.TabIndex = 1;
            // 
            // btAplicarCentro
            // 
            this.btAplicarCentro.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btAplicarCentro.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            this.btAplicarCentro.Location = new System.Drawing.Point(8, 184);
            this.btAplicarCentro.Name = "btAplicarCentro";
            this.btAplicarCentro.Size = new System.Drawing.Size(280, 23);
            this.btAplicarCentro.TabIndex = 11;
            this.btAplicarCentro.Text = "Aplicar";
            this.btAplicarCentro.Click += new System.EventHandler(this.btAplicarCentro_Click);
            // 
            // imagens
            // 
            this.imagens.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagens.ImageStream")));
            this.imagens.TransparentColor = System.Drawing.Color.Transparent;
            this.imagens.Images.SetKeyName(0, "Folder_16x16.png");
            this.imagens.Images.SetKeyName(1, "btCinza.png");
            this.imagens.Images.SetKeyName(2, "btVerde.png");
            // 
            // scDivisor
            // 
            this.scDivisor.Location = new System.Drawing.Point(305, 60);
            this.scDivisor.Name = "scDivisor";
            this.scDivisor.Size = new System.Drawing.Size(5, 668);
            this.scDivisor.TabIndex = 33;
            this.scDivisor.TabStop = false;
            this.scDivisor.Visible = false;
            // 
            // divisorContas
            // 
            this.divisorContas.Location = new System.Drawing.Point(476, 60);
            this.divisorContas.Name = "divisorContas";
            this.divisorContas.Size = new System.Drawing.Size(5, 668);
            this.divisorContas.TabIndex = 34;
            this.divisorContas.TabStop = false;
            this.divisorContas.Visible = false;
            // 
            // painelContas
            // 
            this.painelContas.Controls.Add(this.gpRelatContas);
            this.painelContas.Dock = System.Windows.Forms.DockStyle.Left;
            this.painelContas.Location = new System.Drawing.Point(310, 60);
            this.painelContas.Name = "painelContas";
            this.painelContas.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.painelContas.Size = new System.Drawing.Size(166, 668);
            this.painelContas.TabIndex = 35;
            this.painelContas.Visible = false;
            // 
            // gpRelatContas
            // 
            this.gpRelatContas.Controls.Add(this.panel5);
            this.gpRelatContas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpRelatContas.Location = new System.Drawing.Point(0, 0);
            this.gpRelatContas.Name = "gpRelatContas";
            this.gpRelatContas.Size = new System.Drawing.Size(166, 665);
            this.gpRelatContas.TabIndex = 0;
            this.gpRelatContas.Text = "Relação de Contas";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.listaContas);
            this.panel5.Controls.Add(this.btAplicaFiltroContas);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(2, 22);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(8);
            this.panel5.Size = new System.Drawing.Size(162, 641);
            this.panel5.TabIndex = 2;
            // 
            // listaContas
            // 
            this.listaContas.BackColor = System.Drawing.Color.White;
            this.listaContas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaContas.CheckOnClick = true;
            this.listaContas.ColumnWidth = 292;
            this.listaContas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaContas.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaContas.FormattingEnabled = true;
            this.listaContas.Location = new System.Drawing.Point(8, 8);
            this.listaContas.MultiColumn = true;
            this.listaContas.Name = "listaContas";
            this.listaContas.Size = new System.Drawing.Size(146, 602);
            this.listaContas.TabIndex = 1;
            // 
            // btAplicaFiltroContas
            // 
            this.btAplicaFiltroContas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btAplicaFiltroContas.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            this.btAplicaFiltroContas.Location = new System.Drawing.Point(8, 610);
            this.btAplicaFiltroContas.Name = "btAplicaFiltroContas";
            this.btAplicaFiltroContas.Size = new System.Drawing.Size(146, 23);
            this.btAplicaFiltroContas.TabIndex = 11;
            this.btAplicaFiltroContas.Text = "Aplicar";
            this.btAplicaFiltroContas.Click += new System.EventHandler(this.btAplicaFiltroContas_Click);
            // 
            // gpRelatGFinanceiro
            // 
            this.gpRelatGFinanceiro.Controls.Add(this.btCancelar);
            this.gpRelatGFinanceiro.Controls.Add(this.btGerar);
            this.gpRelatGFinanceiro.Controls.Add(this.panel7);
            this.gpRelatGFinanceiro.Controls.Add(this.lblInfoMesIni);
            this.gpRelatGFinanceiro.Controls.Add(this.cboCampoFiltro);
            this.gpRelatGFinanceiro.Controls.Add(this.lblInfoFiltro);
            this.gpRelatGFinanceiro.Controls.Add(this.txtAno);
            this.gpRelatGFinanceiro.Controls.Add(this.lblInfoAno);
            this.gpRelatGFinanceiro.Controls.Add(this.chkExibirPrevFinanc);
            this.gpRelatGFinanceiro.Controls.Add(this.optAnual);
            this.gpRelatGFinanceiro.Controls.Add(this.optPeriodo);
            this.gpRelatGFinanceiro.Controls.Add(this.label1);
            this.gpRelatGFinanceiro.Location = new System.Drawing.Point(533, 183);
            this.gpRelatGFinanceiro.Name = "gpRelatGFinanceiro";
            this.gpRelatGFinanceiro.Padding = new System.Windows.Forms.Padding(16);
            this.gpRelatGFinanceiro.Size = new System.Drawing.Size(243, 334);
            this.gpRelatGFinanceiro.TabIndex = 53;
            this.gpRelatGFinanceiro.Text = "Leiaute para visualização do Balancete";
            this.gpRelatGFinanceiro.Visible = false;
            // 
            // btCancelar
            // 
            this.btCancelar.Location = new System.Drawing.Point(125, 290);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(100, 23);
            this.btCancelar.TabIndex = 10;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // btGerar
            // 
            this.btGerar.Location = new System.Drawing.Point(18, 290);
            this.btGerar.Name = "btGerar";
            this.btGerar.Size = new System.Drawing.Size(100, 23);
            this.btGerar.TabIndex = 9;
            this.btGerar.Text = "&Gerar";
            this.btGerar.Click += new System.EventHandler(this.btGerar_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label4);
            this.panel7.Controls.Add(this.cboMesIni);
            this.panel7.Controls.Add(this.cboMesFim);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(18, 256);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(207, 24);
            this.panel7.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(95, 0);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.label4.Size = new System.Drawing.Size(17, 21);
            this.label4.TabIndex = 8;
            this.label4.Text = "a";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cboMesIni
            // 
            this.cboMesIni.AceitarIndiceZero = true;
            this.cboMesIni.AceitarVazio = true;
            this.cboMesIni.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboMesIni.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboMesIni.BackColorAoSair = System.Drawing.SystemColors.Window;
            this.cboMesIni.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboMesIni.Dock = System.Windows.Forms.DockStyle.Left;
            this.cboMesIni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMesIni.Enabled = false;
            this.cboMesIni.EnterToTab = true;
            this.cboMesIni.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMesIni.FormattingEnabled = true;
            this.cboMesIni.Items.AddRange(new object[] {
            "Janeiro",
            "Fevereiro",
            "Março",
            "Abril",
            "Maio",
            "Junho",
            "Julho",
            "Agosto",
            "Setembro",
            "Outubro",
            "Novembro",
            "Dezembro"});
            this.cboMesIni.Location = new System.Drawing.Point(0, 0);
            this.cboMesIni.Name = "cboMesIni";
            this.cboMesIni.Size = new System.Drawing.Size(95, 21);
            this.cboMesIni.TabIndex = 7;
            // 
            // cboMesFim
            // 
            this.cboMesFim.AceitarIndiceZero = true;
            this.cboMesFim.AceitarVazio = true;
            this.cboMesFim.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboMesFim.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboMesFim.BackColorAoSair = System.Drawing.SystemColors.Window;
            this.cboMesFim.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboMesFim.Dock = System.Windows.Forms.DockStyle.Right;
            this.cboMesFim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMesFim.Enabled = false;
            this.cboMesFim.EnterToTab = true;
            this.cboMesFim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMesFim.FormattingEnabled = true;
            this.cboMesFim.Items.AddRange(new object[] {
            "Janeiro",
            "Fevereiro",
            "Março",
            "Abril",
            "Maio",
            "Junho",
            "Julho",
            "Agosto",
            "Setembro",
            "Outubro",
            "Novembro",
            "Dezembro"});
            this.cboMesFim.Location = new System.Drawing.Point(112, 0);
            this.cboMesFim.Name = "cboMesFim";
            this.cboMesFim.Size = new System.Drawing.Size(95, 21);
            this.cboMesFim.TabIndex = 8;
            // 
            // lblInfoMesIni
            // 
            this.lblInfoMesIni.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoMesIni.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoMesIni.ForeColor = System.Drawing.Color.DimGray;
            this.lblInfoMesIni.Location = new System.Drawing.Point(18, 235);
            this.lblInfoMesIni.Name = "lblInfoMesIni";
            this.lblInfoMesIni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.lblInfoMesIni.Size = new System.Drawing.Size(207, 21);
            this.lblInfoMesIni.TabIndex = 7;
            this.lblInfoMesIni.Text = "Informe o intervalo em meses:";
            this.lblInfoMesIni.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cboCampoFiltro
            // 
            this.cboCampoFiltro.AceitarIndiceZero = true;
            this.cboCampoFiltro.AceitarVazio = true;
            this.cboCampoFiltro.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboCampoFiltro.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboCampoFiltro.BackColorAoSair = System.Drawing.SystemColors.Window;
            this.cboCampoFiltro.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboCampoFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboCampoFiltro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCampoFiltro.Enabled = false;
            this.cboCampoFiltro.EnterToTab = true;
            this.cboCampoFiltro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCampoFiltro.FormattingEnabled = true;
            this.cboCampoFiltro.Items.AddRange(new object[] {
            "Data do lançamento",
            "Vencimento",
            "Emissão",
            "Compensação",
            "Ocorrência",
            "Data do cadastro",
            "Data de atualização"});
            this.cboCampoFiltro.Location = new System.Drawing.Point(18, 214);
            this.cboCampoFiltro.Name = "cboCampoFiltro";
            this.cboCampoFiltro.Size = new System.Drawing.Size(207, 21);
            this.cboCampoFiltro.TabIndex = 6;
            // 
            // lblInfoFiltro
            // 
            this.lblInfoFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoFiltro.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoFiltro.ForeColor = System.Drawing.Color.DimGray;
            this.lblInfoFiltro.Location = new System.Drawing.Point(18, 193);
            this.lblInfoFiltro.Name = "lblInfoFiltro";
            this.lblInfoFiltro.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.lblInfoFiltro.Size = new System.Drawing.Size(207, 21);
            this.lblInfoFiltro.TabIndex = 11;
            this.lblInfoFiltro.Text = "Selecione o campo a ser filtrado:";
            this.lblInfoFiltro.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtAno
            // 
            this.txtAno.AceitarVazio = true;
            this.txtAno.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtAno.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtAno.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAno.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtAno.Enabled = false;
            this.txtAno.EnterToTab = true;
            this.txtAno.Location = new System.Drawing.Point(18, 173);
            this.txtAno.MaxLength = 4;
            this.txtAno.Name = "txtAno";
            this.txtAno.Size = new System.Drawing.Size(207, 20);
            this.txtAno.TabIndex = 5;
            // 
            // lblInfoAno
            // 
            this.lblInfoAno.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoAno.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoAno.ForeColor = System.Drawing.Color.DimGray;
            this.lblInfoAno.Location = new System.Drawing.Point(18, 152);
            this.lblInfoAno.Name = "lblInfoAno";
            this.lblInfoAno.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.lblInfoAno.Size = new System.Drawing.Size(207, 21);
            this.lblInfoAno.TabIndex = 7;
            this.lblInfoAno.Text = "Informe o ano desejado:";
            this.lblInfoAno.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // chkExibirPrevFinanc
            // 
            this.chkExibirPrevFinanc.AutoSize = true;
            this.chkExibirPrevFinanc.BackColor = System.Drawing.Color.Transparent;
            this.chkExibirPrevFinanc.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkExibirPrevFinanc.Enabled = false;
            this.chkExibirPrevFinanc.Location = new System.Drawing.Point(18, 129);
            this.chkExibirPrevFinanc.Name = "chkExibirPrevFinanc";
            this.chkExibirPrevFinanc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.chkExibirPrevFinanc.Size = new System.Drawing.Size(207, 23);
            this.chkExibirPrevFinanc.TabIndex = 5;
            this.chkExibirPrevFinanc.Text = "Exibir previsão financeira";
            this.chkExibirPrevFinanc.UseVisualStyleBackColor = false;
            // 
            // optAnual
            // 
            this.optAnual.AutoSize = true;
            this.optAnual.Dock = System.Windows.Forms.DockStyle.Top;
            this.optAnual.Location = new System.Drawing.Point(18, 106);
            this.optAnual.Name = "optAnual";
            this.optAnual.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.optAnual.Size = new System.Drawing.Size(207, 23);
            this.optAnual.TabIndex = 4;
            this.optAnual.Text = "Relação anual, separada mês a mês";
            this.optAnual.UseVisualStyleBackColor = true;
            this.optAnual.CheckedChanged += new System.EventHandler(this.optAnual_CheckedChanged);
            // 
            // optPeriodo
            // 
            this.optPeriodo.AutoSize = true;
            this.optPeriodo.Checked = true;
            this.optPeriodo.Dock = System.Windows.Forms.DockStyle.Top;
            this.optPeriodo.Location = new System.Drawing.Point(18, 83);
            this.optPeriodo.Name = "optPeriodo";
            this.optPeriodo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.optPeriodo.Size = new System.Drawing.Size(207, 23);
            this.optPeriodo.TabIndex = 3;
            this.optPeriodo.TabStop = true;
            this.optPeriodo.Text = "Apenas o período selecionado";
            this.optPeriodo.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(18, 38);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.label1.Size = new System.Drawing.Size(207, 45);
            this.label1.TabIndex = 5;
            this.label1.Text = "Como deseja visualizar o Balancete por Grupo Financeiro?";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel3);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo);
            this.gpPeriodo.Controls.Add(this.panel8);
            this.gpPeriodo.Location = new System.Drawing.Point(288, 292);
            this.gpPeriodo.Name = "gpPeriodo";
            this.gpPeriodo.Padding = new System.Windows.Forms.Padding(16);
            this.gpPeriodo.Size = new System.Drawing.Size(180, 171);
            this.gpPeriodo.TabIndex = 54;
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
            this.txtDataFim.Valor = new System.DateTime(0L);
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
            this.btOkPeriodo.Location = new System.Drawing.Point(18, 130);
            this.btOkPeriodo.Name = "btOkPeriodo";
            this.btOkPeriodo.Size = new System.Drawing.Size(144, 23);
            this.btOkPeriodo.TabIndex = 3;
            this.btOkPeriodo.Text = "&Ok";
            this.btOkPeriodo.Click += new System.EventHandler(this.btOkPeriodo_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.cboFiltrarPor);
            this.panel8.Controls.Add(this.label5);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(18, 38);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(144, 43);
            this.panel8.TabIndex = 0;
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
            "Data do lançamento",
            "Vencimento",
            "Emissão",
            "Compensação",
            "Ocorrência",
            "Data do cadastro",
            "Data de atualização"});
            this.cboFiltrarPor.Location = new System.Drawing.Point(0, 16);
            this.cboFiltrarPor.Name = "cboFiltrarPor";
            this.cboFiltrarPor.Size = new System.Drawing.Size(144, 21);
            this.cboFiltrarPor.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label5.Size = new System.Drawing.Size(53, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "Filtrar por:";
            // 
            // ctrRelatBalancete
            // 
            this.AccessibleName = "Balancete";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.gpRelatGFinanceiro);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.divisorContas);
            this.Controls.Add(this.painelContas);
            this.Controls.Add(this.scDivisor);
            this.Controls.Add(this.pnTreeView);
            this.Controls.Add(this.pnDivisor2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ctrRelatBalancete";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(1158, 754);
            this.Load += new System.EventHandler(this.ctrRelatBalancete_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpBalancete.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatBalancete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).EndInit();
            this.tabDetalhes.ResumeLayout(false);
            this.tabUnificados.ResumeLayout(false);
            this.tpTitulos.ResumeLayout(false);
            this.pnDivisor2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            this.pnFerramentas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).EndInit();
            this.tabTotais.ResumeLayout(false);
            this.tpTotais.ResumeLayout(false);
            this.pnTreeView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).EndInit();
            this.gcGrupos.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.painelContas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpRelatContas)).EndInit();
            this.gpRelatContas.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpRelatGFinanceiro)).EndInit();
            this.gpRelatGFinanceiro.ResumeLayout(false);
            this.gpRelatGFinanceiro.PerformLayout();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpBalancete;
        private System.Windows.Forms.Panel pcGrid;
        private zFerramentas.zGrade dgvRelatBalancete;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraTab.XtraTabControl tabDetalhes;
        private DevExpress.XtraTab.XtraTabPage tabUnificados;
        private System.Windows.Forms.ListView lvVinculados;
        private System.Windows.Forms.ColumnHeader lvColidLancamento;
        private System.Windows.Forms.ColumnHeader lvColDocumento;
        private System.Windows.Forms.ColumnHeader lvColHistorico;
        private System.Windows.Forms.ColumnHeader lvColValor;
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
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrar;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor2;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStripMenuItem mnuPeriodo;
        private System.Windows.Forms.ToolStripMenuItem mnuExibirGF;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnTreeView;
        private DevExpress.XtraEditors.SplitterControl scDivisor;
        private DevExpress.XtraEditors.GroupControl gcGrupos;
        private System.Windows.Forms.ImageList imagens;
        private System.Windows.Forms.ColumnHeader lvColEmissao;
        private System.Windows.Forms.ColumnHeader lvColGrupo;
        private DevExpress.XtraEditors.SplitterControl divisorContas;
        private System.Windows.Forms.Panel painelContas;
        private DevExpress.XtraEditors.GroupControl gpRelatContas;
        public System.Windows.Forms.CheckedListBox listaContas;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.SimpleButton btAplicaFiltroContas;
        private System.Windows.Forms.ToolStripMenuItem mnuExibirContas;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimirGF;
        private DevExpress.XtraEditors.SplitterControl divisorTotais;
        private DevExpress.XtraTab.XtraTabControl tabTotais;
        private DevExpress.XtraTab.XtraTabPage tpTotais;
        private System.Windows.Forms.ListView lvTotais;
        private System.Windows.Forms.ColumnHeader lvcTotaisDescricao;
        private System.Windows.Forms.ColumnHeader lvcTotaisValor;
        private System.Windows.Forms.ToolStripMenuItem mnuTotais;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zBotao btAtualizar;
        private System.Windows.Forms.ToolStripMenuItem mnuNovo;
        private System.Windows.Forms.ToolStripMenuItem mnuAlterar;
        private System.Windows.Forms.ToolStripMenuItem mnuExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevExpress.XtraTab.XtraTabPage tpTitulos;
        private System.Windows.Forms.ListView lvTitulos;
        private System.Windows.Forms.ColumnHeader lvtCodigo;
        private System.Windows.Forms.ColumnHeader lvtEmissao;
        private System.Windows.Forms.ColumnHeader lvtDocumento;
        private System.Windows.Forms.ColumnHeader lvtPortador;
        private System.Windows.Forms.ColumnHeader lvtNumControle;
        private System.Windows.Forms.ColumnHeader lvtNome;
        private System.Windows.Forms.ColumnHeader lvtVenctoInicial;
        private System.Windows.Forms.ColumnHeader lvtVenctoAtual;
        private System.Windows.Forms.ColumnHeader lvtValor;
        private System.Windows.Forms.ColumnHeader lvtJuros;
        private System.Windows.Forms.ColumnHeader lvtMulta;
        private System.Windows.Forms.ColumnHeader lvtDesconto;
        private System.Windows.Forms.ColumnHeader lvtTxCartorio;
        private System.Windows.Forms.ColumnHeader lvtTxOutras;
        private System.Windows.Forms.ColumnHeader lvtTotal;
        private System.Windows.Forms.ColumnHeader lvtTotalPago;
        private System.Windows.Forms.ColumnHeader lvtDataBaixa;
        private System.Windows.Forms.ColumnHeader lvtRestante;
        private System.Windows.Forms.ColumnHeader lvtRP;
        private System.Windows.Forms.ColumnHeader lvColNome;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox chkTipoVariavel;
        private System.Windows.Forms.CheckBox chkTipoFixo;
        private System.Windows.Forms.CheckBox chkTipoNaoSeAplica;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.CheckedListBox chkCentros;
        private DevExpress.XtraEditors.SimpleButton btAplicarCentro;
        private System.Windows.Forms.CheckBox chkCentroInativo;
        private DevExpress.XtraEditors.GroupControl gpRelatGFinanceiro;
        private System.Windows.Forms.Label lblInfoAno;
        private System.Windows.Forms.RadioButton optAnual;
        private System.Windows.Forms.RadioButton optPeriodo;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private DevExpress.XtraEditors.SimpleButton btGerar;
        private zFerramentas.zCaixaNumeros txtAno;
        private zFerramentas.zCaixaCombo cboMesFim;
        private zFerramentas.zCaixaCombo cboMesIni;
        private System.Windows.Forms.Label lblInfoMesIni;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label4;
        private zFerramentas.zCaixaCombo cboCampoFiltro;
        private System.Windows.Forms.Label lblInfoFiltro;
        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private System.Windows.Forms.Panel panel3;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;
        private System.Windows.Forms.Panel panel8;
        private zFerramentas.zCaixaCombo cboFiltrarPor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkExibirPrevFinanc;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidLancamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataLancamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOcorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIDGFinanceiro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescFull;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidPessoa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHistorico;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNominal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDebito;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCredito;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSaldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompensado;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataCompensado;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colU;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumControle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContaBancaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn colObs;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCadastro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUsuarioIns;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtualizacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUsuarioUpd;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolNivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIdTitulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidCentro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodCentro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCentro;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colTitulo;
        private System.Windows.Forms.CheckBox chkApenasSelecionados;
    }
}
