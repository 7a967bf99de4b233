using System;
using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class ctrRelatMDFe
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatMDFe));
            this.pnDivisor2 = new System.Windows.Forms.Panel();
            this.pcStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.btAtualizar = new zFerramentas.zBotao();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNovo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNaoEncerradas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStatusAutorizados = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusCancelados = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusProcessamento = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusDenegados = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusOutros = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStatusHomologacao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusProducao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusHomologacaoProducao = new System.Windows.Forms.ToolStripMenuItem();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.dgvRelatMDFe = new zFerramentas.zGrade();
            this.colidMDFe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSerie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVeiculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReboque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUFDescar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChaveMDFe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdNFe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPesoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecibo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProtA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAutorizacaoData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProtE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEncerramentoData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProtC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCancelamentoData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCadastro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtualizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabDetalhes = new DevExpress.XtraTab.XtraTabControl();
            this.tpNFe = new DevExpress.XtraTab.XtraTabPage();
            this.lvNFe = new System.Windows.Forms.ListView();
            this.lvcSerie = new System.Windows.Forms.ColumnHeader();
            this.lvcNumero = new System.Windows.Forms.ColumnHeader();
            this.lvcDestinatario = new System.Windows.Forms.ColumnHeader();
            this.lvcUF = new System.Windows.Forms.ColumnHeader();
            this.lvcCidade = new System.Windows.Forms.ColumnHeader();
            this.lvcValor = new System.Windows.Forms.ColumnHeader();
            this.lvcPeso = new System.Windows.Forms.ColumnHeader();
            this.lvcChave = new System.Windows.Forms.ColumnHeader();
            this.tpCondutores = new DevExpress.XtraTab.XtraTabPage();
            this.listaCondutores = new System.Windows.Forms.ListView();
            this.lvcCondutCPF = new System.Windows.Forms.ColumnHeader();
            this.lvcCondutNome = new System.Windows.Forms.ColumnHeader();
            this.lvcCondutProtocolo = new System.Windows.Forms.ColumnHeader();
            this.lvcCondutProtData = new System.Windows.Forms.ColumnHeader();
            this.lvcCondutCadastro = new System.Windows.Forms.ColumnHeader();
            this.imagens = new System.Windows.Forms.ImageList(this.components);
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpMDFe = new DevExpress.XtraTab.XtraTabPage();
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
            this.pnDivisor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatMDFe)).BeginInit();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).BeginInit();
            this.tabDetalhes.SuspendLayout();
            this.tpNFe.SuspendLayout();
            this.tpCondutores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpMDFe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnDivisor2
            // 
            this.pnDivisor2.Controls.Add(this.pcStatus);
            this.pnDivisor2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnDivisor2.Location = new System.Drawing.Point(5, 737);
            this.pnDivisor2.Name = "pnDivisor2";
            this.pnDivisor2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.pnDivisor2.Size = new System.Drawing.Size(1161, 26);
            this.pnDivisor2.TabIndex = 22;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(1158, 24);
            this.pcStatus.TabIndex = 20;
            // 
            // lblQtdRegistros
            // 
            this.lblQtdRegistros.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQtdRegistros.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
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
            this.btAtualizar.Font = new System.Drawing.Font("Tahoma", 8.25F);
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
            toolTipItem2.Text = "Clique aqui para fazer uma nova leitura na base de dados e recarregar a lista acim" +
    "a.";
            superToolTip1.Items.Add(toolTipTitleItem2);
            superToolTip1.Items.Add(toolTipItem2);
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
            this.mnuStatus});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(228, 26);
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
            this.mnuNaoEncerradas,
            this.toolStripSeparator4,
            this.mnuPeriodo,
            this.mnuFiltrar,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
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
            this.mnuNovo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mnuNovo.Size = new System.Drawing.Size(252, 22);
            this.mnuNovo.Text = "Novo...";
            this.mnuNovo.Click += new System.EventHandler(this.mnuNovo_Click);
            // 
            // mnuAlterar
            // 
            this.mnuAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAlterar.Name = "mnuAlterar";
            this.mnuAlterar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuAlterar.Size = new System.Drawing.Size(252, 22);
            this.mnuAlterar.Text = "Alterar...";
            this.mnuAlterar.Click += new System.EventHandler(this.mnuAlterar_Click);
            // 
            // mnuExcluir
            // 
            this.mnuExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.mnuExcluir.Name = "mnuExcluir";
            this.mnuExcluir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete)));
            this.mnuExcluir.Size = new System.Drawing.Size(252, 22);
            this.mnuExcluir.Text = "Excluir";
            this.mnuExcluir.Click += new System.EventHandler(this.mnuExcluir_Click);
            // 
            // mnuOpcoesDivisor1
            // 
            this.mnuOpcoesDivisor1.Name = "mnuOpcoesDivisor1";
            this.mnuOpcoesDivisor1.Size = new System.Drawing.Size(249, 6);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuImprimir.Size = new System.Drawing.Size(252, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(252, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportaExcel_Click);
            // 
            // mnuNaoEncerradas
            // 
            this.mnuNaoEncerradas.Image = global::GENOMA.UserInterface.Properties.Resources.caminhao2;
            this.mnuNaoEncerradas.Name = "mnuNaoEncerradas";
            this.mnuNaoEncerradas.Size = new System.Drawing.Size(252, 22);
            this.mnuNaoEncerradas.Text = "Consulta MDF-e não encerradas...";
            this.mnuNaoEncerradas.Click += new System.EventHandler(this.mnuNaoEncerradas_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(249, 6);
            // 
            // mnuPeriodo
            // 
            this.mnuPeriodo.Image = global::GENOMA.UserInterface.Properties.Resources.calendar;
            this.mnuPeriodo.Name = "mnuPeriodo";
            this.mnuPeriodo.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuPeriodo.Size = new System.Drawing.Size(252, 22);
            this.mnuPeriodo.Text = "Período...";
            this.mnuPeriodo.Click += new System.EventHandler(this.mnuPeriodo_Click);
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnuFiltrar.Size = new System.Drawing.Size(252, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(252, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(252, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(249, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.mnuFechar.Size = new System.Drawing.Size(252, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // mnuStatus
            // 
            this.mnuStatus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStatusTodos,
            this.toolStripSeparator6,
            this.mnuStatusAutorizados,
            this.mnuStatusCancelados,
            this.mnuStatusProcessamento,
            this.mnuStatusDenegados,
            this.mnuStatusOutros,
            this.toolStripSeparator13,
            this.mnuStatusHomologacao,
            this.mnuStatusProducao,
            this.mnuStatusHomologacaoProducao});
            this.mnuStatus.Name = "mnuStatus";
            this.mnuStatus.Size = new System.Drawing.Size(51, 22);
            this.mnuStatus.Text = "&Status";
            // 
            // mnuStatusTodos
            // 
            this.mnuStatusTodos.Checked = true;
            this.mnuStatusTodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuStatusTodos.Name = "mnuStatusTodos";
            this.mnuStatusTodos.Size = new System.Drawing.Size(284, 22);
            this.mnuStatusTodos.Text = "(Todos)";
            this.mnuStatusTodos.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(281, 6);
            // 
            // mnuStatusAutorizados
            // 
            this.mnuStatusAutorizados.Image = global::GENOMA.UserInterface.Properties.Resources.btVerde;
            this.mnuStatusAutorizados.Name = "mnuStatusAutorizados";
            this.mnuStatusAutorizados.Size = new System.Drawing.Size(284, 22);
            this.mnuStatusAutorizados.Text = "Autorizados";
            this.mnuStatusAutorizados.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // mnuStatusCancelados
            // 
            this.mnuStatusCancelados.Image = global::GENOMA.UserInterface.Properties.Resources.btVermelho;
            this.mnuStatusCancelados.Name = "mnuStatusCancelados";
            this.mnuStatusCancelados.Size = new System.Drawing.Size(284, 22);
            this.mnuStatusCancelados.Text = "Cancelados";
            this.mnuStatusCancelados.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // mnuStatusProcessamento
            // 
            this.mnuStatusProcessamento.Image = global::GENOMA.UserInterface.Properties.Resources.btAzul;
            this.mnuStatusProcessamento.Name = "mnuStatusProcessamento";
            this.mnuStatusProcessamento.Size = new System.Drawing.Size(284, 22);
            this.mnuStatusProcessamento.Text = "Em Processamento";
            this.mnuStatusProcessamento.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // mnuStatusDenegados
            // 
            this.mnuStatusDenegados.Image = global::GENOMA.UserInterface.Properties.Resources.btRoxo;
            this.mnuStatusDenegados.Name = "mnuStatusDenegados";
            this.mnuStatusDenegados.Size = new System.Drawing.Size(284, 22);
            this.mnuStatusDenegados.Text = "Encerrados";
            this.mnuStatusDenegados.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // mnuStatusOutros
            // 
            this.mnuStatusOutros.Name = "mnuStatusOutros";
            this.mnuStatusOutros.Size = new System.Drawing.Size(284, 22);
            this.mnuStatusOutros.Text = "Outros";
            this.mnuStatusOutros.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(281, 6);
            // 
            // mnuStatusHomologacao
            // 
            this.mnuStatusHomologacao.Name = "mnuStatusHomologacao";
            this.mnuStatusHomologacao.Size = new System.Drawing.Size(284, 22);
            this.mnuStatusHomologacao.Text = "Ambiente de Homologação";
            this.mnuStatusHomologacao.Click += new System.EventHandler(this.ClickAmbiente_Click);
            // 
            // mnuStatusProducao
            // 
            this.mnuStatusProducao.Name = "mnuStatusProducao";
            this.mnuStatusProducao.Size = new System.Drawing.Size(284, 22);
            this.mnuStatusProducao.Text = "Ambiente de Produção";
            this.mnuStatusProducao.Click += new System.EventHandler(this.ClickAmbiente_Click);
            // 
            // mnuStatusHomologacaoProducao
            // 
            this.mnuStatusHomologacaoProducao.Checked = true;
            this.mnuStatusHomologacaoProducao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuStatusHomologacaoProducao.Name = "mnuStatusHomologacaoProducao";
            this.mnuStatusHomologacaoProducao.Size = new System.Drawing.Size(284, 22);
            this.mnuStatusHomologacaoProducao.Text = "Ambiente de Homologação e Produção";
            this.mnuStatusHomologacaoProducao.Click += new System.EventHandler(this.ClickAmbiente_Click);
            // 
            // pnFerramentas
            // 
            this.pnFerramentas.BackColor = System.Drawing.Color.Transparent;
            this.pnFerramentas.Controls.Add(this.panel1);
            this.pnFerramentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFerramentas.Location = new System.Drawing.Point(5, 30);
            this.pnFerramentas.Name = "pnFerramentas";
            this.pnFerramentas.Padding = new System.Windows.Forms.Padding(0, 2, 14, 2);
            this.pnFerramentas.Size = new System.Drawing.Size(1161, 30);
            this.pnFerramentas.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.msMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(228, 26);
            this.panel1.TabIndex = 26;
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblTitulo.Location = new System.Drawing.Point(5, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(1161, 30);
            this.lblTitulo.TabIndex = 2;
            this.lblTitulo.Text = "Relação de MDF-e\'s";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.txtLocalizar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLocalizar.Location = new System.Drawing.Point(0, 401);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(1151, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // dgvRelatMDFe
            // 
            this.dgvRelatMDFe.AllowUserToAddRows = false;
            this.dgvRelatMDFe.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvRelatMDFe.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatMDFe.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatMDFe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatMDFe.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatMDFe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatMDFe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colidMDFe,
            this.colNumero,
            this.colSerie,
            this.colEmissao,
            this.colStatus,
            this.colVeiculo,
            this.colReboque,
            this.colUFDescar,
            this.colChaveMDFe,
            this.colQtdNFe,
            this.colValorTotal,
            this.colPesoTotal,
            this.colRecibo,
            this.colProtA,
            this.colAutorizacaoData,
            this.colProtE,
            this.colEncerramentoData,
            this.colProtC,
            this.colCancelamentoData,
            this.colCadastro,
            this.colAtualizacao});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatMDFe.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatMDFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatMDFe.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatMDFe.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatMDFe.Name = "dgvRelatMDFe";
            this.dgvRelatMDFe.ReadOnly = true;
            this.dgvRelatMDFe.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatMDFe.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatMDFe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatMDFe.Size = new System.Drawing.Size(1151, 396);
            this.dgvRelatMDFe.TabIndex = 1;
            this.dgvRelatMDFe.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatMDFe_CellClick);
            this.dgvRelatMDFe.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatMDFe_CellFormatting);
            this.dgvRelatMDFe.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvRelatMDFe_ColumnWidthChanged);
            this.dgvRelatMDFe.SelectionChanged += new System.EventHandler(this.dgvRelatMDFe_SelectionChanged);
            this.dgvRelatMDFe.DoubleClick += new System.EventHandler(this.dgvRelatPessoas_DoubleClick);
            // 
            // colidMDFe
            // 
            this.colidMDFe.DataPropertyName = "idMDFe";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "D12";
            this.colidMDFe.DefaultCellStyle = dataGridViewCellStyle5;
            this.colidMDFe.HeaderText = "Código interno";
            this.colidMDFe.Name = "colidMDFe";
            this.colidMDFe.ReadOnly = true;
            // 
            // colNumero
            // 
            this.colNumero.DataPropertyName = "Numero";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "D9";
            this.colNumero.DefaultCellStyle = dataGridViewCellStyle6;
            this.colNumero.HeaderText = "Nº do MDFe";
            this.colNumero.Name = "colNumero";
            this.colNumero.ReadOnly = true;
            // 
            // colSerie
            // 
            this.colSerie.DataPropertyName = "Serie";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "D3";
            this.colSerie.DefaultCellStyle = dataGridViewCellStyle7;
            this.colSerie.HeaderText = "Série";
            this.colSerie.Name = "colSerie";
            this.colSerie.ReadOnly = true;
            // 
            // colEmissao
            // 
            this.colEmissao.DataPropertyName = "Emissao";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "G";
            this.colEmissao.DefaultCellStyle = dataGridViewCellStyle8;
            this.colEmissao.HeaderText = "Data de emissão";
            this.colEmissao.Name = "colEmissao";
            this.colEmissao.ReadOnly = true;
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = "Status";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colStatus.DefaultCellStyle = dataGridViewCellStyle9;
            this.colStatus.HeaderText = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            // 
            // colVeiculo
            // 
            this.colVeiculo.DataPropertyName = "Veiculo";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colVeiculo.DefaultCellStyle = dataGridViewCellStyle10;
            this.colVeiculo.HeaderText = "Placa do Veículo";
            this.colVeiculo.Name = "colVeiculo";
            this.colVeiculo.ReadOnly = true;
            // 
            // colReboque
            // 
            this.colReboque.DataPropertyName = "Reboque";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colReboque.DefaultCellStyle = dataGridViewCellStyle11;
            this.colReboque.HeaderText = "Placa do Reboque";
            this.colReboque.Name = "colReboque";
            this.colReboque.ReadOnly = true;
            // 
            // colUFDescar
            // 
            this.colUFDescar.DataPropertyName = "UFDescar";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colUFDescar.DefaultCellStyle = dataGridViewCellStyle12;
            this.colUFDescar.HeaderText = "UF de Descarga";
            this.colUFDescar.Name = "colUFDescar";
            this.colUFDescar.ReadOnly = true;
            // 
            // colChaveMDFe
            // 
            this.colChaveMDFe.DataPropertyName = "ChaveMDFe";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colChaveMDFe.DefaultCellStyle = dataGridViewCellStyle13;
            this.colChaveMDFe.HeaderText = "Chave do MDFe";
            this.colChaveMDFe.Name = "colChaveMDFe";
            this.colChaveMDFe.ReadOnly = true;
            // 
            // colQtdNFe
            // 
            this.colQtdNFe.DataPropertyName = "QtdNFe";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQtdNFe.DefaultCellStyle = dataGridViewCellStyle14;
            this.colQtdNFe.HeaderText = "Qtd de NFe total";
            this.colQtdNFe.Name = "colQtdNFe";
            this.colQtdNFe.ReadOnly = true;
            // 
            // colValorTotal
            // 
            this.colValorTotal.DataPropertyName = "ValorCargaTotal";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.colValorTotal.DefaultCellStyle = dataGridViewCellStyle15;
            this.colValorTotal.HeaderText = "Valor total da carga";
            this.colValorTotal.Name = "colValorTotal";
            this.colValorTotal.ReadOnly = true;
            // 
            // colPesoTotal
            // 
            this.colPesoTotal.DataPropertyName = "PesoBrutoTotal";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N4";
            this.colPesoTotal.DefaultCellStyle = dataGridViewCellStyle16;
            this.colPesoTotal.HeaderText = "Peso bruto total";
            this.colPesoTotal.Name = "colPesoTotal";
            this.colPesoTotal.ReadOnly = true;
            // 
            // colRecibo
            // 
            this.colRecibo.DataPropertyName = "Recibo";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colRecibo.DefaultCellStyle = dataGridViewCellStyle17;
            this.colRecibo.HeaderText = "Recibo";
            this.colRecibo.Name = "colRecibo";
            this.colRecibo.ReadOnly = true;
            // 
            // colProtA
            // 
            this.colProtA.DataPropertyName = "ProtAutorizacao";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colProtA.DefaultCellStyle = dataGridViewCellStyle18;
            this.colProtA.HeaderText = "Protocolo de Autorização";
            this.colProtA.Name = "colProtA";
            this.colProtA.ReadOnly = true;
            // 
            // colAutorizacaoData
            // 
            this.colAutorizacaoData.DataPropertyName = "AutorizacaoData";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Format = "G";
            this.colAutorizacaoData.DefaultCellStyle = dataGridViewCellStyle19;
            this.colAutorizacaoData.HeaderText = "Data da autorização";
            this.colAutorizacaoData.Name = "colAutorizacaoData";
            this.colAutorizacaoData.ReadOnly = true;
            // 
            // colProtE
            // 
            this.colProtE.DataPropertyName = "ProtEncerramento";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colProtE.DefaultCellStyle = dataGridViewCellStyle20;
            this.colProtE.HeaderText = "Protocolo de Encerramento";
            this.colProtE.Name = "colProtE";
            this.colProtE.ReadOnly = true;
            // 
            // colEncerramentoData
            // 
            this.colEncerramentoData.DataPropertyName = "EncerramentoData";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Format = "G";
            this.colEncerramentoData.DefaultCellStyle = dataGridViewCellStyle21;
            this.colEncerramentoData.HeaderText = "Data de encerramento";
            this.colEncerramentoData.Name = "colEncerramentoData";
            this.colEncerramentoData.ReadOnly = true;
            // 
            // colProtC
            // 
            this.colProtC.DataPropertyName = "ProtCancelamento";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colProtC.DefaultCellStyle = dataGridViewCellStyle22;
            this.colProtC.HeaderText = "Protocolo de Cancelamento";
            this.colProtC.Name = "colProtC";
            this.colProtC.ReadOnly = true;
            // 
            // colCancelamentoData
            // 
            this.colCancelamentoData.DataPropertyName = "CancelamentoData";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.Format = "G";
            this.colCancelamentoData.DefaultCellStyle = dataGridViewCellStyle23;
            this.colCancelamentoData.HeaderText = "Data de cancelamento";
            this.colCancelamentoData.Name = "colCancelamentoData";
            this.colCancelamentoData.ReadOnly = true;
            // 
            // colCadastro
            // 
            this.colCadastro.DataPropertyName = "Cadastro";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.Format = "G";
            this.colCadastro.DefaultCellStyle = dataGridViewCellStyle24;
            this.colCadastro.HeaderText = "Cadastro";
            this.colCadastro.Name = "colCadastro";
            this.colCadastro.ReadOnly = true;
            // 
            // colAtualizacao
            // 
            this.colAtualizacao.DataPropertyName = "Atualizacao";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.Format = "G";
            this.colAtualizacao.DefaultCellStyle = dataGridViewCellStyle25;
            this.colAtualizacao.HeaderText = "Atualização";
            this.colAtualizacao.Name = "colAtualizacao";
            this.colAtualizacao.ReadOnly = true;
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatMDFe);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(1151, 415);
            this.pcGrid.TabIndex = 21;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 396);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(1151, 5);
            this.labelControl1.TabIndex = 3;
            // 
            // tabDetalhes
            // 
            this.tabDetalhes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabDetalhes.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabDetalhes.Location = new System.Drawing.Point(5, 490);
            this.tabDetalhes.Name = "tabDetalhes";
            this.tabDetalhes.SelectedTabPage = this.tpNFe;
            this.tabDetalhes.Size = new System.Drawing.Size(1161, 247);
            this.tabDetalhes.TabIndex = 0;
            this.tabDetalhes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpNFe,
            this.tpCondutores});
            // 
            // tpNFe
            // 
            this.tpNFe.Controls.Add(this.lvNFe);
            this.tpNFe.Name = "tpNFe";
            this.tpNFe.Size = new System.Drawing.Size(1155, 221);
            this.tpNFe.Text = "Relação de Notas Fiscais eletrônicas no MDF-e selecionado:";
            // 
            // lvNFe
            // 
            this.lvNFe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvNFe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcSerie,
            this.lvcNumero,
            this.lvcDestinatario,
            this.lvcUF,
            this.lvcCidade,
            this.lvcValor,
            this.lvcPeso,
            this.lvcChave});
            this.lvNFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvNFe.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lvNFe.FullRowSelect = true;
            this.lvNFe.GridLines = true;
            this.lvNFe.HideSelection = false;
            this.lvNFe.Location = new System.Drawing.Point(0, 0);
            this.lvNFe.MultiSelect = false;
            this.lvNFe.Name = "lvNFe";
            this.lvNFe.Size = new System.Drawing.Size(1155, 221);
            this.lvNFe.TabIndex = 305;
            this.lvNFe.UseCompatibleStateImageBehavior = false;
            this.lvNFe.View = System.Windows.Forms.View.Details;
            // 
            // lvcSerie
            // 
            this.lvcSerie.Text = "Série";
            this.lvcSerie.Width = 40;
            // 
            // lvcNumero
            // 
            this.lvcNumero.Text = "Número";
            this.lvcNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcNumero.Width = 80;
            // 
            // lvcDestinatario
            // 
            this.lvcDestinatario.Text = "Destinatário";
            this.lvcDestinatario.Width = 290;
            // 
            // lvcUF
            // 
            this.lvcUF.Text = "Estado";
            this.lvcUF.Width = 180;
            // 
            // lvcCidade
            // 
            this.lvcCidade.Text = "Cidade";
            this.lvcCidade.Width = 180;
            // 
            // lvcValor
            // 
            this.lvcValor.Text = "Valor";
            this.lvcValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValor.Width = 80;
            // 
            // lvcPeso
            // 
            this.lvcPeso.Text = "Peso bruto";
            this.lvcPeso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcPeso.Width = 80;
            // 
            // lvcChave
            // 
            this.lvcChave.Text = "Chave da NFe";
            this.lvcChave.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcChave.Width = 290;
            // 
            // tpCondutores
            // 
            this.tpCondutores.Controls.Add(this.listaCondutores);
            this.tpCondutores.Name = "tpCondutores";
            this.tpCondutores.Size = new System.Drawing.Size(1155, 221);
            this.tpCondutores.Text = "Relação de Condutores no MDF-e selecionado:";
            // 
            // listaCondutores
            // 
            this.listaCondutores.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaCondutores.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcCondutCPF,
            this.lvcCondutNome,
            this.lvcCondutProtocolo,
            this.lvcCondutProtData,
            this.lvcCondutCadastro});
            this.listaCondutores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaCondutores.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.listaCondutores.FullRowSelect = true;
            this.listaCondutores.GridLines = true;
            this.listaCondutores.HideSelection = false;
            this.listaCondutores.Location = new System.Drawing.Point(0, 0);
            this.listaCondutores.MultiSelect = false;
            this.listaCondutores.Name = "listaCondutores";
            this.listaCondutores.Size = new System.Drawing.Size(1155, 221);
            this.listaCondutores.TabIndex = 12;
            this.listaCondutores.UseCompatibleStateImageBehavior = false;
            this.listaCondutores.View = System.Windows.Forms.View.Details;
            // 
            // lvcCondutCPF
            // 
            this.lvcCondutCPF.Text = "CPF do Condutor";
            this.lvcCondutCPF.Width = 120;
            // 
            // lvcCondutNome
            // 
            this.lvcCondutNome.Text = "Nome do Condutor";
            this.lvcCondutNome.Width = 575;
            // 
            // lvcCondutProtocolo
            // 
            this.lvcCondutProtocolo.Text = "Protocolo de inclusão";
            this.lvcCondutProtocolo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcCondutProtocolo.Width = 150;
            // 
            // lvcCondutProtData
            // 
            this.lvcCondutProtData.Text = "Data";
            this.lvcCondutProtData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcCondutProtData.Width = 150;
            // 
            // lvcCondutCadastro
            // 
            this.lvcCondutCadastro.Text = "Cadastro";
            this.lvcCondutCadastro.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcCondutCadastro.Width = 150;
            // 
            // imagens
            // 
            this.imagens.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagens.ImageStream")));
            this.imagens.TransparentColor = System.Drawing.Color.Transparent;
            this.imagens.Images.SetKeyName(0, "setaReceber.png");
            this.imagens.Images.SetKeyName(1, "setaPagar.png");
            this.imagens.Images.SetKeyName(2, "assinatura.png");
            this.imagens.Images.SetKeyName(3, "creditcards.png");
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(5, 485);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(1161, 5);
            this.splitterControl1.TabIndex = 24;
            this.splitterControl1.TabStop = false;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(5, 60);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpMDFe;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new System.Drawing.Size(1161, 425);
            this.tabPrincipal.TabIndex = 0;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpMDFe});
            // 
            // tpMDFe
            // 
            this.tpMDFe.Controls.Add(this.pcGrid);
            this.tpMDFe.Name = "tpMDFe";
            this.tpMDFe.Padding = new System.Windows.Forms.Padding(2);
            this.tpMDFe.Size = new System.Drawing.Size(1155, 419);
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel3);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo);
            this.gpPeriodo.Controls.Add(this.panel4);
            this.gpPeriodo.Location = new System.Drawing.Point(178, 219);
            this.gpPeriodo.Name = "gpPeriodo";
            this.gpPeriodo.Padding = new System.Windows.Forms.Padding(16);
            this.gpPeriodo.Size = new System.Drawing.Size(180, 171);
            this.gpPeriodo.TabIndex = 25;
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
            this.txtDataFim.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDataFim.Location = new System.Drawing.Point(72, 16);
            this.txtDataFim.MaxLength = 10;
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.Size = new System.Drawing.Size(72, 21);
            this.txtDataFim.TabIndex = 2;
            this.txtDataFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataFim.Valor = new System.DateTime(((long)(0)));
            this.txtDataFim.ValorNullable = new System.Nullable<System.DateTime>();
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
            this.txtDataIni.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDataIni.Location = new System.Drawing.Point(0, 16);
            this.txtDataIni.MaxLength = 10;
            this.txtDataIni.Name = "txtDataIni";
            this.txtDataIni.Size = new System.Drawing.Size(72, 21);
            this.txtDataIni.TabIndex = 1;
            this.txtDataIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataIni.Valor = new System.DateTime(((long)(0)));
            this.txtDataIni.ValorNullable = new System.Nullable<System.DateTime>();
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
            this.cboFiltrarPor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboFiltrarPor.FormattingEnabled = true;
            this.cboFiltrarPor.Items.AddRange(new object[] {
            "Emissão",
            "Autorização",
            "Cancelamento",
            "Encerramento",
            "Cadastro",
            "Atualização"});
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
            // ctrRelatMDFe
            // 
            this.AccessibleName = "Relação de MDF-e\'s";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.tabPrincipal);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.tabDetalhes);
            this.Controls.Add(this.pnDivisor2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ctrRelatMDFe";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(1168, 763);
            this.Load += new System.EventHandler(this.ctrRelatMDFe_Load);
            this.pnDivisor2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.pnFerramentas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatMDFe)).EndInit();
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).EndInit();
            this.tabDetalhes.ResumeLayout(false);
            this.tpNFe.ResumeLayout(false);
            this.tpCondutores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpMDFe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
