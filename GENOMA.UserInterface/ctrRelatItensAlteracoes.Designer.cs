namespace GENOMA.UserInterface
{
    partial class ctrRelatItensAlteracoes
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

        #region Component Designer generated code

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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatItensAlteracoes));
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatItensAlteracoes = new zFerramentas.zGrade();
            this.colCadastro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidGenero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolInativo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.xcolCodigoGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecoOld = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecoNew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolPrecoAlterado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCustoOld = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoNew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolCustoAlterado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCustoMedioOld = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoMedioNew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolCustoMedioAlterado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
            this.mnuTipo09 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo10 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo99 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoAtivos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoInativos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoAtivosInativos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoAlteracaoPreco = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoAlteracaoCusto = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoAlteracaoCustoMedio = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnTreeView = new System.Windows.Forms.Panel();
            this.gcGrupos = new DevExpress.XtraEditors.GroupControl();
            this.tvGrupos = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.scDivisor2 = new DevExpress.XtraEditors.SplitterControl();
            this.gcGeneros = new DevExpress.XtraEditors.GroupControl();
            this.tvGeneros = new System.Windows.Forms.TreeView();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpItens = new DevExpress.XtraTab.XtraTabPage();
            this.scDivisor = new DevExpress.XtraEditors.SplitterControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.divisorMovimentacao = new DevExpress.XtraEditors.SplitterControl();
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
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblQtdMov = new System.Windows.Forms.Label();
            this.btOkPeriodo = new zFerramentas.zBotao();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.gpPeriodo = new DevExpress.XtraEditors.GroupControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtPeriodoDataFim = new zFerramentas.zCaixaDatas();
            this.txtPeriodoDataIni = new zFerramentas.zCaixaDatas();
            this.label3 = new System.Windows.Forms.Label();
            this.btOkPeriodo2 = new DevExpress.XtraEditors.SimpleButton();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatItensAlteracoes)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpItens.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMovimentacao)).BeginInit();
            this.tabMovimentacao.SuspendLayout();
            this.tpMovimentacao.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatItensAlteracoes);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(1126, 372);
            this.pcGrid.TabIndex = 12;
            // 
            // dgvRelatItensAlteracoes
            // 
            this.dgvRelatItensAlteracoes.AllowUserToAddRows = false;
            this.dgvRelatItensAlteracoes.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.dgvRelatItensAlteracoes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatItensAlteracoes.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatItensAlteracoes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatItensAlteracoes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatItensAlteracoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatItensAlteracoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCadastro,
            this.colidItem,
            this.xcolTipo,
            this.xcolidGenero,
            this.xcolInativo,
            this.xcolCodigoGrupo,
            this.colDescricao,
            this.colMarca,
            this.colPrecoOld,
            this.colPrecoNew,
            this.xcolPrecoAlterado,
            this.colCustoOld,
            this.colCustoNew,
            this.xcolCustoAlterado,
            this.colCustoMedioOld,
            this.colCustoMedioNew,
            this.xcolCustoMedioAlterado});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatItensAlteracoes.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatItensAlteracoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatItensAlteracoes.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatItensAlteracoes.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatItensAlteracoes.Name = "dgvRelatItensAlteracoes";
            this.dgvRelatItensAlteracoes.ReadOnly = true;
            this.dgvRelatItensAlteracoes.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(88, 88, 88);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatItensAlteracoes.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatItensAlteracoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatItensAlteracoes.Size = new System.Drawing.Size(1126, 353);
            this.dgvRelatItensAlteracoes.TabIndex = 1;
            this.dgvRelatItensAlteracoes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatItensAlteracoes_CellClick);
            this.dgvRelatItensAlteracoes.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatItensAlteracoes_CellFormatting);
            this.dgvRelatItensAlteracoes.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvRelatItensAlteracoes_ColumnWidthChanged);
            // 
            // colCadastro
            // 
            this.colCadastro.DataPropertyName = "Cadastro";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "G";
            dataGridViewCellStyle5.NullValue = null;
            this.colCadastro.DefaultCellStyle = dataGridViewCellStyle5;
            this.colCadastro.HeaderText = "Data";
            this.colCadastro.Name = "colCadastro";
            this.colCadastro.ReadOnly = true;
            // 
            // colidItem
            // 
            this.colidItem.DataPropertyName = "idItem";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "D13";
            this.colidItem.DefaultCellStyle = dataGridViewCellStyle6;
            this.colidItem.HeaderText = "Código do item";
            this.colidItem.Name = "colidItem";
            this.colidItem.ReadOnly = true;
            // 
            // xcolTipo
            // 
            this.xcolTipo.DataPropertyName = "Tipo";
            this.xcolTipo.HeaderText = "Tipo";
            this.xcolTipo.Name = "xcolTipo";
            this.xcolTipo.ReadOnly = true;
            this.xcolTipo.Visible = false;
            // 
            // xcolidGenero
            // 
            this.xcolidGenero.DataPropertyName = "idGenero";
            this.xcolidGenero.HeaderText = "idGenero";
            this.xcolidGenero.Name = "xcolidGenero";
            this.xcolidGenero.ReadOnly = true;
            this.xcolidGenero.Visible = false;
            // 
            // xcolInativo
            // 
            this.xcolInativo.DataPropertyName = "Inativo";
            this.xcolInativo.HeaderText = "Inativo";
            this.xcolInativo.Name = "xcolInativo";
            this.xcolInativo.ReadOnly = true;
            this.xcolInativo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xcolInativo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xcolInativo.Visible = false;
            // 
            // xcolCodigoGrupo
            // 
            this.xcolCodigoGrupo.DataPropertyName = "Codigo";
            this.xcolCodigoGrupo.HeaderText = "Codigo";
            this.xcolCodigoGrupo.Name = "xcolCodigoGrupo";
            this.xcolCodigoGrupo.ReadOnly = true;
            this.xcolCodigoGrupo.Visible = false;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição do item";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            // 
            // colMarca
            // 
            this.colMarca.DataPropertyName = "Marca";
            this.colMarca.HeaderText = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.ReadOnly = true;
            // 
            // colPrecoOld
            // 
            this.colPrecoOld.DataPropertyName = "PrecoOld";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N4";
            this.colPrecoOld.DefaultCellStyle = dataGridViewCellStyle7;
            this.colPrecoOld.HeaderText = "Preço antes";
            this.colPrecoOld.Name = "colPrecoOld";
            this.colPrecoOld.ReadOnly = true;
            // 
            // colPrecoNew
            // 
            this.colPrecoNew.DataPropertyName = "PrecoNew";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N4";
            this.colPrecoNew.DefaultCellStyle = dataGridViewCellStyle8;
            this.colPrecoNew.HeaderText = "Preço depois";
            this.colPrecoNew.Name = "colPrecoNew";
            this.colPrecoNew.ReadOnly = true;
            // 
            // xcolPrecoAlterado
            // 
            this.xcolPrecoAlterado.DataPropertyName = "PrecoAlteracao";
            this.xcolPrecoAlterado.HeaderText = "PrecoAlterado";
            this.xcolPrecoAlterado.Name = "xcolPrecoAlterado";
            this.xcolPrecoAlterado.ReadOnly = true;
            this.xcolPrecoAlterado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xcolPrecoAlterado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xcolPrecoAlterado.Visible = false;
            // 
            // colCustoOld
            // 
            this.colCustoOld.DataPropertyName = "CustoOld";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N4";
            this.colCustoOld.DefaultCellStyle = dataGridViewCellStyle9;
            this.colCustoOld.HeaderText = "Custo antes";
            this.colCustoOld.Name = "colCustoOld";
            this.colCustoOld.ReadOnly = true;
            // 
            // colCustoNew
            // 
            this.colCustoNew.DataPropertyName = "CustoNew";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N4";
            this.colCustoNew.DefaultCellStyle = dataGridViewCellStyle10;
            this.colCustoNew.HeaderText = "Custo depois";
            this.colCustoNew.Name = "colCustoNew";
            this.colCustoNew.ReadOnly = true;
            // 
            // xcolCustoAlterado
            // 
            this.xcolCustoAlterado.DataPropertyName = "CustoAlteracao";
            this.xcolCustoAlterado.HeaderText = "CustoAlterado";
            this.xcolCustoAlterado.Name = "xcolCustoAlterado";
            this.xcolCustoAlterado.ReadOnly = true;
            this.xcolCustoAlterado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xcolCustoAlterado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xcolCustoAlterado.Visible = false;
            // 
            // colCustoMedioOld
            // 
            this.colCustoMedioOld.DataPropertyName = "CustoMedioOld";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N4";
            this.colCustoMedioOld.DefaultCellStyle = dataGridViewCellStyle11;
            this.colCustoMedioOld.HeaderText = "Custo Médio antes";
            this.colCustoMedioOld.Name = "colCustoMedioOld";
            this.colCustoMedioOld.ReadOnly = true;
            // 
            // colCustoMedioNew
            // 
            this.colCustoMedioNew.DataPropertyName = "CustoMedioNew";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N4";
            this.colCustoMedioNew.DefaultCellStyle = dataGridViewCellStyle12;
            this.colCustoMedioNew.HeaderText = "Custo Médio depois";
            this.colCustoMedioNew.Name = "colCustoMedioNew";
            this.colCustoMedioNew.ReadOnly = true;
            // 
            // xcolCustoMedioAlterado
            // 
            this.xcolCustoMedioAlterado.DataPropertyName = "CustoMedioAlteracao";
            this.xcolCustoMedioAlterado.HeaderText = "CustoMedioAlterado";
            this.xcolCustoMedioAlterado.Name = "xcolCustoMedioAlterado";
            this.xcolCustoMedioAlterado.ReadOnly = true;
            this.xcolCustoMedioAlterado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xcolCustoMedioAlterado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xcolCustoMedioAlterado.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 353);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(1126, 5);
            this.labelControl1.TabIndex = 4;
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
            this.txtLocalizar.Location = new System.Drawing.Point(0, 358);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(1126, 14);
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
            this.pcStatus.Size = new System.Drawing.Size(1388, 24);
            this.pcStatus.TabIndex = 11;
            // 
            // lblDescCompleta
            // 
            this.lblDescCompleta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescCompleta.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescCompleta.Location = new System.Drawing.Point(322, 2);
            this.lblDescCompleta.Name = "lblDescCompleta";
            this.lblDescCompleta.Size = new System.Drawing.Size(1064, 20);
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
            toolTipItem1.Text = "Clique aqui para fazer uma nova leitura na base de dados e recarregar a lista acima.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btAtualizar, superToolTip1);
            this.btAtualizar.TabIndex = 4;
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
            this.pnFerramentas.Size = new System.Drawing.Size(1391, 30);
            this.pnFerramentas.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.msMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(225, 26);
            this.panel1.TabIndex = 3;
            // 
            // msMenu
            // 
            this.msMenu.BackColor = System.Drawing.Color.Transparent;
            this.msMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpcoes,
            this.mnuTipos});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(225, 26);
            this.msMenu.TabIndex = 2;
            this.msMenu.Text = "menuStrip1";
            // 
            // mnuOpcoes
            // 
            this.mnuOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImprimir,
            this.mnuExportaExcel,
            this.mnuMovimentacao,
            this.toolStripSeparator1,
            this.mnuPeriodo,
            this.mnuFiltrar,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.mnuExibirGGS,
            this.mnuOpcoesDivisor2,
            this.mnuFechar});
            this.mnuOpcoes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Size = new System.Drawing.Size(59, 22);
            this.mnuOpcoes.Text = "Opções";
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuImprimir.Size = new System.Drawing.Size(295, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(295, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportarExcel_Click);
            // 
            // mnuMovimentacao
            // 
            this.mnuMovimentacao.Image = global::GENOMA.UserInterface.Properties.Resources.e_synch_nav1;
            this.mnuMovimentacao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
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
            this.mnuPeriodo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuPeriodo.Name = "mnuPeriodo";
            this.mnuPeriodo.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuPeriodo.Size = new System.Drawing.Size(295, 22);
            this.mnuPeriodo.Text = "Período...";
            this.mnuPeriodo.Click += new System.EventHandler(this.mnuPeriodo_Click);
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnuFiltrar.Size = new System.Drawing.Size(295, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(295, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(295, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuExibirGGS
            // 
            this.mnuExibirGGS.Image = global::GENOMA.UserInterface.Properties.Resources.treeView;
            this.mnuExibirGGS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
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
            this.mnuFechar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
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
            this.mnuTipo09,
            this.mnuTipo10,
            this.mnuTipo99,
            this.toolStripSeparator3,
            this.mnuTipoAtivos,
            this.mnuTipoInativos,
            this.mnuTipoAtivosInativos,
            this.toolStripSeparator4,
            this.mnuTipoAlteracaoPreco,
            this.mnuTipoAlteracaoCusto,
            this.mnuTipoAlteracaoCustoMedio});
            this.mnuTipos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipos.Name = "mnuTipos";
            this.mnuTipos.Size = new System.Drawing.Size(43, 22);
            this.mnuTipos.Text = "&Tipo";
            // 
            // mnuTipoTodos
            // 
            this.mnuTipoTodos.Checked = true;
            this.mnuTipoTodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoTodos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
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
            this.mnuTipo00.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipo00.Name = "mnuTipo00";
            this.mnuTipo00.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo00.Text = "00 – Mercadoria para revenda";
            this.mnuTipo00.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo01
            // 
            this.mnuTipo01.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipo01.Name = "mnuTipo01";
            this.mnuTipo01.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo01.Text = "01 – Matéria-prima";
            this.mnuTipo01.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo02
            // 
            this.mnuTipo02.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipo02.Name = "mnuTipo02";
            this.mnuTipo02.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo02.Text = "02 – Embalagem";
            this.mnuTipo02.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo03
            // 
            this.mnuTipo03.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipo03.Name = "mnuTipo03";
            this.mnuTipo03.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo03.Text = "03 – Produto em processo";
            this.mnuTipo03.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo04
            // 
            this.mnuTipo04.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipo04.Name = "mnuTipo04";
            this.mnuTipo04.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo04.Text = "04 – Produto acabado";
            this.mnuTipo04.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo05
            // 
            this.mnuTipo05.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipo05.Name = "mnuTipo05";
            this.mnuTipo05.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo05.Text = "05 – Subproduto";
            this.mnuTipo05.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo06
            // 
            this.mnuTipo06.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipo06.Name = "mnuTipo06";
            this.mnuTipo06.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo06.Text = "06 – Produto intermediário";
            this.mnuTipo06.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo07
            // 
            this.mnuTipo07.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipo07.Name = "mnuTipo07";
            this.mnuTipo07.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo07.Text = "07 – Material de uso e consumo";
            this.mnuTipo07.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo08
            // 
            this.mnuTipo08.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipo08.Name = "mnuTipo08";
            this.mnuTipo08.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo08.Text = "08 – Ativo imobilizado";
            this.mnuTipo08.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo09
            // 
            this.mnuTipo09.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipo09.Name = "mnuTipo09";
            this.mnuTipo09.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo09.Text = "09 – Serviços";
            this.mnuTipo09.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo10
            // 
            this.mnuTipo10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipo10.Name = "mnuTipo10";
            this.mnuTipo10.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo10.Text = "10 – Outros insumos";
            this.mnuTipo10.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo99
            // 
            this.mnuTipo99.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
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
            this.mnuTipoAtivos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoAtivos.Name = "mnuTipoAtivos";
            this.mnuTipoAtivos.Size = new System.Drawing.Size(241, 22);
            this.mnuTipoAtivos.Text = "Ativos";
            this.mnuTipoAtivos.Click += new System.EventHandler(this.Ativos_Click);
            // 
            // mnuTipoInativos
            // 
            this.mnuTipoInativos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoInativos.Name = "mnuTipoInativos";
            this.mnuTipoInativos.Size = new System.Drawing.Size(241, 22);
            this.mnuTipoInativos.Text = "Inativos";
            this.mnuTipoInativos.Click += new System.EventHandler(this.Ativos_Click);
            // 
            // mnuTipoAtivosInativos
            // 
            this.mnuTipoAtivosInativos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoAtivosInativos.Name = "mnuTipoAtivosInativos";
            this.mnuTipoAtivosInativos.Size = new System.Drawing.Size(241, 22);
            this.mnuTipoAtivosInativos.Text = "Ativos e Inativos";
            this.mnuTipoAtivosInativos.Click += new System.EventHandler(this.Ativos_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(238, 6);
            // 
            // mnuTipoAlteracaoPreco
            // 
            this.mnuTipoAlteracaoPreco.Checked = true;
            this.mnuTipoAlteracaoPreco.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoAlteracaoPreco.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoAlteracaoPreco.Name = "mnuTipoAlteracaoPreco";
            this.mnuTipoAlteracaoPreco.Size = new System.Drawing.Size(241, 22);
            this.mnuTipoAlteracaoPreco.Text = "Alteração no preço";
            this.mnuTipoAlteracaoPreco.Click += new System.EventHandler(this.mnuTipoAlteracao_Click);
            // 
            // mnuTipoAlteracaoCusto
            // 
            this.mnuTipoAlteracaoCusto.Checked = true;
            this.mnuTipoAlteracaoCusto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoAlteracaoCusto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoAlteracaoCusto.Name = "mnuTipoAlteracaoCusto";
            this.mnuTipoAlteracaoCusto.Size = new System.Drawing.Size(241, 22);
            this.mnuTipoAlteracaoCusto.Text = "Alteração no custo";
            this.mnuTipoAlteracaoCusto.Click += new System.EventHandler(this.mnuTipoAlteracao_Click);
            // 
            // mnuTipoAlteracaoCustoMedio
            // 
            this.mnuTipoAlteracaoCustoMedio.Checked = true;
            this.mnuTipoAlteracaoCustoMedio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoAlteracaoCustoMedio.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoAlteracaoCustoMedio.Name = "mnuTipoAlteracaoCustoMedio";
            this.mnuTipoAlteracaoCustoMedio.Size = new System.Drawing.Size(241, 22);
            this.mnuTipoAlteracaoCustoMedio.Text = "Alteração no custo médio";
            this.mnuTipoAlteracaoCustoMedio.Click += new System.EventHandler(this.mnuTipoAlteracao_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lblTitulo.Location = new System.Drawing.Point(5, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(1391, 30);
            this.lblTitulo.TabIndex = 2;
            this.lblTitulo.Text = "Lista de Alterações dos Itens (valores)";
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
            this.pnTreeView.Size = new System.Drawing.Size(250, 671);
            this.pnTreeView.TabIndex = 17;
            this.pnTreeView.Visible = false;
            // 
            // gcGrupos
            // 
            this.gcGrupos.Controls.Add(this.tvGrupos);
            this.gcGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGrupos.Location = new System.Drawing.Point(0, 179);
            this.gcGrupos.Name = "gcGrupos";
            this.gcGrupos.Size = new System.Drawing.Size(250, 489);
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
            this.tvGrupos.Size = new System.Drawing.Size(246, 465);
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
            this.scDivisor2.Size = new System.Drawing.Size(250, 5);
            this.scDivisor2.TabIndex = 18;
            this.scDivisor2.TabStop = false;
            // 
            // gcGeneros
            // 
            this.gcGeneros.Controls.Add(this.tvGeneros);
            this.gcGeneros.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcGeneros.Location = new System.Drawing.Point(0, 0);
            this.gcGeneros.Name = "gcGeneros";
            this.gcGeneros.Size = new System.Drawing.Size(250, 174);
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
            this.tvGeneros.Size = new System.Drawing.Size(246, 150);
            this.tvGeneros.TabIndex = 0;
            this.tvGeneros.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvGeneros_AfterSelect);
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(260, 60);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpItens;
            this.tabPrincipal.Size = new System.Drawing.Size(1136, 402);
            this.tabPrincipal.TabIndex = 0;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpItens});
            // 
            // tpItens
            // 
            this.tpItens.Controls.Add(this.pcGrid);
            this.tpItens.Name = "tpItens";
            this.tpItens.Padding = new System.Windows.Forms.Padding(2);
            this.tpItens.Size = new System.Drawing.Size(1130, 376);
            this.tpItens.Text = "Itens Alterações";
            // 
            // scDivisor
            // 
            this.scDivisor.Location = new System.Drawing.Point(255, 60);
            this.scDivisor.Name = "scDivisor";
            this.scDivisor.Size = new System.Drawing.Size(5, 671);
            this.scDivisor.TabIndex = 19;
            this.scDivisor.TabStop = false;
            this.scDivisor.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pcStatus);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 731);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.panel2.Size = new System.Drawing.Size(1391, 26);
            this.panel2.TabIndex = 20;
            // 
            // divisorMovimentacao
            // 
            this.divisorMovimentacao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.divisorMovimentacao.Location = new System.Drawing.Point(260, 462);
            this.divisorMovimentacao.Name = "divisorMovimentacao";
            this.divisorMovimentacao.Size = new System.Drawing.Size(1136, 5);
            this.divisorMovimentacao.TabIndex = 48;
            this.divisorMovimentacao.TabStop = false;
            this.divisorMovimentacao.Visible = false;
            // 
            // tabMovimentacao
            // 
            this.tabMovimentacao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabMovimentacao.Location = new System.Drawing.Point(260, 467);
            this.tabMovimentacao.Name = "tabMovimentacao";
            this.tabMovimentacao.SelectedTabPage = this.tpMovimentacao;
            this.tabMovimentacao.Size = new System.Drawing.Size(1136, 264);
            this.tabMovimentacao.TabIndex = 0;
            this.tabMovimentacao.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpMovimentacao});
            this.tabMovimentacao.Visible = false;
            this.tabMovimentacao.VisibleChanged += new System.EventHandler(this.tabMovimentacao_VisibleChanged);
            // 
            // tpMovimentacao
            // 
            this.tpMovimentacao.Controls.Add(this.listaMovimentacao);
            this.tpMovimentacao.Controls.Add(this.panel3);
            this.tpMovimentacao.Name = "tpMovimentacao";
            this.tpMovimentacao.Size = new System.Drawing.Size(1130, 238);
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
            this.listaMovimentacao.Location = new System.Drawing.Point(0, 39);
            this.listaMovimentacao.Name = "listaMovimentacao";
            this.listaMovimentacao.Size = new System.Drawing.Size(1130, 199);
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
            this.lvcChave.Text = "Chave de Acesso / Número de Série / Motivo da alteração";
            this.lvcChave.Width = 500;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panelControl1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(5);
            this.panel3.Size = new System.Drawing.Size(1130, 39);
            this.panel3.TabIndex = 3;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblQtdMov);
            this.panelControl1.Controls.Add(this.btOkPeriodo);
            this.panelControl1.Controls.Add(this.txtDataFim);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.txtDataIni);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(5, 5);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(2);
            this.panelControl1.Size = new System.Drawing.Size(1120, 29);
            this.panelControl1.TabIndex = 2;
            // 
            // lblQtdMov
            // 
            this.lblQtdMov.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQtdMov.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdMov.Location = new System.Drawing.Point(279, 4);
            this.lblQtdMov.Name = "lblQtdMov";
            this.lblQtdMov.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.lblQtdMov.Size = new System.Drawing.Size(837, 21);
            this.lblQtdMov.TabIndex = 4;
            this.lblQtdMov.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btOkPeriodo
            // 
            this.btOkPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.btOkPeriodo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btOkPeriodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOkPeriodo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btOkPeriodo.FlatAppearance.BorderSize = 0;
            this.btOkPeriodo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOkPeriodo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOkPeriodo.ForeColor = System.Drawing.Color.Navy;
            this.btOkPeriodo.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            this.btOkPeriodo.ImagemClique = null;
            this.btOkPeriodo.ImagemFundo = null;
            this.btOkPeriodo.ImagemInativo = null;
            this.btOkPeriodo.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btOkPeriodo.Location = new System.Drawing.Point(258, 4);
            this.btOkPeriodo.Name = "btOkPeriodo";
            this.btOkPeriodo.Size = new System.Drawing.Size(21, 21);
            this.btOkPeriodo.TabIndex = 3;
            this.btOkPeriodo.UseVisualStyleBackColor = false;
            this.btOkPeriodo.Click += new System.EventHandler(this.btOkPeriodo_Click);
            // 
            // txtDataFim
            // 
            this.txtDataFim.AceitarEditar = true;
            this.txtDataFim.AceitarVazio = false;
            this.txtDataFim.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDataFim.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDataFim.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataFim.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDataFim.EnterToTab = true;
            this.txtDataFim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataFim.Location = new System.Drawing.Point(186, 4);
            this.txtDataFim.MaxLength = 10;
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.Size = new System.Drawing.Size(72, 21);
            this.txtDataFim.TabIndex = 2;
            this.txtDataFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataFim.Valor = new System.DateTime(0L);
            this.txtDataFim.ValorNullable = null;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(165, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "e:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDataIni
            // 
            this.txtDataIni.AceitarEditar = true;
            this.txtDataIni.AceitarVazio = false;
            this.txtDataIni.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDataIni.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDataIni.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataIni.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDataIni.EnterToTab = true;
            this.txtDataIni.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataIni.Location = new System.Drawing.Point(93, 4);
            this.txtDataIni.MaxLength = 10;
            this.txtDataIni.Name = "txtDataIni";
            this.txtDataIni.Size = new System.Drawing.Size(72, 21);
            this.txtDataIni.TabIndex = 1;
            this.txtDataIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataIni.Valor = new System.DateTime(0L);
            this.txtDataIni.ValorNullable = null;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "Período entre:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel4);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo2);
            this.gpPeriodo.Location = new System.Drawing.Point(8, 290);
            this.gpPeriodo.Name = "gpPeriodo";
            this.gpPeriodo.Padding = new System.Windows.Forms.Padding(16);
            this.gpPeriodo.Size = new System.Drawing.Size(180, 122);
            this.gpPeriodo.TabIndex = 53;
            this.gpPeriodo.Text = "Período:";
            this.gpPeriodo.Visible = false;
            this.gpPeriodo.VisibleChanged += new System.EventHandler(this.gpPeriodo_VisibleChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txtPeriodoDataFim);
            this.panel4.Controls.Add(this.txtPeriodoDataIni);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(18, 38);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(0, 0, 104, 0);
            this.panel4.Size = new System.Drawing.Size(144, 43);
            this.panel4.TabIndex = 1;
            // 
            // txtPeriodoDataFim
            // 
            this.txtPeriodoDataFim.AceitarEditar = true;
            this.txtPeriodoDataFim.AceitarVazio = true;
            this.txtPeriodoDataFim.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPeriodoDataFim.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtPeriodoDataFim.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPeriodoDataFim.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPeriodoDataFim.EnterToTab = true;
            this.txtPeriodoDataFim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPeriodoDataFim.Location = new System.Drawing.Point(72, 16);
            this.txtPeriodoDataFim.MaxLength = 10;
            this.txtPeriodoDataFim.Name = "txtPeriodoDataFim";
            this.txtPeriodoDataFim.Size = new System.Drawing.Size(72, 21);
            this.txtPeriodoDataFim.TabIndex = 2;
            this.txtPeriodoDataFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPeriodoDataFim.Valor = new System.DateTime(0L);
            this.txtPeriodoDataFim.ValorNullable = null;
            // 
            // txtPeriodoDataIni
            // 
            this.txtPeriodoDataIni.AceitarEditar = true;
            this.txtPeriodoDataIni.AceitarVazio = true;
            this.txtPeriodoDataIni.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPeriodoDataIni.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtPeriodoDataIni.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPeriodoDataIni.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPeriodoDataIni.EnterToTab = true;
            this.txtPeriodoDataIni.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPeriodoDataIni.Location = new System.Drawing.Point(0, 16);
            this.txtPeriodoDataIni.MaxLength = 10;
            this.txtPeriodoDataIni.Name = "txtPeriodoDataIni";
            this.txtPeriodoDataIni.Size = new System.Drawing.Size(72, 21);
            this.txtPeriodoDataIni.TabIndex = 1;
            this.txtPeriodoDataIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPeriodoDataIni.Valor = new System.DateTime(0L);
            this.txtPeriodoDataIni.ValorNullable = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label3.Size = new System.Drawing.Size(125, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "Data inicial:     Data final:";
            // 
            // btOkPeriodo2
            // 
            this.btOkPeriodo2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btOkPeriodo2.Location = new System.Drawing.Point(18, 81);
            this.btOkPeriodo2.Name = "btOkPeriodo2";
            this.btOkPeriodo2.Size = new System.Drawing.Size(144, 23);
            this.btOkPeriodo2.TabIndex = 3;
            this.btOkPeriodo2.Text = "&Ok";
            this.btOkPeriodo2.Click += new System.EventHandler(this.btOkPeriodo2_Click);
            // 
            // ctrRelatItensAlteracoes
            // 
            this.AccessibleName = "Lista Itens Alterações";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.tabPrincipal);
            this.Controls.Add(this.divisorMovimentacao);
            this.Controls.Add(this.tabMovimentacao);
            this.Controls.Add(this.scDivisor);
            this.Controls.Add(this.pnTreeView);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.panel2);
            this.Name = "ctrRelatItensAlteracoes";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(1398, 757);
            this.Load += new System.EventHandler(this.ctrRelatItensAlteracoes_Load);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatItensAlteracoes)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpItens.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabMovimentacao)).EndInit();
            this.tabMovimentacao.ResumeLayout(false);
            this.tpMovimentacao.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pcGrid;
        private zFerramentas.zGrade dgvRelatItensAlteracoes;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private System.Windows.Forms.Label lblQtdRegistros;
        private System.Windows.Forms.Panel pnFerramentas;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnTreeView;
        private DevExpress.XtraEditors.GroupControl gcGrupos;
        private System.Windows.Forms.TreeView tvGrupos;
        private DevExpress.XtraEditors.SplitterControl scDivisor2;
        private DevExpress.XtraEditors.GroupControl gcGeneros;
        private System.Windows.Forms.TreeView tvGeneros;
        private System.Windows.Forms.ImageList imageList1;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrar;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuExibirGGS;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor2;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.ToolStripMenuItem mnuExportaExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpItens;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SplitterControl scDivisor;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripMenuItem mnuTipos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoTodos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo00;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo01;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo02;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo03;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo04;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo05;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo06;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo07;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo08;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo09;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo10;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo99;
        private System.Windows.Forms.ToolStripMenuItem mnuOpcoes;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoAtivos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoInativos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoAtivosInativos;
        private System.Windows.Forms.Label lblDescCompleta;
        private System.Windows.Forms.ToolStripMenuItem mnuMovimentacao;
        private DevExpress.XtraEditors.SplitterControl divisorMovimentacao;
        private DevExpress.XtraTab.XtraTabControl tabMovimentacao;
        private DevExpress.XtraTab.XtraTabPage tpMovimentacao;
        private System.Windows.Forms.ListView listaMovimentacao;
        private System.Windows.Forms.ColumnHeader lvcData;
        private System.Windows.Forms.ColumnHeader lvcTipo;
        private System.Windows.Forms.ColumnHeader lvcEntrada;
        private System.Windows.Forms.ColumnHeader lvcSaida;
        private System.Windows.Forms.ColumnHeader lvcSaldo;
        private System.Windows.Forms.ColumnHeader lvcOrigem;
        private System.Windows.Forms.ColumnHeader lvcNumero;
        private System.Windows.Forms.ColumnHeader lvcModelo;
        private System.Windows.Forms.ColumnHeader lvcSerie;
        private System.Windows.Forms.ColumnHeader lvcChave;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private zFerramentas.zBotao btOkPeriodo;
        private zFerramentas.zCaixaDatas txtDataFim;
        private System.Windows.Forms.Label label2;
        private zFerramentas.zCaixaDatas txtDataIni;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblQtdMov;
        private zFerramentas.zBotao btAtualizar;
        private DevExpress.Utils.ToolTipController toolTip;
        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private System.Windows.Forms.Panel panel4;
        private zFerramentas.zCaixaDatas txtPeriodoDataFim;
        private zFerramentas.zCaixaDatas txtPeriodoDataIni;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo2;
        private System.Windows.Forms.ToolStripMenuItem mnuPeriodo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoAlteracaoPreco;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoAlteracaoCusto;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoAlteracaoCustoMedio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCadastro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidGenero;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xcolInativo;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolCodigoGrupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMarca;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrecoOld;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrecoNew;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xcolPrecoAlterado;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoOld;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoNew;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xcolCustoAlterado;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoMedioOld;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoMedioNew;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xcolCustoMedioAlterado;
    }
}
