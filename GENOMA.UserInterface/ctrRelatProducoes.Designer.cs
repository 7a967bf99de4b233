namespace GENOMA.UserInterface
{
    partial class ctrRelatProducoes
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle estiloAlternado = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCabecalho = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloPadrao = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloLinhas = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloIdProducao = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloAbertura = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloIdItem = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloFechamento = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloFabricacao = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloValidade = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCancelamento = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloDescarte = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloQtdProduzir = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloQtdProduzida = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloQtdPerdida = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloQtdFinal = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloQtdAtend = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloEstoque = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCustoTotal = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCustoMedioTotal = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloAtualizacao = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatProducoes));
            DevExpress.Utils.SuperToolTip superToolTipAtualizar = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem tituloToolTipAtualizar = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem itemToolTipAtualizar = new DevExpress.Utils.ToolTipItem();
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
            this.dgvRelatProducoes = new zFerramentas.zGrade();
            this.colidProducao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAbertura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFechamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFabricacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCancelamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescarte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdProduzir = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdProduzida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdPerdida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdAtend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstoque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolMotivoPerda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoMedioTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRespAbertura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRespFechamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRespCancelamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRespDescarte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtualizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabDetalhes = new DevExpress.XtraTab.XtraTabControl();
            this.tpListaItens = new DevExpress.XtraTab.XtraTabPage();
            this.lvItens = new System.Windows.Forms.ListView();
            this.lvcidItem = new System.Windows.Forms.ColumnHeader();
            this.lvcDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcReferencia = new System.Windows.Forms.ColumnHeader();
            this.lvcQuantidade = new System.Windows.Forms.ColumnHeader();
            this.lvcCusto = new System.Windows.Forms.ColumnHeader();
            this.lvcCustoMedio = new System.Windows.Forms.ColumnHeader();
            this.lvcCustoTotal = new System.Windows.Forms.ColumnHeader();
            this.lvcCustoMedioTotal = new System.Windows.Forms.ColumnHeader();
            this.tpAtendimentos = new DevExpress.XtraTab.XtraTabPage();
            this.listaAtendVinculados = new System.Windows.Forms.ListView();
            this.lvcIndice = new System.Windows.Forms.ColumnHeader();
            this.lvcIDAtendimento = new System.Windows.Forms.ColumnHeader();
            this.lvcTipo = new System.Windows.Forms.ColumnHeader();
            this.lvcData = new System.Windows.Forms.ColumnHeader();
            this.lvcNome = new System.Windows.Forms.ColumnHeader();
            this.lvcFantasia = new System.Windows.Forms.ColumnHeader();
            this.lvcQtd = new System.Windows.Forms.ColumnHeader();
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
            this.mnuImpEtiq = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuConcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCancelar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDescartar = new System.Windows.Forms.ToolStripMenuItem();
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
            this.descartadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnTitulo = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblDivisorStatus = new DevExpress.XtraEditors.LabelControl();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnListaAtendimentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpPedidos.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatProducoes)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).BeginInit();
            this.tabDetalhes.SuspendLayout();
            this.tpListaItens.SuspendLayout();
            this.tpAtendimentos.SuspendLayout();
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
            "Descarte",
            "Data de atualização"});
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
            this.pnListaAtendimentos.Controls.Add(this.splitterControl1);
            this.pnListaAtendimentos.Controls.Add(this.panel2);
            this.pnListaAtendimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnListaAtendimentos.Location = new System.Drawing.Point(5, 60);
            this.pnListaAtendimentos.Name = "pnListaAtendimentos";
            this.pnListaAtendimentos.Size = new System.Drawing.Size(1264, 660);
            this.pnListaAtendimentos.TabIndex = 38;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpPedidos;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new System.Drawing.Size(1264, 500);
            this.tabPrincipal.TabIndex = 26;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpPedidos});
            // 
            // tpPedidos
            // 
            this.tpPedidos.Controls.Add(this.pcGrid);
            this.tpPedidos.Name = "tpPedidos";
            this.tpPedidos.Padding = new System.Windows.Forms.Padding(2);
            this.tpPedidos.Size = new System.Drawing.Size(1258, 494);
            this.tpPedidos.Text = "Lista de Pedidos de Compras";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatProducoes);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(1254, 490);
            this.pcGrid.TabIndex = 21;
            // 
            // dgvRelatProducoes
            // 
            this.dgvRelatProducoes.AllowUserToAddRows = false;
            this.dgvRelatProducoes.AllowUserToDeleteRows = false;
            estiloAlternado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvRelatProducoes.AlternatingRowsDefaultCellStyle = estiloAlternado;
            this.dgvRelatProducoes.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatProducoes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            estiloCabecalho.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            estiloCabecalho.BackColor = System.Drawing.SystemColors.Control;
            estiloCabecalho.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloCabecalho.ForeColor = System.Drawing.SystemColors.WindowText;
            estiloCabecalho.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatProducoes.ColumnHeadersDefaultCellStyle = estiloCabecalho;
            this.dgvRelatProducoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatProducoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colidProducao,
            this.colLote,
            this.colAbertura,
            this.colidItem,
            this.colDescricao,
            this.colReferencia,
            this.colFechamento,
            this.colFabricacao,
            this.colValidade,
            this.colCancelamento,
            this.colDescarte,
            this.colQtdProduzir,
            this.colQtdProduzida,
            this.colQtdPerdida,
            this.colQtdFinal,
            this.colQtdAtend,
            this.colEstoque,
            this.xcolMotivoPerda,
            this.colCustoTotal,
            this.colCustoMedioTotal,
            this.colRespAbertura,
            this.colRespFechamento,
            this.colRespCancelamento,
            this.colRespDescarte,
            this.colObs,
            this.colAtualizacao});
            estiloPadrao.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            estiloPadrao.BackColor = System.Drawing.Color.White;
            estiloPadrao.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloPadrao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            estiloPadrao.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloPadrao.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloPadrao.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatProducoes.DefaultCellStyle = estiloPadrao;
            this.dgvRelatProducoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatProducoes.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatProducoes.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatProducoes.Name = "dgvRelatProducoes";
            this.dgvRelatProducoes.ReadOnly = true;
            this.dgvRelatProducoes.RowHeadersVisible = false;
            estiloLinhas.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            estiloLinhas.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatProducoes.RowsDefaultCellStyle = estiloLinhas;
            this.dgvRelatProducoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatProducoes.Size = new System.Drawing.Size(1254, 471);
            this.dgvRelatProducoes.TabIndex = 1;
            this.dgvRelatProducoes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatProducoes_CellClick);
            this.dgvRelatProducoes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatProducoes_CellDoubleClick);
            this.dgvRelatProducoes.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatProducoes_CellFormatting);
            this.dgvRelatProducoes.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvRelatProducoes_ColumnWidthChanged);
            this.dgvRelatProducoes.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvRelatProducoes_RowsRemoved);
            this.dgvRelatProducoes.SelectionChanged += new System.EventHandler(this.dgvRelatProducoes_SelectionChanged);
            // 
            // colidProducao
            // 
            this.colidProducao.DataPropertyName = "idProducao";
            estiloIdProducao.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            estiloIdProducao.Format = "D13";
            this.colidProducao.DefaultCellStyle = estiloIdProducao;
            this.colidProducao.HeaderText = "Nº da Ordem";
            this.colidProducao.Name = "colidProducao";
            this.colidProducao.ReadOnly = true;
            // 
            // colLote
            // 
            this.colLote.DataPropertyName = "Lote";
            this.colLote.HeaderText = "Lote";
            this.colLote.Name = "colLote";
            this.colLote.ReadOnly = true;
            // 
            // colAbertura
            // 
            this.colAbertura.DataPropertyName = "abertura";
            estiloAbertura.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            estiloAbertura.Format = "g";
            estiloAbertura.NullValue = null;
            this.colAbertura.DefaultCellStyle = estiloAbertura;
            this.colAbertura.HeaderText = "Data de abertura";
            this.colAbertura.Name = "colAbertura";
            this.colAbertura.ReadOnly = true;
            // 
            // colidItem
            // 
            this.colidItem.DataPropertyName = "iditem";
            estiloIdItem.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            estiloIdItem.Format = "D13";
            this.colidItem.DefaultCellStyle = estiloIdItem;
            this.colidItem.HeaderText = "Código do item";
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
            // colReferencia
            // 
            this.colReferencia.DataPropertyName = "referencia";
            this.colReferencia.HeaderText = "Referência";
            this.colReferencia.Name = "colReferencia";
            this.colReferencia.ReadOnly = true;
            // 
            // colFechamento
            // 
            this.colFechamento.DataPropertyName = "fechamento";
            estiloFechamento.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            estiloFechamento.Format = "g";
            this.colFechamento.DefaultCellStyle = estiloFechamento;
            this.colFechamento.HeaderText = "Data de fechamento";
            this.colFechamento.Name = "colFechamento";
            this.colFechamento.ReadOnly = true;
            // 
            // colFabricacao
            // 
            this.colFabricacao.DataPropertyName = "Fabricacao";
            estiloFabricacao.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            estiloFabricacao.Format = "g";
            this.colFabricacao.DefaultCellStyle = estiloFabricacao;
            this.colFabricacao.HeaderText = "Data de fabricação";
            this.colFabricacao.Name = "colFabricacao";
            this.colFabricacao.ReadOnly = true;
            // 
            // colValidade
            // 
            this.colValidade.DataPropertyName = "Validade";
            estiloValidade.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            estiloValidade.Format = "d";
            this.colValidade.DefaultCellStyle = estiloValidade;
            this.colValidade.HeaderText = "Data de validade";
            this.colValidade.Name = "colValidade";
            this.colValidade.ReadOnly = true;
            // 
            // colCancelamento
            // 
            this.colCancelamento.DataPropertyName = "cancelamento";
            estiloCancelamento.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            estiloCancelamento.Format = "g";
            this.colCancelamento.DefaultCellStyle = estiloCancelamento;
            this.colCancelamento.HeaderText = "Data de cancelamento";
            this.colCancelamento.Name = "colCancelamento";
            this.colCancelamento.ReadOnly = true;
            // 
            // colDescarte
            // 
            this.colDescarte.DataPropertyName = "Descarte";
            estiloDescarte.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            estiloDescarte.Format = "d";
            this.colDescarte.DefaultCellStyle = estiloDescarte;
            this.colDescarte.HeaderText = "Data de descarte";
            this.colDescarte.Name = "colDescarte";
            this.colDescarte.ReadOnly = true;
            // 
            // colQtdProduzir
            // 
            this.colQtdProduzir.DataPropertyName = "qtdproduzir";
            estiloQtdProduzir.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloQtdProduzir.Format = "N3";
            this.colQtdProduzir.DefaultCellStyle = estiloQtdProduzir;
            this.colQtdProduzir.HeaderText = "Qtd. a produzir";
            this.colQtdProduzir.Name = "colQtdProduzir";
            this.colQtdProduzir.ReadOnly = true;
            // 
            // colQtdProduzida
            // 
            this.colQtdProduzida.DataPropertyName = "qtdproduzida";
            estiloQtdProduzida.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloQtdProduzida.Format = "N3";
            this.colQtdProduzida.DefaultCellStyle = estiloQtdProduzida;
            this.colQtdProduzida.HeaderText = "Qtd. produzida";
            this.colQtdProduzida.Name = "colQtdProduzida";
            this.colQtdProduzida.ReadOnly = true;
            // 
            // colQtdPerdida
            // 
            this.colQtdPerdida.DataPropertyName = "qtdperdida";
            estiloQtdPerdida.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloQtdPerdida.Format = "N3";
            this.colQtdPerdida.DefaultCellStyle = estiloQtdPerdida;
            this.colQtdPerdida.HeaderText = "Qtd. perdida";
            this.colQtdPerdida.Name = "colQtdPerdida";
            this.colQtdPerdida.ReadOnly = true;
            // 
            // colQtdFinal
            // 
            this.colQtdFinal.DataPropertyName = "QtdFinal";
            estiloQtdFinal.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloQtdFinal.Format = "N3";
            this.colQtdFinal.DefaultCellStyle = estiloQtdFinal;
            this.colQtdFinal.HeaderText = "Qtd. final";
            this.colQtdFinal.Name = "colQtdFinal";
            this.colQtdFinal.ReadOnly = true;
            // 
            // colQtdAtend
            // 
            this.colQtdAtend.DataPropertyName = "QtdAtend";
            estiloQtdAtend.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloQtdAtend.Format = "N3";
            this.colQtdAtend.DefaultCellStyle = estiloQtdAtend;
            this.colQtdAtend.HeaderText = "Qtd. atendimento";
            this.colQtdAtend.Name = "colQtdAtend";
            this.colQtdAtend.ReadOnly = true;
            // 
            // colEstoque
            // 
            this.colEstoque.DataPropertyName = "Estoque";
            estiloEstoque.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloEstoque.Format = "N3";
            this.colEstoque.DefaultCellStyle = estiloEstoque;
            this.colEstoque.HeaderText = "Estoque";
            this.colEstoque.Name = "colEstoque";
            this.colEstoque.ReadOnly = true;
            // 
            // xcolMotivoPerda
            // 
            this.xcolMotivoPerda.DataPropertyName = "MotivoPerda";
            this.xcolMotivoPerda.HeaderText = "Motivo da perda";
            this.xcolMotivoPerda.Name = "xcolMotivoPerda";
            this.xcolMotivoPerda.ReadOnly = true;
            // 
            // colCustoTotal
            // 
            this.colCustoTotal.DataPropertyName = "custototal";
            estiloCustoTotal.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloCustoTotal.Format = "N4";
            this.colCustoTotal.DefaultCellStyle = estiloCustoTotal;
            this.colCustoTotal.HeaderText = "Custo total";
            this.colCustoTotal.Name = "colCustoTotal";
            this.colCustoTotal.ReadOnly = true;
            // 
            // colCustoMedioTotal
            // 
            this.colCustoMedioTotal.DataPropertyName = "customediototal";
            estiloCustoMedioTotal.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloCustoMedioTotal.Format = "N4";
            this.colCustoMedioTotal.DefaultCellStyle = estiloCustoMedioTotal;
            this.colCustoMedioTotal.HeaderText = "Custo médio total";
            this.colCustoMedioTotal.Name = "colCustoMedioTotal";
            this.colCustoMedioTotal.ReadOnly = true;
            // 
            // colRespAbertura
            // 
            this.colRespAbertura.DataPropertyName = "respabertura";
            this.colRespAbertura.HeaderText = "Responsável pela abertura da ordem";
            this.colRespAbertura.Name = "colRespAbertura";
            this.colRespAbertura.ReadOnly = true;
            // 
            // colRespFechamento
            // 
            this.colRespFechamento.DataPropertyName = "respfechamento";
            this.colRespFechamento.HeaderText = "Responsável pelo fechamento da ordem";
            this.colRespFechamento.Name = "colRespFechamento";
            this.colRespFechamento.ReadOnly = true;
            // 
            // colRespCancelamento
            // 
            this.colRespCancelamento.DataPropertyName = "respcancelamento";
            this.colRespCancelamento.HeaderText = "Responsável pelo cancelamento da ordem";
            this.colRespCancelamento.Name = "colRespCancelamento";
            this.colRespCancelamento.ReadOnly = true;
            // 
            // colRespDescarte
            // 
            this.colRespDescarte.DataPropertyName = "RespDescarte";
            this.colRespDescarte.HeaderText = "Responsável pelo descarte";
            this.colRespDescarte.Name = "colRespDescarte";
            this.colRespDescarte.ReadOnly = true;
            // 
            // colObs
            // 
            this.colObs.DataPropertyName = "observacoes";
            this.colObs.HeaderText = "Observações";
            this.colObs.Name = "colObs";
            this.colObs.ReadOnly = true;
            // 
            // colAtualizacao
            // 
            this.colAtualizacao.DataPropertyName = "atualizacao";
            estiloAtualizacao.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            estiloAtualizacao.Format = "g";
            this.colAtualizacao.DefaultCellStyle = estiloAtualizacao;
            this.colAtualizacao.HeaderText = "Data da última atualização";
            this.colAtualizacao.Name = "colAtualizacao";
            this.colAtualizacao.ReadOnly = true;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 471);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(1254, 5);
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
            this.txtLocalizar.Location = new System.Drawing.Point(0, 476);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(1254, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 500);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(1264, 5);
            this.splitterControl1.TabIndex = 30;
            this.splitterControl1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabDetalhes);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 505);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1264, 155);
            this.panel2.TabIndex = 31;
            // 
            // tabDetalhes
            // 
            this.tabDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetalhes.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabDetalhes.Location = new System.Drawing.Point(0, 0);
            this.tabDetalhes.Name = "tabDetalhes";
            this.tabDetalhes.SelectedTabPage = this.tpListaItens;
            this.tabDetalhes.Size = new System.Drawing.Size(1264, 155);
            this.tabDetalhes.TabIndex = 25;
            this.tabDetalhes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpListaItens,
            this.tpAtendimentos});
            // 
            // tpListaItens
            // 
            this.tpListaItens.Controls.Add(this.lvItens);
            this.tpListaItens.Name = "tpListaItens";
            this.tpListaItens.Size = new System.Drawing.Size(1258, 129);
            this.tpListaItens.Text = "Relação dos insumos/ingredientes que compõem o item da Ordem de Produção selecionada:";
            // 
            // lvItens
            // 
            this.lvItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvItens.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcidItem,
            this.lvcDescricao,
            this.lvcReferencia,
            this.lvcQuantidade,
            this.lvcCusto,
            this.lvcCustoMedio,
            this.lvcCustoTotal,
            this.lvcCustoMedioTotal});
            this.lvItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItens.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvItens.FullRowSelect = true;
            this.lvItens.GridLines = true;
            this.lvItens.HideSelection = false;
            this.lvItens.Location = new System.Drawing.Point(0, 0);
            this.lvItens.Name = "lvItens";
            this.lvItens.Size = new System.Drawing.Size(1258, 129);
            this.lvItens.TabIndex = 0;
            this.lvItens.UseCompatibleStateImageBehavior = false;
            this.lvItens.View = System.Windows.Forms.View.Details;
            // 
            // lvcidItem
            // 
            this.lvcidItem.Text = "Código";
            this.lvcidItem.Width = 100;
            // 
            // lvcDescricao
            // 
            this.lvcDescricao.Text = "Descrição";
            this.lvcDescricao.Width = 300;
            // 
            // lvcReferencia
            // 
            this.lvcReferencia.Text = "Referência";
            this.lvcReferencia.Width = 100;
            // 
            // lvcQuantidade
            // 
            this.lvcQuantidade.Text = "Quantidade";
            this.lvcQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcQuantidade.Width = 100;
            // 
            // lvcCusto
            // 
            this.lvcCusto.Text = "Custo unitário";
            this.lvcCusto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcCusto.Width = 120;
            // 
            // lvcCustoMedio
            // 
            this.lvcCustoMedio.Text = "Custo médio unitário";
            this.lvcCustoMedio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcCustoMedio.Width = 120;
            // 
            // lvcCustoTotal
            // 
            this.lvcCustoTotal.Text = "Custo total";
            this.lvcCustoTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcCustoTotal.Width = 120;
            // 
            // lvcCustoMedioTotal
            // 
            this.lvcCustoMedioTotal.Text = "Custo médio total";
            this.lvcCustoMedioTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcCustoMedioTotal.Width = 120;
            // 
            // tpAtendimentos
            // 
            this.tpAtendimentos.Controls.Add(this.listaAtendVinculados);
            this.tpAtendimentos.Name = "tpAtendimentos";
            this.tpAtendimentos.Size = new System.Drawing.Size(1258, 129);
            this.tpAtendimentos.Text = "Atendimentos vinculados";
            // 
            // listaAtendVinculados
            // 
            this.listaAtendVinculados.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaAtendVinculados.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcIndice,
            this.lvcIDAtendimento,
            this.lvcTipo,
            this.lvcData,
            this.lvcNome,
            this.lvcFantasia,
            this.lvcQtd});
            this.listaAtendVinculados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaAtendVinculados.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaAtendVinculados.FullRowSelect = true;
            this.listaAtendVinculados.GridLines = true;
            this.listaAtendVinculados.HideSelection = false;
            this.listaAtendVinculados.Location = new System.Drawing.Point(0, 0);
            this.listaAtendVinculados.Name = "listaAtendVinculados";
            this.listaAtendVinculados.Size = new System.Drawing.Size(1258, 129);
            this.listaAtendVinculados.TabIndex = 3;
            this.listaAtendVinculados.UseCompatibleStateImageBehavior = false;
            this.listaAtendVinculados.View = System.Windows.Forms.View.Details;
            this.listaAtendVinculados.DoubleClick += new System.EventHandler(this.listaAtendVinculados_DoubleClick);
            // 
            // lvcIndice
            // 
            this.lvcIndice.Text = "Nº";
            this.lvcIndice.Width = 40;
            // 
            // lvcIDAtendimento
            // 
            this.lvcIDAtendimento.Text = "Código";
            this.lvcIDAtendimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcIDAtendimento.Width = 100;
            // 
            // lvcTipo
            // 
            this.lvcTipo.Text = "Tipo";
            this.lvcTipo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcTipo.Width = 120;
            // 
            // lvcData
            // 
            this.lvcData.Text = "Abertura";
            this.lvcData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcData.Width = 75;
            // 
            // lvcNome
            // 
            this.lvcNome.Text = "Nome do destinatário";
            this.lvcNome.Width = 290;
            // 
            // lvcFantasia
            // 
            this.lvcFantasia.Text = "Nome fantasia";
            this.lvcFantasia.Width = 290;
            // 
            // lvcQtd
            // 
            this.lvcQtd.Text = "Quantidade";
            this.lvcQtd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcQtd.Width = 90;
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
            this.pnDivisor2.Location = new System.Drawing.Point(5, 720);
            this.pnDivisor2.Name = "pnDivisor2";
            this.pnDivisor2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.pnDivisor2.Size = new System.Drawing.Size(1264, 26);
            this.pnDivisor2.TabIndex = 37;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(1261, 24);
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
            tituloToolTipAtualizar.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            tituloToolTipAtualizar.Appearance.Options.UseImage = true;
            tituloToolTipAtualizar.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            tituloToolTipAtualizar.Text = "Atualizar lista...";
            itemToolTipAtualizar.LeftIndent = 6;
            itemToolTipAtualizar.Text = "Clique aqui para fazer uma nova leitura na base de dados e recarregar a lista acima.";
            superToolTipAtualizar.Items.Add(tituloToolTipAtualizar);
            superToolTipAtualizar.Items.Add(itemToolTipAtualizar);
            this.toolTip.SetSuperTip(this.btAtualizar, superToolTipAtualizar);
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
            this.pnFerramentas.Size = new System.Drawing.Size(1264, 30);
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
            this.mnuImpEtiq,
            this.mnuExportaExcel,
            this.toolStripSeparator1,
            this.mnuConcluir,
            this.mnuCancelar,
            this.mnuDescartar,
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
            this.mnuNovo.Size = new System.Drawing.Size(220, 22);
            this.mnuNovo.Text = "Nova...";
            this.mnuNovo.Click += new System.EventHandler(this.mnuNovo_Click);
            // 
            // mnuAlterar
            // 
            this.mnuAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAlterar.Name = "mnuAlterar";
            this.mnuAlterar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuAlterar.Size = new System.Drawing.Size(220, 22);
            this.mnuAlterar.Text = "Alterar...";
            this.mnuAlterar.Click += new System.EventHandler(this.mnuAlterar_Click);
            // 
            // mnuExcluir
            // 
            this.mnuExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.mnuExcluir.Name = "mnuExcluir";
            this.mnuExcluir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete)));
            this.mnuExcluir.Size = new System.Drawing.Size(220, 22);
            this.mnuExcluir.Text = "Excluir";
            this.mnuExcluir.Click += new System.EventHandler(this.mnuExcluir_Click);
            // 
            // mnuOpcoesDivisor1
            // 
            this.mnuOpcoesDivisor1.Name = "mnuOpcoesDivisor1";
            this.mnuOpcoesDivisor1.Size = new System.Drawing.Size(217, 6);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuImprimir.Size = new System.Drawing.Size(220, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuImpEtiq
            // 
            this.mnuImpEtiq.Image = global::GENOMA.UserInterface.Properties.Resources.barCode16;
            this.mnuImpEtiq.Name = "mnuImpEtiq";
            this.mnuImpEtiq.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuImpEtiq.Size = new System.Drawing.Size(220, 22);
            this.mnuImpEtiq.Text = "Imprimir Etiquetas...";
            this.mnuImpEtiq.Click += new System.EventHandler(this.mnuImpEtiq_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(220, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportaExcel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(217, 6);
            // 
            // mnuConcluir
            // 
            this.mnuConcluir.Image = global::GENOMA.UserInterface.Properties.Resources.zAzul;
            this.mnuConcluir.Name = "mnuConcluir";
            this.mnuConcluir.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.mnuConcluir.Size = new System.Drawing.Size(220, 22);
            this.mnuConcluir.Text = "Fechar/Reabrir...";
            this.mnuConcluir.Click += new System.EventHandler(this.mnuConcluir_Click);
            // 
            // mnuCancelar
            // 
            this.mnuCancelar.Image = global::GENOMA.UserInterface.Properties.Resources.zVermelho;
            this.mnuCancelar.Name = "mnuCancelar";
            this.mnuCancelar.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.mnuCancelar.Size = new System.Drawing.Size(220, 22);
            this.mnuCancelar.Text = "Cancelar...";
            this.mnuCancelar.Click += new System.EventHandler(this.mnuCancelar_Click);
            // 
            // mnuDescartar
            // 
            this.mnuDescartar.Image = global::GENOMA.UserInterface.Properties.Resources.delete_16x;
            this.mnuDescartar.Name = "mnuDescartar";
            this.mnuDescartar.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnuDescartar.Size = new System.Drawing.Size(220, 22);
            this.mnuDescartar.Text = "Descartar...";
            this.mnuDescartar.Click += new System.EventHandler(this.mnuDescartar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(217, 6);
            // 
            // mnuPeriodo
            // 
            this.mnuPeriodo.Image = global::GENOMA.UserInterface.Properties.Resources.calendar;
            this.mnuPeriodo.Name = "mnuPeriodo";
            this.mnuPeriodo.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuPeriodo.Size = new System.Drawing.Size(220, 22);
            this.mnuPeriodo.Text = "Período...";
            this.mnuPeriodo.Click += new System.EventHandler(this.mnuPeriodo_Click);
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnuFiltrar.Size = new System.Drawing.Size(220, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(220, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(220, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(217, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.mnuFechar.Size = new System.Drawing.Size(220, 22);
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
            this.mnuStatusFechados,
            this.descartadosToolStripMenuItem});
            this.mnuStatus.Name = "mnuStatus";
            this.mnuStatus.Size = new System.Drawing.Size(51, 22);
            this.mnuStatus.Text = "&Status";
            // 
            // mnuStatusTodos
            // 
            this.mnuStatusTodos.Checked = true;
            this.mnuStatusTodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuStatusTodos.Name = "mnuStatusTodos";
            this.mnuStatusTodos.Size = new System.Drawing.Size(138, 22);
            this.mnuStatusTodos.Text = "(Todos)";
            this.mnuStatusTodos.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(135, 6);
            // 
            // mnuStatusAbertos
            // 
            this.mnuStatusAbertos.Image = global::GENOMA.UserInterface.Properties.Resources.btVerde;
            this.mnuStatusAbertos.Name = "mnuStatusAbertos";
            this.mnuStatusAbertos.Size = new System.Drawing.Size(138, 22);
            this.mnuStatusAbertos.Text = "Abertos";
            this.mnuStatusAbertos.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // mnuStatusCancelados
            // 
            this.mnuStatusCancelados.Image = global::GENOMA.UserInterface.Properties.Resources.btVermelho;
            this.mnuStatusCancelados.Name = "mnuStatusCancelados";
            this.mnuStatusCancelados.Size = new System.Drawing.Size(138, 22);
            this.mnuStatusCancelados.Text = "Cancelados";
            this.mnuStatusCancelados.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // mnuStatusFechados
            // 
            this.mnuStatusFechados.Image = global::GENOMA.UserInterface.Properties.Resources.btAzul;
            this.mnuStatusFechados.Name = "mnuStatusFechados";
            this.mnuStatusFechados.Size = new System.Drawing.Size(138, 22);
            this.mnuStatusFechados.Text = "Fechados";
            this.mnuStatusFechados.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // descartadosToolStripMenuItem
            // 
            this.descartadosToolStripMenuItem.Image = global::GENOMA.UserInterface.Properties.Resources.btRoxo;
            this.descartadosToolStripMenuItem.Name = "descartadosToolStripMenuItem";
            this.descartadosToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.descartadosToolStripMenuItem.Text = "Descartados";
            this.descartadosToolStripMenuItem.Click += new System.EventHandler(this.ClickStatus_Click);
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
            this.lblTitulo.Size = new System.Drawing.Size(397, 28);
            this.lblTitulo.TabIndex = 36;
            this.lblTitulo.Text = "Relação de Ordens de Produção Cadastradas";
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
            this.pnTitulo.Size = new System.Drawing.Size(1264, 30);
            this.pnTitulo.TabIndex = 27;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblStatus.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblStatus.Location = new System.Drawing.Point(405, 0);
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
            this.lblDivisorStatus.Location = new System.Drawing.Point(397, 0);
            this.lblDivisorStatus.Name = "lblDivisorStatus";
            this.lblDivisorStatus.Size = new System.Drawing.Size(8, 30);
            this.lblDivisorStatus.TabIndex = 38;
            this.lblDivisorStatus.Visible = false;
            // 
            // ctrRelatProducoes
            // 
            this.AccessibleName = "Relação Ordens de Produção";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.pnListaAtendimentos);
            this.Controls.Add(this.pnDivisor2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.pnTitulo);
            this.Name = "ctrRelatProducoes";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(1271, 746);
            this.Load += new System.EventHandler(this.ctrRelatProducoes_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatProducoes)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).EndInit();
            this.tabDetalhes.ResumeLayout(false);
            this.tpListaItens.ResumeLayout(false);
            this.tpAtendimentos.ResumeLayout(false);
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

        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private System.Windows.Forms.Panel panel3;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;
        private System.Windows.Forms.Panel pnListaAtendimentos;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpPedidos;
        private System.Windows.Forms.Panel pcGrid;
        private zFerramentas.zGrade dgvRelatProducoes;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zCaixaTexto txtLocalizar;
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
        private System.Windows.Forms.ToolStripMenuItem mnuNovo;
        private System.Windows.Forms.ToolStripMenuItem mnuAlterar;
        private System.Windows.Forms.ToolStripMenuItem mnuExcluir;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor1;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuExportaExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuCancelar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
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
        private System.Windows.Forms.ToolStripMenuItem mnuStatusAbertos;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusCancelados;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusFechados;
        private System.Windows.Forms.Panel pnTitulo;
        private System.Windows.Forms.Label lblStatus;
        private DevExpress.XtraEditors.LabelControl lblDivisorStatus;
        private System.Windows.Forms.Panel panel4;
        private zFerramentas.zCaixaCombo cboFiltrarPor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem mnuConcluir;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zBotao btAtualizar;
        private System.Windows.Forms.ColumnHeader lvcidItem;
        private System.Windows.Forms.ColumnHeader lvcDescricao;
        private System.Windows.Forms.ColumnHeader lvcReferencia;
        private System.Windows.Forms.ColumnHeader lvcQuantidade;
        private System.Windows.Forms.ColumnHeader lvcCusto;
        private System.Windows.Forms.ColumnHeader lvcCustoMedio;
        private System.Windows.Forms.ColumnHeader lvcCustoTotal;
        private System.Windows.Forms.ColumnHeader lvcCustoMedioTotal;
        private DevExpress.XtraTab.XtraTabPage tpAtendimentos;
        private System.Windows.Forms.ListView listaAtendVinculados;
        private System.Windows.Forms.ColumnHeader lvcIndice;
        private System.Windows.Forms.ColumnHeader lvcIDAtendimento;
        private System.Windows.Forms.ColumnHeader lvcTipo;
        private System.Windows.Forms.ColumnHeader lvcData;
        private System.Windows.Forms.ColumnHeader lvcNome;
        private System.Windows.Forms.ColumnHeader lvcQtd;
        private System.Windows.Forms.ColumnHeader lvcFantasia;
        private System.Windows.Forms.ToolStripMenuItem mnuImpEtiq;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidProducao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLote;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAbertura;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFechamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFabricacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCancelamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescarte;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdProduzir;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdProduzida;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdPerdida;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdAtend;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstoque;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolMotivoPerda;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoMedioTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRespAbertura;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRespFechamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRespCancelamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRespDescarte;
        private System.Windows.Forms.DataGridViewTextBoxColumn colObs;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtualizacao;
        private System.Windows.Forms.ToolStripMenuItem mnuDescartar;
        private System.Windows.Forms.ToolStripMenuItem descartadosToolStripMenuItem;
    }
}
