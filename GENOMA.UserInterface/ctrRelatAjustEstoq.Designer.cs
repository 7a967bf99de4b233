namespace GENOMA.UserInterface
{
    partial class ctrRelatAjustEstoq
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

        #region Código gerado pelo Editor de Componentes

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatAjustEstoq));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAtualizaQtd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRegistrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pcStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.tabLista = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatAjustEstoq = new System.Windows.Forms.DataGridView();
            this.xcolidAjust = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocalItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdAtend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdPendente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdDisponivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdAjust = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObservacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolQtdDiferenca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btSalvarJustificativa = new zFerramentas.zBotao();
            this.btSalvarTitulo = new zFerramentas.zBotao();
            this.lblAjustado = new System.Windows.Forms.Label();
            this.lblCriado = new System.Windows.Forms.Label();
            this.txtTitulo = new zFerramentas.zCaixaTexto();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtJustificativa = new zFerramentas.zCaixaTexto();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.pnArquivos = new System.Windows.Forms.Panel();
            this.gpArquivos = new DevExpress.XtraEditors.GroupControl();
            this.btExcluirAjuste = new zFerramentas.zBotao();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tvListaAjust = new System.Windows.Forms.TreeView();
            this.imagens = new System.Windows.Forms.ImageList(this.components);
            this.divisorArquivo = new DevExpress.XtraEditors.SplitterControl();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabLista)).BeginInit();
            this.tabLista.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatAjustEstoq)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnArquivos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpArquivos)).BeginInit();
            this.gpArquivos.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnFerramentas
            // 
            this.pnFerramentas.BackColor = System.Drawing.Color.Transparent;
            this.pnFerramentas.Controls.Add(this.panel1);
            this.pnFerramentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFerramentas.Location = new System.Drawing.Point(5, 30);
            this.pnFerramentas.Name = "pnFerramentas";
            this.pnFerramentas.Padding = new System.Windows.Forms.Padding(0, 2, 14, 2);
            this.pnFerramentas.Size = new System.Drawing.Size(1221, 30);
            this.pnFerramentas.TabIndex = 26;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.msMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(219, 26);
            this.panel1.TabIndex = 3;
            // 
            // msMenu
            // 
            this.msMenu.BackColor = System.Drawing.Color.Transparent;
            this.msMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpcoes});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(219, 26);
            this.msMenu.TabIndex = 2;
            this.msMenu.Text = "menuStrip1";
            // 
            // mnuOpcoes
            // 
            this.mnuOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAtualizaQtd,
            this.mnuRegistrar,
            this.toolStripSeparator2,
            this.mnuImprimir,
            this.mnuExportaExcel,
            this.toolStripSeparator1,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.mnuOpcoesDivisor2,
            this.mnuFechar});
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Size = new System.Drawing.Size(59, 22);
            this.mnuOpcoes.Text = "Opções";
            // 
            // mnuAtualizaQtd
            // 
            this.mnuAtualizaQtd.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            this.mnuAtualizaQtd.Name = "mnuAtualizaQtd";
            this.mnuAtualizaQtd.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.mnuAtualizaQtd.Size = new System.Drawing.Size(238, 22);
            this.mnuAtualizaQtd.Text = "Atualizar quantidades...";
            this.mnuAtualizaQtd.Click += new System.EventHandler(this.mnuAtualizaQtd_Click);
            // 
            // mnuRegistrar
            // 
            this.mnuRegistrar.Image = global::GENOMA.UserInterface.Properties.Resources.zAzul;
            this.mnuRegistrar.Name = "mnuRegistrar";
            this.mnuRegistrar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.mnuRegistrar.Size = new System.Drawing.Size(238, 22);
            this.mnuRegistrar.Text = "Registrar...";
            this.mnuRegistrar.Click += new System.EventHandler(this.mnuRegistrar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(235, 6);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuImprimir.Size = new System.Drawing.Size(238, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(238, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportarExcel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(235, 6);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(238, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(238, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(235, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.mnuFechar.Size = new System.Drawing.Size(238, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblTitulo.Location = new System.Drawing.Point(5, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(1221, 30);
            this.lblTitulo.TabIndex = 25;
            this.lblTitulo.Text = "Ajustes de Estoque";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pcStatus);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 762);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.panel2.Size = new System.Drawing.Size(1221, 26);
            this.panel2.TabIndex = 28;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(1218, 24);
            this.pcStatus.TabIndex = 11;
            // 
            // lblQtdRegistros
            // 
            this.lblQtdRegistros.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQtdRegistros.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdRegistros.Location = new System.Drawing.Point(2, 2);
            this.lblQtdRegistros.Name = "lblQtdRegistros";
            this.lblQtdRegistros.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblQtdRegistros.Size = new System.Drawing.Size(300, 20);
            this.lblQtdRegistros.TabIndex = 1;
            this.lblQtdRegistros.Text = "...";
            this.lblQtdRegistros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabLista
            // 
            this.tabLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLista.Location = new System.Drawing.Point(199, 60);
            this.tabLista.Name = "tabLista";
            this.tabLista.SelectedTabPage = this.xtraTabPage1;
            this.tabLista.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabLista.Size = new System.Drawing.Size(1027, 702);
            this.tabLista.TabIndex = 47;
            this.tabLista.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pcGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new System.Windows.Forms.Padding(2);
            this.xtraTabPage1.Size = new System.Drawing.Size(1021, 696);
            this.xtraTabPage1.Text = "Lista de Documentos Fiscais";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatAjustEstoq);
            this.pcGrid.Controls.Add(this.splitterControl1);
            this.pcGrid.Controls.Add(this.panel3);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(1017, 692);
            this.pcGrid.TabIndex = 12;
            // 
            // dgvRelatAjustEstoq
            // 
            this.dgvRelatAjustEstoq.AllowUserToAddRows = false;
            this.dgvRelatAjustEstoq.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvRelatAjustEstoq.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatAjustEstoq.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatAjustEstoq.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatAjustEstoq.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatAjustEstoq.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatAjustEstoq.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xcolidAjust,
            this.colidItem,
            this.colDescricao,
            this.colReferencia,
            this.colLocalItem,
            this.colQuantidade,
            this.colQtdAtend,
            this.colQtdPendente,
            this.colQtdDisponivel,
            this.colQtdAjust,
            this.colObservacao,
            this.xcolQtdDiferenca,
            this.xcolTipo});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatAjustEstoq.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatAjustEstoq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatAjustEstoq.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatAjustEstoq.Location = new System.Drawing.Point(0, 157);
            this.dgvRelatAjustEstoq.Name = "dgvRelatAjustEstoq";
            this.dgvRelatAjustEstoq.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatAjustEstoq.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatAjustEstoq.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvRelatAjustEstoq.Size = new System.Drawing.Size(1017, 516);
            this.dgvRelatAjustEstoq.TabIndex = 1;
            this.dgvRelatAjustEstoq.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatAjustEstoq_CellClick);
            this.dgvRelatAjustEstoq.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatAjustEstoq_CellEndEdit);
            this.dgvRelatAjustEstoq.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatAjustEstoq_CellFormatting);
            this.dgvRelatAjustEstoq.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvRelatAjustEstoq_CellValidating);
            this.dgvRelatAjustEstoq.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvRelatAjustEstoq_EditingControlShowing);
            // 
            // xcolidAjust
            // 
            this.xcolidAjust.DataPropertyName = "idAjust";
            this.xcolidAjust.HeaderText = "idAjust";
            this.xcolidAjust.Name = "xcolidAjust";
            this.xcolidAjust.Visible = false;
            // 
            // colidItem
            // 
            this.colidItem.DataPropertyName = "idItem";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "0000000000000";
            this.colidItem.DefaultCellStyle = dataGridViewCellStyle5;
            this.colidItem.HeaderText = "Código";
            this.colidItem.Name = "colidItem";
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição do item";
            this.colDescricao.Name = "colDescricao";
            // 
            // colReferencia
            // 
            this.colReferencia.DataPropertyName = "Referencia";
            this.colReferencia.HeaderText = "Referência";
            this.colReferencia.Name = "colReferencia";
            // 
            // colLocalItem
            // 
            this.colLocalItem.DataPropertyName = "LocalItem";
            this.colLocalItem.HeaderText = "Localização";
            this.colLocalItem.Name = "colLocalItem";
            // 
            // colQuantidade
            // 
            this.colQuantidade.DataPropertyName = "Quantidade";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            this.colQuantidade.DefaultCellStyle = dataGridViewCellStyle6;
            this.colQuantidade.HeaderText = "Qtd. no estoque";
            this.colQuantidade.Name = "colQuantidade";
            // 
            // colQtdAtend
            // 
            this.colQtdAtend.DataPropertyName = "QtdAtend";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            this.colQtdAtend.DefaultCellStyle = dataGridViewCellStyle7;
            this.colQtdAtend.HeaderText = "Qtd. em atendimento";
            this.colQtdAtend.Name = "colQtdAtend";
            // 
            // colQtdPendente
            // 
            this.colQtdPendente.DataPropertyName = "QtdPendente";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N3";
            this.colQtdPendente.DefaultCellStyle = dataGridViewCellStyle8;
            this.colQtdPendente.HeaderText = "Qtd. pendente";
            this.colQtdPendente.Name = "colQtdPendente";
            // 
            // colQtdDisponivel
            // 
            this.colQtdDisponivel.DataPropertyName = "QtdDisponivel";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N3";
            this.colQtdDisponivel.DefaultCellStyle = dataGridViewCellStyle9;
            this.colQtdDisponivel.HeaderText = "Qtd. disponível";
            this.colQtdDisponivel.Name = "colQtdDisponivel";
            // 
            // colQtdAjust
            // 
            this.colQtdAjust.DataPropertyName = "QtdAjustada";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N3";
            this.colQtdAjust.DefaultCellStyle = dataGridViewCellStyle10;
            this.colQtdAjust.HeaderText = "Qtd. ajustada";
            this.colQtdAjust.Name = "colQtdAjust";
            // 
            // colObservacao
            // 
            this.colObservacao.DataPropertyName = "Observacao";
            this.colObservacao.HeaderText = "Observação";
            this.colObservacao.Name = "colObservacao";
            // 
            // xcolQtdDiferenca
            // 
            this.xcolQtdDiferenca.DataPropertyName = "QtdDiferenca";
            this.xcolQtdDiferenca.HeaderText = "QtdDiferenca";
            this.xcolQtdDiferenca.Name = "xcolQtdDiferenca";
            this.xcolQtdDiferenca.Visible = false;
            // 
            // xcolTipo
            // 
            this.xcolTipo.DataPropertyName = "Tipo";
            this.xcolTipo.HeaderText = "Tipo";
            this.xcolTipo.Name = "xcolTipo";
            this.xcolTipo.Visible = false;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(0, 152);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(1017, 5);
            this.splitterControl1.TabIndex = 31;
            this.splitterControl1.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btSalvarJustificativa);
            this.panel3.Controls.Add(this.btSalvarTitulo);
            this.panel3.Controls.Add(this.lblAjustado);
            this.panel3.Controls.Add(this.lblCriado);
            this.panel3.Controls.Add(this.txtTitulo);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.txtJustificativa);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(12);
            this.panel3.Size = new System.Drawing.Size(1017, 152);
            this.panel3.TabIndex = 5;
            // 
            // btSalvarJustificativa
            // 
            this.btSalvarJustificativa.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btSalvarJustificativa.BackColor = System.Drawing.Color.Transparent;
            this.btSalvarJustificativa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btSalvarJustificativa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSalvarJustificativa.FlatAppearance.BorderSize = 0;
            this.btSalvarJustificativa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSalvarJustificativa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSalvarJustificativa.ForeColor = System.Drawing.Color.Navy;
            this.btSalvarJustificativa.Image = ((System.Drawing.Image)(resources.GetObject("btSalvarJustificativa.Image")));
            this.btSalvarJustificativa.ImagemClique = null;
            this.btSalvarJustificativa.ImagemFundo = null;
            this.btSalvarJustificativa.ImagemInativo = null;
            this.btSalvarJustificativa.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btSalvarJustificativa.ImagemMouse")));
            this.btSalvarJustificativa.Location = new System.Drawing.Point(984, 116);
            this.btSalvarJustificativa.Margin = new System.Windows.Forms.Padding(1, 3, 0, 3);
            this.btSalvarJustificativa.Name = "btSalvarJustificativa";
            this.btSalvarJustificativa.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem1.Text = "Justificativa";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique para liberar a edição deste campo.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btSalvarJustificativa, superToolTip1);
            this.btSalvarJustificativa.TabIndex = 19;
            this.btSalvarJustificativa.UseVisualStyleBackColor = false;
            this.btSalvarJustificativa.Click += new System.EventHandler(this.btSalvarJustificativa_Click);
            // 
            // btSalvarTitulo
            // 
            this.btSalvarTitulo.BackColor = System.Drawing.Color.Transparent;
            this.btSalvarTitulo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btSalvarTitulo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSalvarTitulo.FlatAppearance.BorderSize = 0;
            this.btSalvarTitulo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSalvarTitulo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSalvarTitulo.ForeColor = System.Drawing.Color.Navy;
            this.btSalvarTitulo.Image = ((System.Drawing.Image)(resources.GetObject("btSalvarTitulo.Image")));
            this.btSalvarTitulo.ImagemClique = null;
            this.btSalvarTitulo.ImagemFundo = null;
            this.btSalvarTitulo.ImagemInativo = null;
            this.btSalvarTitulo.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btSalvarTitulo.ImagemMouse")));
            this.btSalvarTitulo.Location = new System.Drawing.Point(227, 15);
            this.btSalvarTitulo.Margin = new System.Windows.Forms.Padding(1, 3, 0, 3);
            this.btSalvarTitulo.Name = "btSalvarTitulo";
            this.btSalvarTitulo.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem2.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem2.Text = "Título";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Clique para liberar a edição deste campo.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.toolTip.SetSuperTip(this.btSalvarTitulo, superToolTip2);
            this.btSalvarTitulo.TabIndex = 18;
            this.btSalvarTitulo.UseVisualStyleBackColor = false;
            this.btSalvarTitulo.Click += new System.EventHandler(this.btSalvarTitulo_Click);
            // 
            // lblAjustado
            // 
            this.lblAjustado.AutoSize = true;
            this.lblAjustado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblAjustado.Location = new System.Drawing.Point(90, 72);
            this.lblAjustado.Name = "lblAjustado";
            this.lblAjustado.Size = new System.Drawing.Size(16, 13);
            this.lblAjustado.TabIndex = 11;
            this.lblAjustado.Text = "...";
            // 
            // lblCriado
            // 
            this.lblCriado.AutoSize = true;
            this.lblCriado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblCriado.Location = new System.Drawing.Point(90, 45);
            this.lblCriado.Name = "lblCriado";
            this.lblCriado.Size = new System.Drawing.Size(16, 13);
            this.lblCriado.TabIndex = 10;
            this.lblCriado.Text = "...";
            // 
            // txtTitulo
            // 
            this.txtTitulo.AceitarEditar = false;
            this.txtTitulo.AceitarVazio = false;
            this.txtTitulo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTitulo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTitulo.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTitulo.DisableCaret = false;
            this.txtTitulo.DisableSelection = false;
            this.txtTitulo.EnterToTab = true;
            this.txtTitulo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTitulo.Location = new System.Drawing.Point(90, 15);
            this.txtTitulo.MaxLength = 15;
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Size = new System.Drawing.Size(133, 21);
            this.txtTitulo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Criado por:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(46, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Título:";
            // 
            // txtJustificativa
            // 
            this.txtJustificativa.AceitarEditar = false;
            this.txtJustificativa.AceitarVazio = false;
            this.txtJustificativa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtJustificativa.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtJustificativa.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtJustificativa.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtJustificativa.DisableCaret = false;
            this.txtJustificativa.DisableSelection = false;
            this.txtJustificativa.EnterToTab = true;
            this.txtJustificativa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJustificativa.Location = new System.Drawing.Point(90, 96);
            this.txtJustificativa.MaxLength = 3500;
            this.txtJustificativa.Multiline = true;
            this.txtJustificativa.Name = "txtJustificativa";
            this.txtJustificativa.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtJustificativa.Size = new System.Drawing.Size(890, 41);
            this.txtJustificativa.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(19, 99);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 13);
            this.label13.TabIndex = 6;
            this.label13.Text = "Justificativa:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 72);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(69, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "Ajustado por:";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 673);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(1017, 5);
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
            this.txtLocalizar.Location = new System.Drawing.Point(0, 678);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(1017, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // pnArquivos
            // 
            this.pnArquivos.Controls.Add(this.gpArquivos);
            this.pnArquivos.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnArquivos.Location = new System.Drawing.Point(5, 60);
            this.pnArquivos.Name = "pnArquivos";
            this.pnArquivos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.pnArquivos.Size = new System.Drawing.Size(189, 702);
            this.pnArquivos.TabIndex = 49;
            // 
            // gpArquivos
            // 
            this.gpArquivos.Controls.Add(this.btExcluirAjuste);
            this.gpArquivos.Controls.Add(this.panel5);
            this.gpArquivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpArquivos.Location = new System.Drawing.Point(0, 0);
            this.gpArquivos.Name = "gpArquivos";
            this.gpArquivos.Size = new System.Drawing.Size(189, 699);
            this.gpArquivos.TabIndex = 0;
            this.gpArquivos.Text = "Ajustes";
            // 
            // btExcluirAjuste
            // 
            this.btExcluirAjuste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btExcluirAjuste.BackColor = System.Drawing.Color.Transparent;
            this.btExcluirAjuste.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btExcluirAjuste.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btExcluirAjuste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btExcluirAjuste.FlatAppearance.BorderSize = 0;
            this.btExcluirAjuste.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btExcluirAjuste.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btExcluirAjuste.ForeColor = System.Drawing.Color.Navy;
            this.btExcluirAjuste.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btExcluirAjuste.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btExcluirAjuste.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btExcluirAjuste.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btExcluirAjuste.Location = new System.Drawing.Point(167, 4);
            this.btExcluirAjuste.Name = "btExcluirAjuste";
            this.btExcluirAjuste.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            toolTipTitleItem3.Text = "Excluir";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Excluir o ajuste de estoque selecionado.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.toolTip.SetSuperTip(this.btExcluirAjuste, superToolTip3);
            this.btExcluirAjuste.TabIndex = 11;
            this.btExcluirAjuste.UseVisualStyleBackColor = false;
            this.btExcluirAjuste.Click += new System.EventHandler(this.btExcluirAjuste_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.tvListaAjust);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(2, 22);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(2);
            this.panel5.Size = new System.Drawing.Size(185, 675);
            this.panel5.TabIndex = 1;
            // 
            // tvListaAjust
            // 
            this.tvListaAjust.BackColor = System.Drawing.Color.White;
            this.tvListaAjust.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvListaAjust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvListaAjust.ImageIndex = 0;
            this.tvListaAjust.ImageList = this.imagens;
            this.tvListaAjust.Location = new System.Drawing.Point(2, 2);
            this.tvListaAjust.Name = "tvListaAjust";
            this.tvListaAjust.SelectedImageIndex = 1;
            this.tvListaAjust.Size = new System.Drawing.Size(181, 671);
            this.tvListaAjust.TabIndex = 4;
            this.tvListaAjust.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvListaAjust_AfterSelect);
            // 
            // imagens
            // 
            this.imagens.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagens.ImageStream")));
            this.imagens.TransparentColor = System.Drawing.Color.Transparent;
            this.imagens.Images.SetKeyName(0, "calendar.png");
            this.imagens.Images.SetKeyName(1, "texto1.png");
            this.imagens.Images.SetKeyName(2, "papel.png");
            this.imagens.Images.SetKeyName(3, "papelSelecionado.png");
            // 
            // divisorArquivo
            // 
            this.divisorArquivo.Location = new System.Drawing.Point(194, 60);
            this.divisorArquivo.Name = "divisorArquivo";
            this.divisorArquivo.Size = new System.Drawing.Size(5, 702);
            this.divisorArquivo.TabIndex = 50;
            this.divisorArquivo.TabStop = false;
            // 
            // ctrRelatAjustEstoq
            // 
            this.AccessibleName = "Ajuste de Estoque";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabLista);
            this.Controls.Add(this.divisorArquivo);
            this.Controls.Add(this.pnArquivos);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ctrRelatAjustEstoq";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(1228, 788);
            this.Load += new System.EventHandler(this.ctrRelatAjustEstoq_Load);
            this.pnFerramentas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabLista)).EndInit();
            this.tabLista.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatAjustEstoq)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnArquivos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpArquivos)).EndInit();
            this.gpArquivos.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnFerramentas;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuOpcoes;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuExportaExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor2;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel panel2;
        private readonly GENOMA.BLL.BLLAjustEstoq objAE = new GENOMA.BLL.BLLAjustEstoq();
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private System.Windows.Forms.Label lblQtdRegistros;
        private DevExpress.XtraTab.XtraTabControl tabLista;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.Panel pcGrid;
        private System.Windows.Forms.DataGridView dgvRelatAjustEstoq;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private System.Windows.Forms.Panel pnArquivos;
        private DevExpress.XtraEditors.GroupControl gpArquivos;
        private DevExpress.XtraEditors.SplitterControl divisorArquivo;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.Utils.ToolTipController toolTip;
        public System.Windows.Forms.TreeView tvListaAjust;
        private System.Windows.Forms.ImageList imagens;
        private zFerramentas.zBotao btExcluirAjuste;
        private System.Windows.Forms.ToolStripMenuItem mnuRegistrar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private System.Windows.Forms.Label lblAjustado;
        private System.Windows.Forms.Label lblCriado;
        private zFerramentas.zCaixaTexto txtTitulo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private zFerramentas.zCaixaTexto txtJustificativa;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private zFerramentas.zBotao btSalvarTitulo;
        private zFerramentas.zBotao btSalvarJustificativa;
        private System.Windows.Forms.ToolStripMenuItem mnuAtualizaQtd;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidAjust;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocalItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdAtend;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdPendente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdDisponivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdAjust;
        private System.Windows.Forms.DataGridViewTextBoxColumn colObservacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolQtdDiferenca;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolTipo;
    }
}
