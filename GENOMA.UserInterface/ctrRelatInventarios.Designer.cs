namespace GENOMA.UserInterface {
    partial class ctrRelatInventarios {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatInventarios));
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatInventarios = new zFerramentas.zGrade();
            this.colIDItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNCM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCusto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoMedio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPreco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoMedioTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDMedida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodigoGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescFull = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInativo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.pcStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblDescCompleta = new System.Windows.Forms.Label();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.btAtualizar = new zFerramentas.zBotao();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportacao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTotais = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMovimentacao = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExibirGGS = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipo00 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo01 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo02 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo03 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo04 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo05 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo06 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo07 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo08 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo10 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo99 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoAtivos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoInativos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoAtivosInativos = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnTreeView = new System.Windows.Forms.Panel();
            this.gcGrupos = new DevExpress.XtraEditors.GroupControl();
            this.tvGrupos = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.scDivisor2 = new DevExpress.XtraEditors.SplitterControl();
            this.gcGeneros = new DevExpress.XtraEditors.GroupControl();
            this.tvGeneros = new System.Windows.Forms.TreeView();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabListaItens = new DevExpress.XtraTab.XtraTabPage();
            this.scDivisor = new DevExpress.XtraEditors.SplitterControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.divisorTotais = new DevExpress.XtraEditors.SplitterControl();
            this.tabTotais = new DevExpress.XtraTab.XtraTabControl();
            this.tpTotais = new DevExpress.XtraTab.XtraTabPage();
            this.lvTotais = new System.Windows.Forms.ListView();
            this.lvcTotaisDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcTotaisValor = new System.Windows.Forms.ColumnHeader();
            this.tabMovimentacao = new DevExpress.XtraTab.XtraTabControl();
            this.tpMovimentacao = new DevExpress.XtraTab.XtraTabPage();
            this.listaMovimentacao = new System.Windows.Forms.ListView();
            this.lvcData = new System.Windows.Forms.ColumnHeader();
            this.lvcTipo = new System.Windows.Forms.ColumnHeader();
            this.lvcEntrada = new System.Windows.Forms.ColumnHeader();
            this.lvcSaida = new System.Windows.Forms.ColumnHeader();
            this.lvcSaldo = new System.Windows.Forms.ColumnHeader();
            this.lvcOrigem = new System.Windows.Forms.ColumnHeader();
            this.lvcNumero = new System.Windows.Forms.ColumnHeader();
            this.lvcModelo = new System.Windows.Forms.ColumnHeader();
            this.lvcSerie = new System.Windows.Forms.ColumnHeader();
            this.lvcChave = new System.Windows.Forms.ColumnHeader();
            this.tpInventario = new DevExpress.XtraTab.XtraTabPage();
            this.listInventario = new System.Windows.Forms.ListView();
            this.lvColInvData = new System.Windows.Forms.ColumnHeader();
            this.lvColInvReferencia = new System.Windows.Forms.ColumnHeader();
            this.lvColInvQuantidade = new System.Windows.Forms.ColumnHeader();
            this.lvColInvCusto = new System.Windows.Forms.ColumnHeader();
            this.lvColInvCustoMedio = new System.Windows.Forms.ColumnHeader();
            this.lvColInvIDMedida = new System.Windows.Forms.ColumnHeader();
            this.gpPeriodo = new DevExpress.XtraEditors.GroupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cboReferencia = new zFerramentas.zCaixaCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.btOkPeriodo = new DevExpress.XtraEditors.SimpleButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.divisorMovimentacao = new DevExpress.XtraEditors.SplitterControl();
            this.gpExportacao = new DevExpress.XtraEditors.GroupControl();
            this.txtCodEmpresaDominio = new zFerramentas.zCaixaNumeros();
            this.lblInfoCodEmpresaDominio = new System.Windows.Forms.Label();
            this.optDominio = new System.Windows.Forms.RadioButton();
            this.optProsoft = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.cboOrigemValor = new zFerramentas.zCaixaCombo();
            this.label3 = new System.Windows.Forms.Label();
            this.btGerar = new DevExpress.XtraEditors.SimpleButton();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatInventarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.pnTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).BeginInit();
            this.gcGrupos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGeneros)).BeginInit();
            this.gcGeneros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabListaItens.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).BeginInit();
            this.tabTotais.SuspendLayout();
            this.tpTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMovimentacao)).BeginInit();
            this.tabMovimentacao.SuspendLayout();
            this.tpMovimentacao.SuspendLayout();
            this.tpInventario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpExportacao)).BeginInit();
            this.gpExportacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatInventarios);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(379, 255);
            this.pcGrid.TabIndex = 12;
            // 
            // dgvRelatInventarios
            // 
            this.dgvRelatInventarios.AllowUserToAddRows = false;
            this.dgvRelatInventarios.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvRelatInventarios.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatInventarios.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatInventarios.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatInventarios.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatInventarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatInventarios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDItem,
            this.colCodBarras,
            this.colDescricao,
            this.colNCM,
            this.colQuantidade,
            this.colCusto,
            this.colCustoMedio,
            this.colPreco,
            this.colCustoTotal,
            this.colCustoMedioTotal,
            this.colPrecoTotal,
            this.colIDMedida,
            this.colData,
            this.colReferencia,
            this.xcolTipo,
            this.colCodigoGrupo,
            this.colDescFull,
            this.colDescGrupo,
            this.colInativo});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatInventarios.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatInventarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatInventarios.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatInventarios.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatInventarios.Name = "dgvRelatInventarios";
            this.dgvRelatInventarios.ReadOnly = true;
            this.dgvRelatInventarios.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatInventarios.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatInventarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatInventarios.Size = new System.Drawing.Size(379, 236);
            this.dgvRelatInventarios.TabIndex = 1;
            this.dgvRelatInventarios.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatInventarios_CellClick);
            this.dgvRelatInventarios.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatInventarios_CellFormatting);
            this.dgvRelatInventarios.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvRelatInventarios_ColumnWidthChanged);
            this.dgvRelatInventarios.SelectionChanged += new System.EventHandler(this.dgvRelatInventarios_SelectionChanged);
            // 
            // colIDItem
            // 
            this.colIDItem.DataPropertyName = "iditem";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "0000000000000";
            this.colIDItem.DefaultCellStyle = dataGridViewCellStyle5;
            this.colIDItem.HeaderText = "Código";
            this.colIDItem.Name = "colIDItem";
            this.colIDItem.ReadOnly = true;
            // 
            // colCodBarras
            // 
            this.colCodBarras.DataPropertyName = "CodBarras";
            this.colCodBarras.HeaderText = "Código de barras";
            this.colCodBarras.Name = "colCodBarras";
            this.colCodBarras.ReadOnly = true;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "descricao";
            this.colDescricao.HeaderText = "Descrição do Item";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            // 
            // colNCM
            // 
            this.colNCM.DataPropertyName = "NCM";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "00000000";
            this.colNCM.DefaultCellStyle = dataGridViewCellStyle6;
            this.colNCM.HeaderText = "NCM/NBS";
            this.colNCM.Name = "colNCM";
            this.colNCM.ReadOnly = true;
            // 
            // colQuantidade
            // 
            this.colQuantidade.DataPropertyName = "quantidade";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            this.colQuantidade.DefaultCellStyle = dataGridViewCellStyle7;
            this.colQuantidade.HeaderText = "Quantidade";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.ReadOnly = true;
            // 
            // colCusto
            // 
            this.colCusto.DataPropertyName = "custo";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N4";
            this.colCusto.DefaultCellStyle = dataGridViewCellStyle8;
            this.colCusto.HeaderText = "Custo unitário";
            this.colCusto.Name = "colCusto";
            this.colCusto.ReadOnly = true;
            // 
            // colCustoMedio
            // 
            this.colCustoMedio.DataPropertyName = "customedio";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N4";
            this.colCustoMedio.DefaultCellStyle = dataGridViewCellStyle9;
            this.colCustoMedio.HeaderText = "Custo médio unitário";
            this.colCustoMedio.Name = "colCustoMedio";
            this.colCustoMedio.ReadOnly = true;
            // 
            // colPreco
            // 
            this.colPreco.DataPropertyName = "Preco";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.colPreco.DefaultCellStyle = dataGridViewCellStyle10;
            this.colPreco.HeaderText = "Preço de venda unitário";
            this.colPreco.Name = "colPreco";
            this.colPreco.ReadOnly = true;
            // 
            // colCustoTotal
            // 
            this.colCustoTotal.DataPropertyName = "custototal";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N4";
            this.colCustoTotal.DefaultCellStyle = dataGridViewCellStyle11;
            this.colCustoTotal.HeaderText = "Custo total";
            this.colCustoTotal.Name = "colCustoTotal";
            this.colCustoTotal.ReadOnly = true;
            // 
            // colCustoMedioTotal
            // 
            this.colCustoMedioTotal.DataPropertyName = "customediototal";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N4";
            this.colCustoMedioTotal.DefaultCellStyle = dataGridViewCellStyle12;
            this.colCustoMedioTotal.HeaderText = "Custo médio total";
            this.colCustoMedioTotal.Name = "colCustoMedioTotal";
            this.colCustoMedioTotal.ReadOnly = true;
            // 
            // colPrecoTotal
            // 
            this.colPrecoTotal.DataPropertyName = "PrecoTotal";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.colPrecoTotal.DefaultCellStyle = dataGridViewCellStyle13;
            this.colPrecoTotal.HeaderText = "Preço de venda total";
            this.colPrecoTotal.Name = "colPrecoTotal";
            this.colPrecoTotal.ReadOnly = true;
            // 
            // colIDMedida
            // 
            this.colIDMedida.DataPropertyName = "idmedida";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colIDMedida.DefaultCellStyle = dataGridViewCellStyle14;
            this.colIDMedida.HeaderText = "U.M.";
            this.colIDMedida.Name = "colIDMedida";
            this.colIDMedida.ReadOnly = true;
            // 
            // colData
            // 
            this.colData.DataPropertyName = "data";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Format = "d";
            this.colData.DefaultCellStyle = dataGridViewCellStyle15;
            this.colData.HeaderText = "Data";
            this.colData.Name = "colData";
            this.colData.ReadOnly = true;
            // 
            // colReferencia
            // 
            this.colReferencia.DataPropertyName = "referencia";
            this.colReferencia.HeaderText = "Referência";
            this.colReferencia.Name = "colReferencia";
            this.colReferencia.ReadOnly = true;
            // 
            // xcolTipo
            // 
            this.xcolTipo.DataPropertyName = "tipo";
            this.xcolTipo.HeaderText = "Tipo";
            this.xcolTipo.Name = "xcolTipo";
            this.xcolTipo.ReadOnly = true;
            this.xcolTipo.Visible = false;
            // 
            // colCodigoGrupo
            // 
            this.colCodigoGrupo.DataPropertyName = "codigo";
            this.colCodigoGrupo.HeaderText = "Código do grupo";
            this.colCodigoGrupo.Name = "colCodigoGrupo";
            this.colCodigoGrupo.ReadOnly = true;
            // 
            // colDescFull
            // 
            this.colDescFull.DataPropertyName = "descfull";
            this.colDescFull.HeaderText = "Descrição completa do grupo";
            this.colDescFull.Name = "colDescFull";
            this.colDescFull.ReadOnly = true;
            // 
            // colDescGrupo
            // 
            this.colDescGrupo.DataPropertyName = "descgrupo";
            this.colDescGrupo.HeaderText = "Descrição do grupo";
            this.colDescGrupo.Name = "colDescGrupo";
            this.colDescGrupo.ReadOnly = true;
            // 
            // colInativo
            // 
            this.colInativo.DataPropertyName = "inativo";
            this.colInativo.HeaderText = "I";
            this.colInativo.Name = "colInativo";
            this.colInativo.ReadOnly = true;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 236);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(379, 5);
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
            this.txtLocalizar.Location = new System.Drawing.Point(0, 241);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(379, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblDescCompleta);
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(838, 24);
            this.pcStatus.TabIndex = 11;
            // 
            // lblDescCompleta
            // 
            this.lblDescCompleta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescCompleta.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescCompleta.Location = new System.Drawing.Point(322, 2);
            this.lblDescCompleta.Name = "lblDescCompleta";
            this.lblDescCompleta.Size = new System.Drawing.Size(514, 20);
            this.lblDescCompleta.TabIndex = 2;
            this.lblDescCompleta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQtdRegistros
            // 
            this.lblQtdRegistros.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQtdRegistros.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.pnFerramentas.Size = new System.Drawing.Size(841, 30);
            this.pnFerramentas.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.msMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(178, 26);
            this.panel1.TabIndex = 3;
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
            this.msMenu.Size = new System.Drawing.Size(178, 26);
            this.msMenu.TabIndex = 2;
            this.msMenu.Text = "menuStrip1";
            // 
            // mnuOpcoes
            // 
            this.mnuOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImprimir,
            this.mnuExportaExcel,
            this.mnuExportacao,
            this.mnuTotais,
            this.mnuMovimentacao,
            this.toolStripSeparator1,
            this.mnuPeriodo,
            this.mnuFiltrar,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.mnuExibirGGS,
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
            this.mnuImprimir.Size = new System.Drawing.Size(295, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(295, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportarExcel_Click);
            // 
            // mnuExportacao
            // 
            this.mnuExportacao.Image = global::GENOMA.UserInterface.Properties.Resources.texto;
            this.mnuExportacao.Name = "mnuExportacao";
            this.mnuExportacao.Size = new System.Drawing.Size(295, 22);
            this.mnuExportacao.Text = "Leiaute para outros sistemas...";
            this.mnuExportacao.Click += new System.EventHandler(this.mnuExportacao_Click);
            // 
            // mnuTotais
            // 
            this.mnuTotais.Image = global::GENOMA.UserInterface.Properties.Resources.Calculadora;
            this.mnuTotais.Name = "mnuTotais";
            this.mnuTotais.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.mnuTotais.Size = new System.Drawing.Size(295, 22);
            this.mnuTotais.Text = "Totais...";
            this.mnuTotais.Click += new System.EventHandler(this.mnuTotais_Click);
            // 
            // mnuMovimentacao
            // 
            this.mnuMovimentacao.Image = global::GENOMA.UserInterface.Properties.Resources.e_synch_nav1;
            this.mnuMovimentacao.Name = "mnuMovimentacao";
            this.mnuMovimentacao.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.mnuMovimentacao.Size = new System.Drawing.Size(295, 22);
            this.mnuMovimentacao.Text = "Movimentação...";
            this.mnuMovimentacao.Click += new System.EventHandler(this.mnuMovimentacao_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(292, 6);
            // 
            // mnuPeriodo
            // 
            this.mnuPeriodo.Image = global::GENOMA.UserInterface.Properties.Resources.calendar;
            this.mnuPeriodo.Name = "mnuPeriodo";
            this.mnuPeriodo.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuPeriodo.Size = new System.Drawing.Size(295, 22);
            this.mnuPeriodo.Text = "Período...";
            this.mnuPeriodo.Click += new System.EventHandler(this.mnuPeriodo_Click);
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnuFiltrar.Size = new System.Drawing.Size(295, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(295, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(295, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuExibirGGS
            // 
            this.mnuExibirGGS.Image = global::GENOMA.UserInterface.Properties.Resources.treeView;
            this.mnuExibirGGS.Name = "mnuExibirGGS";
            this.mnuExibirGGS.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnuExibirGGS.Size = new System.Drawing.Size(295, 22);
            this.mnuExibirGGS.Text = "Exibir Gêneros, Grupos e Subgrupos...";
            this.mnuExibirGGS.Click += new System.EventHandler(this.mnuExibirGGS_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(292, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.mnuFechar.Size = new System.Drawing.Size(295, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // mnuTipos
            // 
            this.mnuTipos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTipoTodos,
            this.toolStripSeparator2,
            this.mnuTipo00,
            this.mnuTipo01,
            this.mnuTipo02,
            this.mnuTipo03,
            this.mnuTipo04,
            this.mnuTipo05,
            this.mnuTipo06,
            this.mnuTipo07,
            this.mnuTipo08,
            this.mnuTipo10,
            this.mnuTipo99,
            this.toolStripSeparator3,
            this.mnuTipoAtivos,
            this.mnuTipoInativos,
            this.mnuTipoAtivosInativos});
            this.mnuTipos.Name = "mnuTipos";
            this.mnuTipos.Size = new System.Drawing.Size(43, 22);
            this.mnuTipos.Text = "&Tipo";
            // 
            // mnuTipoTodos
            // 
            this.mnuTipoTodos.Checked = true;
            this.mnuTipoTodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoTodos.Name = "mnuTipoTodos";
            this.mnuTipoTodos.Size = new System.Drawing.Size(241, 22);
            this.mnuTipoTodos.Text = "(Todos)";
            this.mnuTipoTodos.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(238, 6);
            // 
            // mnuTipo00
            // 
            this.mnuTipo00.Name = "mnuTipo00";
            this.mnuTipo00.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo00.Text = "00 – Mercadoria para revenda";
            this.mnuTipo00.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo01
            // 
            this.mnuTipo01.Name = "mnuTipo01";
            this.mnuTipo01.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo01.Text = "01 – Matéria-prima";
            this.mnuTipo01.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo02
            // 
            this.mnuTipo02.Name = "mnuTipo02";
            this.mnuTipo02.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo02.Text = "02 – Embalagem";
            this.mnuTipo02.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo03
            // 
            this.mnuTipo03.Name = "mnuTipo03";
            this.mnuTipo03.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo03.Text = "03 – Produto em processo";
            this.mnuTipo03.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo04
            // 
            this.mnuTipo04.Name = "mnuTipo04";
            this.mnuTipo04.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo04.Text = "04 – Produto acabado";
            this.mnuTipo04.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo05
            // 
            this.mnuTipo05.Name = "mnuTipo05";
            this.mnuTipo05.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo05.Text = "05 – Subproduto";
            this.mnuTipo05.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo06
            // 
            this.mnuTipo06.Name = "mnuTipo06";
            this.mnuTipo06.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo06.Text = "06 – Produto intermediário";
            this.mnuTipo06.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo07
            // 
            this.mnuTipo07.Name = "mnuTipo07";
            this.mnuTipo07.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo07.Text = "07 – Material de uso e consumo";
            this.mnuTipo07.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo08
            // 
            this.mnuTipo08.Name = "mnuTipo08";
            this.mnuTipo08.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo08.Text = "08 – Ativo imobilizado";
            this.mnuTipo08.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo10
            // 
            this.mnuTipo10.Name = "mnuTipo10";
            this.mnuTipo10.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo10.Text = "10 – Outros insumos";
            this.mnuTipo10.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo99
            // 
            this.mnuTipo99.Name = "mnuTipo99";
            this.mnuTipo99.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo99.Text = "99 – Outras";
            this.mnuTipo99.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(238, 6);
            // 
            // mnuTipoAtivos
            // 
            this.mnuTipoAtivos.Checked = true;
            this.mnuTipoAtivos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoAtivos.Name = "mnuTipoAtivos";
            this.mnuTipoAtivos.Size = new System.Drawing.Size(241, 22);
            this.mnuTipoAtivos.Text = "Ativos";
            this.mnuTipoAtivos.Click += new System.EventHandler(this.Ativos_Click);
            // 
            // mnuTipoInativos
            // 
            this.mnuTipoInativos.Name = "mnuTipoInativos";
            this.mnuTipoInativos.Size = new System.Drawing.Size(241, 22);
            this.mnuTipoInativos.Text = "Inativos";
            this.mnuTipoInativos.Click += new System.EventHandler(this.Ativos_Click);
            // 
            // mnuTipoAtivosInativos
            // 
            this.mnuTipoAtivosInativos.Name = "mnuTipoAtivosInativos";
            this.mnuTipoAtivosInativos.Size = new System.Drawing.Size(241, 22);
            this.mnuTipoAtivosInativos.Text = "Ativos e Inativos";
            this.mnuTipoAtivosInativos.Click += new System.EventHandler(this.Ativos_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblTitulo.Location = new System.Drawing.Point(5, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(841, 30);
            this.lblTitulo.TabIndex = 2;
            this.lblTitulo.Text = "Inventário";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnTreeView
            // 
            this.pnTreeView.Controls.Add(this.gcGrupos);
            this.pnTreeView.Controls.Add(this.scDivisor2);
            this.pnTreeView.Controls.Add(this.gcGeneros);
            this.pnTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnTreeView.Location = new System.Drawing.Point(5, 60);
            this.pnTreeView.Name = "pnTreeView";
            this.pnTreeView.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.pnTreeView.Size = new System.Drawing.Size(180, 438);
            this.pnTreeView.TabIndex = 17;
            this.pnTreeView.Visible = false;
            // 
            // gcGrupos
            // 
            this.gcGrupos.Controls.Add(this.tvGrupos);
            this.gcGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGrupos.Location = new System.Drawing.Point(0, 179);
            this.gcGrupos.Name = "gcGrupos";
            this.gcGrupos.Size = new System.Drawing.Size(180, 256);
            this.gcGrupos.TabIndex = 16;
            this.gcGrupos.Text = "Grupos e Subgrupos";
            // 
            // tvGrupos
            // 
            this.tvGrupos.BackColor = System.Drawing.Color.White;
            this.tvGrupos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGrupos.ImageIndex = 0;
            this.tvGrupos.ImageList = this.imageList1;
            this.tvGrupos.Location = new System.Drawing.Point(2, 22);
            this.tvGrupos.Name = "tvGrupos";
            this.tvGrupos.SelectedImageIndex = 1;
            this.tvGrupos.Size = new System.Drawing.Size(176, 232);
            this.tvGrupos.TabIndex = 0;
            this.tvGrupos.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvGrupos_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Empty;
            this.imageList1.Images.SetKeyName(0, "btCinza.png");
            this.imageList1.Images.SetKeyName(1, "btVerde.png");
            // 
            // scDivisor2
            // 
            this.scDivisor2.Dock = System.Windows.Forms.DockStyle.Top;
            this.scDivisor2.Location = new System.Drawing.Point(0, 174);
            this.scDivisor2.Name = "scDivisor2";
            this.scDivisor2.Size = new System.Drawing.Size(180, 5);
            this.scDivisor2.TabIndex = 18;
            this.scDivisor2.TabStop = false;
            // 
            // gcGeneros
            // 
            this.gcGeneros.Controls.Add(this.tvGeneros);
            this.gcGeneros.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcGeneros.Location = new System.Drawing.Point(0, 0);
            this.gcGeneros.Name = "gcGeneros";
            this.gcGeneros.Size = new System.Drawing.Size(180, 174);
            this.gcGeneros.TabIndex = 17;
            this.gcGeneros.Text = "Gêneros";
            // 
            // tvGeneros
            // 
            this.tvGeneros.BackColor = System.Drawing.Color.White;
            this.tvGeneros.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvGeneros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGeneros.ImageIndex = 0;
            this.tvGeneros.ImageList = this.imageList1;
            this.tvGeneros.Location = new System.Drawing.Point(2, 22);
            this.tvGeneros.Name = "tvGeneros";
            this.tvGeneros.SelectedImageIndex = 1;
            this.tvGeneros.Size = new System.Drawing.Size(176, 150);
            this.tvGeneros.TabIndex = 0;
            this.tvGeneros.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvGeneros_AfterSelect);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabListaItens;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(389, 265);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabListaItens});
            // 
            // tabListaItens
            // 
            this.tabListaItens.Controls.Add(this.pcGrid);
            this.tabListaItens.Name = "tabListaItens";
            this.tabListaItens.Padding = new System.Windows.Forms.Padding(2);
            this.tabListaItens.Size = new System.Drawing.Size(383, 259);
            this.tabListaItens.Text = "Lista de Itens";
            // 
            // scDivisor
            // 
            this.scDivisor.Location = new System.Drawing.Point(185, 60);
            this.scDivisor.Name = "scDivisor";
            this.scDivisor.Size = new System.Drawing.Size(5, 438);
            this.scDivisor.TabIndex = 19;
            this.scDivisor.TabStop = false;
            this.scDivisor.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pcStatus);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 498);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.panel2.Size = new System.Drawing.Size(841, 26);
            this.panel2.TabIndex = 20;
            // 
            // divisorTotais
            // 
            this.divisorTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.divisorTotais.Location = new System.Drawing.Point(389, 0);
            this.divisorTotais.Name = "divisorTotais";
            this.divisorTotais.Size = new System.Drawing.Size(5, 265);
            this.divisorTotais.TabIndex = 21;
            this.divisorTotais.TabStop = false;
            this.divisorTotais.Visible = false;
            // 
            // tabTotais
            // 
            this.tabTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabTotais.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabTotais.Location = new System.Drawing.Point(394, 0);
            this.tabTotais.Name = "tabTotais";
            this.tabTotais.SelectedTabPage = this.tpTotais;
            this.tabTotais.Size = new System.Drawing.Size(262, 265);
            this.tabTotais.TabIndex = 46;
            this.tabTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTotais});
            this.tabTotais.Visible = false;
            // 
            // tpTotais
            // 
            this.tpTotais.Controls.Add(this.lvTotais);
            this.tpTotais.Name = "tpTotais";
            this.tpTotais.Size = new System.Drawing.Size(256, 239);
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
            this.lvTotais.Size = new System.Drawing.Size(256, 239);
            this.lvTotais.TabIndex = 0;
            this.lvTotais.UseCompatibleStateImageBehavior = false;
            this.lvTotais.View = System.Windows.Forms.View.Details;
            // 
            // lvcTotaisDescricao
            // 
            this.lvcTotaisDescricao.Text = "Descrição";
            this.lvcTotaisDescricao.Width = 155;
            // 
            // lvcTotaisValor
            // 
            this.lvcTotaisValor.Text = "Valor";
            this.lvcTotaisValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotaisValor.Width = 100;
            // 
            // tabMovimentacao
            // 
            this.tabMovimentacao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabMovimentacao.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabMovimentacao.Location = new System.Drawing.Point(190, 330);
            this.tabMovimentacao.Name = "tabMovimentacao";
            this.tabMovimentacao.SelectedTabPage = this.tpMovimentacao;
            this.tabMovimentacao.Size = new System.Drawing.Size(656, 168);
            this.tabMovimentacao.TabIndex = 0;
            this.tabMovimentacao.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpMovimentacao,
            this.tpInventario});
            this.tabMovimentacao.Visible = false;
            // 
            // tpMovimentacao
            // 
            this.tpMovimentacao.Controls.Add(this.listaMovimentacao);
            this.tpMovimentacao.Name = "tpMovimentacao";
            this.tpMovimentacao.Size = new System.Drawing.Size(650, 142);
            this.tpMovimentacao.Text = "Movimentação do Item selecionado";
            // 
            // listaMovimentacao
            // 
            this.listaMovimentacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaMovimentacao.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcData,
            this.lvcTipo,
            this.lvcEntrada,
            this.lvcSaida,
            this.lvcSaldo,
            this.lvcOrigem,
            this.lvcNumero,
            this.lvcModelo,
            this.lvcSerie,
            this.lvcChave});
            this.listaMovimentacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaMovimentacao.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaMovimentacao.FullRowSelect = true;
            this.listaMovimentacao.GridLines = true;
            this.listaMovimentacao.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listaMovimentacao.HideSelection = false;
            this.listaMovimentacao.Location = new System.Drawing.Point(0, 0);
            this.listaMovimentacao.Name = "listaMovimentacao";
            this.listaMovimentacao.Size = new System.Drawing.Size(650, 142);
            this.listaMovimentacao.TabIndex = 1;
            this.listaMovimentacao.UseCompatibleStateImageBehavior = false;
            this.listaMovimentacao.View = System.Windows.Forms.View.Details;
            // 
            // lvcData
            // 
            this.lvcData.Text = "Data";
            this.lvcData.Width = 114;
            // 
            // lvcTipo
            // 
            this.lvcTipo.Text = "Tipo";
            this.lvcTipo.Width = 90;
            // 
            // lvcEntrada
            // 
            this.lvcEntrada.Text = "Entrada";
            this.lvcEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcEntrada.Width = 63;
            // 
            // lvcSaida
            // 
            this.lvcSaida.Text = "Saída";
            this.lvcSaida.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcSaida.Width = 63;
            // 
            // lvcSaldo
            // 
            this.lvcSaldo.Text = "Saldo";
            this.lvcSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcSaldo.Width = 70;
            // 
            // lvcOrigem
            // 
            this.lvcOrigem.Text = "Nome do Destinatário/Fornecedor";
            this.lvcOrigem.Width = 250;
            // 
            // lvcNumero
            // 
            this.lvcNumero.Text = "Número";
            this.lvcNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcNumero.Width = 75;
            // 
            // lvcModelo
            // 
            this.lvcModelo.Text = "Modelo";
            this.lvcModelo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcModelo.Width = 30;
            // 
            // lvcSerie
            // 
            this.lvcSerie.Text = "Série";
            this.lvcSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcSerie.Width = 30;
            // 
            // lvcChave
            // 
            this.lvcChave.Text = "Chave de Acesso / Número de Série";
            this.lvcChave.Width = 500;
            // 
            // tpInventario
            // 
            this.tpInventario.Controls.Add(this.listInventario);
            this.tpInventario.Name = "tpInventario";
            this.tpInventario.Size = new System.Drawing.Size(650, 142);
            this.tpInventario.Text = "Inventários Registrados para o Item selecionado";
            // 
            // listInventario
            // 
            this.listInventario.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listInventario.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvColInvData,
            this.lvColInvReferencia,
            this.lvColInvQuantidade,
            this.lvColInvCusto,
            this.lvColInvCustoMedio,
            this.lvColInvIDMedida});
            this.listInventario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listInventario.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listInventario.FullRowSelect = true;
            this.listInventario.GridLines = true;
            this.listInventario.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listInventario.HideSelection = false;
            this.listInventario.Location = new System.Drawing.Point(0, 0);
            this.listInventario.Name = "listInventario";
            this.listInventario.Size = new System.Drawing.Size(650, 142);
            this.listInventario.TabIndex = 3;
            this.listInventario.UseCompatibleStateImageBehavior = false;
            this.listInventario.View = System.Windows.Forms.View.Details;
            // 
            // lvColInvData
            // 
            this.lvColInvData.Text = "Data";
            this.lvColInvData.Width = 72;
            // 
            // lvColInvReferencia
            // 
            this.lvColInvReferencia.Text = "Referência";
            this.lvColInvReferencia.Width = 100;
            // 
            // lvColInvQuantidade
            // 
            this.lvColInvQuantidade.Text = "Quantidade";
            this.lvColInvQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvColInvQuantidade.Width = 100;
            // 
            // lvColInvCusto
            // 
            this.lvColInvCusto.Text = "Custo";
            this.lvColInvCusto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvColInvCusto.Width = 120;
            // 
            // lvColInvCustoMedio
            // 
            this.lvColInvCustoMedio.Text = "Custo médio";
            this.lvColInvCustoMedio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvColInvCustoMedio.Width = 120;
            // 
            // lvColInvIDMedida
            // 
            this.lvColInvIDMedida.Text = "U.M.";
            this.lvColInvIDMedida.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvColInvIDMedida.Width = 45;
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel3);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo);
            this.gpPeriodo.Location = new System.Drawing.Point(334, 201);
            this.gpPeriodo.Name = "gpPeriodo";
            this.gpPeriodo.Padding = new System.Windows.Forms.Padding(16);
            this.gpPeriodo.Size = new System.Drawing.Size(180, 123);
            this.gpPeriodo.TabIndex = 49;
            this.gpPeriodo.Text = "Período:";
            this.gpPeriodo.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cboReferencia);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(18, 38);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(144, 43);
            this.panel3.TabIndex = 1;
            // 
            // cboReferencia
            // 
            this.cboReferencia.AceitarIndiceZero = false;
            this.cboReferencia.AceitarVazio = false;
            this.cboReferencia.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboReferencia.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboReferencia.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboReferencia.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboReferencia.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboReferencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReferencia.EnterToTab = true;
            this.cboReferencia.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReferencia.FormattingEnabled = true;
            this.cboReferencia.Location = new System.Drawing.Point(0, 16);
            this.cboReferencia.Name = "cboReferencia";
            this.cboReferencia.Size = new System.Drawing.Size(144, 21);
            this.cboReferencia.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label2.Size = new System.Drawing.Size(62, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Referência:";
            // 
            // btOkPeriodo
            // 
            this.btOkPeriodo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btOkPeriodo.Location = new System.Drawing.Point(18, 82);
            this.btOkPeriodo.Name = "btOkPeriodo";
            this.btOkPeriodo.Size = new System.Drawing.Size(144, 23);
            this.btOkPeriodo.TabIndex = 3;
            this.btOkPeriodo.Text = "&Ok";
            this.btOkPeriodo.Click += new System.EventHandler(this.btOkPeriodo_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.xtraTabControl1);
            this.panel4.Controls.Add(this.divisorTotais);
            this.panel4.Controls.Add(this.tabTotais);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(190, 60);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(656, 265);
            this.panel4.TabIndex = 50;
            // 
            // divisorMovimentacao
            // 
            this.divisorMovimentacao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.divisorMovimentacao.Location = new System.Drawing.Point(190, 325);
            this.divisorMovimentacao.Name = "divisorMovimentacao";
            this.divisorMovimentacao.Size = new System.Drawing.Size(656, 5);
            this.divisorMovimentacao.TabIndex = 51;
            this.divisorMovimentacao.TabStop = false;
            this.divisorMovimentacao.Visible = false;
            // 
            // gpExportacao
            // 
            this.gpExportacao.Controls.Add(this.txtCodEmpresaDominio);
            this.gpExportacao.Controls.Add(this.lblInfoCodEmpresaDominio);
            this.gpExportacao.Controls.Add(this.optDominio);
            this.gpExportacao.Controls.Add(this.optProsoft);
            this.gpExportacao.Controls.Add(this.label1);
            this.gpExportacao.Controls.Add(this.btCancelar);
            this.gpExportacao.Controls.Add(this.cboOrigemValor);
            this.gpExportacao.Controls.Add(this.label3);
            this.gpExportacao.Controls.Add(this.btGerar);
            this.gpExportacao.Location = new System.Drawing.Point(520, 201);
            this.gpExportacao.Name = "gpExportacao";
            this.gpExportacao.Padding = new System.Windows.Forms.Padding(16);
            this.gpExportacao.Size = new System.Drawing.Size(298, 289);
            this.gpExportacao.TabIndex = 52;
            this.gpExportacao.Text = "Leiaute para outros sistemas";
            this.gpExportacao.Visible = false;
            // 
            // txtCodEmpresaDominio
            // 
            this.txtCodEmpresaDominio.AceitarVazio = true;
            this.txtCodEmpresaDominio.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCodEmpresaDominio.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCodEmpresaDominio.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCodEmpresaDominio.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCodEmpresaDominio.EnterToTab = true;
            this.txtCodEmpresaDominio.Location = new System.Drawing.Point(18, 212);
            this.txtCodEmpresaDominio.Name = "txtCodEmpresaDominio";
            this.txtCodEmpresaDominio.Size = new System.Drawing.Size(262, 20);
            this.txtCodEmpresaDominio.TabIndex = 5;
            // 
            // lblInfoCodEmpresaDominio
            // 
            this.lblInfoCodEmpresaDominio.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoCodEmpresaDominio.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoCodEmpresaDominio.ForeColor = System.Drawing.Color.DimGray;
            this.lblInfoCodEmpresaDominio.Location = new System.Drawing.Point(18, 180);
            this.lblInfoCodEmpresaDominio.Name = "lblInfoCodEmpresaDominio";
            this.lblInfoCodEmpresaDominio.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.lblInfoCodEmpresaDominio.Size = new System.Drawing.Size(262, 32);
            this.lblInfoCodEmpresaDominio.TabIndex = 7;
            this.lblInfoCodEmpresaDominio.Text = "Código da empresa no sistema Domínio:";
            this.lblInfoCodEmpresaDominio.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // optDominio
            // 
            this.optDominio.AutoSize = true;
            this.optDominio.Checked = true;
            this.optDominio.Dock = System.Windows.Forms.DockStyle.Top;
            this.optDominio.Location = new System.Drawing.Point(18, 157);
            this.optDominio.Name = "optDominio";
            this.optDominio.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.optDominio.Size = new System.Drawing.Size(262, 23);
            this.optDominio.TabIndex = 4;
            this.optDominio.TabStop = true;
            this.optDominio.Text = "Domínio";
            this.optDominio.UseVisualStyleBackColor = true;
            this.optDominio.CheckedChanged += new System.EventHandler(this.optDominio_CheckedChanged);
            // 
            // optProsoft
            // 
            this.optProsoft.AutoSize = true;
            this.optProsoft.Dock = System.Windows.Forms.DockStyle.Top;
            this.optProsoft.Location = new System.Drawing.Point(18, 134);
            this.optProsoft.Name = "optProsoft";
            this.optProsoft.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.optProsoft.Size = new System.Drawing.Size(262, 23);
            this.optProsoft.TabIndex = 3;
            this.optProsoft.Text = "Prosoft";
            this.optProsoft.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(18, 102);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.label1.Size = new System.Drawing.Size(262, 32);
            this.label1.TabIndex = 5;
            this.label1.Text = "Selecione o sistema que fará a importação:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.btCancelar.Location = new System.Drawing.Point(152, 245);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(125, 23);
            this.btCancelar.TabIndex = 7;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // cboOrigemValor
            // 
            this.cboOrigemValor.AceitarIndiceZero = true;
            this.cboOrigemValor.AceitarVazio = false;
            this.cboOrigemValor.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboOrigemValor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboOrigemValor.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboOrigemValor.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboOrigemValor.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboOrigemValor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrigemValor.EnterToTab = true;
            this.cboOrigemValor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOrigemValor.FormattingEnabled = true;
            this.cboOrigemValor.Items.AddRange(new object[] {
            "Custo da última aquisição",
            "Custo médio do estoque",
            "Preço de venda"});
            this.cboOrigemValor.Location = new System.Drawing.Point(18, 81);
            this.cboOrigemValor.Name = "cboOrigemValor";
            this.cboOrigemValor.Size = new System.Drawing.Size(262, 21);
            this.cboOrigemValor.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(18, 38);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.label3.Size = new System.Drawing.Size(262, 43);
            this.label3.TabIndex = 4;
            this.label3.Text = "Selecione a origem do valor a ser informado no arquivo de importação:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btGerar
            // 
            this.btGerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.btGerar.Location = new System.Drawing.Point(21, 245);
            this.btGerar.Name = "btGerar";
            this.btGerar.Size = new System.Drawing.Size(125, 23);
            this.btGerar.TabIndex = 6;
            this.btGerar.Text = "&Gerar";
            this.btGerar.Click += new System.EventHandler(this.btGerar_Click);
            // 
            // ctrRelatInventarios
            // 
            this.AccessibleName = "Inventário";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpExportacao);
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.divisorMovimentacao);
            this.Controls.Add(this.tabMovimentacao);
            this.Controls.Add(this.scDivisor);
            this.Controls.Add(this.pnTreeView);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ctrRelatInventarios";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(848, 524);
            this.Load += new System.EventHandler(this.frmRelatItens_Load);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatInventarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            this.pnFerramentas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.pnTreeView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).EndInit();
            this.gcGrupos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGeneros)).EndInit();
            this.gcGeneros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabListaItens.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).EndInit();
            this.tabTotais.ResumeLayout(false);
            this.tpTotais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabMovimentacao)).EndInit();
            this.tabMovimentacao.ResumeLayout(false);
            this.tpMovimentacao.ResumeLayout(false);
            this.tpInventario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpExportacao)).EndInit();
            this.gpExportacao.ResumeLayout(false);
            this.gpExportacao.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
