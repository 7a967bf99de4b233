namespace GENOMA.UserInterface
{
    partial class ctrRelatRequisicoes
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatRequisicoes));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.tpPedidos = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatRequisicao = new zFerramentas.zGrade();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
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
            this.lvcIDItem = new System.Windows.Forms.ColumnHeader();
            this.lvcPedidoCompra = new System.Windows.Forms.ColumnHeader();
            this.lvcNumero = new System.Windows.Forms.ColumnHeader();
            this.lvcDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcReferencia = new System.Windows.Forms.ColumnHeader();
            this.lvcInfAdic = new System.Windows.Forms.ColumnHeader();
            this.lvcQuantidade = new System.Windows.Forms.ColumnHeader();
            this.lvcQtdPed = new System.Windows.Forms.ColumnHeader();
            this.lvcAtualizacao = new System.Windows.Forms.ColumnHeader();
            this.lvcFornecedor = new System.Windows.Forms.ColumnHeader();
            this.imagens = new System.Windows.Forms.ImageList(this.components);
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
            this.mnuOpcoesDivisor1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuConcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCancelar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDescancelar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStatusAbertos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusCancelados = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusFechados = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnTitulo = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblDivisorStatus = new DevExpress.XtraEditors.LabelControl();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.colidRequisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAbertura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCancelamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFechamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCentroCusto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFornecedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidResponsavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResponsavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtualizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtendId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtendAbertura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtendNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtendente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrevEntrega = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnListaAtendimentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpPedidos.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatRequisicao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).BeginInit();
            this.tabTotais.SuspendLayout();
            this.tpTotais.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).BeginInit();
            this.tabDetalhes.SuspendLayout();
            this.tpListaItens.SuspendLayout();
            this.pnDivisor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.pnTitulo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel3);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo);
            this.gpPeriodo.Controls.Add(this.panel4);
            this.gpPeriodo.Location = new System.Drawing.Point(272, 145);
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
            "Cancelamento",
            "Fechamento",
            "Abertura do Atendimento",
            "Previsão de entrega",
            "Data da atualização"});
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
            this.pnListaAtendimentos.Location = new System.Drawing.Point(5, 60);
            this.pnListaAtendimentos.Name = "pnListaAtendimentos";
            this.pnListaAtendimentos.Size = new System.Drawing.Size(1267, 692);
            this.pnListaAtendimentos.TabIndex = 38;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpPedidos;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new System.Drawing.Size(1035, 532);
            this.tabPrincipal.TabIndex = 26;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpPedidos});
            // 
            // tpPedidos
            // 
            this.tpPedidos.Controls.Add(this.pcGrid);
            this.tpPedidos.Name = "tpPedidos";
            this.tpPedidos.Padding = new System.Windows.Forms.Padding(2);
            this.tpPedidos.Size = new System.Drawing.Size(1029, 526);
            this.tpPedidos.Text = "Lista de Pedidos de Compras";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatRequisicao);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(1025, 522);
            this.pcGrid.TabIndex = 21;
            // 
            // dgvRelatRequisicao
            // 
            this.dgvRelatRequisicao.AllowUserToAddRows = false;
            this.dgvRelatRequisicao.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvRelatRequisicao.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatRequisicao.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatRequisicao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatRequisicao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatRequisicao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatRequisicao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colidRequisicao,
            this.colAbertura,
            this.colCancelamento,
            this.colFechamento,
            this.colCentroCusto,
            this.colFornecedor,
            this.colidResponsavel,
            this.colResponsavel,
            this.colObs,
            this.colAtualizacao,
            this.colAtendId,
            this.colAtendAbertura,
            this.colAtendNome,
            this.colAtendente,
            this.colPrevEntrega});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatRequisicao.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatRequisicao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatRequisicao.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatRequisicao.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatRequisicao.Name = "dgvRelatRequisicao";
            this.dgvRelatRequisicao.ReadOnly = true;
            this.dgvRelatRequisicao.RowHeadersVisible = false;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatRequisicao.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvRelatRequisicao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatRequisicao.Size = new System.Drawing.Size(1025, 503);
            this.dgvRelatRequisicao.TabIndex = 1;
            this.dgvRelatRequisicao.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatRequisicao_CellClick);
            this.dgvRelatRequisicao.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatRequisicao_CellDoubleClick);
            this.dgvRelatRequisicao.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatRequisicao_CellFormatting);
            this.dgvRelatRequisicao.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvRelatRequisicao_ColumnWidthChanged);
            this.dgvRelatRequisicao.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvRelatRequisicao_RowsRemoved);
            this.dgvRelatRequisicao.SelectionChanged += new System.EventHandler(this.dgvRelatRequisicao_SelectionChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 503);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(1025, 5);
            this.labelControl1.TabIndex = 3;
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
            this.txtLocalizar.Location = new System.Drawing.Point(0, 508);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(1025, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // divisorTotais
            // 
            this.divisorTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.divisorTotais.Location = new System.Drawing.Point(1035, 0);
            this.divisorTotais.Name = "divisorTotais";
            this.divisorTotais.Size = new System.Drawing.Size(5, 532);
            this.divisorTotais.TabIndex = 41;
            this.divisorTotais.TabStop = false;
            this.divisorTotais.Visible = false;
            // 
            // tabTotais
            // 
            this.tabTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabTotais.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabTotais.Location = new System.Drawing.Point(1040, 0);
            this.tabTotais.Name = "tabTotais";
            this.tabTotais.SelectedTabPage = this.tpTotais;
            this.tabTotais.Size = new System.Drawing.Size(227, 532);
            this.tabTotais.TabIndex = 42;
            this.tabTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTotais});
            this.tabTotais.Visible = false;
            // 
            // tpTotais
            // 
            this.tpTotais.Controls.Add(this.lvTotais);
            this.tpTotais.Name = "tpTotais";
            this.tpTotais.Size = new System.Drawing.Size(221, 506);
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
            this.lvTotais.Size = new System.Drawing.Size(221, 506);
            this.lvTotais.TabIndex = 0;
            this.lvTotais.UseCompatibleStateImageBehavior = false;
            this.lvTotais.View = System.Windows.Forms.View.Details;
            // 
            // lvcTotaisDescricao
            // 
            this.lvcTotaisDescricao.Text = "Descrição";
            this.lvcTotaisDescricao.Width = 100;
            // 
            // lvcTotaisValor
            // 
            this.lvcTotaisValor.Text = "Valor";
            this.lvcTotaisValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotaisValor.Width = 120;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 532);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(1267, 5);
            this.splitterControl1.TabIndex = 30;
            this.splitterControl1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabDetalhes);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 537);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1267, 155);
            this.panel2.TabIndex = 31;
            // 
            // tabDetalhes
            // 
            this.tabDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetalhes.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabDetalhes.Location = new System.Drawing.Point(0, 0);
            this.tabDetalhes.Name = "tabDetalhes";
            this.tabDetalhes.SelectedTabPage = this.tpListaItens;
            this.tabDetalhes.Size = new System.Drawing.Size(1267, 155);
            this.tabDetalhes.TabIndex = 25;
            this.tabDetalhes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpListaItens});
            // 
            // tpListaItens
            // 
            this.tpListaItens.Controls.Add(this.lvItens);
            this.tpListaItens.Name = "tpListaItens";
            this.tpListaItens.Size = new System.Drawing.Size(1261, 129);
            this.tpListaItens.Text = "Relação de Itens inseridos no pedido de compra selecionado:";
            // 
            // lvItens
            // 
            this.lvItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvItens.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcIDItem,
            this.lvcPedidoCompra,
            this.lvcNumero,
            this.lvcDescricao,
            this.lvcReferencia,
            this.lvcInfAdic,
            this.lvcQuantidade,
            this.lvcQtdPed,
            this.lvcAtualizacao,
            this.lvcFornecedor});
            this.lvItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItens.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvItens.FullRowSelect = true;
            this.lvItens.GridLines = true;
            this.lvItens.HideSelection = false;
            this.lvItens.Location = new System.Drawing.Point(0, 0);
            this.lvItens.Name = "lvItens";
            this.lvItens.Size = new System.Drawing.Size(1261, 129);
            this.lvItens.TabIndex = 0;
            this.lvItens.UseCompatibleStateImageBehavior = false;
            this.lvItens.View = System.Windows.Forms.View.Details;
            // 
            // lvcIDItem
            // 
            this.lvcIDItem.Text = "Código do Item";
            this.lvcIDItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcIDItem.Width = 100;
            // 
            // lvcPedidoCompra
            // 
            this.lvcPedidoCompra.Text = "Pedido Compra";
            this.lvcPedidoCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcPedidoCompra.Width = 100;
            // 
            // lvcNumero
            // 
            this.lvcNumero.Text = "Nº";
            this.lvcNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcNumero.Width = 30;
            // 
            // lvcDescricao
            // 
            this.lvcDescricao.Text = "Descrição do Item";
            this.lvcDescricao.Width = 300;
            // 
            // lvcReferencia
            // 
            this.lvcReferencia.Text = "Referência";
            this.lvcReferencia.Width = 100;
            // 
            // lvcInfAdic
            // 
            this.lvcInfAdic.Text = "Informações adicionais";
            this.lvcInfAdic.Width = 300;
            // 
            // lvcQuantidade
            // 
            this.lvcQuantidade.Text = "Quantidade";
            this.lvcQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcQuantidade.Width = 80;
            // 
            // lvcQtdPed
            // 
            this.lvcQtdPed.Text = "Qtd. Pedida";
            this.lvcQtdPed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcQtdPed.Width = 80;
            // 
            // lvcAtualizacao
            // 
            this.lvcAtualizacao.Text = "Atualização";
            this.lvcAtualizacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcAtualizacao.Width = 120;
            // 
            // lvcFornecedor
            // 
            this.lvcFornecedor.Text = "Fornecedor";
            this.lvcFornecedor.Width = 350;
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
            this.pnDivisor2.Location = new System.Drawing.Point(5, 752);
            this.pnDivisor2.Name = "pnDivisor2";
            this.pnDivisor2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.pnDivisor2.Size = new System.Drawing.Size(1267, 26);
            this.pnDivisor2.TabIndex = 37;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(1264, 24);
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
            toolTipItem1.Text = "Clique aqui para fazer uma nova leitura na base de dados e recarregar a lista acim" +
    "a.";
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
            this.pnFerramentas.Size = new System.Drawing.Size(1267, 30);
            this.pnFerramentas.TabIndex = 35;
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
            this.mnuOpcoes,
            this.mnuStatus});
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
            this.mnuOpcoesDivisor1,
            this.mnuImprimir,
            this.mnuExportaExcel,
            this.toolStripSeparator1,
            this.mnuConcluir,
            this.mnuCancelar,
            this.mnuDescancelar,
            this.toolStripSeparator3,
            this.mnuPeriodo,
            this.mnuFiltrar,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.mnuOpcoesDivisor2,
            this.mnuFechar});
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Size = new System.Drawing.Size(59, 22);
            this.mnuOpcoes.Text = "&Opções";
            // 
            // mnuNovo
            // 
            this.mnuNovo.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.mnuNovo.Name = "mnuNovo";
            this.mnuNovo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mnuNovo.Size = new System.Drawing.Size(230, 22);
            this.mnuNovo.Text = "Nova...";
            this.mnuNovo.Click += new System.EventHandler(this.mnuNovo_Click);
            // 
            // mnuAlterar
            // 
            this.mnuAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAlterar.Name = "mnuAlterar";
            this.mnuAlterar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuAlterar.Size = new System.Drawing.Size(230, 22);
            this.mnuAlterar.Text = "Alterar...";
            this.mnuAlterar.Click += new System.EventHandler(this.mnuAlterar_Click);
            // 
            // mnuExcluir
            // 
            this.mnuExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.mnuExcluir.Name = "mnuExcluir";
            this.mnuExcluir.ShortcutKeys = ((System.Windows.Forms.Keys)((((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Shift))));
            this.mnuExcluir.Size = new System.Drawing.Size(230, 22);
            this.mnuExcluir.Text = "Excluir";
            this.mnuExcluir.Click += new System.EventHandler(this.mnuExcluir_Click);
            // 
            // mnuOpcoesDivisor1
            // 
            this.mnuOpcoesDivisor1.Name = "mnuOpcoesDivisor1";
            this.mnuOpcoesDivisor1.Size = new System.Drawing.Size(227, 6);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuImprimir.Size = new System.Drawing.Size(230, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(230, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportaExcel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(227, 6);
            // 
            // mnuConcluir
            // 
            this.mnuConcluir.Image = global::GENOMA.UserInterface.Properties.Resources.zAzul;
            this.mnuConcluir.Name = "mnuConcluir";
            this.mnuConcluir.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.mnuConcluir.Size = new System.Drawing.Size(230, 22);
            this.mnuConcluir.Text = "Concluir/Reabrir...";
            this.mnuConcluir.Click += new System.EventHandler(this.mnuConcluir_Click);
            // 
            // mnuCancelar
            // 
            this.mnuCancelar.Image = global::GENOMA.UserInterface.Properties.Resources.zVermelho;
            this.mnuCancelar.Name = "mnuCancelar";
            this.mnuCancelar.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.mnuCancelar.Size = new System.Drawing.Size(230, 22);
            this.mnuCancelar.Text = "Cancelar...";
            this.mnuCancelar.Click += new System.EventHandler(this.mnuCancelar_Click);
            // 
            // mnuDescancelar
            // 
            this.mnuDescancelar.Image = global::GENOMA.UserInterface.Properties.Resources.zVerde;
            this.mnuDescancelar.Name = "mnuDescancelar";
            this.mnuDescancelar.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnuDescancelar.Size = new System.Drawing.Size(230, 22);
            this.mnuDescancelar.Text = "Desfazer cancelamento...";
            this.mnuDescancelar.Click += new System.EventHandler(this.mnuDescancelar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(227, 6);
            // 
            // mnuPeriodo
            // 
            this.mnuPeriodo.Image = global::GENOMA.UserInterface.Properties.Resources.calendar;
            this.mnuPeriodo.Name = "mnuPeriodo";
            this.mnuPeriodo.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuPeriodo.Size = new System.Drawing.Size(230, 22);
            this.mnuPeriodo.Text = "Período...";
            this.mnuPeriodo.Click += new System.EventHandler(this.mnuPeriodo_Click);
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnuFiltrar.Size = new System.Drawing.Size(230, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(230, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(230, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(227, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.mnuFechar.Size = new System.Drawing.Size(230, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // mnuStatus
            // 
            this.mnuStatus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStatusTodos,
            this.toolStripSeparator4,
            this.mnuStatusAbertos,
            this.mnuStatusCancelados,
            this.mnuStatusFechados});
            this.mnuStatus.Name = "mnuStatus";
            this.mnuStatus.Size = new System.Drawing.Size(51, 22);
            this.mnuStatus.Text = "&Status";
            // 
            // mnuStatusTodos
            // 
            this.mnuStatusTodos.Checked = true;
            this.mnuStatusTodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuStatusTodos.Name = "mnuStatusTodos";
            this.mnuStatusTodos.Size = new System.Drawing.Size(135, 22);
            this.mnuStatusTodos.Text = "(Todos)";
            this.mnuStatusTodos.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(132, 6);
            // 
            // mnuStatusAbertos
            // 
            this.mnuStatusAbertos.Name = "mnuStatusAbertos";
            this.mnuStatusAbertos.Size = new System.Drawing.Size(135, 22);
            this.mnuStatusAbertos.Text = "Abertos";
            this.mnuStatusAbertos.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // mnuStatusCancelados
            // 
            this.mnuStatusCancelados.Name = "mnuStatusCancelados";
            this.mnuStatusCancelados.Size = new System.Drawing.Size(135, 22);
            this.mnuStatusCancelados.Text = "Cancelados";
            this.mnuStatusCancelados.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // mnuStatusFechados
            // 
            this.mnuStatusFechados.Name = "mnuStatusFechados";
            this.mnuStatusFechados.Size = new System.Drawing.Size(135, 22);
            this.mnuStatusFechados.Text = "Fechados";
            this.mnuStatusFechados.Click += new System.EventHandler(this.ClickStatus_Click);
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
            this.lblTitulo.Size = new System.Drawing.Size(428, 28);
            this.lblTitulo.TabIndex = 36;
            this.lblTitulo.Text = "Relação de Requisições de Compras Cadastradas";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnTitulo
            // 
            this.pnTitulo.Controls.Add(this.lblStatus);
            this.pnTitulo.Controls.Add(this.lblDivisorStatus);
            this.pnTitulo.Controls.Add(this.lblTitulo);
            this.pnTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTitulo.Location = new System.Drawing.Point(5, 0);
            this.pnTitulo.Name = "pnTitulo";
            this.pnTitulo.Size = new System.Drawing.Size(1267, 30);
            this.pnTitulo.TabIndex = 27;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblStatus.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblStatus.Location = new System.Drawing.Point(436, 0);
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
            this.lblDivisorStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDivisorStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDivisorStatus.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.lblDivisorStatus.LineVisible = true;
            this.lblDivisorStatus.Location = new System.Drawing.Point(428, 0);
            this.lblDivisorStatus.Name = "lblDivisorStatus";
            this.lblDivisorStatus.Size = new System.Drawing.Size(8, 30);
            this.lblDivisorStatus.TabIndex = 38;
            this.lblDivisorStatus.Visible = false;
            // 
            // colidRequisicao
            // 
            this.colidRequisicao.DataPropertyName = "idRequisicao";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "0000000000000";
            this.colidRequisicao.DefaultCellStyle = dataGridViewCellStyle6;
            this.colidRequisicao.HeaderText = "Código";
            this.colidRequisicao.Name = "colidRequisicao";
            this.colidRequisicao.ReadOnly = true;
            // 
            // colAbertura
            // 
            this.colAbertura.DataPropertyName = "Abertura";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "G";
            this.colAbertura.DefaultCellStyle = dataGridViewCellStyle7;
            this.colAbertura.HeaderText = "Abertura";
            this.colAbertura.Name = "colAbertura";
            this.colAbertura.ReadOnly = true;
            // 
            // colCancelamento
            // 
            this.colCancelamento.DataPropertyName = "Cancelamento";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "G";
            this.colCancelamento.DefaultCellStyle = dataGridViewCellStyle8;
            this.colCancelamento.HeaderText = "Cancelamento";
            this.colCancelamento.Name = "colCancelamento";
            this.colCancelamento.ReadOnly = true;
            // 
            // colFechamento
            // 
            this.colFechamento.DataPropertyName = "Fechamento";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "G";
            this.colFechamento.DefaultCellStyle = dataGridViewCellStyle9;
            this.colFechamento.HeaderText = "Fechamento";
            this.colFechamento.Name = "colFechamento";
            this.colFechamento.ReadOnly = true;
            // 
            // colCentroCusto
            // 
            this.colCentroCusto.HeaderText = "Centro de Custo";
            this.colCentroCusto.Name = "colCentroCusto";
            this.colCentroCusto.ReadOnly = true;
            // 
            // colFornecedor
            // 
            this.colFornecedor.HeaderText = "Fornecedor";
            this.colFornecedor.Name = "colFornecedor";
            this.colFornecedor.ReadOnly = true;
            // 
            // colidResponsavel
            // 
            this.colidResponsavel.DataPropertyName = "idResponsavel";
            this.colidResponsavel.HeaderText = "idResponsavel";
            this.colidResponsavel.Name = "colidResponsavel";
            this.colidResponsavel.ReadOnly = true;
            this.colidResponsavel.Visible = false;
            // 
            // colResponsavel
            // 
            this.colResponsavel.DataPropertyName = "Responsavel";
            this.colResponsavel.HeaderText = "Nome do Responsável";
            this.colResponsavel.Name = "colResponsavel";
            this.colResponsavel.ReadOnly = true;
            // 
            // colObs
            // 
            this.colObs.DataPropertyName = "Observacoes";
            this.colObs.HeaderText = "Observações";
            this.colObs.Name = "colObs";
            this.colObs.ReadOnly = true;
            // 
            // colAtualizacao
            // 
            this.colAtualizacao.DataPropertyName = "Atualizacao";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "G";
            this.colAtualizacao.DefaultCellStyle = dataGridViewCellStyle10;
            this.colAtualizacao.HeaderText = "Data da atualização";
            this.colAtualizacao.Name = "colAtualizacao";
            this.colAtualizacao.ReadOnly = true;
            // 
            // colAtendId
            // 
            this.colAtendId.DataPropertyName = "AtendId";
            this.colAtendId.HeaderText = "Número do Atendimento";
            this.colAtendId.Name = "colAtendId";
            this.colAtendId.ReadOnly = true;
            // 
            // colAtendAbertura
            // 
            this.colAtendAbertura.DataPropertyName = "AtendAbertura";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "g";
            this.colAtendAbertura.DefaultCellStyle = dataGridViewCellStyle11;
            this.colAtendAbertura.HeaderText = "Abertura do Atendimento";
            this.colAtendAbertura.Name = "colAtendAbertura";
            this.colAtendAbertura.ReadOnly = true;
            // 
            // colAtendNome
            // 
            this.colAtendNome.DataPropertyName = "AtendNome";
            this.colAtendNome.HeaderText = "Nome no Atendimento";
            this.colAtendNome.Name = "colAtendNome";
            this.colAtendNome.ReadOnly = true;
            // 
            // colAtendente
            // 
            this.colAtendente.HeaderText = "Atendente";
            this.colAtendente.Name = "colAtendente";
            this.colAtendente.ReadOnly = true;
            // 
            // colPrevEntrega
            // 
            this.colPrevEntrega.DataPropertyName = "PrevEntrega";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "d";
            this.colPrevEntrega.DefaultCellStyle = dataGridViewCellStyle12;
            this.colPrevEntrega.HeaderText = "Previsão de entrega";
            this.colPrevEntrega.Name = "colPrevEntrega";
            this.colPrevEntrega.ReadOnly = true;
            // 
            // ctrRelatRequisicoes
            // 
            this.AccessibleName = "Requisições de Compra";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.pnListaAtendimentos);
            this.Controls.Add(this.pnDivisor2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.pnTitulo);
            this.Name = "ctrRelatRequisicoes";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(1274, 778);
            this.Load += new System.EventHandler(this.ctrRelatRequisicoes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnListaAtendimentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpPedidos.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatRequisicao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).EndInit();
            this.tabTotais.ResumeLayout(false);
            this.tpTotais.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).EndInit();
            this.tabDetalhes.ResumeLayout(false);
            this.tpListaItens.ResumeLayout(false);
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
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private System.Windows.Forms.Panel panel3;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;
        private System.Windows.Forms.Panel panel4;
        private zFerramentas.zCaixaCombo cboFiltrarPor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnListaAtendimentos;
        private System.Windows.Forms.Panel pnFerramentas;
        private System.Windows.Forms.Panel pnDivisor2;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuOpcoes;
        private System.Windows.Forms.ToolStripMenuItem mnuNovo;
        private System.Windows.Forms.ToolStripMenuItem mnuAlterar;
        private System.Windows.Forms.ToolStripMenuItem mnuExcluir;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor1;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuExportaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor2;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.Label lblTitulo;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpPedidos;
        private System.Windows.Forms.Panel pcGrid;
        private zFerramentas.zGrade dgvRelatRequisicao;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraTab.XtraTabControl tabDetalhes;
        private DevExpress.XtraTab.XtraTabPage tpListaItens;
        private System.Windows.Forms.ListView lvItens;
        private System.Windows.Forms.ColumnHeader lvcIDItem;
        private System.Windows.Forms.ColumnHeader lvcDescricao;
        private System.Windows.Forms.ColumnHeader lvcQuantidade;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private DevExpress.Utils.ToolTipController toolTip;
        private System.Windows.Forms.ToolStripMenuItem mnuCancelar;
        private System.Windows.Forms.ToolStripMenuItem mnuDescancelar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuStatus;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusTodos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusAbertos;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusCancelados;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusFechados;
        private System.Windows.Forms.Label lblQtdRegistros;
        private System.Windows.Forms.Label lblStatus;
        private DevExpress.XtraEditors.LabelControl lblDivisorStatus;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuConcluir;
        private System.Windows.Forms.Panel pnTitulo;
        private System.Windows.Forms.ImageList imagens;
        private System.Windows.Forms.ListView lvTotais;
        private System.Windows.Forms.ColumnHeader lvcTotaisDescricao;
        private System.Windows.Forms.ColumnHeader lvcTotaisValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidRequisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAbertura;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCancelamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFechamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCentroCusto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFornecedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidResponsavel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResponsavel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colObs;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtualizacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtendId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtendAbertura;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtendNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtendente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrevEntrega;
        private DevExpress.XtraEditors.SplitterControl divisorTotais;
        private DevExpress.XtraTab.XtraTabControl tabTotais;
        private DevExpress.XtraTab.XtraTabPage tpTotais;
        private zFerramentas.zBotao btAtualizar;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrar;
        private System.Windows.Forms.ToolStripMenuItem mnuPeriodo;
        private System.Windows.Forms.ColumnHeader lvcNumero;
        private System.Windows.Forms.ColumnHeader lvcPedidoCompra;
        private System.Windows.Forms.ColumnHeader lvcReferencia;
        private System.Windows.Forms.ColumnHeader lvcInfAdic;
        private System.Windows.Forms.ColumnHeader lvcFornecedor;
        private System.Windows.Forms.ColumnHeader lvcAtualizacao;
        private System.Windows.Forms.ColumnHeader lvcQtdPed;
    }
}
