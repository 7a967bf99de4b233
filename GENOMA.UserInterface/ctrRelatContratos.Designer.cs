namespace GENOMA.UserInterface
{
    public partial class ctrRelatContratos : System.Windows.Forms.UserControl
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

        private System.Windows.Forms.Panel pnDivisor2;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private System.Windows.Forms.Label lblQtdRegistros;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuNovo;
        private System.Windows.Forms.ToolStripMenuItem mnuAlterar;
        private System.Windows.Forms.ToolStripMenuItem mnuExcluir;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor1;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuExportaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrar;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor2;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.ToolStripMenuItem mnuStatus;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusTodos;
        private System.Windows.Forms.ToolStripMenuItem mnuAtivo;
        private System.Windows.Forms.ToolStripMenuItem mnuEncerrado;
        private System.Windows.Forms.Panel pnFerramentas;
        private System.Windows.Forms.Label lblTitulo;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private zFerramentas.zGrade dgvRelatContratos;
        private System.Windows.Forms.Panel pcGrid;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraTab.XtraTabControl tabDetalhes;
        private DevExpress.XtraTab.XtraTabPage tpObjetos;
        private DevExpress.XtraTab.XtraTabPage tpTitulos;
        private System.Windows.Forms.ListView lvObjetos;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ToolStripMenuItem mnuOpcoes;
        private System.Windows.Forms.ListView lvTitulosPorContrato;
        private System.Windows.Forms.ColumnHeader lvcImagem;
        private System.Windows.Forms.ColumnHeader lvcidTitulo;
        private System.Windows.Forms.ColumnHeader lvcDocumento;
        private System.Windows.Forms.ColumnHeader lvcEmissao;
        private System.Windows.Forms.ColumnHeader lvcVencimento;
        private System.Windows.Forms.ColumnHeader lvcHistorico;
        private System.Windows.Forms.ColumnHeader lvcValor;
        private System.Windows.Forms.ColumnHeader lvcJuros;
        private System.Windows.Forms.ColumnHeader lvcMulta;
        private System.Windows.Forms.ColumnHeader lvcTotal;
        private System.Windows.Forms.ImageList imagens;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuPeriodo;
        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private System.Windows.Forms.Panel panel3;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;
        private System.Windows.Forms.Panel panel4;
        private zFerramentas.zCaixaCombo cboFiltrarPor;
        private System.Windows.Forms.Label label1;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zBotao btAtualizar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ColumnHeader lvcDescricao;
        private System.Windows.Forms.ColumnHeader lvcGrupoFinanceiro;
        private System.Windows.Forms.ColumnHeader lvcValorObjeto;
        private System.Windows.Forms.ColumnHeader lvc1Vencto;
        private System.Windows.Forms.ColumnHeader lvcQtdParc;
        private System.Windows.Forms.ColumnHeader lvcFrequencia;
        private System.Windows.Forms.ColumnHeader lvcDeduzISS;
        private System.Windows.Forms.ColumnHeader lvcProtesto;
        private System.Windows.Forms.ColumnHeader lvcValParcela;
        private System.Windows.Forms.ColumnHeader lvcVenctoAtual;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustar;
        private DevExpress.XtraTab.XtraTabPage tpAjustes;
        private System.Windows.Forms.ListView lvAjustes;
        private System.Windows.Forms.ColumnHeader lvcAjusteDescricao;
        private System.Windows.Forms.ColumnHeader lvcAjusteDataAjuste;
        private System.Windows.Forms.ColumnHeader lvcAjusteValorInicial;
        private System.Windows.Forms.ColumnHeader lvcAjustePercentual;
        private System.Windows.Forms.ColumnHeader lvcValorFinal;
        private System.Windows.Forms.ColumnHeader lvcAjusteObjeto;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrarReajustes;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrarVencidos;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrarVencendoMes;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrarVencendoProxMes;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrarAVencer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrarSemFiltro;
        private System.Windows.Forms.ToolStripMenuItem mnuFixarTitulos;
        private System.Windows.Forms.ToolStripMenuItem mnuRegistrarRecorrencia;
        private DevExpress.XtraEditors.SplitterControl divisorTotais;
        private DevExpress.XtraTab.XtraTabControl tabTotais;
        private DevExpress.XtraTab.XtraTabPage tpTotais;
        private System.Windows.Forms.ListView lvTotais;
        private System.Windows.Forms.ColumnHeader lvcTotaisDescricao;
        private System.Windows.Forms.ColumnHeader lvcTotaisValor;
        private System.Windows.Forms.ToolStripMenuItem mnuTotais;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidContrato;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidPessoa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataInicial;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdMesesAjuste;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colDeducaoISS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUltimoReajuste;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescObjetos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProximoReajuste;
        private System.Windows.Forms.DataGridViewTextBoxColumn colObservacoes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCadastro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtualizacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolMesProximoReajuste;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolAnoProximoReajuste;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatContratos));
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
            this.mnuTotais = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAjustar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFixarTitulos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRegistrarRecorrencia = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAtivo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEncerrado = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrarReajustes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrarVencidos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrarVencendoMes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrarVencendoProxMes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrarAVencer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFiltrarSemFiltro = new System.Windows.Forms.ToolStripMenuItem();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.dgvRelatContratos = new zFerramentas.zGrade();
            this.colidContrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidPessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataInicial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdMesesAjuste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeducaoISS = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colUltimoReajuste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescObjetos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProximoReajuste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObservacoes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCadastro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtualizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolMesProximoReajuste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolAnoProximoReajuste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabDetalhes = new DevExpress.XtraTab.XtraTabControl();
            this.tpObjetos = new DevExpress.XtraTab.XtraTabPage();
            this.lvObjetos = new System.Windows.Forms.ListView();
            this.lvcDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcGrupoFinanceiro = new System.Windows.Forms.ColumnHeader();
            this.lvcValorObjeto = new System.Windows.Forms.ColumnHeader();
            this.lvc1Vencto = new System.Windows.Forms.ColumnHeader();
            this.lvcQtdParc = new System.Windows.Forms.ColumnHeader();
            this.lvcValParcela = new System.Windows.Forms.ColumnHeader();
            this.lvcFrequencia = new System.Windows.Forms.ColumnHeader();
            this.lvcVenctoAtual = new System.Windows.Forms.ColumnHeader();
            this.lvcDeduzISS = new System.Windows.Forms.ColumnHeader();
            this.lvcProtesto = new System.Windows.Forms.ColumnHeader();
            this.tpTitulos = new DevExpress.XtraTab.XtraTabPage();
            this.lvTitulosPorContrato = new System.Windows.Forms.ListView();
            this.lvcImagem = new System.Windows.Forms.ColumnHeader();
            this.lvcidTitulo = new System.Windows.Forms.ColumnHeader();
            this.lvcDocumento = new System.Windows.Forms.ColumnHeader();
            this.lvcEmissao = new System.Windows.Forms.ColumnHeader();
            this.lvcVencimento = new System.Windows.Forms.ColumnHeader();
            this.lvcHistorico = new System.Windows.Forms.ColumnHeader();
            this.lvcValor = new System.Windows.Forms.ColumnHeader();
            this.lvcJuros = new System.Windows.Forms.ColumnHeader();
            this.lvcMulta = new System.Windows.Forms.ColumnHeader();
            this.lvcTotal = new System.Windows.Forms.ColumnHeader();
            this.imagens = new System.Windows.Forms.ImageList(this.components);
            this.tpAjustes = new DevExpress.XtraTab.XtraTabPage();
            this.lvAjustes = new System.Windows.Forms.ListView();
            this.lvcAjusteObjeto = new System.Windows.Forms.ColumnHeader();
            this.lvcAjusteDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcAjusteDataAjuste = new System.Windows.Forms.ColumnHeader();
            this.lvcAjusteValorInicial = new System.Windows.Forms.ColumnHeader();
            this.lvcAjustePercentual = new System.Windows.Forms.ColumnHeader();
            this.lvcValorFinal = new System.Windows.Forms.ColumnHeader();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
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
            this.divisorTotais = new DevExpress.XtraEditors.SplitterControl();
            this.tabTotais = new DevExpress.XtraTab.XtraTabControl();
            this.tpTotais = new DevExpress.XtraTab.XtraTabPage();
            this.lvTotais = new System.Windows.Forms.ListView();
            this.lvcTotaisDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcTotaisValor = new System.Windows.Forms.ColumnHeader();
            this.pnDivisor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatContratos)).BeginInit();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).BeginInit();
            this.tabDetalhes.SuspendLayout();
            this.tpObjetos.SuspendLayout();
            this.tpTitulos.SuspendLayout();
            this.tpAjustes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).BeginInit();
            this.tabTotais.SuspendLayout();
            this.tpTotais.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnDivisor2
            // 
            this.pnDivisor2.Controls.Add(this.pcStatus);
            this.pnDivisor2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnDivisor2.Location = new System.Drawing.Point(5, 787);
            this.pnDivisor2.Name = "pnDivisor2";
            this.pnDivisor2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.pnDivisor2.Size = new System.Drawing.Size(1132, 26);
            this.pnDivisor2.TabIndex = 22;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(1129, 24);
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
            toolTipTitleItem6.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem6.Appearance.Options.UseImage = true;
            toolTipTitleItem6.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem6.Text = "Atualizar lista...";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Clique aqui para fazer uma nova leitura na base de dados e recarregar a lista aci" +
    "ma.";
            superToolTip13.Items.Add(toolTipTitleItem6);
            superToolTip13.Items.Add(toolTipItem15);
            this.toolTip.SetSuperTip(this.btAtualizar, superToolTip13);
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
            this.mnuStatus,
            this.mnuFiltrarReajustes});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(335, 26);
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
            this.toolStripSeparator4,
            this.mnuAjustar,
            this.mnuFixarTitulos,
            this.mnuRegistrarRecorrencia,
            this.toolStripSeparator5,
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
            this.mnuNovo.Size = new System.Drawing.Size(198, 22);
            this.mnuNovo.Text = "Novo...";
            this.mnuNovo.Click += new System.EventHandler(this.mnuNovo_Click);
            // 
            // mnuAlterar
            // 
            this.mnuAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAlterar.Name = "mnuAlterar";
            this.mnuAlterar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuAlterar.Size = new System.Drawing.Size(198, 22);
            this.mnuAlterar.Text = "Alterar...";
            this.mnuAlterar.Click += new System.EventHandler(this.mnuAlterar_Click);
            // 
            // mnuExcluir
            // 
            this.mnuExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.mnuExcluir.Name = "mnuExcluir";
            this.mnuExcluir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete)));
            this.mnuExcluir.Size = new System.Drawing.Size(198, 22);
            this.mnuExcluir.Text = "Excluir";
            this.mnuExcluir.Click += new System.EventHandler(this.mnuExcluir_Click);
            // 
            // mnuOpcoesDivisor1
            // 
            this.mnuOpcoesDivisor1.Name = "mnuOpcoesDivisor1";
            this.mnuOpcoesDivisor1.Size = new System.Drawing.Size(195, 6);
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
            // mnuTotais
            // 
            this.mnuTotais.Image = global::GENOMA.UserInterface.Properties.Resources.Calculadora;
            this.mnuTotais.Name = "mnuTotais";
            this.mnuTotais.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.mnuTotais.Size = new System.Drawing.Size(198, 22);
            this.mnuTotais.Text = "Totais...";
            this.mnuTotais.Click += new System.EventHandler(this.mnuTotais_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(195, 6);
            // 
            // mnuAjustar
            // 
            this.mnuAjustar.Image = global::GENOMA.UserInterface.Properties.Resources._decimal;
            this.mnuAjustar.Name = "mnuAjustar";
            this.mnuAjustar.Size = new System.Drawing.Size(198, 22);
            this.mnuAjustar.Text = "Ajustar valores...";
            this.mnuAjustar.Click += new System.EventHandler(this.mnuAjustar_Click);
            // 
            // mnuFixarTitulos
            // 
            this.mnuFixarTitulos.Image = global::GENOMA.UserInterface.Properties.Resources.v;
            this.mnuFixarTitulos.Name = "mnuFixarTitulos";
            this.mnuFixarTitulos.Size = new System.Drawing.Size(198, 22);
            this.mnuFixarTitulos.Text = "Fixar títulos...";
            this.mnuFixarTitulos.Click += new System.EventHandler(this.mnuFixarTitulos_Click);
            // 
            // mnuRegistrarRecorrencia
            // 
            this.mnuRegistrarRecorrencia.Image = global::GENOMA.UserInterface.Properties.Resources.e_synch_nav;
            this.mnuRegistrarRecorrencia.Name = "mnuRegistrarRecorrencia";
            this.mnuRegistrarRecorrencia.Size = new System.Drawing.Size(198, 22);
            this.mnuRegistrarRecorrencia.Text = "Registrar recorrência...";
            this.mnuRegistrarRecorrencia.Click += new System.EventHandler(this.mnuRegistrarRecorrencia_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(195, 6);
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
            // mnuStatus
            // 
            this.mnuStatus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStatusTodos,
            this.toolStripSeparator2,
            this.mnuAtivo,
            this.mnuEncerrado});
            this.mnuStatus.Name = "mnuStatus";
            this.mnuStatus.Size = new System.Drawing.Size(51, 22);
            this.mnuStatus.Text = "Status";
            // 
            // mnuStatusTodos
            // 
            this.mnuStatusTodos.Checked = true;
            this.mnuStatusTodos.CheckOnClick = true;
            this.mnuStatusTodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuStatusTodos.Name = "mnuStatusTodos";
            this.mnuStatusTodos.Size = new System.Drawing.Size(132, 22);
            this.mnuStatusTodos.Text = "(Todos)";
            this.mnuStatusTodos.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(129, 6);
            // 
            // mnuAtivo
            // 
            this.mnuAtivo.CheckOnClick = true;
            this.mnuAtivo.Name = "mnuAtivo";
            this.mnuAtivo.Size = new System.Drawing.Size(132, 22);
            this.mnuAtivo.Text = "Ativos";
            this.mnuAtivo.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // mnuEncerrado
            // 
            this.mnuEncerrado.CheckOnClick = true;
            this.mnuEncerrado.Name = "mnuEncerrado";
            this.mnuEncerrado.Size = new System.Drawing.Size(132, 22);
            this.mnuEncerrado.Text = "Encerrados";
            this.mnuEncerrado.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // mnuFiltrarReajustes
            // 
            this.mnuFiltrarReajustes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFiltrarVencidos,
            this.mnuFiltrarVencendoMes,
            this.mnuFiltrarVencendoProxMes,
            this.mnuFiltrarAVencer,
            this.toolStripSeparator3,
            this.mnuFiltrarSemFiltro});
            this.mnuFiltrarReajustes.Name = "mnuFiltrarReajustes";
            this.mnuFiltrarReajustes.Size = new System.Drawing.Size(98, 22);
            this.mnuFiltrarReajustes.Text = "Filtrar reajustes";
            // 
            // mnuFiltrarVencidos
            // 
            this.mnuFiltrarVencidos.Name = "mnuFiltrarVencidos";
            this.mnuFiltrarVencidos.Size = new System.Drawing.Size(215, 22);
            this.mnuFiltrarVencidos.Text = "Vencidos";
            this.mnuFiltrarVencidos.Click += new System.EventHandler(this.ClickFiltrarReajustes_Click);
            // 
            // mnuFiltrarVencendoMes
            // 
            this.mnuFiltrarVencendoMes.Name = "mnuFiltrarVencendoMes";
            this.mnuFiltrarVencendoMes.Size = new System.Drawing.Size(215, 22);
            this.mnuFiltrarVencendoMes.Text = "Vencendo este mês";
            this.mnuFiltrarVencendoMes.Click += new System.EventHandler(this.ClickFiltrarReajustes_Click);
            // 
            // mnuFiltrarVencendoProxMes
            // 
            this.mnuFiltrarVencendoProxMes.Name = "mnuFiltrarVencendoProxMes";
            this.mnuFiltrarVencendoProxMes.Size = new System.Drawing.Size(215, 22);
            this.mnuFiltrarVencendoProxMes.Text = "Vencendo no próximo mês";
            this.mnuFiltrarVencendoProxMes.Click += new System.EventHandler(this.ClickFiltrarReajustes_Click);
            // 
            // mnuFiltrarAVencer
            // 
            this.mnuFiltrarAVencer.Name = "mnuFiltrarAVencer";
            this.mnuFiltrarAVencer.Size = new System.Drawing.Size(215, 22);
            this.mnuFiltrarAVencer.Text = "A vencer";
            this.mnuFiltrarAVencer.Click += new System.EventHandler(this.ClickFiltrarReajustes_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(212, 6);
            // 
            // mnuFiltrarSemFiltro
            // 
            this.mnuFiltrarSemFiltro.Checked = true;
            this.mnuFiltrarSemFiltro.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuFiltrarSemFiltro.Name = "mnuFiltrarSemFiltro";
            this.mnuFiltrarSemFiltro.Size = new System.Drawing.Size(215, 22);
            this.mnuFiltrarSemFiltro.Text = "Sem filtro";
            this.mnuFiltrarSemFiltro.Click += new System.EventHandler(this.ClickFiltrarReajustes_Click);
            // 
            // pnFerramentas
            // 
            this.pnFerramentas.BackColor = System.Drawing.Color.Transparent;
            this.pnFerramentas.Controls.Add(this.panel1);
            this.pnFerramentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFerramentas.Location = new System.Drawing.Point(5, 30);
            this.pnFerramentas.Name = "pnFerramentas";
            this.pnFerramentas.Padding = new System.Windows.Forms.Padding(0, 2, 14, 2);
            this.pnFerramentas.Size = new System.Drawing.Size(1132, 30);
            this.pnFerramentas.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.msMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(335, 26);
            this.panel1.TabIndex = 26;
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
            this.lblTitulo.Size = new System.Drawing.Size(1132, 30);
            this.lblTitulo.TabIndex = 2;
            this.lblTitulo.Text = "Relação de Contratos";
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
            this.txtLocalizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalizar.Location = new System.Drawing.Point(0, 387);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(940, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // dgvRelatContratos
            // 
            this.dgvRelatContratos.AllowUserToAddRows = false;
            this.dgvRelatContratos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvRelatContratos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatContratos.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatContratos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatContratos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatContratos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatContratos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colidContrato,
            this.colNumero,
            this.xcolidPessoa,
            this.colNome,
            this.colDataInicial,
            this.colDataFinal,
            this.colQtdMesesAjuste,
            this.colValor,
            this.colDeducaoISS,
            this.colUltimoReajuste,
            this.colDescObjetos,
            this.colProximoReajuste,
            this.colObservacoes,
            this.colCadastro,
            this.colAtualizacao,
            this.xcolMesProximoReajuste,
            this.xcolAnoProximoReajuste});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatContratos.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatContratos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatContratos.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatContratos.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatContratos.Name = "dgvRelatContratos";
            this.dgvRelatContratos.ReadOnly = true;
            this.dgvRelatContratos.RowHeadersVisible = false;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatContratos.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvRelatContratos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatContratos.Size = new System.Drawing.Size(940, 382);
            this.dgvRelatContratos.TabIndex = 1;
            this.dgvRelatContratos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatContratos_CellClick);
            this.dgvRelatContratos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatContratos_CellFormatting);
            this.dgvRelatContratos.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvRelatContratos_ColumnWidthChanged);
            this.dgvRelatContratos.SelectionChanged += new System.EventHandler(this.dgvRelatContratos_SelectionChanged);
            this.dgvRelatContratos.DoubleClick += new System.EventHandler(this.dgvRelatContratos_DoubleClick);
            // 
            // colidContrato
            // 
            this.colidContrato.DataPropertyName = "idContrato";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "0000000000000";
            this.colidContrato.DefaultCellStyle = dataGridViewCellStyle6;
            this.colidContrato.HeaderText = "Sequência";
            this.colidContrato.Name = "colidContrato";
            this.colidContrato.ReadOnly = true;
            // 
            // colNumero
            // 
            this.colNumero.DataPropertyName = "Numero";
            this.colNumero.HeaderText = "Matrícula";
            this.colNumero.Name = "colNumero";
            this.colNumero.ReadOnly = true;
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
            this.colNome.HeaderText = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            // 
            // colDataInicial
            // 
            this.colDataInicial.DataPropertyName = "DataInicial";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "d";
            this.colDataInicial.DefaultCellStyle = dataGridViewCellStyle7;
            this.colDataInicial.HeaderText = "Data inicial";
            this.colDataInicial.Name = "colDataInicial";
            this.colDataInicial.ReadOnly = true;
            // 
            // colDataFinal
            // 
            this.colDataFinal.DataPropertyName = "DataFinal";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "d";
            this.colDataFinal.DefaultCellStyle = dataGridViewCellStyle8;
            this.colDataFinal.HeaderText = "Encerramento";
            this.colDataFinal.Name = "colDataFinal";
            this.colDataFinal.ReadOnly = true;
            // 
            // colQtdMesesAjuste
            // 
            this.colQtdMesesAjuste.DataPropertyName = "Reajuste";
            this.colQtdMesesAjuste.HeaderText = "Reajuste";
            this.colQtdMesesAjuste.Name = "colQtdMesesAjuste";
            this.colQtdMesesAjuste.ReadOnly = true;
            // 
            // colValor
            // 
            this.colValor.DataPropertyName = "Valor";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.colValor.DefaultCellStyle = dataGridViewCellStyle9;
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.ReadOnly = true;
            // 
            // colDeducaoISS
            // 
            this.colDeducaoISS.DataPropertyName = "DeducaoISS";
            this.colDeducaoISS.HeaderText = "Deduz ISS";
            this.colDeducaoISS.Name = "colDeducaoISS";
            this.colDeducaoISS.ReadOnly = true;
            // 
            // colUltimoReajuste
            // 
            this.colUltimoReajuste.DataPropertyName = "UltimoReajuste";
            this.colUltimoReajuste.HeaderText = "Último reajuste";
            this.colUltimoReajuste.Name = "colUltimoReajuste";
            this.colUltimoReajuste.ReadOnly = true;
            // 
            // colDescObjetos
            // 
            this.colDescObjetos.DataPropertyName = "DescObjetos";
            this.colDescObjetos.HeaderText = "Objetos do contrato";
            this.colDescObjetos.Name = "colDescObjetos";
            this.colDescObjetos.ReadOnly = true;
            // 
            // colProximoReajuste
            // 
            this.colProximoReajuste.DataPropertyName = "ProximoReajuste";
            this.colProximoReajuste.HeaderText = "Próximo reajuste";
            this.colProximoReajuste.Name = "colProximoReajuste";
            this.colProximoReajuste.ReadOnly = true;
            // 
            // colObservacoes
            // 
            this.colObservacoes.DataPropertyName = "Observacoes";
            this.colObservacoes.HeaderText = "Observações";
            this.colObservacoes.Name = "colObservacoes";
            this.colObservacoes.ReadOnly = true;
            // 
            // colCadastro
            // 
            this.colCadastro.DataPropertyName = "Cadastro";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "G";
            this.colCadastro.DefaultCellStyle = dataGridViewCellStyle11;
            this.colCadastro.HeaderText = "Cadastro";
            this.colCadastro.Name = "colCadastro";
            this.colCadastro.ReadOnly = true;
            // 
            // colAtualizacao
            // 
            this.colAtualizacao.DataPropertyName = "Atualizacao";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "G";
            this.colAtualizacao.DefaultCellStyle = dataGridViewCellStyle13;
            this.colAtualizacao.HeaderText = "Última atualização";
            this.colAtualizacao.Name = "colAtualizacao";
            this.colAtualizacao.ReadOnly = true;
            // 
            // xcolMesProximoReajuste
            // 
            this.xcolMesProximoReajuste.DataPropertyName = "MesProximoReajuste";
            this.xcolMesProximoReajuste.HeaderText = "MesProximoReajuste";
            this.xcolMesProximoReajuste.Name = "xcolMesProximoReajuste";
            this.xcolMesProximoReajuste.ReadOnly = true;
            this.xcolMesProximoReajuste.Visible = false;
            // 
            // xcolAnoProximoReajuste
            // 
            this.xcolAnoProximoReajuste.DataPropertyName = "AnoProximoReajuste";
            this.xcolAnoProximoReajuste.HeaderText = "AnoProximoReajuste";
            this.xcolAnoProximoReajuste.Name = "xcolAnoProximoReajuste";
            this.xcolAnoProximoReajuste.ReadOnly = true;
            this.xcolAnoProximoReajuste.Visible = false;
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatContratos);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(940, 401);
            this.pcGrid.TabIndex = 21;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 382);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(940, 5);
            this.labelControl1.TabIndex = 3;
            // 
            // tabDetalhes
            // 
            this.tabDetalhes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabDetalhes.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabDetalhes.Location = new System.Drawing.Point(5, 476);
            this.tabDetalhes.Name = "tabDetalhes";
            this.tabDetalhes.SelectedTabPage = this.tpObjetos;
            this.tabDetalhes.Size = new System.Drawing.Size(1132, 311);
            this.tabDetalhes.TabIndex = 0;
            this.tabDetalhes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpObjetos,
            this.tpTitulos,
            this.tpAjustes});
            // 
            // tpObjetos
            // 
            this.tpObjetos.Controls.Add(this.lvObjetos);
            this.tpObjetos.Name = "tpObjetos";
            this.tpObjetos.Size = new System.Drawing.Size(1126, 285);
            this.tpObjetos.Text = "Relação de Objetos do Contrato";
            // 
            // lvObjetos
            // 
            this.lvObjetos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvObjetos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcDescricao,
            this.lvcGrupoFinanceiro,
            this.lvcValorObjeto,
            this.lvc1Vencto,
            this.lvcQtdParc,
            this.lvcValParcela,
            this.lvcFrequencia,
            this.lvcVenctoAtual,
            this.lvcDeduzISS,
            this.lvcProtesto});
            this.lvObjetos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvObjetos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvObjetos.FullRowSelect = true;
            this.lvObjetos.GridLines = true;
            this.lvObjetos.HideSelection = false;
            this.lvObjetos.Location = new System.Drawing.Point(0, 0);
            this.lvObjetos.Name = "lvObjetos";
            this.lvObjetos.Size = new System.Drawing.Size(1126, 285);
            this.lvObjetos.TabIndex = 0;
            this.lvObjetos.UseCompatibleStateImageBehavior = false;
            this.lvObjetos.View = System.Windows.Forms.View.Details;
            // 
            // lvcDescricao
            // 
            this.lvcDescricao.Text = "Descrição";
            this.lvcDescricao.Width = 120;
            // 
            // lvcGrupoFinanceiro
            // 
            this.lvcGrupoFinanceiro.Text = "Grupo financeiro";
            this.lvcGrupoFinanceiro.Width = 400;
            // 
            // lvcValorObjeto
            // 
            this.lvcValorObjeto.Text = "Val. principal";
            this.lvcValorObjeto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValorObjeto.Width = 80;
            // 
            // lvc1Vencto
            // 
            this.lvc1Vencto.Text = "1º Vencimento";
            this.lvc1Vencto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvc1Vencto.Width = 90;
            // 
            // lvcQtdParc
            // 
            this.lvcQtdParc.Text = "Qtd. parcelas";
            this.lvcQtdParc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcQtdParc.Width = 85;
            // 
            // lvcValParcela
            // 
            this.lvcValParcela.Text = "Val. parcela";
            this.lvcValParcela.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValParcela.Width = 80;
            // 
            // lvcFrequencia
            // 
            this.lvcFrequencia.Text = "Frequência";
            this.lvcFrequencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcFrequencia.Width = 110;
            // 
            // lvcVenctoAtual
            // 
            this.lvcVenctoAtual.Text = "Vencto. atual";
            this.lvcVenctoAtual.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcVenctoAtual.Width = 90;
            // 
            // lvcDeduzISS
            // 
            this.lvcDeduzISS.Text = "ISS";
            this.lvcDeduzISS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcDeduzISS.Width = 35;
            // 
            // lvcProtesto
            // 
            this.lvcProtesto.Text = "PA";
            this.lvcProtesto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcProtesto.Width = 35;
            // 
            // tpTitulos
            // 
            this.tpTitulos.Controls.Add(this.lvTitulosPorContrato);
            this.tpTitulos.Name = "tpTitulos";
            this.tpTitulos.Size = new System.Drawing.Size(1126, 285);
            this.tpTitulos.Text = "Contas Receber/Pagar";
            // 
            // lvTitulosPorContrato
            // 
            this.lvTitulosPorContrato.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvTitulosPorContrato.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcImagem,
            this.lvcidTitulo,
            this.lvcDocumento,
            this.lvcEmissao,
            this.lvcVencimento,
            this.lvcHistorico,
            this.lvcValor,
            this.lvcJuros,
            this.lvcMulta,
            this.lvcTotal});
            this.lvTitulosPorContrato.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTitulosPorContrato.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvTitulosPorContrato.FullRowSelect = true;
            this.lvTitulosPorContrato.GridLines = true;
            this.lvTitulosPorContrato.HideSelection = false;
            this.lvTitulosPorContrato.Location = new System.Drawing.Point(0, 0);
            this.lvTitulosPorContrato.Name = "lvTitulosPorContrato";
            this.lvTitulosPorContrato.Size = new System.Drawing.Size(1126, 285);
            this.lvTitulosPorContrato.SmallImageList = this.imagens;
            this.lvTitulosPorContrato.TabIndex = 1;
            this.lvTitulosPorContrato.UseCompatibleStateImageBehavior = false;
            this.lvTitulosPorContrato.View = System.Windows.Forms.View.Details;
            // 
            // lvcImagem
            // 
            this.lvcImagem.Text = "";
            this.lvcImagem.Width = 24;
            // 
            // lvcidTitulo
            // 
            this.lvcidTitulo.Text = "Código";
            this.lvcidTitulo.Width = 100;
            // 
            // lvcDocumento
            // 
            this.lvcDocumento.Text = "Documento";
            this.lvcDocumento.Width = 120;
            // 
            // lvcEmissao
            // 
            this.lvcEmissao.Text = "Emissão";
            this.lvcEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcEmissao.Width = 115;
            // 
            // lvcVencimento
            // 
            this.lvcVencimento.Text = "Vencimento";
            this.lvcVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcVencimento.Width = 75;
            // 
            // lvcHistorico
            // 
            this.lvcHistorico.Text = "Histórico";
            this.lvcHistorico.Width = 320;
            // 
            // lvcValor
            // 
            this.lvcValor.Text = "Valor";
            this.lvcValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValor.Width = 85;
            // 
            // lvcJuros
            // 
            this.lvcJuros.Text = "Juros";
            this.lvcJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcJuros.Width = 70;
            // 
            // lvcMulta
            // 
            this.lvcMulta.Text = "Multa";
            this.lvcMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcMulta.Width = 70;
            // 
            // lvcTotal
            // 
            this.lvcTotal.Text = "Total";
            this.lvcTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotal.Width = 85;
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
            // tpAjustes
            // 
            this.tpAjustes.Controls.Add(this.lvAjustes);
            this.tpAjustes.Name = "tpAjustes";
            this.tpAjustes.Size = new System.Drawing.Size(1126, 285);
            this.tpAjustes.Text = "Relação de ajustes realizados no contrato selecionado";
            // 
            // lvAjustes
            // 
            this.lvAjustes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvAjustes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcAjusteObjeto,
            this.lvcAjusteDescricao,
            this.lvcAjusteDataAjuste,
            this.lvcAjusteValorInicial,
            this.lvcAjustePercentual,
            this.lvcValorFinal});
            this.lvAjustes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAjustes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvAjustes.FullRowSelect = true;
            this.lvAjustes.GridLines = true;
            this.lvAjustes.HideSelection = false;
            this.lvAjustes.Location = new System.Drawing.Point(0, 0);
            this.lvAjustes.Name = "lvAjustes";
            this.lvAjustes.Size = new System.Drawing.Size(1126, 285);
            this.lvAjustes.TabIndex = 1;
            this.lvAjustes.UseCompatibleStateImageBehavior = false;
            this.lvAjustes.View = System.Windows.Forms.View.Details;
            // 
            // lvcAjusteObjeto
            // 
            this.lvcAjusteObjeto.Text = "Objeto";
            this.lvcAjusteObjeto.Width = 100;
            // 
            // lvcAjusteDescricao
            // 
            this.lvcAjusteDescricao.Text = "Descrição";
            this.lvcAjusteDescricao.Width = 350;
            // 
            // lvcAjusteDataAjuste
            // 
            this.lvcAjusteDataAjuste.Text = "Data do ajuste";
            this.lvcAjusteDataAjuste.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcAjusteDataAjuste.Width = 115;
            // 
            // lvcAjusteValorInicial
            // 
            this.lvcAjusteValorInicial.Text = "Valor inicial";
            this.lvcAjusteValorInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcAjusteValorInicial.Width = 90;
            // 
            // lvcAjustePercentual
            // 
            this.lvcAjustePercentual.Text = "Ajuste";
            this.lvcAjustePercentual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcAjustePercentual.Width = 90;
            // 
            // lvcValorFinal
            // 
            this.lvcValorFinal.Text = "Valor final";
            this.lvcValorFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValorFinal.Width = 90;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(5, 471);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(1132, 5);
            this.splitterControl1.TabIndex = 24;
            this.splitterControl1.TabStop = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(5, 60);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(950, 411);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pcGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new System.Windows.Forms.Padding(2);
            this.xtraTabPage1.Size = new System.Drawing.Size(944, 405);
            this.xtraTabPage1.Text = "Lista de Pessoas";
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel3);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo);
            this.gpPeriodo.Controls.Add(this.panel4);
            this.gpPeriodo.Location = new System.Drawing.Point(178, 123);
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
            "Cadastro",
            "Atualização",
            "Data inicial",
            "Encerramento"});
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
            // divisorTotais
            // 
            this.divisorTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.divisorTotais.Location = new System.Drawing.Point(955, 60);
            this.divisorTotais.Name = "divisorTotais";
            this.divisorTotais.Size = new System.Drawing.Size(5, 411);
            this.divisorTotais.TabIndex = 45;
            this.divisorTotais.TabStop = false;
            this.divisorTotais.Visible = false;
            // 
            // tabTotais
            // 
            this.tabTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabTotais.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabTotais.Location = new System.Drawing.Point(960, 60);
            this.tabTotais.Name = "tabTotais";
            this.tabTotais.SelectedTabPage = this.tpTotais;
            this.tabTotais.Size = new System.Drawing.Size(177, 411);
            this.tabTotais.TabIndex = 46;
            this.tabTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTotais});
            this.tabTotais.Visible = false;
            // 
            // tpTotais
            // 
            this.tpTotais.Controls.Add(this.lvTotais);
            this.tpTotais.Name = "tpTotais";
            this.tpTotais.Size = new System.Drawing.Size(171, 385);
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
            this.lvTotais.Size = new System.Drawing.Size(171, 385);
            this.lvTotais.TabIndex = 0;
            this.lvTotais.UseCompatibleStateImageBehavior = false;
            this.lvTotais.View = System.Windows.Forms.View.Details;
            // 
            // lvcTotaisDescricao
            // 
            this.lvcTotaisDescricao.Text = "Descrição";
            this.lvcTotaisDescricao.Width = 70;
            // 
            // lvcTotaisValor
            // 
            this.lvcTotaisValor.Text = "Valor";
            this.lvcTotaisValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotaisValor.Width = 100;
            // 
            // ctrRelatContratos
            // 
            this.AccessibleName = "Relação de Contratos";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.divisorTotais);
            this.Controls.Add(this.tabTotais);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.tabDetalhes);
            this.Controls.Add(this.pnDivisor2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ctrRelatContratos";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(1139, 813);
            this.Load += new System.EventHandler(this.ctrRelatContratos_Load);
            this.pnDivisor2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.pnFerramentas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatContratos)).EndInit();
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).EndInit();
            this.tabDetalhes.ResumeLayout(false);
            this.tpObjetos.ResumeLayout(false);
            this.tpTitulos.ResumeLayout(false);
            this.tpAjustes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).EndInit();
            this.tabTotais.ResumeLayout(false);
            this.tpTotais.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
