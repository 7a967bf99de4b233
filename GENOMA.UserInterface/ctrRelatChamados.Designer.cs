namespace GENOMA.UserInterface
{
    partial class ctrRelatChamados
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatChamados));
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
            this.tpCotacoes = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatChamados = new zFerramentas.zGrade();
            this.colidChamado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAbertura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtualizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidAtendente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtendente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidPessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClienteNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClienteFantasia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolCorR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolCorG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolCorB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidProcesso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProcesso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidCategoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCategoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProblema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSolucao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolBusca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.divisorProcessos = new DevExpress.XtraEditors.SplitterControl();
            this.pnProcessos = new System.Windows.Forms.Panel();
            this.gpProcessos = new DevExpress.XtraEditors.GroupControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.listaProcessos = new System.Windows.Forms.CheckedListBox();
            this.mnuGerenciarProcessos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuGerProcessos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuProcessosSelTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProcessosInvertSel = new System.Windows.Forms.ToolStripMenuItem();
            this.btAplicaFiltroProcessos = new DevExpress.XtraEditors.SimpleButton();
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
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExibirProcessos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusGerenciar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStatusTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuOrigem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOrigemGerenciar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuOrigemTodas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCategoria = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCategoriaGerenciar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCategoriaTodas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAtendentes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAtendentesTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnTitulo = new System.Windows.Forms.Panel();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.tabAnotacoes = new DevExpress.XtraTab.XtraTabControl();
            this.tpAnotacoes = new DevExpress.XtraTab.XtraTabPage();
            this.pnProblema = new System.Windows.Forms.Panel();
            this.lblProblema = new System.Windows.Forms.Label();
            this.lblProblemaTitulo = new System.Windows.Forms.Label();
            this.divisorAnotacoes = new DevExpress.XtraEditors.SplitterControl();
            this.pnSolucao = new System.Windows.Forms.Panel();
            this.lblSolucao = new System.Windows.Forms.Label();
            this.lblSolucaoTitulo = new System.Windows.Forms.Label();
            this.divisorTotais = new DevExpress.XtraEditors.SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnListaAtendimentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpCotacoes.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatChamados)).BeginInit();
            this.pnProcessos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpProcessos)).BeginInit();
            this.gpProcessos.SuspendLayout();
            this.panel5.SuspendLayout();
            this.mnuGerenciarProcessos.SuspendLayout();
            this.pnDivisor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.pnTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabAnotacoes)).BeginInit();
            this.tabAnotacoes.SuspendLayout();
            this.tpAnotacoes.SuspendLayout();
            this.pnProblema.SuspendLayout();
            this.pnSolucao.SuspendLayout();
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
            "Atualização"});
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
            this.pnListaAtendimentos.Controls.Add(this.divisorProcessos);
            this.pnListaAtendimentos.Controls.Add(this.pnProcessos);
            this.pnListaAtendimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnListaAtendimentos.Location = new System.Drawing.Point(5, 60);
            this.pnListaAtendimentos.Name = "pnListaAtendimentos";
            this.pnListaAtendimentos.Size = new System.Drawing.Size(913, 675);
            this.pnListaAtendimentos.TabIndex = 38;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(241, 0);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpCotacoes;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new System.Drawing.Size(672, 675);
            this.tabPrincipal.TabIndex = 26;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpCotacoes});
            // 
            // tpCotacoes
            // 
            this.tpCotacoes.Controls.Add(this.pcGrid);
            this.tpCotacoes.Name = "tpCotacoes";
            this.tpCotacoes.Padding = new System.Windows.Forms.Padding(2);
            this.tpCotacoes.Size = new System.Drawing.Size(666, 669);
            this.tpCotacoes.Text = "Lista de Cotações";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatChamados);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(662, 665);
            this.pcGrid.TabIndex = 21;
            // 
            // dgvRelatChamados
            // 
            this.dgvRelatChamados.AllowUserToAddRows = false;
            this.dgvRelatChamados.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvRelatChamados.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatChamados.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatChamados.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatChamados.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatChamados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatChamados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colidChamado,
            this.colAbertura,
            this.colAtualizacao,
            this.xcolidAtendente,
            this.colAtendente,
            this.xcolidPessoa,
            this.colClienteNome,
            this.colClienteFantasia,
            this.colFone,
            this.colEmail,
            this.colContato,
            this.xcolidStatus,
            this.colStatus,
            this.xcolCorR,
            this.xcolCorG,
            this.xcolCorB,
            this.xcolidProcesso,
            this.colProcesso,
            this.xcolidCategoria,
            this.colCategoria,
            this.xcolidOrigem,
            this.colOrigem,
            this.xcolidItem,
            this.colItem,
            this.colProblema,
            this.colSolucao,
            this.xcolBusca});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatChamados.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatChamados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatChamados.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatChamados.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatChamados.Name = "dgvRelatChamados";
            this.dgvRelatChamados.ReadOnly = true;
            this.dgvRelatChamados.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatChamados.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatChamados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatChamados.Size = new System.Drawing.Size(662, 646);
            this.dgvRelatChamados.TabIndex = 1;
            this.dgvRelatChamados.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatChamados_CellDoubleClick);
            this.dgvRelatChamados.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatChamados_CellFormatting);
            this.dgvRelatChamados.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvRelatChamados_ColumnWidthChanged);
            this.dgvRelatChamados.SelectionChanged += new System.EventHandler(this.dgvRelatChamados_SelectionChanged);
            // 
            // colidChamado
            // 
            this.colidChamado.DataPropertyName = "idChamado";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "D9";
            this.colidChamado.DefaultCellStyle = dataGridViewCellStyle5;
            this.colidChamado.HeaderText = "Número";
            this.colidChamado.Name = "colidChamado";
            this.colidChamado.ReadOnly = true;
            // 
            // colAbertura
            // 
            this.colAbertura.DataPropertyName = "Abertura";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "g";
            this.colAbertura.DefaultCellStyle = dataGridViewCellStyle6;
            this.colAbertura.HeaderText = "Abertura";
            this.colAbertura.Name = "colAbertura";
            this.colAbertura.ReadOnly = true;
            // 
            // colAtualizacao
            // 
            this.colAtualizacao.DataPropertyName = "Atualizacao";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "g";
            this.colAtualizacao.DefaultCellStyle = dataGridViewCellStyle7;
            this.colAtualizacao.HeaderText = "Atualização";
            this.colAtualizacao.Name = "colAtualizacao";
            this.colAtualizacao.ReadOnly = true;
            // 
            // xcolidAtendente
            // 
            this.xcolidAtendente.DataPropertyName = "idAtendente";
            this.xcolidAtendente.HeaderText = "idAtendente";
            this.xcolidAtendente.Name = "xcolidAtendente";
            this.xcolidAtendente.ReadOnly = true;
            this.xcolidAtendente.Visible = false;
            // 
            // colAtendente
            // 
            this.colAtendente.DataPropertyName = "AtendenteNome";
            this.colAtendente.HeaderText = "Atendente";
            this.colAtendente.Name = "colAtendente";
            this.colAtendente.ReadOnly = true;
            // 
            // xcolidPessoa
            // 
            this.xcolidPessoa.DataPropertyName = "idPessoa";
            this.xcolidPessoa.HeaderText = "idPessoa";
            this.xcolidPessoa.Name = "xcolidPessoa";
            this.xcolidPessoa.ReadOnly = true;
            this.xcolidPessoa.Visible = false;
            // 
            // colClienteNome
            // 
            this.colClienteNome.DataPropertyName = "ClienteNome";
            this.colClienteNome.HeaderText = "Cliente/Razão Social";
            this.colClienteNome.Name = "colClienteNome";
            this.colClienteNome.ReadOnly = true;
            // 
            // colClienteFantasia
            // 
            this.colClienteFantasia.DataPropertyName = "ClienteFantasia";
            this.colClienteFantasia.HeaderText = "Nome Fantasia";
            this.colClienteFantasia.Name = "colClienteFantasia";
            this.colClienteFantasia.ReadOnly = true;
            // 
            // colFone
            // 
            this.colFone.DataPropertyName = "Fone";
            this.colFone.HeaderText = "Fone";
            this.colFone.Name = "colFone";
            this.colFone.ReadOnly = true;
            // 
            // colEmail
            // 
            this.colEmail.DataPropertyName = "Email";
            this.colEmail.HeaderText = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.ReadOnly = true;
            // 
            // colContato
            // 
            this.colContato.DataPropertyName = "Contato";
            this.colContato.HeaderText = "Contato";
            this.colContato.Name = "colContato";
            this.colContato.ReadOnly = true;
            // 
            // xcolidStatus
            // 
            this.xcolidStatus.DataPropertyName = "idStatus";
            this.xcolidStatus.HeaderText = "idStatus";
            this.xcolidStatus.Name = "xcolidStatus";
            this.xcolidStatus.ReadOnly = true;
            this.xcolidStatus.Visible = false;
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = "Status";
            this.colStatus.HeaderText = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            // 
            // xcolCorR
            // 
            this.xcolCorR.DataPropertyName = "CorR";
            this.xcolCorR.HeaderText = "CorR";
            this.xcolCorR.Name = "xcolCorR";
            this.xcolCorR.ReadOnly = true;
            this.xcolCorR.Visible = false;
            // 
            // xcolCorG
            // 
            this.xcolCorG.DataPropertyName = "CorG";
            this.xcolCorG.HeaderText = "CorG";
            this.xcolCorG.Name = "xcolCorG";
            this.xcolCorG.ReadOnly = true;
            this.xcolCorG.Visible = false;
            // 
            // xcolCorB
            // 
            this.xcolCorB.DataPropertyName = "CorB";
            this.xcolCorB.HeaderText = "CorB";
            this.xcolCorB.Name = "xcolCorB";
            this.xcolCorB.ReadOnly = true;
            this.xcolCorB.Visible = false;
            // 
            // xcolidProcesso
            // 
            this.xcolidProcesso.DataPropertyName = "idProcesso";
            this.xcolidProcesso.HeaderText = "idProcesso";
            this.xcolidProcesso.Name = "xcolidProcesso";
            this.xcolidProcesso.ReadOnly = true;
            this.xcolidProcesso.Visible = false;
            // 
            // colProcesso
            // 
            this.colProcesso.DataPropertyName = "Processo";
            this.colProcesso.HeaderText = "Processo";
            this.colProcesso.Name = "colProcesso";
            this.colProcesso.ReadOnly = true;
            // 
            // xcolidCategoria
            // 
            this.xcolidCategoria.DataPropertyName = "idCategoria";
            this.xcolidCategoria.HeaderText = "idCategoria";
            this.xcolidCategoria.Name = "xcolidCategoria";
            this.xcolidCategoria.ReadOnly = true;
            this.xcolidCategoria.Visible = false;
            // 
            // colCategoria
            // 
            this.colCategoria.DataPropertyName = "Categoria";
            this.colCategoria.HeaderText = "Categoria";
            this.colCategoria.Name = "colCategoria";
            this.colCategoria.ReadOnly = true;
            // 
            // xcolidOrigem
            // 
            this.xcolidOrigem.DataPropertyName = "idOrigem";
            this.xcolidOrigem.HeaderText = "idOrigem";
            this.xcolidOrigem.Name = "xcolidOrigem";
            this.xcolidOrigem.ReadOnly = true;
            this.xcolidOrigem.Visible = false;
            // 
            // colOrigem
            // 
            this.colOrigem.DataPropertyName = "Origem";
            this.colOrigem.HeaderText = "Origem";
            this.colOrigem.Name = "colOrigem";
            this.colOrigem.ReadOnly = true;
            // 
            // xcolidItem
            // 
            this.xcolidItem.DataPropertyName = "idItem";
            this.xcolidItem.HeaderText = "idItem";
            this.xcolidItem.Name = "xcolidItem";
            this.xcolidItem.ReadOnly = true;
            this.xcolidItem.Visible = false;
            // 
            // colItem
            // 
            this.colItem.DataPropertyName = "Item";
            this.colItem.HeaderText = "Item";
            this.colItem.Name = "colItem";
            this.colItem.ReadOnly = true;
            // 
            // colProblema
            // 
            this.colProblema.DataPropertyName = "Problema";
            this.colProblema.HeaderText = "Problema";
            this.colProblema.Name = "colProblema";
            this.colProblema.ReadOnly = true;
            // 
            // colSolucao
            // 
            this.colSolucao.DataPropertyName = "Solucao";
            this.colSolucao.HeaderText = "Solução";
            this.colSolucao.Name = "colSolucao";
            this.colSolucao.ReadOnly = true;
            // 
            // xcolBusca
            // 
            this.xcolBusca.DataPropertyName = "Busca";
            this.xcolBusca.HeaderText = "Busca";
            this.xcolBusca.Name = "xcolBusca";
            this.xcolBusca.ReadOnly = true;
            this.xcolBusca.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 646);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(662, 5);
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
            this.txtLocalizar.Location = new System.Drawing.Point(0, 651);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(662, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // divisorProcessos
            // 
            this.divisorProcessos.Location = new System.Drawing.Point(236, 0);
            this.divisorProcessos.Name = "divisorProcessos";
            this.divisorProcessos.Size = new System.Drawing.Size(5, 675);
            this.divisorProcessos.TabIndex = 36;
            this.divisorProcessos.TabStop = false;
            this.divisorProcessos.Visible = false;
            // 
            // pnProcessos
            // 
            this.pnProcessos.Controls.Add(this.gpProcessos);
            this.pnProcessos.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnProcessos.Location = new System.Drawing.Point(0, 0);
            this.pnProcessos.Name = "pnProcessos";
            this.pnProcessos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.pnProcessos.Size = new System.Drawing.Size(236, 675);
            this.pnProcessos.TabIndex = 37;
            this.pnProcessos.Visible = false;
            // 
            // gpProcessos
            // 
            this.gpProcessos.Controls.Add(this.panel5);
            this.gpProcessos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpProcessos.Location = new System.Drawing.Point(0, 0);
            this.gpProcessos.Name = "gpProcessos";
            this.gpProcessos.Size = new System.Drawing.Size(236, 672);
            this.gpProcessos.TabIndex = 0;
            this.gpProcessos.Text = "Relação de Processos:";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.listaProcessos);
            this.panel5.Controls.Add(this.btAplicaFiltroProcessos);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(2, 22);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(8);
            this.panel5.Size = new System.Drawing.Size(232, 648);
            this.panel5.TabIndex = 2;
            // 
            // listaProcessos
            // 
            this.listaProcessos.BackColor = System.Drawing.Color.White;
            this.listaProcessos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaProcessos.CheckOnClick = true;
            this.listaProcessos.ColumnWidth = 292;
            this.listaProcessos.ContextMenuStrip = this.mnuGerenciarProcessos;
            this.listaProcessos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaProcessos.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaProcessos.FormattingEnabled = true;
            this.listaProcessos.Location = new System.Drawing.Point(8, 8);
            this.listaProcessos.MultiColumn = true;
            this.listaProcessos.Name = "listaProcessos";
            this.listaProcessos.Size = new System.Drawing.Size(216, 609);
            this.listaProcessos.TabIndex = 1;
            // 
            // mnuGerenciarProcessos
            // 
            this.mnuGerenciarProcessos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGerProcessos,
            this.toolStripSeparator8,
            this.mnuProcessosSelTodos,
            this.mnuProcessosInvertSel});
            this.mnuGerenciarProcessos.Name = "mnuGerenciarProcessos";
            this.mnuGerenciarProcessos.Size = new System.Drawing.Size(189, 76);
            // 
            // mnuGerProcessos
            // 
            this.mnuGerProcessos.Image = global::GENOMA.UserInterface.Properties.Resources.Processes;
            this.mnuGerProcessos.Name = "mnuGerProcessos";
            this.mnuGerProcessos.Size = new System.Drawing.Size(188, 22);
            this.mnuGerProcessos.Text = "Gerenciar Processos...";
            this.mnuGerProcessos.Click += new System.EventHandler(this.mnuGerProcessos_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(185, 6);
            // 
            // mnuProcessosSelTodos
            // 
            this.mnuProcessosSelTodos.Image = global::GENOMA.UserInterface.Properties.Resources.ok;
            this.mnuProcessosSelTodos.Name = "mnuProcessosSelTodos";
            this.mnuProcessosSelTodos.Size = new System.Drawing.Size(188, 22);
            this.mnuProcessosSelTodos.Text = "Selecionar todos";
            this.mnuProcessosSelTodos.Click += new System.EventHandler(this.mnuProcessosSelTodos_Click);
            // 
            // mnuProcessosInvertSel
            // 
            this.mnuProcessosInvertSel.Image = global::GENOMA.UserInterface.Properties.Resources.SetaAcima;
            this.mnuProcessosInvertSel.Name = "mnuProcessosInvertSel";
            this.mnuProcessosInvertSel.Size = new System.Drawing.Size(188, 22);
            this.mnuProcessosInvertSel.Text = "Inverter seleção";
            this.mnuProcessosInvertSel.Click += new System.EventHandler(this.mnuProcessosInvertSel_Click);
            // 
            // btAplicaFiltroProcessos
            // 
            this.btAplicaFiltroProcessos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btAplicaFiltroProcessos.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            this.btAplicaFiltroProcessos.Location = new System.Drawing.Point(8, 617);
            this.btAplicaFiltroProcessos.Name = "btAplicaFiltroProcessos";
            this.btAplicaFiltroProcessos.Size = new System.Drawing.Size(216, 23);
            this.btAplicaFiltroProcessos.TabIndex = 11;
            this.btAplicaFiltroProcessos.Text = "Aplicar";
            this.btAplicaFiltroProcessos.Click += new System.EventHandler(this.btAplicaFiltroProcessos_Click);
            // 
            // imagens
            // 
            this.imagens.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagens.ImageStream")));
            this.imagens.TransparentColor = System.Drawing.Color.Transparent;
            this.imagens.Images.SetKeyName(0, "fone.png");
            // 
            // pnDivisor2
            // 
            this.pnDivisor2.Controls.Add(this.pcStatus);
            this.pnDivisor2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnDivisor2.Location = new System.Drawing.Point(5, 735);
            this.pnDivisor2.Name = "pnDivisor2";
            this.pnDivisor2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.pnDivisor2.Size = new System.Drawing.Size(1246, 26);
            this.pnDivisor2.TabIndex = 37;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(1243, 24);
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
            toolTipItem1.Text = "Clique aqui para fazer uma nova leitura na base de dados e recarregar a lista aci" +
    "ma.";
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
            this.pnFerramentas.Size = new System.Drawing.Size(1246, 30);
            this.pnFerramentas.TabIndex = 35;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.msMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(373, 26);
            this.panel1.TabIndex = 26;
            // 
            // msMenu
            // 
            this.msMenu.BackColor = System.Drawing.Color.Transparent;
            this.msMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpcoes,
            this.mnuStatus,
            this.mnuOrigem,
            this.mnuCategoria,
            this.mnuAtendentes});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(373, 26);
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
            this.toolStripSeparator2,
            this.mnuPeriodo,
            this.mnuFiltrar,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.mnuExibirProcessos,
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
            this.mnuNovo.Size = new System.Drawing.Size(198, 22);
            this.mnuNovo.Text = "Novo...";
            this.mnuNovo.Click += new System.EventHandler(this.mnuNovo_Click);
            // 
            // mnuAlterar
            // 
            this.mnuAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAlterar.Name = "mnuAlterar";
            this.mnuAlterar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuAlterar.Size = new System.Drawing.Size(198, 22);
            this.mnuAlterar.Text = "Alterar...";
            this.mnuAlterar.Click += new System.EventHandler(this.mnuAlterar_Click);
            // 
            // mnuExcluir
            // 
            this.mnuExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.mnuExcluir.Name = "mnuExcluir";
            this.mnuExcluir.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.mnuExcluir.Size = new System.Drawing.Size(198, 22);
            this.mnuExcluir.Text = "Excluir...";
            this.mnuExcluir.Click += new System.EventHandler(this.mnuExcluir_Click);
            // 
            // mnuOpcoesDivisor1
            // 
            this.mnuOpcoesDivisor1.Name = "mnuOpcoesDivisor1";
            this.mnuOpcoesDivisor1.Size = new System.Drawing.Size(195, 6);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuImprimir.Size = new System.Drawing.Size(198, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(198, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportaExcel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(195, 6);
            // 
            // mnuPeriodo
            // 
            this.mnuPeriodo.Image = global::GENOMA.UserInterface.Properties.Resources.calendar;
            this.mnuPeriodo.Name = "mnuPeriodo";
            this.mnuPeriodo.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuPeriodo.Size = new System.Drawing.Size(198, 22);
            this.mnuPeriodo.Text = "Período...";
            this.mnuPeriodo.Click += new System.EventHandler(this.mnuPeriodo_Click);
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnuFiltrar.Size = new System.Drawing.Size(198, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(198, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(198, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuExibirProcessos
            // 
            this.mnuExibirProcessos.Image = global::GENOMA.UserInterface.Properties.Resources.treeView;
            this.mnuExibirProcessos.Name = "mnuExibirProcessos";
            this.mnuExibirProcessos.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnuExibirProcessos.Size = new System.Drawing.Size(198, 22);
            this.mnuExibirProcessos.Text = "Exibir Processos...";
            this.mnuExibirProcessos.Click += new System.EventHandler(this.mnuExibirProcessos_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(195, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.mnuFechar.Size = new System.Drawing.Size(198, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // mnuStatus
            // 
            this.mnuStatus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStatusGerenciar,
            this.toolStripSeparator5,
            this.mnuStatusTodos,
            this.toolStripSeparator4});
            this.mnuStatus.Name = "mnuStatus";
            this.mnuStatus.Size = new System.Drawing.Size(51, 22);
            this.mnuStatus.Text = "&Status";
            // 
            // mnuStatusGerenciar
            // 
            this.mnuStatusGerenciar.Image = global::GENOMA.UserInterface.Properties.Resources.Processes;
            this.mnuStatusGerenciar.Name = "mnuStatusGerenciar";
            this.mnuStatusGerenciar.Size = new System.Drawing.Size(168, 22);
            this.mnuStatusGerenciar.Text = "Gerenciar Status...";
            this.mnuStatusGerenciar.Click += new System.EventHandler(this.mnuStatusGerenciar_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(165, 6);
            // 
            // mnuStatusTodos
            // 
            this.mnuStatusTodos.Checked = true;
            this.mnuStatusTodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuStatusTodos.Name = "mnuStatusTodos";
            this.mnuStatusTodos.Size = new System.Drawing.Size(168, 22);
            this.mnuStatusTodos.Tag = "0";
            this.mnuStatusTodos.Text = "(Todos)";
            this.mnuStatusTodos.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(165, 6);
            // 
            // mnuOrigem
            // 
            this.mnuOrigem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOrigemGerenciar,
            this.toolStripSeparator7,
            this.mnuOrigemTodas,
            this.toolStripSeparator3});
            this.mnuOrigem.Name = "mnuOrigem";
            this.mnuOrigem.Size = new System.Drawing.Size(60, 22);
            this.mnuOrigem.Text = "O&rigens";
            // 
            // mnuOrigemGerenciar
            // 
            this.mnuOrigemGerenciar.Image = global::GENOMA.UserInterface.Properties.Resources.Processes;
            this.mnuOrigemGerenciar.Name = "mnuOrigemGerenciar";
            this.mnuOrigemGerenciar.Size = new System.Drawing.Size(177, 22);
            this.mnuOrigemGerenciar.Text = "Gerenciar Origens...";
            this.mnuOrigemGerenciar.Click += new System.EventHandler(this.mnuOrigemGerenciar_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(174, 6);
            // 
            // mnuOrigemTodas
            // 
            this.mnuOrigemTodas.Checked = true;
            this.mnuOrigemTodas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuOrigemTodas.Name = "mnuOrigemTodas";
            this.mnuOrigemTodas.Size = new System.Drawing.Size(177, 22);
            this.mnuOrigemTodas.Text = "(Todas)";
            this.mnuOrigemTodas.Click += new System.EventHandler(this.ClickOrigens_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(174, 6);
            // 
            // mnuCategoria
            // 
            this.mnuCategoria.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCategoriaGerenciar,
            this.toolStripSeparator6,
            this.mnuCategoriaTodas,
            this.toolStripSeparator1});
            this.mnuCategoria.Name = "mnuCategoria";
            this.mnuCategoria.Size = new System.Drawing.Size(75, 22);
            this.mnuCategoria.Text = "&Categorias";
            // 
            // mnuCategoriaGerenciar
            // 
            this.mnuCategoriaGerenciar.Image = global::GENOMA.UserInterface.Properties.Resources.Processes;
            this.mnuCategoriaGerenciar.Name = "mnuCategoriaGerenciar";
            this.mnuCategoriaGerenciar.Size = new System.Drawing.Size(192, 22);
            this.mnuCategoriaGerenciar.Text = "Gerenciar Categorias...";
            this.mnuCategoriaGerenciar.Click += new System.EventHandler(this.mnuCategoriaGerenciar_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(189, 6);
            // 
            // mnuCategoriaTodas
            // 
            this.mnuCategoriaTodas.Checked = true;
            this.mnuCategoriaTodas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuCategoriaTodas.Name = "mnuCategoriaTodas";
            this.mnuCategoriaTodas.Size = new System.Drawing.Size(192, 22);
            this.mnuCategoriaTodas.Text = "(Todas)";
            this.mnuCategoriaTodas.Click += new System.EventHandler(this.ClickCategorias_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(189, 6);
            // 
            // mnuAtendentes
            // 
            this.mnuAtendentes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAtendentesTodos,
            this.toolStripSeparator9});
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
            this.mnuAtendentesTodos.Text = "(Todos)";
            this.mnuAtendentesTodos.Click += new System.EventHandler(this.ClickAtendentes_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(111, 6);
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
            this.lblTitulo.Size = new System.Drawing.Size(205, 28);
            this.lblTitulo.TabIndex = 36;
            this.lblTitulo.Text = "Relação de Chamados";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnTitulo
            // 
            this.pnTitulo.Controls.Add(this.lblTitulo);
            this.pnTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTitulo.Location = new System.Drawing.Point(5, 0);
            this.pnTitulo.Name = "pnTitulo";
            this.pnTitulo.Size = new System.Drawing.Size(1246, 30);
            this.pnTitulo.TabIndex = 27;
            // 
            // tabAnotacoes
            // 
            this.tabAnotacoes.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabAnotacoes.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabAnotacoes.Location = new System.Drawing.Point(923, 60);
            this.tabAnotacoes.Name = "tabAnotacoes";
            this.tabAnotacoes.SelectedTabPage = this.tpAnotacoes;
            this.tabAnotacoes.Size = new System.Drawing.Size(328, 675);
            this.tabAnotacoes.TabIndex = 43;
            this.tabAnotacoes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpAnotacoes});
            // 
            // tpAnotacoes
            // 
            this.tpAnotacoes.Controls.Add(this.pnProblema);
            this.tpAnotacoes.Controls.Add(this.divisorAnotacoes);
            this.tpAnotacoes.Controls.Add(this.pnSolucao);
            this.tpAnotacoes.Name = "tpAnotacoes";
            this.tpAnotacoes.Size = new System.Drawing.Size(322, 649);
            this.tpAnotacoes.Text = "Anotações do chamado selecionado:";
            // 
            // pnProblema
            // 
            this.pnProblema.BackColor = System.Drawing.Color.Red;
            this.pnProblema.Controls.Add(this.lblProblema);
            this.pnProblema.Controls.Add(this.lblProblemaTitulo);
            this.pnProblema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnProblema.Location = new System.Drawing.Point(0, 0);
            this.pnProblema.Name = "pnProblema";
            this.pnProblema.Padding = new System.Windows.Forms.Padding(2);
            this.pnProblema.Size = new System.Drawing.Size(322, 315);
            this.pnProblema.TabIndex = 37;
            // 
            // lblProblema
            // 
            this.lblProblema.BackColor = System.Drawing.Color.LavenderBlush;
            this.lblProblema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProblema.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProblema.Location = new System.Drawing.Point(2, 22);
            this.lblProblema.Name = "lblProblema";
            this.lblProblema.Padding = new System.Windows.Forms.Padding(8);
            this.lblProblema.Size = new System.Drawing.Size(318, 291);
            this.lblProblema.TabIndex = 31;
            // 
            // lblProblemaTitulo
            // 
            this.lblProblemaTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblProblemaTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProblemaTitulo.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProblemaTitulo.Location = new System.Drawing.Point(2, 2);
            this.lblProblemaTitulo.Name = "lblProblemaTitulo";
            this.lblProblemaTitulo.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblProblemaTitulo.Size = new System.Drawing.Size(318, 20);
            this.lblProblemaTitulo.TabIndex = 32;
            this.lblProblemaTitulo.Text = "Problema relatado:";
            this.lblProblemaTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // divisorAnotacoes
            // 
            this.divisorAnotacoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.divisorAnotacoes.Location = new System.Drawing.Point(0, 315);
            this.divisorAnotacoes.Name = "divisorAnotacoes";
            this.divisorAnotacoes.Size = new System.Drawing.Size(322, 5);
            this.divisorAnotacoes.TabIndex = 34;
            this.divisorAnotacoes.TabStop = false;
            // 
            // pnSolucao
            // 
            this.pnSolucao.BackColor = System.Drawing.Color.DodgerBlue;
            this.pnSolucao.Controls.Add(this.lblSolucao);
            this.pnSolucao.Controls.Add(this.lblSolucaoTitulo);
            this.pnSolucao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnSolucao.Location = new System.Drawing.Point(0, 320);
            this.pnSolucao.Name = "pnSolucao";
            this.pnSolucao.Padding = new System.Windows.Forms.Padding(2);
            this.pnSolucao.Size = new System.Drawing.Size(322, 329);
            this.pnSolucao.TabIndex = 35;
            // 
            // lblSolucao
            // 
            this.lblSolucao.BackColor = System.Drawing.Color.Azure;
            this.lblSolucao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSolucao.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSolucao.Location = new System.Drawing.Point(2, 22);
            this.lblSolucao.Name = "lblSolucao";
            this.lblSolucao.Padding = new System.Windows.Forms.Padding(8);
            this.lblSolucao.Size = new System.Drawing.Size(318, 305);
            this.lblSolucao.TabIndex = 31;
            // 
            // lblSolucaoTitulo
            // 
            this.lblSolucaoTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblSolucaoTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSolucaoTitulo.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSolucaoTitulo.Location = new System.Drawing.Point(2, 2);
            this.lblSolucaoTitulo.Name = "lblSolucaoTitulo";
            this.lblSolucaoTitulo.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblSolucaoTitulo.Size = new System.Drawing.Size(318, 20);
            this.lblSolucaoTitulo.TabIndex = 33;
            this.lblSolucaoTitulo.Text = "Solução proposta:";
            this.lblSolucaoTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // divisorTotais
            // 
            this.divisorTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.divisorTotais.Location = new System.Drawing.Point(918, 60);
            this.divisorTotais.Name = "divisorTotais";
            this.divisorTotais.Size = new System.Drawing.Size(5, 675);
            this.divisorTotais.TabIndex = 44;
            this.divisorTotais.TabStop = false;
            // 
            // ctrRelatChamados
            // 
            this.AccessibleName = "Relação de Chamados";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.pnListaAtendimentos);
            this.Controls.Add(this.divisorTotais);
            this.Controls.Add(this.tabAnotacoes);
            this.Controls.Add(this.pnDivisor2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.pnTitulo);
            this.Name = "ctrRelatChamados";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(1253, 761);
            this.Load += new System.EventHandler(this.ctrRelatChamados_Load);
            this.Resize += new System.EventHandler(this.ctrRelatChamados_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnListaAtendimentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpCotacoes.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatChamados)).EndInit();
            this.pnProcessos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpProcessos)).EndInit();
            this.gpProcessos.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.mnuGerenciarProcessos.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.tabAnotacoes)).EndInit();
            this.tabAnotacoes.ResumeLayout(false);
            this.tpAnotacoes.ResumeLayout(false);
            this.pnProblema.ResumeLayout(false);
            this.pnSolucao.ResumeLayout(false);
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
        private System.Windows.Forms.ImageList imagens;
        private System.Windows.Forms.Panel pnDivisor2;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private System.Windows.Forms.Label lblQtdRegistros;
        private System.Windows.Forms.Panel pnFerramentas;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuOpcoes;
        private System.Windows.Forms.ToolStripMenuItem mnuNovo;
        private System.Windows.Forms.ToolStripMenuItem mnuAlterar;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor1;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuExportaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuExcluir;
        private System.Windows.Forms.ToolStripMenuItem mnuPeriodo;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrar;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor2;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStripMenuItem mnuStatus;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusTodos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Panel pnTitulo;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpCotacoes;
        private System.Windows.Forms.Panel pcGrid;
        private zFerramentas.zGrade dgvRelatChamados;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zBotao btAtualizar;
        private DevExpress.XtraTab.XtraTabControl tabAnotacoes;
        private DevExpress.XtraTab.XtraTabPage tpAnotacoes;
        private DevExpress.XtraEditors.SplitterControl divisorTotais;
        private DevExpress.XtraEditors.SplitterControl divisorAnotacoes;
        private System.Windows.Forms.Panel pnSolucao;
        private System.Windows.Forms.Label lblSolucao;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Panel pnProblema;
        private System.Windows.Forms.Label lblProblema;
        private System.Windows.Forms.Label lblProblemaTitulo;
        private System.Windows.Forms.Label lblSolucaoTitulo;
        private System.Windows.Forms.ToolStripMenuItem mnuCategoria;
        private System.Windows.Forms.ToolStripMenuItem mnuCategoriaTodas;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuOrigem;
        private System.Windows.Forms.ToolStripMenuItem mnuOrigemTodas;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusGerenciar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnuCategoriaGerenciar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem mnuOrigemGerenciar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidChamado;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAbertura;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtualizacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidAtendente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtendente;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidPessoa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClienteNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClienteFantasia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContato;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolCorR;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolCorG;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolCorB;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidProcesso;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProcesso;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidCategoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCategoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidOrigem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrigem;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProblema;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSolucao;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolBusca;
        private System.Windows.Forms.ToolStripMenuItem mnuExibirProcessos;
        private DevExpress.XtraEditors.SplitterControl divisorProcessos;
        private System.Windows.Forms.Panel pnProcessos;
        private DevExpress.XtraEditors.GroupControl gpProcessos;
        private System.Windows.Forms.Panel panel5;
        public System.Windows.Forms.CheckedListBox listaProcessos;
        private DevExpress.XtraEditors.SimpleButton btAplicaFiltroProcessos;
        private System.Windows.Forms.ContextMenuStrip mnuGerenciarProcessos;
        private System.Windows.Forms.ToolStripMenuItem mnuGerProcessos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem mnuProcessosSelTodos;
        private System.Windows.Forms.ToolStripMenuItem mnuProcessosInvertSel;
        private System.Windows.Forms.ToolStripMenuItem mnuAtendentes;
        private System.Windows.Forms.ToolStripMenuItem mnuAtendentesTodos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
    }
}
