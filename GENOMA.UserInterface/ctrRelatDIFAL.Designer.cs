namespace GENOMA.UserInterface
{
    partial class ctrRelatDIFAL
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatDIFAL));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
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
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pcStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.btAtualizar = new zFerramentas.zBotao();
            this.divisorTotais = new DevExpress.XtraEditors.SplitterControl();
            this.tabTotais = new DevExpress.XtraTab.XtraTabControl();
            this.tpTotais = new DevExpress.XtraTab.XtraTabPage();
            this.lvTotais = new System.Windows.Forms.ListView();
            this.lvcTotaisUF = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvcTotaisBC = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvcTotaisAliquota = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvcTotaisVOrigem = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvcTotaisVDestino = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvcDIFAL = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvcFCP = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tabCurva = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatDIFAL = new zFerramentas.zGrade();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.gpPeriodo = new DevExpress.XtraEditors.GroupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.label2 = new System.Windows.Forms.Label();
            this.btOkPeriodo = new DevExpress.XtraEditors.SimpleButton();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.xcolidDFiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSerie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidPessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAliquota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colvOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colvDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDIFAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFCP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).BeginInit();
            this.tabTotais.SuspendLayout();
            this.tpTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCurva)).BeginInit();
            this.tabCurva.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatDIFAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Empty;
            this.imageList1.Images.SetKeyName(0, "btCinza.png");
            this.imageList1.Images.SetKeyName(1, "btVerde.png");
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblTitulo.Location = new System.Drawing.Point(5, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(1033, 30);
            this.lblTitulo.TabIndex = 23;
            this.lblTitulo.Text = "Demonstrativo do ICMS DIFAL";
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
            this.pnFerramentas.Size = new System.Drawing.Size(1033, 30);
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
            this.mnuOpcoes});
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
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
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
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportarExcel_Click);
            // 
            // mnuTotais
            // 
            this.mnuTotais.Image = global::GENOMA.UserInterface.Properties.Resources.Calculadora;
            this.mnuTotais.Name = "mnuTotais";
            this.mnuTotais.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.mnuTotais.Size = new System.Drawing.Size(198, 22);
            this.mnuTotais.Text = "Totais...";
            this.mnuTotais.Click += new System.EventHandler(this.mnuTotais_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(195, 6);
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
            // panel2
            // 
            this.panel2.Controls.Add(this.pcStatus);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 574);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.panel2.Size = new System.Drawing.Size(1033, 26);
            this.panel2.TabIndex = 27;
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
            // divisorTotais
            // 
            this.divisorTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.divisorTotais.Location = new System.Drawing.Point(592, 60);
            this.divisorTotais.Name = "divisorTotais";
            this.divisorTotais.Size = new System.Drawing.Size(5, 514);
            this.divisorTotais.TabIndex = 43;
            this.divisorTotais.TabStop = false;
            this.divisorTotais.Visible = false;
            // 
            // tabTotais
            // 
            this.tabTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabTotais.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabTotais.Location = new System.Drawing.Point(597, 60);
            this.tabTotais.Name = "tabTotais";
            this.tabTotais.SelectedTabPage = this.tpTotais;
            this.tabTotais.Size = new System.Drawing.Size(441, 514);
            this.tabTotais.TabIndex = 44;
            this.tabTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTotais});
            this.tabTotais.Visible = false;
            // 
            // tpTotais
            // 
            this.tpTotais.Controls.Add(this.lvTotais);
            this.tpTotais.Name = "tpTotais";
            this.tpTotais.Size = new System.Drawing.Size(435, 488);
            this.tpTotais.Text = "Totais";
            // 
            // lvTotais
            // 
            this.lvTotais.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvTotais.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcTotaisUF,
            this.lvcTotaisBC,
            this.lvcTotaisAliquota,
            this.lvcTotaisVOrigem,
            this.lvcTotaisVDestino,
            this.lvcDIFAL,
            this.lvcFCP});
            this.lvTotais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTotais.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvTotais.FullRowSelect = true;
            this.lvTotais.GridLines = true;
            this.lvTotais.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvTotais.HideSelection = false;
            this.lvTotais.Location = new System.Drawing.Point(0, 0);
            this.lvTotais.Name = "lvTotais";
            this.lvTotais.Size = new System.Drawing.Size(435, 488);
            this.lvTotais.TabIndex = 0;
            this.lvTotais.UseCompatibleStateImageBehavior = false;
            this.lvTotais.View = System.Windows.Forms.View.Details;
            // 
            // lvcTotaisUF
            // 
            this.lvcTotaisUF.Text = "UF";
            this.lvcTotaisUF.Width = 30;
            // 
            // lvcTotaisBC
            // 
            this.lvcTotaisBC.Text = "B. Cálculo";
            this.lvcTotaisBC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotaisBC.Width = 75;
            // 
            // lvcTotaisAliquota
            // 
            this.lvcTotaisAliquota.Text = "Aliq.";
            this.lvcTotaisAliquota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotaisAliquota.Width = 45;
            // 
            // lvcTotaisVOrigem
            // 
            this.lvcTotaisVOrigem.Text = "Origem";
            this.lvcTotaisVOrigem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotaisVOrigem.Width = 65;
            // 
            // lvcTotaisVDestino
            // 
            this.lvcTotaisVDestino.Text = "Destino";
            this.lvcTotaisVDestino.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotaisVDestino.Width = 65;
            // 
            // lvcDIFAL
            // 
            this.lvcDIFAL.Text = "DIFAL";
            this.lvcDIFAL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcDIFAL.Width = 70;
            // 
            // lvcFCP
            // 
            this.lvcFCP.Text = "FCP";
            this.lvcFCP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabCurva
            // 
            this.tabCurva.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCurva.Location = new System.Drawing.Point(5, 60);
            this.tabCurva.Name = "tabCurva";
            this.tabCurva.SelectedTabPage = this.xtraTabPage1;
            this.tabCurva.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabCurva.Size = new System.Drawing.Size(587, 514);
            this.tabCurva.TabIndex = 38;
            this.tabCurva.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pcGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new System.Windows.Forms.Padding(2);
            this.xtraTabPage1.Size = new System.Drawing.Size(581, 508);
            this.xtraTabPage1.Text = "Lista de Itens Retirados";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatDIFAL);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(577, 504);
            this.pcGrid.TabIndex = 12;
            // 
            // dgvRelatDIFAL
            // 
            this.dgvRelatDIFAL.AllowUserToAddRows = false;
            this.dgvRelatDIFAL.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvRelatDIFAL.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatDIFAL.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatDIFAL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatDIFAL.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatDIFAL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatDIFAL.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xcolidDFiscal,
            this.colNumero,
            this.colSerie,
            this.colEmissao,
            this.xcolidPessoa,
            this.colNome,
            this.colBC,
            this.colUF,
            this.colAliquota,
            this.colvOrigem,
            this.colvDestino,
            this.colDIFAL,
            this.colFCP});
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatDIFAL.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvRelatDIFAL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatDIFAL.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatDIFAL.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatDIFAL.Name = "dgvRelatDIFAL";
            this.dgvRelatDIFAL.ReadOnly = true;
            this.dgvRelatDIFAL.RowHeadersVisible = false;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatDIFAL.RowsDefaultCellStyle = dataGridViewCellStyle26;
            this.dgvRelatDIFAL.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatDIFAL.Size = new System.Drawing.Size(577, 485);
            this.dgvRelatDIFAL.TabIndex = 1;
            this.dgvRelatDIFAL.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatDIFAL_CellClick);
            this.dgvRelatDIFAL.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvRelatDIFAL_ColumnWidthChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 485);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(577, 5);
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
            this.txtLocalizar.Location = new System.Drawing.Point(0, 490);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(577, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel3);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo);
            this.gpPeriodo.Location = new System.Drawing.Point(310, 167);
            this.gpPeriodo.Name = "gpPeriodo";
            this.gpPeriodo.Padding = new System.Windows.Forms.Padding(16);
            this.gpPeriodo.Size = new System.Drawing.Size(180, 128);
            this.gpPeriodo.TabIndex = 39;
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
            this.btOkPeriodo.Location = new System.Drawing.Point(18, 87);
            this.btOkPeriodo.Name = "btOkPeriodo";
            this.btOkPeriodo.Size = new System.Drawing.Size(144, 23);
            this.btOkPeriodo.TabIndex = 3;
            this.btOkPeriodo.Text = "&Ok";
            this.btOkPeriodo.Click += new System.EventHandler(this.btOkPeriodo_Click);
            // 
            // xcolidDFiscal
            // 
            this.xcolidDFiscal.DataPropertyName = "idDFiscal";
            this.xcolidDFiscal.HeaderText = "idDFiscal";
            this.xcolidDFiscal.Name = "xcolidDFiscal";
            this.xcolidDFiscal.ReadOnly = true;
            this.xcolidDFiscal.Visible = false;
            // 
            // colNumero
            // 
            this.colNumero.DataPropertyName = "Numero";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "000000000";
            this.colNumero.DefaultCellStyle = dataGridViewCellStyle10;
            this.colNumero.HeaderText = "Número";
            this.colNumero.Name = "colNumero";
            this.colNumero.ReadOnly = true;
            // 
            // colSerie
            // 
            this.colSerie.DataPropertyName = "Serie";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "000";
            this.colSerie.DefaultCellStyle = dataGridViewCellStyle12;
            this.colSerie.HeaderText = "Série";
            this.colSerie.Name = "colSerie";
            this.colSerie.ReadOnly = true;
            // 
            // colEmissao
            // 
            this.colEmissao.DataPropertyName = "Emissao";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Format = "G";
            this.colEmissao.DefaultCellStyle = dataGridViewCellStyle15;
            this.colEmissao.HeaderText = "Emissão";
            this.colEmissao.Name = "colEmissao";
            this.colEmissao.ReadOnly = true;
            // 
            // xcolidPessoa
            // 
            this.xcolidPessoa.DataPropertyName = "idPessoa";
            this.xcolidPessoa.HeaderText = "idPessoa";
            this.xcolidPessoa.Name = "xcolidPessoa";
            this.xcolidPessoa.ReadOnly = true;
            this.xcolidPessoa.Visible = false;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Destinatário";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            // 
            // colBC
            // 
            this.colBC.DataPropertyName = "BC";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.colBC.DefaultCellStyle = dataGridViewCellStyle18;
            this.colBC.HeaderText = "Base Cálculo";
            this.colBC.Name = "colBC";
            this.colBC.ReadOnly = true;
            // 
            // colUF
            // 
            this.colUF.DataPropertyName = "UF";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colUF.DefaultCellStyle = dataGridViewCellStyle20;
            this.colUF.HeaderText = "UF";
            this.colUF.Name = "colUF";
            this.colUF.ReadOnly = true;
            // 
            // colAliquota
            // 
            this.colAliquota.DataPropertyName = "Aliquota";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.colAliquota.DefaultCellStyle = dataGridViewCellStyle21;
            this.colAliquota.HeaderText = "Aliquota";
            this.colAliquota.Name = "colAliquota";
            this.colAliquota.ReadOnly = true;
            // 
            // colvOrigem
            // 
            this.colvOrigem.DataPropertyName = "vOrigem";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.colvOrigem.DefaultCellStyle = dataGridViewCellStyle22;
            this.colvOrigem.HeaderText = "Valor da Origem";
            this.colvOrigem.Name = "colvOrigem";
            this.colvOrigem.ReadOnly = true;
            // 
            // colvDestino
            // 
            this.colvDestino.DataPropertyName = "vDestino";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.colvDestino.DefaultCellStyle = dataGridViewCellStyle3;
            this.colvDestino.HeaderText = "Valor do Destino";
            this.colvDestino.Name = "colvDestino";
            this.colvDestino.ReadOnly = true;
            // 
            // colDIFAL
            // 
            this.colDIFAL.DataPropertyName = "DIFAL";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.colDIFAL.DefaultCellStyle = dataGridViewCellStyle4;
            this.colDIFAL.HeaderText = "DIFAL";
            this.colDIFAL.Name = "colDIFAL";
            this.colDIFAL.ReadOnly = true;
            // 
            // colFCP
            // 
            this.colFCP.DataPropertyName = "FCP";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.colFCP.DefaultCellStyle = dataGridViewCellStyle5;
            this.colFCP.HeaderText = "Valor do FCP";
            this.colFCP.Name = "colFCP";
            this.colFCP.ReadOnly = true;
            // 
            // ctrRelatDIFAL
            // 
            this.AccessibleName = "Doc. Fiscais/DIFAL";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.tabCurva);
            this.Controls.Add(this.divisorTotais);
            this.Controls.Add(this.tabTotais);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ctrRelatDIFAL";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(1040, 600);
            this.Load += new System.EventHandler(this.ctrRelatDIFAL_Load);
            this.pnFerramentas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).EndInit();
            this.tabTotais.ResumeLayout(false);
            this.tpTotais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabCurva)).EndInit();
            this.tabCurva.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatDIFAL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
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
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor2;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private System.Windows.Forms.Label lblQtdRegistros;
        private DevExpress.XtraEditors.SplitterControl divisorTotais;
        private DevExpress.XtraTab.XtraTabControl tabTotais;
        private DevExpress.XtraTab.XtraTabPage tpTotais;
        private System.Windows.Forms.ListView lvTotais;
        private System.Windows.Forms.ColumnHeader lvcTotaisUF;
        private System.Windows.Forms.ColumnHeader lvcTotaisBC;
        private DevExpress.XtraTab.XtraTabControl tabCurva;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.Panel pcGrid;
        private zFerramentas.zGrade dgvRelatDIFAL;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private System.Windows.Forms.Panel panel3;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zBotao btAtualizar;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidDFiscal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSerie;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidPessoa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUF;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAliquota;
        private System.Windows.Forms.DataGridViewTextBoxColumn colvOrigem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colvDestino;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDIFAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFCP;
        private System.Windows.Forms.ColumnHeader lvcTotaisAliquota;
        private System.Windows.Forms.ColumnHeader lvcTotaisVOrigem;
        private System.Windows.Forms.ColumnHeader lvcTotaisVDestino;
        private System.Windows.Forms.ColumnHeader lvcDIFAL;
        private System.Windows.Forms.ColumnHeader lvcFCP;

    }
}
