namespace GENOMA.UserInterface
{
    partial class ctrRelatLancamentosContabeis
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatLancamentosContabeis));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatLancamentosContabeis = new zFerramentas.zGrade();
            this.xcolIDLancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolCaminho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIDVersao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolRefMes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolRefAno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataLancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCredito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDebito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReduzido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.imagens = new System.Windows.Forms.ImageList(this.components);
            this.gcPlanoContas = new DevExpress.XtraEditors.GroupControl();
            this.pnDivisor2 = new System.Windows.Forms.Panel();
            this.pcStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.btAtualizar = new zFerramentas.zBotao();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNovo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExibirPC = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFerramentas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCadPlanoConta = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCadConta = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEstruturaDRE = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuGerarDRE = new System.Windows.Forms.ToolStripMenuItem();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.gpReferencia = new DevExpress.XtraEditors.GroupControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtRefAno = new zFerramentas.zCaixaCodigoNumerico();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboRefMes = new zFerramentas.zCaixaCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.btOkRef = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.scDivisor = new DevExpress.XtraEditors.SplitterControl();
            this.pnTreeView = new System.Windows.Forms.Panel();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatLancamentosContabeis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPlanoContas)).BeginInit();
            this.pnDivisor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.pnFerramentas.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpReferencia)).BeginInit();
            this.gpReferencia.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.pnTreeView.SuspendLayout();
            this.SuspendLayout();
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatLancamentosContabeis);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(320, 387);
            this.pcGrid.TabIndex = 21;
            // 
            // dgvRelatLancamentosContabeis
            // 
            this.dgvRelatLancamentosContabeis.AllowUserToAddRows = false;
            this.dgvRelatLancamentosContabeis.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.dgvRelatLancamentosContabeis.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatLancamentosContabeis.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatLancamentosContabeis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatLancamentosContabeis.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatLancamentosContabeis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatLancamentosContabeis.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xcolIDLancamento,
            this.xcolCaminho,
            this.xcolIDVersao,
            this.xcolRefMes,
            this.xcolRefAno,
            this.colCodigo,
            this.colDataLancamento,
            this.colDescricao,
            this.colTipo,
            this.colValor,
            this.colReferencia,
            this.colCredito,
            this.colDebito,
            this.colReduzido});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatLancamentosContabeis.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatLancamentosContabeis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatLancamentosContabeis.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatLancamentosContabeis.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatLancamentosContabeis.Name = "dgvRelatLancamentosContabeis";
            this.dgvRelatLancamentosContabeis.ReadOnly = true;
            this.dgvRelatLancamentosContabeis.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(88, 88, 88);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatLancamentosContabeis.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatLancamentosContabeis.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatLancamentosContabeis.Size = new System.Drawing.Size(320, 368);
            this.dgvRelatLancamentosContabeis.TabIndex = 1;
            this.dgvRelatLancamentosContabeis.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatLancamentosContabeis_CellClick);
            this.dgvRelatLancamentosContabeis.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatLancamentosContabeis_CellFormatting);
            this.dgvRelatLancamentosContabeis.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvRelatLancamentosContabeis_ColumnWidthChanged);
            // 
            // xcolIDLancamento
            // 
            this.xcolIDLancamento.DataPropertyName = "idpclancamento";
            this.xcolIDLancamento.HeaderText = "IDLancamento";
            this.xcolIDLancamento.Name = "xcolIDLancamento";
            this.xcolIDLancamento.ReadOnly = true;
            this.xcolIDLancamento.Visible = false;
            // 
            // xcolCaminho
            // 
            this.xcolCaminho.DataPropertyName = "caminho";
            this.xcolCaminho.HeaderText = "Caminho";
            this.xcolCaminho.Name = "xcolCaminho";
            this.xcolCaminho.ReadOnly = true;
            this.xcolCaminho.Visible = false;
            // 
            // xcolIDVersao
            // 
            this.xcolIDVersao.DataPropertyName = "idversao";
            this.xcolIDVersao.HeaderText = "IDVersao";
            this.xcolIDVersao.Name = "xcolIDVersao";
            this.xcolIDVersao.ReadOnly = true;
            this.xcolIDVersao.Visible = false;
            // 
            // xcolRefMes
            // 
            this.xcolRefMes.DataPropertyName = "refmes";
            this.xcolRefMes.HeaderText = "RefMes";
            this.xcolRefMes.Name = "xcolRefMes";
            this.xcolRefMes.ReadOnly = true;
            this.xcolRefMes.Visible = false;
            // 
            // xcolRefAno
            // 
            this.xcolRefAno.DataPropertyName = "refano";
            this.xcolRefAno.HeaderText = "RefAno";
            this.xcolRefAno.Name = "xcolRefAno";
            this.xcolRefAno.ReadOnly = true;
            this.xcolRefAno.Visible = false;
            // 
            // colCodigo
            // 
            this.colCodigo.DataPropertyName = "codigo";
            this.colCodigo.HeaderText = "Código da conta";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            // 
            // colDataLancamento
            // 
            this.colDataLancamento.DataPropertyName = "datalancamento";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.colDataLancamento.DefaultCellStyle = dataGridViewCellStyle5;
            this.colDataLancamento.HeaderText = "Data do lançamento";
            this.colDataLancamento.Name = "colDataLancamento";
            this.colDataLancamento.ReadOnly = true;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "descricao";
            this.colDescricao.HeaderText = "Descrição da conta";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            // 
            // colTipo
            // 
            this.colTipo.DataPropertyName = "tipo";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colTipo.DefaultCellStyle = dataGridViewCellStyle6;
            this.colTipo.HeaderText = "D/C";
            this.colTipo.Name = "colTipo";
            this.colTipo.ReadOnly = true;
            // 
            // colValor
            // 
            this.colValor.DataPropertyName = "valor";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.colValor.DefaultCellStyle = dataGridViewCellStyle7;
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.ReadOnly = true;
            // 
            // colReferencia
            // 
            this.colReferencia.DataPropertyName = "referencia";
            this.colReferencia.HeaderText = "Referência";
            this.colReferencia.Name = "colReferencia";
            this.colReferencia.ReadOnly = true;
            // 
            // colCredito
            // 
            this.colCredito.DataPropertyName = "credito";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.colCredito.DefaultCellStyle = dataGridViewCellStyle8;
            this.colCredito.HeaderText = "Crédito";
            this.colCredito.Name = "colCredito";
            this.colCredito.ReadOnly = true;
            // 
            // colDebito
            // 
            this.colDebito.DataPropertyName = "debito";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.colDebito.DefaultCellStyle = dataGridViewCellStyle9;
            this.colDebito.HeaderText = "Débito";
            this.colDebito.Name = "colDebito";
            this.colDebito.ReadOnly = true;
            // 
            // colReduzido
            // 
            this.colReduzido.DataPropertyName = "reduzido";
            this.colReduzido.HeaderText = "Código reduzido";
            this.colReduzido.Name = "colReduzido";
            this.colReduzido.ReadOnly = true;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 368);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(320, 5);
            this.labelControl1.TabIndex = 5;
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
            this.txtLocalizar.Location = new System.Drawing.Point(0, 373);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(320, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // imagens
            // 
            this.imagens.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagens.ImageStream")));
            this.imagens.TransparentColor = System.Drawing.Color.Transparent;
            this.imagens.Images.SetKeyName(0, "zCinza.png");
            this.imagens.Images.SetKeyName(1, "zVerde.png");
            this.imagens.Images.SetKeyName(2, "zAmarelo.png");
            // 
            // gcPlanoContas
            // 
            this.gcPlanoContas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPlanoContas.Location = new System.Drawing.Point(0, 0);
            this.gcPlanoContas.Name = "gcPlanoContas";
            this.gcPlanoContas.Size = new System.Drawing.Size(332, 394);
            this.gcPlanoContas.TabIndex = 16;
            this.gcPlanoContas.Text = "Contas Contábeis";
            // 
            // pnDivisor2
            // 
            this.pnDivisor2.Controls.Add(this.pcStatus);
            this.pnDivisor2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnDivisor2.Location = new System.Drawing.Point(5, 457);
            this.pnDivisor2.Name = "pnDivisor2";
            this.pnDivisor2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.pnDivisor2.Size = new System.Drawing.Size(667, 26);
            this.pnDivisor2.TabIndex = 22;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(664, 24);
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
            // msMenu
            // 
            this.msMenu.BackColor = System.Drawing.Color.Transparent;
            this.msMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpcoes,
            this.mnuFerramentas});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(233, 26);
            this.msMenu.TabIndex = 18;
            this.msMenu.Text = "menuStrip1";
            // 
            // mnuOpcoes
            // 
            this.mnuOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNovo,
            this.mnuAlterar,
            this.mnuOpcoesDivisor1,
            this.mnuImprimir,
            this.mnuExportaExcel,
            this.toolStripSeparator1,
            this.mnuPeriodo,
            this.mnuFiltrar,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.mnuExibirPC,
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
            this.mnuNovo.Size = new System.Drawing.Size(225, 22);
            this.mnuNovo.Text = "Novo...";
            this.mnuNovo.Click += new System.EventHandler(this.mnuNovo_Click);
            // 
            // mnuAlterar
            // 
            this.mnuAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAlterar.Name = "mnuAlterar";
            this.mnuAlterar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuAlterar.Size = new System.Drawing.Size(225, 22);
            this.mnuAlterar.Text = "Alterar...";
            this.mnuAlterar.Click += new System.EventHandler(this.mnuAlterar_Click);
            // 
            // mnuOpcoesDivisor1
            // 
            this.mnuOpcoesDivisor1.Name = "mnuOpcoesDivisor1";
            this.mnuOpcoesDivisor1.Size = new System.Drawing.Size(222, 6);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            this.mnuImprimir.Size = new System.Drawing.Size(225, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(225, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportaExcel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(222, 6);
            // 
            // mnuPeriodo
            // 
            this.mnuPeriodo.Image = global::GENOMA.UserInterface.Properties.Resources.calendar;
            this.mnuPeriodo.Name = "mnuPeriodo";
            this.mnuPeriodo.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuPeriodo.Size = new System.Drawing.Size(225, 22);
            this.mnuPeriodo.Text = "Período de referência...";
            this.mnuPeriodo.Click += new System.EventHandler(this.mnuPeriodo_Click);
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F;
            this.mnuFiltrar.Size = new System.Drawing.Size(225, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(225, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(225, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuExibirPC
            // 
            this.mnuExibirPC.Image = global::GENOMA.UserInterface.Properties.Resources.treeView;
            this.mnuExibirPC.Name = "mnuExibirPC";
            this.mnuExibirPC.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnuExibirPC.Size = new System.Drawing.Size(225, 22);
            this.mnuExibirPC.Text = "Exibir Plano de Contas...";
            this.mnuExibirPC.Click += new System.EventHandler(this.mnuExibirPC_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(222, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4;
            this.mnuFechar.Size = new System.Drawing.Size(225, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // mnuFerramentas
            // 
            this.mnuFerramentas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCadPlanoConta,
            this.mnuCadConta,
            this.mnuEstruturaDRE,
            this.toolStripSeparator2,
            this.mnuGerarDRE});
            this.mnuFerramentas.Name = "mnuFerramentas";
            this.mnuFerramentas.Size = new System.Drawing.Size(84, 22);
            this.mnuFerramentas.Text = "Ferramentas";
            // 
            // mnuCadPlanoConta
            // 
            this.mnuCadPlanoConta.Name = "mnuCadPlanoConta";
            this.mnuCadPlanoConta.Size = new System.Drawing.Size(272, 22);
            this.mnuCadPlanoConta.Text = "Criar Plano de Contas...";
            this.mnuCadPlanoConta.Click += new System.EventHandler(this.mnuCadPlanoConta_Click);
            // 
            // mnuCadConta
            // 
            this.mnuCadConta.Name = "mnuCadConta";
            this.mnuCadConta.Size = new System.Drawing.Size(272, 22);
            this.mnuCadConta.Text = "Cadastrar conta no Plano de Contas...";
            this.mnuCadConta.Click += new System.EventHandler(this.mnuCadConta_Click);
            // 
            // mnuEstruturaDRE
            // 
            this.mnuEstruturaDRE.Name = "mnuEstruturaDRE";
            this.mnuEstruturaDRE.Size = new System.Drawing.Size(272, 22);
            this.mnuEstruturaDRE.Text = "Configurar Estrutura do DRE...";
            this.mnuEstruturaDRE.Click += new System.EventHandler(this.mnuEstruturaDRE_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(269, 6);
            // 
            // mnuGerarDRE
            // 
            this.mnuGerarDRE.Name = "mnuGerarDRE";
            this.mnuGerarDRE.Size = new System.Drawing.Size(272, 22);
            this.mnuGerarDRE.Text = "Gerar DRE...";
            this.mnuGerarDRE.Click += new System.EventHandler(this.mnuGerarDRE_Click);
            // 
            // pnFerramentas
            // 
            this.pnFerramentas.BackColor = System.Drawing.Color.Transparent;
            this.pnFerramentas.Controls.Add(this.panel3);
            this.pnFerramentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFerramentas.Location = new System.Drawing.Point(5, 30);
            this.pnFerramentas.Name = "pnFerramentas";
            this.pnFerramentas.Padding = new System.Windows.Forms.Padding(0, 2, 14, 2);
            this.pnFerramentas.Size = new System.Drawing.Size(667, 30);
            this.pnFerramentas.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.msMenu);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(233, 26);
            this.panel3.TabIndex = 25;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lblTitulo.Location = new System.Drawing.Point(5, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(667, 30);
            this.lblTitulo.TabIndex = 2;
            this.lblTitulo.Text = "Relação de Lançamentos Contábeis Cadastrados";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gpReferencia
            // 
            this.gpReferencia.Controls.Add(this.panel2);
            this.gpReferencia.Controls.Add(this.panel1);
            this.gpReferencia.Controls.Add(this.btOkRef);
            this.gpReferencia.Location = new System.Drawing.Point(295, 75);
            this.gpReferencia.Name = "gpReferencia";
            this.gpReferencia.Padding = new System.Windows.Forms.Padding(16);
            this.gpReferencia.Size = new System.Drawing.Size(180, 171);
            this.gpReferencia.TabIndex = 0;
            this.gpReferencia.Text = "Período de refência:";
            this.gpReferencia.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtRefAno);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(18, 81);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 0, 104, 0);
            this.panel2.Size = new System.Drawing.Size(144, 43);
            this.panel2.TabIndex = 1;
            // 
            // txtRefAno
            // 
            this.txtRefAno.AceitarVazio = false;
            this.txtRefAno.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtRefAno.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtRefAno.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRefAno.DisableCaret = false;
            this.txtRefAno.DisableSelection = false;
            this.txtRefAno.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtRefAno.EnterToTab = true;
            this.txtRefAno.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefAno.Location = new System.Drawing.Point(0, 16);
            this.txtRefAno.MaxLength = 4;
            this.txtRefAno.Name = "txtRefAno";
            this.txtRefAno.QuantDigitos = 4;
            this.txtRefAno.Size = new System.Drawing.Size(40, 21);
            this.txtRefAno.TabIndex = 1;
            this.txtRefAno.Text = "2012";
            this.txtRefAno.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label2.Size = new System.Drawing.Size(29, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Ano:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cboRefMes);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(18, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(144, 43);
            this.panel1.TabIndex = 0;
            // 
            // cboRefMes
            // 
            this.cboRefMes.AceitarIndiceZero = false;
            this.cboRefMes.AceitarVazio = false;
            this.cboRefMes.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboRefMes.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboRefMes.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboRefMes.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboRefMes.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboRefMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRefMes.EnterToTab = true;
            this.cboRefMes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRefMes.FormattingEnabled = true;
            this.cboRefMes.Items.AddRange(new object[] {
            "JANEIRO",
            "FEVEREIRO",
            "MARÇO",
            "ABRIL",
            "MAIO",
            "JUNHO",
            "JULHO",
            "AGOSTO",
            "SETEMBRO",
            "OUTUBRO",
            "NOVEMBRO",
            "DEZEMBRO"});
            this.cboRefMes.Location = new System.Drawing.Point(0, 16);
            this.cboRefMes.Name = "cboRefMes";
            this.cboRefMes.Size = new System.Drawing.Size(144, 21);
            this.cboRefMes.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label1.Size = new System.Drawing.Size(30, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Mês:";
            // 
            // btOkRef
            // 
            this.btOkRef.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btOkRef.Location = new System.Drawing.Point(18, 130);
            this.btOkRef.Name = "btOkRef";
            this.btOkRef.Size = new System.Drawing.Size(144, 23);
            this.btOkRef.TabIndex = 2;
            this.btOkRef.Text = "&Ok";
            this.btOkRef.Click += new System.EventHandler(this.btOkRef_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(342, 60);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(330, 397);
            this.xtraTabControl1.TabIndex = 17;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pcGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new System.Windows.Forms.Padding(2);
            this.xtraTabPage1.Size = new System.Drawing.Size(324, 391);
            this.xtraTabPage1.Text = "Lista de Lançamentos";
            // 
            // scDivisor
            // 
            this.scDivisor.Location = new System.Drawing.Point(337, 60);
            this.scDivisor.Name = "scDivisor";
            this.scDivisor.Size = new System.Drawing.Size(5, 397);
            this.scDivisor.TabIndex = 24;
            this.scDivisor.TabStop = false;
            this.scDivisor.Visible = false;
            // 
            // pnTreeView
            // 
            this.pnTreeView.Controls.Add(this.gcPlanoContas);
            this.pnTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnTreeView.Location = new System.Drawing.Point(5, 60);
            this.pnTreeView.Name = "pnTreeView";
            this.pnTreeView.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.pnTreeView.Size = new System.Drawing.Size(332, 397);
            this.pnTreeView.TabIndex = 18;
            this.pnTreeView.Visible = false;
            // 
            // ctrRelatLancamentosContabeis
            // 
            this.AccessibleName = "Lançamentos Contábeis";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpReferencia);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.scDivisor);
            this.Controls.Add(this.pnTreeView);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.pnDivisor2);
            this.Name = "ctrRelatLancamentosContabeis";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(674, 483);
            this.Load += new System.EventHandler(this.frmRelatLancamentosContabeis_Load);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatLancamentosContabeis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPlanoContas)).EndInit();
            this.pnDivisor2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.pnFerramentas.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpReferencia)).EndInit();
            this.gpReferencia.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.pnTreeView.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pcGrid;
        private zFerramentas.zGrade dgvRelatLancamentosContabeis;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private DevExpress.XtraEditors.GroupControl gcPlanoContas;
        private System.Windows.Forms.Panel pnDivisor2;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private System.Windows.Forms.Label lblQtdRegistros;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuOpcoes;
        private System.Windows.Forms.ToolStripMenuItem mnuNovo;
        private System.Windows.Forms.ToolStripMenuItem mnuAlterar;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor1;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuExportaExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrar;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuExibirPC;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor2;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.Panel pnFerramentas;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStripMenuItem mnuFerramentas;
        private System.Windows.Forms.ToolStripMenuItem mnuCadConta;
        private System.Windows.Forms.ToolStripMenuItem mnuCadPlanoConta;
        private System.Windows.Forms.ImageList imagens;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIDLancamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolCaminho;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIDVersao;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolRefMes;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolRefAno;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataLancamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCredito;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDebito;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReduzido;
        private System.Windows.Forms.ToolStripMenuItem mnuEstruturaDRE;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuGerarDRE;
        private System.Windows.Forms.ToolStripMenuItem mnuPeriodo;
        private DevExpress.XtraEditors.GroupControl gpReferencia;
        private System.Windows.Forms.Panel panel2;
        private zFerramentas.zCaixaCodigoNumerico txtRefAno;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private zFerramentas.zCaixaCombo cboRefMes;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btOkRef;
        private System.Windows.Forms.Panel pnTreeView;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SplitterControl scDivisor;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zBotao btAtualizar;
    }
}
