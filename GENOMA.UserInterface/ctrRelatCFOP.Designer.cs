namespace GENOMA.UserInterface
{
    partial class ctrRelatCFOP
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpCFOP = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatCFOP = new zFerramentas.zGrade();
            this.colCFOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colxEstoque = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colxFinanceiro = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colxDevol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colxTransf = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colPCC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.pnDivisor2 = new System.Windows.Forms.Panel();
            this.pcStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.btAtualizar = new zFerramentas.zBotao();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoEntrada = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoSaida = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoEntradaSaida = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoDE = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoFE = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoEX = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoDEFE = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoDEFEEX = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoMovEst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoNaoMovEst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoMovEstNaoMovEst = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoMovFin = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoNaoMovFin = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoMovFinNaoMovFin = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpCFOP.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatCFOP)).BeginInit();
            this.pnDivisor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabPrincipal);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(5, 60);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(871, 421);
            this.panel2.TabIndex = 38;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpCFOP;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new System.Drawing.Size(871, 421);
            this.tabPrincipal.TabIndex = 26;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpCFOP});
            // 
            // tpCFOP
            // 
            this.tpCFOP.Controls.Add(this.pcGrid);
            this.tpCFOP.Name = "tpCFOP";
            this.tpCFOP.Padding = new System.Windows.Forms.Padding(2);
            this.tpCFOP.Size = new System.Drawing.Size(865, 415);
            this.tpCFOP.Text = "Lista de CFOPs";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatCFOP);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(861, 411);
            this.pcGrid.TabIndex = 21;
            // 
            // dgvRelatCFOP
            // 
            this.dgvRelatCFOP.AllowUserToAddRows = false;
            this.dgvRelatCFOP.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvRelatCFOP.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatCFOP.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatCFOP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatCFOP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatCFOP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatCFOP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCFOP,
            this.colDescricao,
            this.colTipo,
            this.colDestino,
            this.colxEstoque,
            this.colxFinanceiro,
            this.colxDevol,
            this.colxTransf,
            this.colPCC});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatCFOP.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatCFOP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatCFOP.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatCFOP.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatCFOP.Name = "dgvRelatCFOP";
            this.dgvRelatCFOP.ReadOnly = true;
            this.dgvRelatCFOP.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatCFOP.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatCFOP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatCFOP.Size = new System.Drawing.Size(861, 392);
            this.dgvRelatCFOP.TabIndex = 1;
            this.dgvRelatCFOP.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatCFOP_CellClick);
            this.dgvRelatCFOP.DoubleClick += new System.EventHandler(this.dgvRelatCFOP_DoubleClick);
            // 
            // colCFOP
            // 
            this.colCFOP.DataPropertyName = "CFOP";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "0000";
            this.colCFOP.DefaultCellStyle = dataGridViewCellStyle5;
            this.colCFOP.HeaderText = "CFOP";
            this.colCFOP.Name = "colCFOP";
            this.colCFOP.ReadOnly = true;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição do código";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            // 
            // colTipo
            // 
            this.colTipo.DataPropertyName = "Tipo";
            this.colTipo.HeaderText = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.ReadOnly = true;
            // 
            // colDestino
            // 
            this.colDestino.DataPropertyName = "Destino";
            this.colDestino.HeaderText = "Destino/Origem";
            this.colDestino.Name = "colDestino";
            this.colDestino.ReadOnly = true;
            // 
            // colxEstoque
            // 
            this.colxEstoque.DataPropertyName = "xEstoque";
            this.colxEstoque.HeaderText = "Est.";
            this.colxEstoque.Name = "colxEstoque";
            this.colxEstoque.ReadOnly = true;
            // 
            // colxFinanceiro
            // 
            this.colxFinanceiro.DataPropertyName = "xFinanceiro";
            this.colxFinanceiro.HeaderText = "Fin.";
            this.colxFinanceiro.Name = "colxFinanceiro";
            this.colxFinanceiro.ReadOnly = true;
            // 
            // colxDevol
            // 
            this.colxDevol.DataPropertyName = "xDevol";
            this.colxDevol.HeaderText = "Devol.";
            this.colxDevol.Name = "colxDevol";
            this.colxDevol.ReadOnly = true;
            // 
            // colxTransf
            // 
            this.colxTransf.DataPropertyName = "xTransf";
            this.colxTransf.HeaderText = "Transf.";
            this.colxTransf.Name = "colxTransf";
            this.colxTransf.ReadOnly = true;
            // 
            // colPCC
            // 
            this.colPCC.DataPropertyName = "NomePCC";
            this.colPCC.HeaderText = "Conta Contábil para SPED";
            this.colPCC.Name = "colPCC";
            this.colPCC.ReadOnly = true;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 392);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(861, 5);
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
            this.txtLocalizar.Location = new System.Drawing.Point(0, 397);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(861, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // pnDivisor2
            // 
            this.pnDivisor2.Controls.Add(this.pcStatus);
            this.pnDivisor2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnDivisor2.Location = new System.Drawing.Point(5, 481);
            this.pnDivisor2.Name = "pnDivisor2";
            this.pnDivisor2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.pnDivisor2.Size = new System.Drawing.Size(871, 26);
            this.pnDivisor2.TabIndex = 37;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(868, 24);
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
            this.pnFerramentas.Size = new System.Drawing.Size(871, 30);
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
            this.mnuTipos});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(257, 26);
            this.msMenu.TabIndex = 18;
            this.msMenu.Text = "menuStrip1";
            // 
            // mnuOpcoes
            // 
            this.mnuOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAlterar,
            this.toolStripSeparator5,
            this.mnuImprimir,
            this.mnuExportaExcel,
            this.toolStripSeparator1,
            this.mnuFiltrar,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.mnuOpcoesDivisor2,
            this.mnuFechar});
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Size = new System.Drawing.Size(59, 22);
            this.mnuOpcoes.Text = "Opções";
            // 
            // mnuAlterar
            // 
            this.mnuAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAlterar.Name = "mnuAlterar";
            this.mnuAlterar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuAlterar.Size = new System.Drawing.Size(198, 22);
            this.mnuAlterar.Text = "Configurar...";
            this.mnuAlterar.Click += new System.EventHandler(this.mnuAlterar_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(195, 6);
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(195, 6);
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
            // mnuTipos
            // 
            this.mnuTipos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTipoEntrada,
            this.mnuTipoSaida,
            this.mnuTipoEntradaSaida,
            this.toolStripSeparator2,
            this.mnuTipoDE,
            this.mnuTipoFE,
            this.mnuTipoEX,
            this.mnuTipoDEFE,
            this.mnuTipoDEFEEX,
            this.toolStripSeparator3,
            this.mnuTipoMovEst,
            this.mnuTipoNaoMovEst,
            this.mnuTipoMovEstNaoMovEst,
            this.toolStripSeparator4,
            this.mnuTipoMovFin,
            this.mnuTipoNaoMovFin,
            this.mnuTipoMovFinNaoMovFin});
            this.mnuTipos.Name = "mnuTipos";
            this.mnuTipos.Size = new System.Drawing.Size(48, 22);
            this.mnuTipos.Text = "&Tipos";
            // 
            // mnuTipoEntrada
            // 
            this.mnuTipoEntrada.Name = "mnuTipoEntrada";
            this.mnuTipoEntrada.Size = new System.Drawing.Size(291, 22);
            this.mnuTipoEntrada.Text = "Entrada";
            this.mnuTipoEntrada.Click += new System.EventHandler(this.ClickTipo_Click);
            // 
            // mnuTipoSaida
            // 
            this.mnuTipoSaida.Name = "mnuTipoSaida";
            this.mnuTipoSaida.Size = new System.Drawing.Size(291, 22);
            this.mnuTipoSaida.Text = "Saída";
            this.mnuTipoSaida.Click += new System.EventHandler(this.ClickTipo_Click);
            // 
            // mnuTipoEntradaSaida
            // 
            this.mnuTipoEntradaSaida.Checked = true;
            this.mnuTipoEntradaSaida.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoEntradaSaida.Name = "mnuTipoEntradaSaida";
            this.mnuTipoEntradaSaida.Size = new System.Drawing.Size(291, 22);
            this.mnuTipoEntradaSaida.Text = "Entrada e Saída";
            this.mnuTipoEntradaSaida.Click += new System.EventHandler(this.ClickTipo_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(288, 6);
            // 
            // mnuTipoDE
            // 
            this.mnuTipoDE.Name = "mnuTipoDE";
            this.mnuTipoDE.Size = new System.Drawing.Size(291, 22);
            this.mnuTipoDE.Text = "Dentro do Estado";
            this.mnuTipoDE.Click += new System.EventHandler(this.ClickDestino_Click);
            // 
            // mnuTipoFE
            // 
            this.mnuTipoFE.Name = "mnuTipoFE";
            this.mnuTipoFE.Size = new System.Drawing.Size(291, 22);
            this.mnuTipoFE.Text = "Fora do Estado";
            this.mnuTipoFE.Click += new System.EventHandler(this.ClickDestino_Click);
            // 
            // mnuTipoEX
            // 
            this.mnuTipoEX.Name = "mnuTipoEX";
            this.mnuTipoEX.Size = new System.Drawing.Size(291, 22);
            this.mnuTipoEX.Text = "Exterior";
            this.mnuTipoEX.Click += new System.EventHandler(this.ClickDestino_Click);
            // 
            // mnuTipoDEFE
            // 
            this.mnuTipoDEFE.Name = "mnuTipoDEFE";
            this.mnuTipoDEFE.Size = new System.Drawing.Size(291, 22);
            this.mnuTipoDEFE.Text = "Dentro e Fora do Estado";
            this.mnuTipoDEFE.Click += new System.EventHandler(this.ClickDestino_Click);
            // 
            // mnuTipoDEFEEX
            // 
            this.mnuTipoDEFEEX.Checked = true;
            this.mnuTipoDEFEEX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoDEFEEX.Name = "mnuTipoDEFEEX";
            this.mnuTipoDEFEEX.Size = new System.Drawing.Size(291, 22);
            this.mnuTipoDEFEEX.Text = "Dentro e Fora do Estado e Exterior";
            this.mnuTipoDEFEEX.Click += new System.EventHandler(this.ClickDestino_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(288, 6);
            // 
            // mnuTipoMovEst
            // 
            this.mnuTipoMovEst.Name = "mnuTipoMovEst";
            this.mnuTipoMovEst.Size = new System.Drawing.Size(291, 22);
            this.mnuTipoMovEst.Text = "Movimenta Estoque";
            this.mnuTipoMovEst.Click += new System.EventHandler(this.ClickTipoEstoque_Click);
            // 
            // mnuTipoNaoMovEst
            // 
            this.mnuTipoNaoMovEst.Name = "mnuTipoNaoMovEst";
            this.mnuTipoNaoMovEst.Size = new System.Drawing.Size(291, 22);
            this.mnuTipoNaoMovEst.Text = "Não Movimenta Estoque";
            this.mnuTipoNaoMovEst.Click += new System.EventHandler(this.ClickTipoEstoque_Click);
            // 
            // mnuTipoMovEstNaoMovEst
            // 
            this.mnuTipoMovEstNaoMovEst.Checked = true;
            this.mnuTipoMovEstNaoMovEst.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoMovEstNaoMovEst.Name = "mnuTipoMovEstNaoMovEst";
            this.mnuTipoMovEstNaoMovEst.Size = new System.Drawing.Size(291, 22);
            this.mnuTipoMovEstNaoMovEst.Text = "Movimenta e Não Movimento Estoque";
            this.mnuTipoMovEstNaoMovEst.Click += new System.EventHandler(this.ClickTipoEstoque_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(288, 6);
            // 
            // mnuTipoMovFin
            // 
            this.mnuTipoMovFin.Name = "mnuTipoMovFin";
            this.mnuTipoMovFin.Size = new System.Drawing.Size(291, 22);
            this.mnuTipoMovFin.Text = "Movimenta Financeiro";
            this.mnuTipoMovFin.Click += new System.EventHandler(this.ClickTipoFinanceiro_Click);
            // 
            // mnuTipoNaoMovFin
            // 
            this.mnuTipoNaoMovFin.Name = "mnuTipoNaoMovFin";
            this.mnuTipoNaoMovFin.Size = new System.Drawing.Size(291, 22);
            this.mnuTipoNaoMovFin.Text = "Não Movimenta Financeiro";
            this.mnuTipoNaoMovFin.Click += new System.EventHandler(this.ClickTipoFinanceiro_Click);
            // 
            // mnuTipoMovFinNaoMovFin
            // 
            this.mnuTipoMovFinNaoMovFin.Checked = true;
            this.mnuTipoMovFinNaoMovFin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoMovFinNaoMovFin.Name = "mnuTipoMovFinNaoMovFin";
            this.mnuTipoMovFinNaoMovFin.Size = new System.Drawing.Size(291, 22);
            this.mnuTipoMovFinNaoMovFin.Text = "Movimenta e Não Movimenta Financeiro";
            this.mnuTipoMovFinNaoMovFin.Click += new System.EventHandler(this.ClickTipoFinanceiro_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblTitulo.Location = new System.Drawing.Point(5, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(871, 30);
            this.lblTitulo.TabIndex = 36;
            this.lblTitulo.Text = "Código Fiscal de Operações e Prestações (CFOP)";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctrRelatCFOP
            // 
            this.AccessibleName = "Relação de CFOP\'s";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnDivisor2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ctrRelatCFOP";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(878, 507);
            this.Load += new System.EventHandler(this.ctrRelatCFOP_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpCFOP.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatCFOP)).EndInit();
            this.pnDivisor2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            this.pnFerramentas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpCFOP;
        private System.Windows.Forms.Panel pcGrid;
        private zFerramentas.zGrade dgvRelatCFOP;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zCaixaTexto txtLocalizar;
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
        private System.Windows.Forms.ToolStripMenuItem mnuTipos;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoEntrada;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoSaida;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoEntradaSaida;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoDE;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoFE;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoEX;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoDEFE;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoDEFEEX;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zBotao btAtualizar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoMovEst;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoNaoMovEst;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoMovEstNaoMovEst;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoMovFin;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoNaoMovFin;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoMovFinNaoMovFin;
        private System.Windows.Forms.ToolStripMenuItem mnuAlterar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCFOP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDestino;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colxEstoque;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colxFinanceiro;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colxDevol;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colxTransf;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPCC;
    }
}
