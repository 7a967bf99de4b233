namespace GENOMA.UserInterface
{
    partial class ctrRelatTitulosAntecipacao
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpContas = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatAntecipacao = new zFerramentas.zGrade();
            this.xcolidAntecipacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataContrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataProcessamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorLiquido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescFull = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.divGrafico = new DevExpress.XtraEditors.SplitterControl();
            this.tabBoletos = new DevExpress.XtraTab.XtraTabControl();
            this.tpBoletos = new DevExpress.XtraTab.XtraTabPage();
            this.listaTitulos = new System.Windows.Forms.ListView();
            this.lvColidTitulo = new System.Windows.Forms.ColumnHeader();
            this.lvColNossoNumero = new System.Windows.Forms.ColumnHeader();
            this.lvColVencimento = new System.Windows.Forms.ColumnHeader();
            this.lvColValor = new System.Windows.Forms.ColumnHeader();
            this.lvColDataBaixa = new System.Windows.Forms.ColumnHeader();
            this.lvColHistorico = new System.Windows.Forms.ColumnHeader();
            this.pnDivisor2 = new System.Windows.Forms.Panel();
            this.pcStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.btAtualizar = new zFerramentas.zBotao();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNova = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTotais = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuProcessar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDesfazProcesso = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoTodas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoProcessadas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoNaoProcessadas = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.divisorTotais = new DevExpress.XtraEditors.SplitterControl();
            this.tabTotais = new DevExpress.XtraTab.XtraTabControl();
            this.tpTotais = new DevExpress.XtraTab.XtraTabPage();
            this.lvTotais = new System.Windows.Forms.ListView();
            this.lvcTotaisDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcTotaisValor = new System.Windows.Forms.ColumnHeader();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpContas.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatAntecipacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabBoletos)).BeginInit();
            this.tabBoletos.SuspendLayout();
            this.tpBoletos.SuspendLayout();
            this.pnDivisor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).BeginInit();
            this.tabTotais.SuspendLayout();
            this.tpTotais.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabPrincipal);
            this.panel2.Controls.Add(this.divGrafico);
            this.panel2.Controls.Add(this.tabBoletos);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(5, 60);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(897, 672);
            this.panel2.TabIndex = 38;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpContas;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new System.Drawing.Size(897, 376);
            this.tabPrincipal.TabIndex = 26;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpContas});
            // 
            // tpContas
            // 
            this.tpContas.Controls.Add(this.pcGrid);
            this.tpContas.Name = "tpContas";
            this.tpContas.Padding = new System.Windows.Forms.Padding(2);
            this.tpContas.Size = new System.Drawing.Size(891, 370);
            this.tpContas.Text = "Lista de Contas";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatAntecipacao);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(887, 366);
            this.pcGrid.TabIndex = 21;
            // 
            // dgvRelatAntecipacao
            // 
            this.dgvRelatAntecipacao.AllowUserToAddRows = false;
            this.dgvRelatAntecipacao.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.dgvRelatAntecipacao.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatAntecipacao.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatAntecipacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatAntecipacao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatAntecipacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatAntecipacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xcolidAntecipacao,
            this.colNumero,
            this.colDataContrato,
            this.colDataProcessamento,
            this.colValorTotal,
            this.colDesconto,
            this.colValorLiquido,
            this.colDescFull});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatAntecipacao.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvRelatAntecipacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatAntecipacao.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatAntecipacao.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatAntecipacao.Name = "dgvRelatAntecipacao";
            this.dgvRelatAntecipacao.ReadOnly = true;
            this.dgvRelatAntecipacao.RowHeadersVisible = false;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatAntecipacao.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvRelatAntecipacao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatAntecipacao.Size = new System.Drawing.Size(887, 347);
            this.dgvRelatAntecipacao.TabIndex = 1;
            this.dgvRelatAntecipacao.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatAntecipacao_CellClick);
            this.dgvRelatAntecipacao.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatAntecipacao_CellFormatting);
            this.dgvRelatAntecipacao.SelectionChanged += new System.EventHandler(this.dgvRelatAntecipacao_SelectionChanged);
            this.dgvRelatAntecipacao.DoubleClick += new System.EventHandler(this.dgvRelatAntecipacao_DoubleClick);
            // 
            // xcolidAntecipacao
            // 
            this.xcolidAntecipacao.DataPropertyName = "idAntecipacao";
            this.xcolidAntecipacao.HeaderText = "idAntecipacao";
            this.xcolidAntecipacao.Name = "xcolidAntecipacao";
            this.xcolidAntecipacao.ReadOnly = true;
            this.xcolidAntecipacao.Visible = false;
            // 
            // colNumero
            // 
            this.colNumero.DataPropertyName = "Numero";
            this.colNumero.HeaderText = "Número";
            this.colNumero.Name = "colNumero";
            this.colNumero.ReadOnly = true;
            // 
            // colDataContrato
            // 
            this.colDataContrato.DataPropertyName = "DataContrato";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "d";
            this.colDataContrato.DefaultCellStyle = dataGridViewCellStyle3;
            this.colDataContrato.HeaderText = "Data do contrato";
            this.colDataContrato.Name = "colDataContrato";
            this.colDataContrato.ReadOnly = true;
            // 
            // colDataProcessamento
            // 
            this.colDataProcessamento.DataPropertyName = "DataProcessamento";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "g";
            dataGridViewCellStyle4.NullValue = null;
            this.colDataProcessamento.DefaultCellStyle = dataGridViewCellStyle4;
            this.colDataProcessamento.HeaderText = "Data do processamento";
            this.colDataProcessamento.Name = "colDataProcessamento";
            this.colDataProcessamento.ReadOnly = true;
            // 
            // colValorTotal
            // 
            this.colValorTotal.DataPropertyName = "ValorTotal";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.colValorTotal.DefaultCellStyle = dataGridViewCellStyle7;
            this.colValorTotal.HeaderText = "Valor total";
            this.colValorTotal.Name = "colValorTotal";
            this.colValorTotal.ReadOnly = true;
            // 
            // colDesconto
            // 
            this.colDesconto.DataPropertyName = "Desconto";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.colDesconto.DefaultCellStyle = dataGridViewCellStyle8;
            this.colDesconto.HeaderText = "Desconto";
            this.colDesconto.Name = "colDesconto";
            this.colDesconto.ReadOnly = true;
            // 
            // colValorLiquido
            // 
            this.colValorLiquido.DataPropertyName = "ValorLiquido";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.colValorLiquido.DefaultCellStyle = dataGridViewCellStyle9;
            this.colValorLiquido.HeaderText = "Valor líquido";
            this.colValorLiquido.Name = "colValorLiquido";
            this.colValorLiquido.ReadOnly = true;
            // 
            // colDescFull
            // 
            this.colDescFull.DataPropertyName = "DescFull";
            this.colDescFull.HeaderText = "Grupo financeiro do desconto";
            this.colDescFull.Name = "colDescFull";
            this.colDescFull.ReadOnly = true;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 347);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(887, 5);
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
            this.txtLocalizar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtLocalizar.EnterToTab = true;
            this.txtLocalizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalizar.Location = new System.Drawing.Point(0, 352);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(887, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // divGrafico
            // 
            this.divGrafico.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.divGrafico.Location = new System.Drawing.Point(0, 376);
            this.divGrafico.Name = "divGrafico";
            this.divGrafico.Size = new System.Drawing.Size(897, 5);
            this.divGrafico.TabIndex = 52;
            this.divGrafico.TabStop = false;
            // 
            // tabBoletos
            // 
            this.tabBoletos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabBoletos.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabBoletos.Location = new System.Drawing.Point(0, 381);
            this.tabBoletos.Name = "tabBoletos";
            this.tabBoletos.SelectedTabPage = this.tpBoletos;
            this.tabBoletos.Size = new System.Drawing.Size(897, 291);
            this.tabBoletos.TabIndex = 51;
            this.tabBoletos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpBoletos});
            // 
            // tpBoletos
            // 
            this.tpBoletos.Controls.Add(this.listaTitulos);
            this.tpBoletos.Name = "tpBoletos";
            this.tpBoletos.Size = new System.Drawing.Size(891, 265);
            this.tpBoletos.Text = "Relação de boletos na Antecipação selecionada:";
            // 
            // listaTitulos
            // 
            this.listaTitulos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaTitulos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvColidTitulo,
            this.lvColNossoNumero,
            this.lvColVencimento,
            this.lvColValor,
            this.lvColDataBaixa,
            this.lvColHistorico});
            this.listaTitulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaTitulos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaTitulos.FullRowSelect = true;
            this.listaTitulos.GridLines = true;
            this.listaTitulos.HideSelection = false;
            this.listaTitulos.Location = new System.Drawing.Point(0, 0);
            this.listaTitulos.Name = "listaTitulos";
            this.listaTitulos.Size = new System.Drawing.Size(891, 265);
            this.listaTitulos.TabIndex = 1;
            this.listaTitulos.UseCompatibleStateImageBehavior = false;
            this.listaTitulos.View = System.Windows.Forms.View.Details;
            // 
            // lvColidTitulo
            // 
            this.lvColidTitulo.Text = "Código";
            this.lvColidTitulo.Width = 100;
            // 
            // lvColNossoNumero
            // 
            this.lvColNossoNumero.Text = "Nosso Número";
            this.lvColNossoNumero.Width = 120;
            // 
            // lvColVencimento
            // 
            this.lvColVencimento.Text = "Vencimento";
            this.lvColVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvColVencimento.Width = 80;
            // 
            // lvColValor
            // 
            this.lvColValor.Text = "Valor";
            this.lvColValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvColValor.Width = 90;
            // 
            // lvColDataBaixa
            // 
            this.lvColDataBaixa.Text = "Data da baixa";
            this.lvColDataBaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvColDataBaixa.Width = 100;
            // 
            // lvColHistorico
            // 
            this.lvColHistorico.Text = "Histórico";
            this.lvColHistorico.Width = 500;
            // 
            // pnDivisor2
            // 
            this.pnDivisor2.Controls.Add(this.pcStatus);
            this.pnDivisor2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnDivisor2.Location = new System.Drawing.Point(5, 732);
            this.pnDivisor2.Name = "pnDivisor2";
            this.pnDivisor2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.pnDivisor2.Size = new System.Drawing.Size(1152, 26);
            this.pnDivisor2.TabIndex = 37;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(1149, 24);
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
            toolTipItem1.Text = "Clique aqui para fazer uma nova leitura na base de dados e recarregar a lista ac" +
    "ima.";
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
            this.pnFerramentas.Size = new System.Drawing.Size(1152, 30);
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
            this.mnuNova,
            this.mnuAlterar,
            this.mnuExcluir,
            this.toolStripSeparator3,
            this.mnuImprimir,
            this.mnuExportaExcel,
            this.mnuTotais,
            this.toolStripSeparator5,
            this.mnuProcessar,
            this.mnuDesfazProcesso,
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
            // mnuNova
            // 
            this.mnuNova.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.mnuNova.Name = "mnuNova";
            this.mnuNova.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.mnuNova.Size = new System.Drawing.Size(223, 22);
            this.mnuNova.Text = "Nova Antecipação...";
            this.mnuNova.Click += new System.EventHandler(this.mnuNova_Click);
            // 
            // mnuAlterar
            // 
            this.mnuAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAlterar.Name = "mnuAlterar";
            this.mnuAlterar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuAlterar.Size = new System.Drawing.Size(223, 22);
            this.mnuAlterar.Text = "Alterar...";
            this.mnuAlterar.Click += new System.EventHandler(this.mnuAlterar_Click);
            // 
            // mnuExcluir
            // 
            this.mnuExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.mnuExcluir.Name = "mnuExcluir";
            this.mnuExcluir.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Shift)));
            this.mnuExcluir.Size = new System.Drawing.Size(223, 22);
            this.mnuExcluir.Text = "Excluir...";
            this.mnuExcluir.Click += new System.EventHandler(this.mnuExcluir_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(220, 6);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.mnuImprimir.Size = new System.Drawing.Size(223, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(223, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportaExcel_Click);
            // 
            // mnuTotais
            // 
            this.mnuTotais.Image = global::GENOMA.UserInterface.Properties.Resources.Calculadora;
            this.mnuTotais.Name = "mnuTotais";
            this.mnuTotais.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
            this.mnuTotais.Size = new System.Drawing.Size(223, 22);
            this.mnuTotais.Text = "Totais...";
            this.mnuTotais.Click += new System.EventHandler(this.mnuTotais_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(220, 6);
            // 
            // mnuProcessar
            // 
            this.mnuProcessar.Image = global::GENOMA.UserInterface.Properties.Resources.Financeiro16;
            this.mnuProcessar.Name = "mnuProcessar";
            this.mnuProcessar.Size = new System.Drawing.Size(223, 22);
            this.mnuProcessar.Text = "Processar antecipação...";
            this.mnuProcessar.Click += new System.EventHandler(this.mnuProcessar_Click);
            // 
            // mnuDesfazProcesso
            // 
            this.mnuDesfazProcesso.Image = global::GENOMA.UserInterface.Properties.Resources.Financeiro16x;
            this.mnuDesfazProcesso.Name = "mnuDesfazProcesso";
            this.mnuDesfazProcesso.Size = new System.Drawing.Size(223, 22);
            this.mnuDesfazProcesso.Text = "Desfazer processamento...";
            this.mnuDesfazProcesso.Click += new System.EventHandler(this.mnuDesfazProcesso_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(220, 6);
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.mnuFiltrar.Size = new System.Drawing.Size(223, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(223, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(223, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(220, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Control)));
            this.mnuFechar.Size = new System.Drawing.Size(223, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // mnuTipos
            // 
            this.mnuTipos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTipoTodas,
            this.toolStripSeparator2,
            this.mnuTipoProcessadas,
            this.mnuTipoNaoProcessadas});
            this.mnuTipos.Name = "mnuTipos";
            this.mnuTipos.Size = new System.Drawing.Size(48, 22);
            this.mnuTipos.Text = "&Tipos";
            // 
            // mnuTipoTodas
            // 
            this.mnuTipoTodas.Checked = true;
            this.mnuTipoTodas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoTodas.Name = "mnuTipoTodas";
            this.mnuTipoTodas.Size = new System.Drawing.Size(163, 22);
            this.mnuTipoTodas.Text = "(Todas)";
            this.mnuTipoTodas.Click += new System.EventHandler(this.ClickTipo_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(160, 6);
            // 
            // mnuTipoProcessadas
            // 
            this.mnuTipoProcessadas.Image = global::GENOMA.UserInterface.Properties.Resources.btAzul;
            this.mnuTipoProcessadas.Name = "mnuTipoProcessadas";
            this.mnuTipoProcessadas.Size = new System.Drawing.Size(163, 22);
            this.mnuTipoProcessadas.Text = "Processadas";
            this.mnuTipoProcessadas.Click += new System.EventHandler(this.ClickTipo_Click);
            // 
            // mnuTipoNaoProcessadas
            // 
            this.mnuTipoNaoProcessadas.Image = global::GENOMA.UserInterface.Properties.Resources.btVerde;
            this.mnuTipoNaoProcessadas.Name = "mnuTipoNaoProcessadas";
            this.mnuTipoNaoProcessadas.Size = new System.Drawing.Size(163, 22);
            this.mnuTipoNaoProcessadas.Text = "Não processadas";
            this.mnuTipoNaoProcessadas.Click += new System.EventHandler(this.ClickTipo_Click);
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
            this.lblTitulo.Size = new System.Drawing.Size(1152, 30);
            this.lblTitulo.TabIndex = 36;
            this.lblTitulo.Text = "Antecipações de Boletos";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // divisorTotais
            // 
            this.divisorTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.divisorTotais.Location = new System.Drawing.Point(902, 60);
            this.divisorTotais.Name = "divisorTotais";
            this.divisorTotais.Size = new System.Drawing.Size(5, 672);
            this.divisorTotais.TabIndex = 43;
            this.divisorTotais.TabStop = false;
            this.divisorTotais.Visible = false;
            // 
            // tabTotais
            // 
            this.tabTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabTotais.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabTotais.Location = new System.Drawing.Point(907, 60);
            this.tabTotais.Name = "tabTotais";
            this.tabTotais.SelectedTabPage = this.tpTotais;
            this.tabTotais.Size = new System.Drawing.Size(250, 672);
            this.tabTotais.TabIndex = 44;
            this.tabTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTotais});
            this.tabTotais.Visible = false;
            // 
            // tpTotais
            // 
            this.tpTotais.Controls.Add(this.lvTotais);
            this.tpTotais.Name = "tpTotais";
            this.tpTotais.Size = new System.Drawing.Size(244, 646);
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
            this.lvTotais.Location = new System.Drawing.Point(0, 0);
            this.lvTotais.Name = "lvTotais";
            this.lvTotais.Size = new System.Drawing.Size(244, 646);
            this.lvTotais.TabIndex = 0;
            this.lvTotais.UseCompatibleStateImageBehavior = false;
            this.lvTotais.View = System.Windows.Forms.View.Details;
            // 
            // lvcTotaisDescricao
            // 
            this.lvcTotaisDescricao.Text = "Descrição";
            this.lvcTotaisDescricao.Width = 135;
            // 
            // lvcTotaisValor
            // 
            this.lvcTotaisValor.Text = "Valor";
            this.lvcTotaisValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotaisValor.Width = 108;
            // 
            // ctrRelatTitulosAntecipacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.divisorTotais);
            this.Controls.Add(this.tabTotais);
            this.Controls.Add(this.pnDivisor2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ctrRelatTitulosAntecipacao";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(1159, 758);
            this.Load += new System.EventHandler(this.ctrRelatTitulosAntecipacao_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpContas.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatAntecipacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabBoletos)).EndInit();
            this.tabBoletos.ResumeLayout(false);
            this.tpBoletos.ResumeLayout(false);
            this.pnDivisor2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            this.pnFerramentas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).EndInit();
            this.tabTotais.ResumeLayout(false);
            this.tpTotais.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpContas;
        private System.Windows.Forms.Panel pcGrid;
        private zFerramentas.zGrade dgvRelatAntecipacao;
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
        private System.Windows.Forms.ToolStripMenuItem mnuNova;
        private System.Windows.Forms.ToolStripMenuItem mnuAlterar;
        private System.Windows.Forms.ToolStripMenuItem mnuExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoTodas;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoProcessadas;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoNaoProcessadas;
        private System.Windows.Forms.ToolStripMenuItem mnuTotais;
        private DevExpress.XtraEditors.SplitterControl divisorTotais;
        private DevExpress.XtraTab.XtraTabControl tabTotais;
        private DevExpress.XtraTab.XtraTabPage tpTotais;
        private System.Windows.Forms.ListView lvTotais;
        private System.Windows.Forms.ColumnHeader lvcTotaisDescricao;
        private System.Windows.Forms.ColumnHeader lvcTotaisValor;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zBotao btAtualizar;
        private DevExpress.XtraEditors.SplitterControl divGrafico;
        private DevExpress.XtraTab.XtraTabControl tabBoletos;
        private DevExpress.XtraTab.XtraTabPage tpBoletos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnuProcessar;
        private System.Windows.Forms.ToolStripMenuItem mnuDesfazProcesso;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidAntecipacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataContrato;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataProcessamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorLiquido;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescFull;
        private System.Windows.Forms.ListView listaTitulos;
        private System.Windows.Forms.ColumnHeader lvColidTitulo;
        private System.Windows.Forms.ColumnHeader lvColNossoNumero;
        private System.Windows.Forms.ColumnHeader lvColVencimento;
        private System.Windows.Forms.ColumnHeader lvColValor;
        private System.Windows.Forms.ColumnHeader lvColDataBaixa;
        private System.Windows.Forms.ColumnHeader lvColHistorico;
    }
}
