namespace GENOMA.UserInterface
{
	partial class ctrRelatAtendimentos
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatAtendimentos));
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
			this.dgvRelatOutrosAtendimentos = new zFerramentas.zGrade();
			this.colIDAtendimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colAbertura = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colFechamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDataCancelamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDataFatura = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.xcolIDPessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.xcolIDEndereco = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colEndereco = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTelefoneRes = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTelefoneCom = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCelular = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colObservacoes = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colAtualizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCor = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colFrota = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
			this.lvcNCM = new System.Windows.Forms.ColumnHeader();
			this.lvcDescricao = new System.Windows.Forms.ColumnHeader();
			this.lvcQuantidade = new System.Windows.Forms.ColumnHeader();
			this.lvcValorUnitario = new System.Windows.Forms.ColumnHeader();
			this.lvcDesconto = new System.Windows.Forms.ColumnHeader();
			this.lvcAcrescimo = new System.Windows.Forms.ColumnHeader();
			this.lvcTotal = new System.Windows.Forms.ColumnHeader();
			this.lvcAtendente = new System.Windows.Forms.ColumnHeader();
			this.lvcTecnico = new System.Windows.Forms.ColumnHeader();
			this.tpMesclados = new DevExpress.XtraTab.XtraTabPage();
			this.lvMesclados = new System.Windows.Forms.ListView();
			this.lvcIDAtendimento = new System.Windows.Forms.ColumnHeader();
			this.lvcTipo = new System.Windows.Forms.ColumnHeader();
			this.lvcData = new System.Windows.Forms.ColumnHeader();
			this.lvcDestinatario = new System.Windows.Forms.ColumnHeader();
			this.lvcProdutos = new System.Windows.Forms.ColumnHeader();
			this.lvcServicos = new System.Windows.Forms.ColumnHeader();
			this.lvcProdServ = new System.Windows.Forms.ColumnHeader();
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
			this.mnuTotais = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuConcluir = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCancelar = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuDescancelar = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuMesclar = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuPeriodo = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuTipos = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuTipoTodos = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuTipoConsumoInterno = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuTipoTransferencias = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuTipoPerdas = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuStatus = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuStatusTodos = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuStatusAbertos = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuStatusCancelados = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuStatusFechados = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuStatusFaturados = new System.Windows.Forms.ToolStripMenuItem();
			this.lblTitulo = new System.Windows.Forms.Label();
			this.pnTitulo = new System.Windows.Forms.Panel();
			this.lblStatus = new System.Windows.Forms.Label();
			this.lblDivisorStatus = new DevExpress.XtraEditors.LabelControl();
			this.lblTipos = new System.Windows.Forms.Label();
			this.lblDivisorTipos = new DevExpress.XtraEditors.LabelControl();
			this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
			((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
			this.gpPeriodo.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.pnListaAtendimentos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
			this.tabPrincipal.SuspendLayout();
			this.tpAtendimentos.SuspendLayout();
			this.pcGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvRelatOutrosAtendimentos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabTotais)).BeginInit();
			this.tabTotais.SuspendLayout();
			this.tpTotais.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).BeginInit();
			this.tabDetalhes.SuspendLayout();
			this.tpListaItens.SuspendLayout();
			this.tpMesclados.SuspendLayout();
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
            "Fechamento"});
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
			this.pnListaAtendimentos.Size = new System.Drawing.Size(1153, 649);
			this.pnListaAtendimentos.TabIndex = 38;
			// 
			// tabPrincipal
			// 
			this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPrincipal.Location = new System.Drawing.Point(0, 0);
			this.tabPrincipal.Name = "tabPrincipal";
			this.tabPrincipal.SelectedTabPage = this.tpAtendimentos;
			this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			this.tabPrincipal.Size = new System.Drawing.Size(881, 489);
			this.tabPrincipal.TabIndex = 26;
			this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpAtendimentos});
			// 
			// tpAtendimentos
			// 
			this.tpAtendimentos.Controls.Add(this.pcGrid);
			this.tpAtendimentos.Name = "tpAtendimentos";
			this.tpAtendimentos.Padding = new System.Windows.Forms.Padding(2);
			this.tpAtendimentos.Size = new System.Drawing.Size(875, 483);
			this.tpAtendimentos.Text = "Lista de Outros Documentos";
			// 
			// pcGrid
			// 
			this.pcGrid.Controls.Add(this.dgvRelatOutrosAtendimentos);
			this.pcGrid.Controls.Add(this.labelControl1);
			this.pcGrid.Controls.Add(this.txtLocalizar);
			this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pcGrid.Location = new System.Drawing.Point(2, 2);
			this.pcGrid.Name = "pcGrid";
			this.pcGrid.Size = new System.Drawing.Size(871, 479);
			this.pcGrid.TabIndex = 21;
			// 
			// dgvRelatOutrosAtendimentos
			// 
			this.dgvRelatOutrosAtendimentos.AllowUserToAddRows = false;
			this.dgvRelatOutrosAtendimentos.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.dgvRelatOutrosAtendimentos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvRelatOutrosAtendimentos.BackgroundColor = System.Drawing.Color.White;
			this.dgvRelatOutrosAtendimentos.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvRelatOutrosAtendimentos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvRelatOutrosAtendimentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvRelatOutrosAtendimentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDAtendimento,
            this.colTipo,
            this.colAbertura,
            this.colFechamento,
            this.colDataCancelamento,
            this.colDataFatura,
            this.xcolIDPessoa,
            this.xcolIDEndereco,
            this.colNome,
            this.colEndereco,
            this.colTelefoneRes,
            this.colTelefoneCom,
            this.colCelular,
            this.colObservacoes,
            this.colTotal,
            this.colAtualizacao,
            this.colCor,
            this.colFrota});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvRelatOutrosAtendimentos.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvRelatOutrosAtendimentos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvRelatOutrosAtendimentos.GridColor = System.Drawing.Color.Gainsboro;
			this.dgvRelatOutrosAtendimentos.Location = new System.Drawing.Point(0, 0);
			this.dgvRelatOutrosAtendimentos.Name = "dgvRelatOutrosAtendimentos";
			this.dgvRelatOutrosAtendimentos.ReadOnly = true;
			this.dgvRelatOutrosAtendimentos.RowHeadersVisible = false;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
			this.dgvRelatOutrosAtendimentos.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvRelatOutrosAtendimentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvRelatOutrosAtendimentos.Size = new System.Drawing.Size(871, 460);
			this.dgvRelatOutrosAtendimentos.TabIndex = 1;
			this.dgvRelatOutrosAtendimentos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatAtendimentos_CellClick);
			this.dgvRelatOutrosAtendimentos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatAtendimentos_CellDoubleClick);
			this.dgvRelatOutrosAtendimentos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatAtendimentos_CellFormatting);
			this.dgvRelatOutrosAtendimentos.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvRelatAtendimentos_ColumnWidthChanged);
			this.dgvRelatOutrosAtendimentos.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvRelatAtendimentos_RowsRemoved);
			this.dgvRelatOutrosAtendimentos.SelectionChanged += new System.EventHandler(this.dgvRelatAtendimentos_SelectionChanged);
			// 
			// colIDAtendimento
			// 
			this.colIDAtendimento.DataPropertyName = "idAtendimento";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.Format = "000000000000000";
			this.colIDAtendimento.DefaultCellStyle = dataGridViewCellStyle5;
			this.colIDAtendimento.HeaderText = "Código";
			this.colIDAtendimento.Name = "colIDAtendimento";
			this.colIDAtendimento.ReadOnly = true;
			// 
			// colTipo
			// 
			this.colTipo.DataPropertyName = "Tipo";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.colTipo.DefaultCellStyle = dataGridViewCellStyle6;
			this.colTipo.HeaderText = "Tipo";
			this.colTipo.Name = "colTipo";
			this.colTipo.ReadOnly = true;
			// 
			// colAbertura
			// 
			this.colAbertura.DataPropertyName = "Abertura";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.Format = "G";
			this.colAbertura.DefaultCellStyle = dataGridViewCellStyle7;
			this.colAbertura.HeaderText = "Data de abertura";
			this.colAbertura.Name = "colAbertura";
			this.colAbertura.ReadOnly = true;
			// 
			// colFechamento
			// 
			this.colFechamento.DataPropertyName = "Fechamento";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.Format = "G";
			this.colFechamento.DefaultCellStyle = dataGridViewCellStyle8;
			this.colFechamento.HeaderText = "Data de fechamento";
			this.colFechamento.Name = "colFechamento";
			this.colFechamento.ReadOnly = true;
			// 
			// colDataCancelamento
			// 
			this.colDataCancelamento.DataPropertyName = "DataCancelamento";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle9.Format = "G";
			this.colDataCancelamento.DefaultCellStyle = dataGridViewCellStyle9;
			this.colDataCancelamento.HeaderText = "Data de cancelamento";
			this.colDataCancelamento.Name = "colDataCancelamento";
			this.colDataCancelamento.ReadOnly = true;
			// 
			// colDataFatura
			// 
			this.colDataFatura.DataPropertyName = "DataFatura";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle10.Format = "G";
			this.colDataFatura.DefaultCellStyle = dataGridViewCellStyle10;
			this.colDataFatura.HeaderText = "Data do faturamento";
			this.colDataFatura.Name = "colDataFatura";
			this.colDataFatura.ReadOnly = true;
			// 
			// xcolIDPessoa
			// 
			this.xcolIDPessoa.DataPropertyName = "idPessoa";
			this.xcolIDPessoa.HeaderText = "idPessoa";
			this.xcolIDPessoa.Name = "xcolIDPessoa";
			this.xcolIDPessoa.ReadOnly = true;
			this.xcolIDPessoa.Visible = false;
			// 
			// xcolIDEndereco
			// 
			this.xcolIDEndereco.DataPropertyName = "idEndereco";
			this.xcolIDEndereco.HeaderText = "idEndereco";
			this.xcolIDEndereco.Name = "xcolIDEndereco";
			this.xcolIDEndereco.ReadOnly = true;
			this.xcolIDEndereco.Visible = false;
			// 
			// colNome
			// 
			this.colNome.DataPropertyName = "Nome";
			this.colNome.HeaderText = "Nome";
			this.colNome.Name = "colNome";
			this.colNome.ReadOnly = true;
			// 
			// colEndereco
			// 
			this.colEndereco.DataPropertyName = "Endereco";
			this.colEndereco.HeaderText = "Endereço";
			this.colEndereco.Name = "colEndereco";
			this.colEndereco.ReadOnly = true;
			// 
			// colTelefoneRes
			// 
			this.colTelefoneRes.DataPropertyName = "TelefoneRes";
			this.colTelefoneRes.HeaderText = "Telefone residencial";
			this.colTelefoneRes.Name = "colTelefoneRes";
			this.colTelefoneRes.ReadOnly = true;
			// 
			// colTelefoneCom
			// 
			this.colTelefoneCom.DataPropertyName = "TelefoneCom";
			this.colTelefoneCom.HeaderText = "Telefone comercial";
			this.colTelefoneCom.Name = "colTelefoneCom";
			this.colTelefoneCom.ReadOnly = true;
			// 
			// colCelular
			// 
			this.colCelular.DataPropertyName = "Celular";
			this.colCelular.HeaderText = "Celular";
			this.colCelular.Name = "colCelular";
			this.colCelular.ReadOnly = true;
			// 
			// colObservacoes
			// 
			this.colObservacoes.DataPropertyName = "Observacoes";
			this.colObservacoes.HeaderText = "Observações";
			this.colObservacoes.Name = "colObservacoes";
			this.colObservacoes.ReadOnly = true;
			// 
			// colTotal
			// 
			this.colTotal.DataPropertyName = "Total";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Format = "N2";
			this.colTotal.DefaultCellStyle = dataGridViewCellStyle11;
			this.colTotal.HeaderText = "Total do Documento";
			this.colTotal.Name = "colTotal";
			this.colTotal.ReadOnly = true;
			// 
			// colAtualizacao
			// 
			this.colAtualizacao.DataPropertyName = "Atualizacao";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle12.Format = "G";
			this.colAtualizacao.DefaultCellStyle = dataGridViewCellStyle12;
			this.colAtualizacao.HeaderText = "Atualização";
			this.colAtualizacao.Name = "colAtualizacao";
			this.colAtualizacao.ReadOnly = true;
			// 
			// colCor
			// 
			this.colCor.DataPropertyName = "Cor";
			this.colCor.HeaderText = "Cor";
			this.colCor.Name = "colCor";
			this.colCor.ReadOnly = true;
			// 
			// colFrota
			// 
			this.colFrota.DataPropertyName = "Frota";
			this.colFrota.HeaderText = "Frota";
			this.colFrota.Name = "colFrota";
			this.colFrota.ReadOnly = true;
			// 
			// labelControl1
			// 
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.labelControl1.LineVisible = true;
			this.labelControl1.Location = new System.Drawing.Point(0, 460);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(871, 5);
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
			this.txtLocalizar.Location = new System.Drawing.Point(0, 465);
			this.txtLocalizar.Name = "txtLocalizar";
			this.txtLocalizar.Size = new System.Drawing.Size(871, 14);
			this.txtLocalizar.TabIndex = 2;
			this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
			// 
			// divisorTotais
			// 
			this.divisorTotais.Dock = System.Windows.Forms.DockStyle.Right;
			this.divisorTotais.Location = new System.Drawing.Point(881, 0);
			this.divisorTotais.Name = "divisorTotais";
			this.divisorTotais.Size = new System.Drawing.Size(5, 489);
			this.divisorTotais.TabIndex = 41;
			this.divisorTotais.TabStop = false;
			this.divisorTotais.Visible = false;
			// 
			// tabTotais
			// 
			this.tabTotais.Dock = System.Windows.Forms.DockStyle.Right;
			this.tabTotais.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
			this.tabTotais.Location = new System.Drawing.Point(886, 0);
			this.tabTotais.Name = "tabTotais";
			this.tabTotais.SelectedTabPage = this.tpTotais;
			this.tabTotais.Size = new System.Drawing.Size(267, 489);
			this.tabTotais.TabIndex = 42;
			this.tabTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTotais});
			this.tabTotais.Visible = false;
			// 
			// tpTotais
			// 
			this.tpTotais.Controls.Add(this.lvTotais);
			this.tpTotais.Name = "tpTotais";
			this.tpTotais.Size = new System.Drawing.Size(261, 463);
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
			this.lvTotais.Size = new System.Drawing.Size(261, 463);
			this.lvTotais.TabIndex = 0;
			this.lvTotais.UseCompatibleStateImageBehavior = false;
			this.lvTotais.View = System.Windows.Forms.View.Details;
			// 
			// lvcTotaisDescricao
			// 
			this.lvcTotaisDescricao.Text = "Descrição";
			this.lvcTotaisDescricao.Width = 138;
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
			this.splitterControl1.Location = new System.Drawing.Point(0, 489);
			this.splitterControl1.Name = "splitterControl1";
			this.splitterControl1.Size = new System.Drawing.Size(1153, 5);
			this.splitterControl1.TabIndex = 30;
			this.splitterControl1.TabStop = false;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.tabDetalhes);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 494);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1153, 155);
			this.panel2.TabIndex = 31;
			// 
			// tabDetalhes
			// 
			this.tabDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabDetalhes.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
			this.tabDetalhes.Location = new System.Drawing.Point(0, 0);
			this.tabDetalhes.Name = "tabDetalhes";
			this.tabDetalhes.SelectedTabPage = this.tpListaItens;
			this.tabDetalhes.Size = new System.Drawing.Size(1153, 155);
			this.tabDetalhes.TabIndex = 25;
			this.tabDetalhes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpListaItens,
            this.tpMesclados});
			// 
			// tpListaItens
			// 
			this.tpListaItens.Controls.Add(this.lvItens);
			this.tpListaItens.Name = "tpListaItens";
			this.tpListaItens.Size = new System.Drawing.Size(1147, 129);
			this.tpListaItens.Text = "Relação de Itens inseridos no documento selecionado:";
			// 
			// lvItens
			// 
			this.lvItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lvItens.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcIDItem,
            this.lvcNCM,
            this.lvcDescricao,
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
			this.lvItens.Size = new System.Drawing.Size(1147, 129);
			this.lvItens.TabIndex = 0;
			this.lvItens.UseCompatibleStateImageBehavior = false;
			this.lvItens.View = System.Windows.Forms.View.Details;
			this.lvItens.DoubleClick += new System.EventHandler(this.lvItens_DoubleClick);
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
			// tpMesclados
			// 
			this.tpMesclados.Controls.Add(this.lvMesclados);
			this.tpMesclados.Name = "tpMesclados";
			this.tpMesclados.Size = new System.Drawing.Size(1147, 129);
			this.tpMesclados.Text = "Relação de Documentos mesclados no documento selecionado:";
			// 
			// lvMesclados
			// 
			this.lvMesclados.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lvMesclados.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcIDAtendimento,
            this.lvcTipo,
            this.lvcData,
            this.lvcDestinatario,
            this.lvcProdutos,
            this.lvcServicos,
            this.lvcProdServ});
			this.lvMesclados.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvMesclados.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvMesclados.FullRowSelect = true;
			this.lvMesclados.GridLines = true;
			this.lvMesclados.HideSelection = false;
			this.lvMesclados.Location = new System.Drawing.Point(0, 0);
			this.lvMesclados.Name = "lvMesclados";
			this.lvMesclados.Size = new System.Drawing.Size(1147, 129);
			this.lvMesclados.TabIndex = 1;
			this.lvMesclados.UseCompatibleStateImageBehavior = false;
			this.lvMesclados.View = System.Windows.Forms.View.Details;
			this.lvMesclados.DoubleClick += new System.EventHandler(this.lvMesclados_DoubleClick);
			// 
			// lvcIDAtendimento
			// 
			this.lvcIDAtendimento.Text = "Código";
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
			this.lvcData.Width = 120;
			// 
			// lvcDestinatario
			// 
			this.lvcDestinatario.Text = "Nome do destinatário";
			this.lvcDestinatario.Width = 300;
			// 
			// lvcProdutos
			// 
			this.lvcProdutos.Text = "Produtos";
			this.lvcProdutos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lvcProdutos.Width = 90;
			// 
			// lvcServicos
			// 
			this.lvcServicos.Text = "Serviços";
			this.lvcServicos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lvcServicos.Width = 90;
			// 
			// lvcProdServ
			// 
			this.lvcProdServ.Text = "Total";
			this.lvcProdServ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lvcProdServ.Width = 90;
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
			this.pnDivisor2.Location = new System.Drawing.Point(5, 709);
			this.pnDivisor2.Name = "pnDivisor2";
			this.pnDivisor2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
			this.pnDivisor2.Size = new System.Drawing.Size(1153, 26);
			this.pnDivisor2.TabIndex = 37;
			// 
			// pcStatus
			// 
			this.pcStatus.Controls.Add(this.lblQtdRegistros);
			this.pcStatus.Controls.Add(this.btAtualizar);
			this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pcStatus.Location = new System.Drawing.Point(0, 2);
			this.pcStatus.Name = "pcStatus";
			this.pcStatus.Size = new System.Drawing.Size(1150, 24);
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
			this.btAtualizar.TabIndex = 5;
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
			this.pnFerramentas.Size = new System.Drawing.Size(1153, 30);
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
            this.mnuTipos,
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
            this.mnuTotais,
            this.toolStripSeparator1,
            this.mnuConcluir,
            this.mnuCancelar,
            this.mnuDescancelar,
            this.toolStripSeparator3,
            this.mnuMesclar,
            this.toolStripSeparator5,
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
			this.mnuNovo.Text = "Novo...";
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
			this.mnuExcluir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete)));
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
			// mnuTotais
			// 
			this.mnuTotais.Image = global::GENOMA.UserInterface.Properties.Resources.Calculadora;
			this.mnuTotais.Name = "mnuTotais";
			this.mnuTotais.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
			this.mnuTotais.Size = new System.Drawing.Size(230, 22);
			this.mnuTotais.Text = "Totais...";
			this.mnuTotais.Click += new System.EventHandler(this.mnuTotais_Click);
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
			this.mnuConcluir.Text = "Concluir...";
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
			// mnuMesclar
			// 
			this.mnuMesclar.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_in;
			this.mnuMesclar.Name = "mnuMesclar";
			this.mnuMesclar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
			this.mnuMesclar.Size = new System.Drawing.Size(230, 22);
			this.mnuMesclar.Text = "Mesclar...";
			this.mnuMesclar.Click += new System.EventHandler(this.mnuMesclar_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(227, 6);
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
			this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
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
			// mnuTipos
			// 
			this.mnuTipos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTipoTodos,
            this.toolStripSeparator2,
            this.mnuTipoConsumoInterno,
            this.mnuTipoTransferencias,
            this.mnuTipoPerdas});
			this.mnuTipos.Name = "mnuTipos";
			this.mnuTipos.Size = new System.Drawing.Size(48, 22);
			this.mnuTipos.Text = "&Tipos";
			// 
			// mnuTipoTodos
			// 
			this.mnuTipoTodos.Checked = true;
			this.mnuTipoTodos.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mnuTipoTodos.Name = "mnuTipoTodos";
			this.mnuTipoTodos.Size = new System.Drawing.Size(180, 22);
			this.mnuTipoTodos.Text = "(Todos)";
			this.mnuTipoTodos.Click += new System.EventHandler(this.ClickTipos_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
			// 
			// mnuTipoConsumoInterno
			// 
			this.mnuTipoConsumoInterno.Name = "mnuTipoConsumoInterno";
			this.mnuTipoConsumoInterno.Size = new System.Drawing.Size(180, 22);
			this.mnuTipoConsumoInterno.Text = "Consumo Interno";
			this.mnuTipoConsumoInterno.Click += new System.EventHandler(this.ClickTipos_Click);
			// 
			// mnuTipoTransferencias
			// 
			this.mnuTipoTransferencias.Name = "mnuTipoTransferencias";
			this.mnuTipoTransferencias.Size = new System.Drawing.Size(180, 22);
			this.mnuTipoTransferencias.Text = "Transferências";
			this.mnuTipoTransferencias.Click += new System.EventHandler(this.ClickTipos_Click);
			// 
			// mnuTipoPerdas
			// 
			this.mnuTipoPerdas.Name = "mnuTipoPerdas";
			this.mnuTipoPerdas.Size = new System.Drawing.Size(180, 22);
			this.mnuTipoPerdas.Text = "Perdas";
			this.mnuTipoPerdas.Click += new System.EventHandler(this.ClickTipos_Click);
			// 
			// mnuStatus
			// 
			this.mnuStatus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStatusTodos,
            this.toolStripSeparator4,
            this.mnuStatusAbertos,
            this.mnuStatusCancelados,
            this.mnuStatusFechados,
            this.mnuStatusFaturados});
			this.mnuStatus.Name = "mnuStatus";
			this.mnuStatus.Size = new System.Drawing.Size(51, 22);
			this.mnuStatus.Text = "&Status";
			// 
			// mnuStatusTodos
			// 
			this.mnuStatusTodos.Checked = true;
			this.mnuStatusTodos.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mnuStatusTodos.Name = "mnuStatusTodos";
			this.mnuStatusTodos.Size = new System.Drawing.Size(180, 22);
			this.mnuStatusTodos.Text = "(Todos)";
			this.mnuStatusTodos.Click += new System.EventHandler(this.ClickStatus_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(177, 6);
			// 
			// mnuStatusAbertos
			// 
			this.mnuStatusAbertos.Image = global::GENOMA.UserInterface.Properties.Resources.btVerde;
			this.mnuStatusAbertos.Name = "mnuStatusAbertos";
			this.mnuStatusAbertos.Size = new System.Drawing.Size(180, 22);
			this.mnuStatusAbertos.Text = "Abertos";
			this.mnuStatusAbertos.Click += new System.EventHandler(this.ClickStatus_Click);
			// 
			// mnuStatusCancelados
			// 
			this.mnuStatusCancelados.Image = global::GENOMA.UserInterface.Properties.Resources.btVermelho;
			this.mnuStatusCancelados.Name = "mnuStatusCancelados";
			this.mnuStatusCancelados.Size = new System.Drawing.Size(180, 22);
			this.mnuStatusCancelados.Text = "Cancelados";
			this.mnuStatusCancelados.Click += new System.EventHandler(this.ClickStatus_Click);
			// 
			// mnuStatusFechados
			// 
			this.mnuStatusFechados.Image = global::GENOMA.UserInterface.Properties.Resources.btAzul;
			this.mnuStatusFechados.Name = "mnuStatusFechados";
			this.mnuStatusFechados.Size = new System.Drawing.Size(180, 22);
			this.mnuStatusFechados.Text = "Fechados";
			this.mnuStatusFechados.Click += new System.EventHandler(this.ClickStatus_Click);
			// 
			// mnuStatusFaturados
			// 
			this.mnuStatusFaturados.Image = global::GENOMA.UserInterface.Properties.Resources.btRoxo;
			this.mnuStatusFaturados.Name = "mnuStatusFaturados";
			this.mnuStatusFaturados.Size = new System.Drawing.Size(180, 22);
			this.mnuStatusFaturados.Text = "Faturados";
			this.mnuStatusFaturados.Click += new System.EventHandler(this.ClickStatus_Click);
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
			this.lblTitulo.Size = new System.Drawing.Size(393, 28);
			this.lblTitulo.TabIndex = 36;
			this.lblTitulo.Text = "Relação de Outros Documentos Cadastrados";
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
			this.pnTitulo.Size = new System.Drawing.Size(1153, 30);
			this.pnTitulo.TabIndex = 27;
			// 
			// lblStatus
			// 
			this.lblStatus.AutoSize = true;
			this.lblStatus.BackColor = System.Drawing.Color.Transparent;
			this.lblStatus.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblStatus.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.lblStatus.Location = new System.Drawing.Point(470, 0);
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
			this.lblDivisorStatus.Location = new System.Drawing.Point(462, 0);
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
			this.lblTipos.Location = new System.Drawing.Point(401, 0);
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
			this.lblDivisorTipos.Location = new System.Drawing.Point(393, 0);
			this.lblDivisorTipos.Name = "lblDivisorTipos";
			this.lblDivisorTipos.Size = new System.Drawing.Size(8, 30);
			this.lblDivisorTipos.TabIndex = 40;
			this.lblDivisorTipos.Visible = false;
			// 
			// ctrRelatAtendimentos
			// 
			this.AccessibleName = "Relação de Outros Documentos";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.gpPeriodo);
			this.Controls.Add(this.pnListaAtendimentos);
			this.Controls.Add(this.pnDivisor2);
			this.Controls.Add(this.pnFerramentas);
			this.Controls.Add(this.pnTitulo);
			this.Name = "ctrRelatAtendimentos";
			this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
			this.Size = new System.Drawing.Size(1160, 735);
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
			this.pcGrid.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvRelatOutrosAtendimentos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabTotais)).EndInit();
			this.tabTotais.ResumeLayout(false);
			this.tpTotais.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).EndInit();
			this.tabDetalhes.ResumeLayout(false);
			this.tpListaItens.ResumeLayout(false);
			this.tpMesclados.ResumeLayout(false);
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
		private System.Windows.Forms.Panel pnListaAtendimentos;
		private DevExpress.XtraTab.XtraTabControl tabPrincipal;
		private DevExpress.XtraTab.XtraTabPage tpAtendimentos;
		private System.Windows.Forms.Panel pcGrid;
		private zFerramentas.zGrade dgvRelatOutrosAtendimentos;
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
		private System.Windows.Forms.ToolStripMenuItem mnuTipos;
		private System.Windows.Forms.Label lblTitulo;
		private System.Windows.Forms.ToolStripMenuItem mnuTipoTodos;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem mnuTipoConsumoInterno;
		private System.Windows.Forms.ColumnHeader lvcIDItem;
		private System.Windows.Forms.ColumnHeader lvcDescricao;
		private System.Windows.Forms.ColumnHeader lvcQuantidade;
		private System.Windows.Forms.ColumnHeader lvcValorUnitario;
		private System.Windows.Forms.ColumnHeader lvcDesconto;
		private System.Windows.Forms.ColumnHeader lvcAcrescimo;
		private System.Windows.Forms.ColumnHeader lvcTotal;
		private System.Windows.Forms.ColumnHeader lvcAtendente;
		private System.Windows.Forms.ToolStripMenuItem mnuDescancelar;
		private System.Windows.Forms.ToolStripMenuItem mnuStatus;
		private System.Windows.Forms.ToolStripMenuItem mnuStatusTodos;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem mnuStatusAbertos;
		private System.Windows.Forms.ToolStripMenuItem mnuStatusCancelados;
		private System.Windows.Forms.ToolStripMenuItem mnuStatusFechados;
		private System.Windows.Forms.Panel pnTitulo;
		private System.Windows.Forms.Label lblStatus;
		private DevExpress.XtraEditors.LabelControl lblDivisorStatus;
		private System.Windows.Forms.Label lblTipos;
		private DevExpress.XtraEditors.LabelControl lblDivisorTipos;
		private System.Windows.Forms.ColumnHeader lvcTecnico;
		private System.Windows.Forms.ToolStripMenuItem mnuTotais;
		private System.Windows.Forms.Panel panel4;
		private zFerramentas.zCaixaCombo cboFiltrarPor;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ToolStripMenuItem mnuConcluir;
		private System.Windows.Forms.Panel panel2;
		private DevExpress.XtraEditors.SplitterControl divisorTotais;
		private DevExpress.XtraTab.XtraTabControl tabTotais;
		private DevExpress.XtraTab.XtraTabPage tpTotais;
		private System.Windows.Forms.ListView lvTotais;
		private System.Windows.Forms.ColumnHeader lvcTotaisDescricao;
		private System.Windows.Forms.ColumnHeader lvcTotaisValor;
		private System.Windows.Forms.ColumnHeader lvcNCM;
		private System.Windows.Forms.ToolStripMenuItem mnuTipoTransferencias;
		private System.Windows.Forms.ToolStripMenuItem mnuMesclar;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private DevExpress.XtraTab.XtraTabPage tpMesclados;
		private System.Windows.Forms.ListView lvMesclados;
		private System.Windows.Forms.ColumnHeader lvcIDAtendimento;
		private System.Windows.Forms.ColumnHeader lvcTipo;
		private System.Windows.Forms.ColumnHeader lvcDestinatario;
		private System.Windows.Forms.ColumnHeader lvcData;
		private System.Windows.Forms.ColumnHeader lvcProdutos;
		private System.Windows.Forms.ColumnHeader lvcServicos;
		private System.Windows.Forms.ColumnHeader lvcProdServ;
		private DevExpress.Utils.ToolTipController toolTip;
		private zFerramentas.zBotao btAtualizar;
		private System.Windows.Forms.ToolStripMenuItem mnuTipoPerdas;
		private System.Windows.Forms.ToolStripMenuItem mnuStatusFaturados;
		private System.Windows.Forms.DataGridViewTextBoxColumn colIDAtendimento;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTipo;
		private System.Windows.Forms.DataGridViewTextBoxColumn colAbertura;
		private System.Windows.Forms.DataGridViewTextBoxColumn colFechamento;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDataCancelamento;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDataFatura;
		private System.Windows.Forms.DataGridViewTextBoxColumn xcolIDPessoa;
		private System.Windows.Forms.DataGridViewTextBoxColumn xcolIDEndereco;
		private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
		private System.Windows.Forms.DataGridViewTextBoxColumn colEndereco;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTelefoneRes;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTelefoneCom;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCelular;
		private System.Windows.Forms.DataGridViewTextBoxColumn colObservacoes;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
		private System.Windows.Forms.DataGridViewTextBoxColumn colAtualizacao;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCor;
		private System.Windows.Forms.DataGridViewTextBoxColumn colFrota;
	}
}
