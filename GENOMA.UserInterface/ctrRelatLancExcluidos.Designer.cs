namespace GENOMA.UserInterface
{
    partial class ctrRelatLancExcluidos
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatLancExcluidos));
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpLancamentos = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatLancExcluidos = new zFerramentas.zGrade();
            this.xcolidEmitente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidLancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIDCCusto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIDGFinanceiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescFull = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHistorico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNominal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumControle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCadastro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUsuarioIns = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtualizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUsuarioUpd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUsuarioDel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colU = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.xcolidCentro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodCentro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCentro = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExibirGF = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnTreeView = new System.Windows.Forms.Panel();
            this.gcGrupos = new DevExpress.XtraEditors.GroupControl();
            this.imagens = new System.Windows.Forms.ImageList(this.components);
            this.scDivisor = new DevExpress.XtraEditors.SplitterControl();
            this.gpPeriodo = new DevExpress.XtraEditors.GroupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.label2 = new System.Windows.Forms.Label();
            this.btOkPeriodo = new DevExpress.XtraEditors.SimpleButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cboFiltrarPor = new zFerramentas.zCaixaCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpLancamentos.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatLancExcluidos)).BeginInit();
            this.pnDivisor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpLancamentos;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabPrincipal.Size = new System.Drawing.Size(413, 436);
            this.tabPrincipal.TabIndex = 26;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpLancamentos});
            // 
            // tpLancamentos
            // 
            this.tpLancamentos.Controls.Add(this.pcGrid);
            this.tpLancamentos.Name = "tpLancamentos";
            this.tpLancamentos.Padding = new System.Windows.Forms.Padding(2);
            this.tpLancamentos.Size = new System.Drawing.Size(407, 430);
            this.tpLancamentos.Text = "Lista de Lançamentos";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatLancExcluidos);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(403, 426);
            this.pcGrid.TabIndex = 21;
            // 
            // dgvRelatLancExcluidos
            // 
            this.dgvRelatLancExcluidos.AllowUserToAddRows = false;
            this.dgvRelatLancExcluidos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.dgvRelatLancExcluidos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatLancExcluidos.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatLancExcluidos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatLancExcluidos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatLancExcluidos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatLancExcluidos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xcolidEmitente,
            this.colidLancamento,
            this.xcolidConta,
            this.colConta,
            this.xcolIDCCusto,
            this.colLote,
            this.colDocumento,
            this.xcolIDGFinanceiro,
            this.colCodigo,
            this.colDescFull,
            this.colHistorico,
            this.colValor,
            this.colDC,
            this.colNominal,
            this.colNumControle,
            this.colObs,
            this.colEmissao,
            this.colCadastro,
            this.colUsuarioIns,
            this.colAtualizacao,
            this.colUsuarioUpd,
            this.colUsuarioDel,
            this.colU,
            this.xcolidCentro,
            this.colCodCentro,
            this.colCentro});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatLancExcluidos.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatLancExcluidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatLancExcluidos.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatLancExcluidos.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatLancExcluidos.Name = "dgvRelatLancExcluidos";
            this.dgvRelatLancExcluidos.ReadOnly = true;
            this.dgvRelatLancExcluidos.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(88, 88, 88);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatLancExcluidos.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatLancExcluidos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatLancExcluidos.Size = new System.Drawing.Size(403, 407);
            this.dgvRelatLancExcluidos.TabIndex = 1;
            this.dgvRelatLancExcluidos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatLancExcluidos_CellClick);
            this.dgvRelatLancExcluidos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatLancExcluidos_CellFormatting);
            // 
            // xcolidEmitente
            // 
            this.xcolidEmitente.DataPropertyName = "idEmitente";
            this.xcolidEmitente.HeaderText = "idEmitente";
            this.xcolidEmitente.Name = "xcolidEmitente";
            this.xcolidEmitente.ReadOnly = true;
            this.xcolidEmitente.Visible = false;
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
            // xcolidConta
            // 
            this.xcolidConta.DataPropertyName = "idConta";
            this.xcolidConta.HeaderText = "idConta";
            this.xcolidConta.Name = "xcolidConta";
            this.xcolidConta.ReadOnly = true;
            this.xcolidConta.Visible = false;
            // 
            // colConta
            // 
            this.colConta.DataPropertyName = "Conta";
            this.colConta.HeaderText = "Conta Financeira";
            this.colConta.Name = "colConta";
            this.colConta.ReadOnly = true;
            // 
            // xcolIDCCusto
            // 
            this.xcolIDCCusto.DataPropertyName = "idCCusto";
            this.xcolIDCCusto.HeaderText = "idCCusto";
            this.xcolIDCCusto.Name = "xcolIDCCusto";
            this.xcolIDCCusto.ReadOnly = true;
            this.xcolIDCCusto.Visible = false;
            // 
            // colLote
            // 
            this.colLote.DataPropertyName = "Lote";
            this.colLote.HeaderText = "Lote";
            this.colLote.Name = "colLote";
            this.colLote.ReadOnly = true;
            // 
            // colDocumento
            // 
            this.colDocumento.DataPropertyName = "Documento";
            this.colDocumento.HeaderText = "Documento";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.ReadOnly = true;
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
            this.colCodigo.DataPropertyName = "Codigo";
            this.colCodigo.HeaderText = "Cód. G. Financeiro";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            // 
            // colDescFull
            // 
            this.colDescFull.DataPropertyName = "DescFull";
            this.colDescFull.HeaderText = "Grupo Financeiro";
            this.colDescFull.Name = "colDescFull";
            this.colDescFull.ReadOnly = true;
            // 
            // colHistorico
            // 
            this.colHistorico.DataPropertyName = "Historico";
            this.colHistorico.HeaderText = "Histórico";
            this.colHistorico.Name = "colHistorico";
            this.colHistorico.ReadOnly = true;
            // 
            // colValor
            // 
            this.colValor.DataPropertyName = "Valor";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.colValor.DefaultCellStyle = dataGridViewCellStyle6;
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.ReadOnly = true;
            // 
            // colDC
            // 
            this.colDC.DataPropertyName = "DC";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDC.DefaultCellStyle = dataGridViewCellStyle7;
            this.colDC.HeaderText = "DC";
            this.colDC.Name = "colDC";
            this.colDC.ReadOnly = true;
            // 
            // colNominal
            // 
            this.colNominal.DataPropertyName = "Nominal";
            this.colNominal.HeaderText = "Nominal";
            this.colNominal.Name = "colNominal";
            this.colNominal.ReadOnly = true;
            // 
            // colNumControle
            // 
            this.colNumControle.DataPropertyName = "NumControle";
            this.colNumControle.HeaderText = "Nº de Controle";
            this.colNumControle.Name = "colNumControle";
            this.colNumControle.ReadOnly = true;
            // 
            // colObs
            // 
            this.colObs.DataPropertyName = "Obs";
            this.colObs.HeaderText = "Observações";
            this.colObs.Name = "colObs";
            this.colObs.ReadOnly = true;
            // 
            // colEmissao
            // 
            this.colEmissao.DataPropertyName = "DataEmissao";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "G";
            this.colEmissao.DefaultCellStyle = dataGridViewCellStyle8;
            this.colEmissao.HeaderText = "Emissão";
            this.colEmissao.Name = "colEmissao";
            this.colEmissao.ReadOnly = true;
            // 
            // colCadastro
            // 
            this.colCadastro.DataPropertyName = "Cadastro";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "G";
            this.colCadastro.DefaultCellStyle = dataGridViewCellStyle9;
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
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "G";
            this.colAtualizacao.DefaultCellStyle = dataGridViewCellStyle10;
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
            // colUsuarioDel
            // 
            this.colUsuarioDel.DataPropertyName = "UsuarioDel";
            this.colUsuarioDel.HeaderText = "Usuário que excluiu o lançamento";
            this.colUsuarioDel.Name = "colUsuarioDel";
            this.colUsuarioDel.ReadOnly = true;
            // 
            // colU
            // 
            this.colU.DataPropertyName = "U";
            this.colU.HeaderText = "U";
            this.colU.Name = "colU";
            this.colU.ReadOnly = true;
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
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 407);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(403, 5);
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
            this.txtLocalizar.Location = new System.Drawing.Point(0, 412);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(403, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // pnDivisor2
            // 
            this.pnDivisor2.Controls.Add(this.pcStatus);
            this.pnDivisor2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnDivisor2.Location = new System.Drawing.Point(5, 496);
            this.pnDivisor2.Name = "pnDivisor2";
            this.pnDivisor2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.pnDivisor2.Size = new System.Drawing.Size(718, 26);
            this.pnDivisor2.TabIndex = 29;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(715, 24);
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
            toolTipTitleItem2.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem2.Text = "Atualizar lista...";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Clique aqui para fazer uma nova leitura na base de dados e recarregar a lista aci" +
    "ma.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.toolTip.SetSuperTip(this.btAtualizar, superToolTip2);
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
            this.pnFerramentas.Size = new System.Drawing.Size(718, 30);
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
            this.mnuImprimir,
            this.mnuExportaExcel,
            this.toolStripSeparator1,
            this.mnuPeriodo,
            this.mnuFiltrar,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.mnuExibirGF,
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
            this.mnuImprimir.Size = new System.Drawing.Size(240, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(240, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportaExcel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(237, 6);
            // 
            // mnuPeriodo
            // 
            this.mnuPeriodo.Image = global::GENOMA.UserInterface.Properties.Resources.calendar;
            this.mnuPeriodo.Name = "mnuPeriodo";
            this.mnuPeriodo.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuPeriodo.Size = new System.Drawing.Size(240, 22);
            this.mnuPeriodo.Text = "Período...";
            this.mnuPeriodo.Click += new System.EventHandler(this.mnuPeriodo_Click);
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnuFiltrar.Size = new System.Drawing.Size(240, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(240, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(240, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuExibirGF
            // 
            this.mnuExibirGF.Image = global::GENOMA.UserInterface.Properties.Resources.treeView;
            this.mnuExibirGF.Name = "mnuExibirGF";
            this.mnuExibirGF.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnuExibirGF.Size = new System.Drawing.Size(240, 22);
            this.mnuExibirGF.Text = "Exibir Grupos Financeiros...";
            this.mnuExibirGF.Click += new System.EventHandler(this.mnuExibirGF_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(237, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.mnuFechar.Size = new System.Drawing.Size(240, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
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
            this.lblTitulo.Size = new System.Drawing.Size(718, 30);
            this.lblTitulo.TabIndex = 28;
            this.lblTitulo.Text = "Relação de Lançamentos Excluídos";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabPrincipal);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(310, 60);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(413, 436);
            this.panel2.TabIndex = 31;
            // 
            // pnTreeView
            // 
            this.pnTreeView.Controls.Add(this.gcGrupos);
            this.pnTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnTreeView.Location = new System.Drawing.Point(5, 60);
            this.pnTreeView.Name = "pnTreeView";
            this.pnTreeView.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.pnTreeView.Size = new System.Drawing.Size(300, 436);
            this.pnTreeView.TabIndex = 32;
            this.pnTreeView.Visible = false;
            // 
            // gcGrupos
            // 
            this.gcGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGrupos.Location = new System.Drawing.Point(0, 0);
            this.gcGrupos.Name = "gcGrupos";
            this.gcGrupos.Size = new System.Drawing.Size(300, 433);
            this.gcGrupos.TabIndex = 16;
            this.gcGrupos.Text = "Grupos Financeiros";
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
            this.scDivisor.Size = new System.Drawing.Size(5, 436);
            this.scDivisor.TabIndex = 33;
            this.scDivisor.TabStop = false;
            this.scDivisor.Visible = false;
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel3);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo);
            this.gpPeriodo.Controls.Add(this.panel4);
            this.gpPeriodo.Location = new System.Drawing.Point(272, 176);
            this.gpPeriodo.Name = "gpPeriodo";
            this.gpPeriodo.Padding = new System.Windows.Forms.Padding(16);
            this.gpPeriodo.Size = new System.Drawing.Size(180, 171);
            this.gpPeriodo.TabIndex = 0;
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
            this.btOkPeriodo.Location = new System.Drawing.Point(18, 130);
            this.btOkPeriodo.Name = "btOkPeriodo";
            this.btOkPeriodo.Size = new System.Drawing.Size(144, 23);
            this.btOkPeriodo.TabIndex = 3;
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
            this.panel4.TabIndex = 0;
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
            "Emissão",
            "Data do cadastro",
            "Data da exclusão"});
            this.cboFiltrarPor.Location = new System.Drawing.Point(0, 16);
            this.cboFiltrarPor.Name = "cboFiltrarPor";
            this.cboFiltrarPor.Size = new System.Drawing.Size(144, 21);
            this.cboFiltrarPor.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label1.Size = new System.Drawing.Size(53, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Filtrar por:";
            // 
            // ctrRelatLancExcluidos
            // 
            this.AccessibleName = "Lançamentos Excluídos";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.scDivisor);
            this.Controls.Add(this.pnTreeView);
            this.Controls.Add(this.pnDivisor2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ctrRelatLancExcluidos";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(725, 522);
            this.Load += new System.EventHandler(this.ctrRelatLancExcluidos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpLancamentos.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatLancExcluidos)).EndInit();
            this.pnDivisor2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            this.pnFerramentas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.pnTreeView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public GENOMA.MontaFiltro.Filtros filtro;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpLancamentos;
        private System.Windows.Forms.Panel pcGrid;
        private zFerramentas.zGrade dgvRelatLancExcluidos;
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
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStripMenuItem mnuPeriodo;
        private System.Windows.Forms.ToolStripMenuItem mnuExibirGF;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnTreeView;
        private DevExpress.XtraEditors.SplitterControl scDivisor;
        private DevExpress.XtraEditors.GroupControl gcGrupos;
        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private System.Windows.Forms.Panel panel3;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;
        private System.Windows.Forms.ImageList imagens;
        private System.Windows.Forms.Panel panel4;
        private zFerramentas.zCaixaCombo cboFiltrarPor;
        private System.Windows.Forms.Label label1;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zBotao btAtualizar;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidEmitente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidLancamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidConta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConta;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIDCCusto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLote;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIDGFinanceiro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescFull;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHistorico;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNominal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumControle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colObs;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCadastro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUsuarioIns;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtualizacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUsuarioUpd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUsuarioDel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colU;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidCentro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodCentro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCentro;
    }
}
