namespace GENOMA.UserInterface
{
    public partial class frmItensAlterar : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabItem = new DevExpress.XtraTab.XtraTabControl();
            this.tpICMS = new DevExpress.XtraTab.XtraTabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnl_UFICMSSTDO = new zFerramentas.zPainel();
            this.label63 = new System.Windows.Forms.Label();
            this.cboUFDevido = new zFerramentas.zCaixaCombo();
            this.pnl_PRBCICMSST = new zFerramentas.zPainel();
            this.label65 = new System.Windows.Forms.Label();
            this.txtRedBCICMSST = new zFerramentas.zCaixaValores();
            this.pnl_AICMSST = new zFerramentas.zPainel();
            this.label66 = new System.Windows.Forms.Label();
            this.txtAliquotaICMSST = new zFerramentas.zCaixaValores();
            this.pnl_PMVAICMSST = new zFerramentas.zPainel();
            this.label64 = new System.Windows.Forms.Label();
            this.txtMargValICMSST = new zFerramentas.zCaixaValores();
            this.pnl_MDBCICMSST = new zFerramentas.zPainel();
            this.label68 = new System.Windows.Forms.Label();
            this.cboModDetBCICMSST = new zFerramentas.zCaixaCombo();
            this.pnl_MDICMS = new zFerramentas.zPainel();
            this.label69 = new System.Windows.Forms.Label();
            this.cboModDesICMS = new zFerramentas.zCaixaCombo();
            this.pnl_PBCOP = new zFerramentas.zPainel();
            this.label70 = new System.Windows.Forms.Label();
            this.txtBCOpeProp = new zFerramentas.zCaixaValores();
            this.pnl_PRBCICMS = new zFerramentas.zPainel();
            this.label71 = new System.Windows.Forms.Label();
            this.txtRedBCICMS = new zFerramentas.zCaixaValores();
            this.pnl_AICMS = new zFerramentas.zPainel();
            this.label72 = new System.Windows.Forms.Label();
            this.txtAliquotaICMS = new zFerramentas.zCaixaValores();
            this.pnl_MDBCICMS = new zFerramentas.zPainel();
            this.label73 = new System.Windows.Forms.Label();
            this.cboModDetBCICMS = new zFerramentas.zCaixaCombo();
            this.txtAACC = new zFerramentas.zCaixaValores();
            this.lblAACC = new System.Windows.Forms.Label();
            this.optICMSSTDevido = new System.Windows.Forms.CheckBox();
            this.optComPartilha = new System.Windows.Forms.CheckBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.cboTabelaB = new zFerramentas.zCaixaCombo();
            this.cboTabelaA = new zFerramentas.zCaixaCombo();
            this.tpIBSCBS = new DevExpress.XtraTab.XtraTabPage();
            this.pbInfoRT = new System.Windows.Forms.PictureBox();
            this.txtAliquotaIBSMun = new zFerramentas.zCaixaValores();
            this.label22 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.cboRTModelo = new zFerramentas.zCaixaCombo();
            this.label76 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.cboRTCST = new zFerramentas.zCaixaCombo();
            this.label77 = new System.Windows.Forms.Label();
            this.cboRTcClassTrib = new zFerramentas.zCaixaCombo();
            this.label85 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.txtAliquotaCBS = new zFerramentas.zCaixaValores();
            this.label83 = new System.Windows.Forms.Label();
            this.txtPDifCBS = new zFerramentas.zCaixaValores();
            this.label82 = new System.Windows.Forms.Label();
            this.txtPRedCBS = new zFerramentas.zCaixaValores();
            this.txtPRedIBS = new zFerramentas.zCaixaValores();
            this.txtAliquotaEfetCBS = new zFerramentas.zCaixaValores();
            this.txtPDifIBS = new zFerramentas.zCaixaValores();
            this.txtAliquotaEfetIBS = new zFerramentas.zCaixaValores();
            this.txtAliquotaIBSUF = new zFerramentas.zCaixaValores();
            this.tpISSQN = new DevExpress.XtraTab.XtraTabPage();
            this.tabISS = new DevExpress.XtraTab.XtraTabControl();
            this.tpISS_SitTrib = new DevExpress.XtraTab.XtraTabPage();
            this.cboSituacaoTribISS = new zFerramentas.zCaixaCombo();
            this.tpISS_Aliquota = new DevExpress.XtraTab.XtraTabPage();
            this.txtAliquotaISS = new zFerramentas.zCaixaValores();
            this.tpISS_CNAE = new DevExpress.XtraTab.XtraTabPage();
            this.txtCNAE = new zFerramentas.zCaixaCodigoNumerico();
            this.tpISS_ListaServ = new DevExpress.XtraTab.XtraTabPage();
            this.gpLeiComplementar = new DevExpress.XtraEditors.GroupControl();
            this.tvListaServico = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tpPISCOFINS = new DevExpress.XtraTab.XtraTabPage();
            this.gpCOFINS = new DevExpress.XtraEditors.GroupControl();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cboTipoCalculoCOFINSST = new zFerramentas.zCaixaCombo();
            this.label5 = new System.Windows.Forms.Label();
            this.cboTipoCalculoCOFINS = new zFerramentas.zCaixaCombo();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtVAliquotaCOFINSST = new zFerramentas.zCaixaValores();
            this.txtPAliquotaCOFINSST = new zFerramentas.zCaixaValores();
            this.txtVAliquotaCOFINS = new zFerramentas.zCaixaValores();
            this.txtPAliquotaCOFINS = new zFerramentas.zCaixaValores();
            this.label54 = new System.Windows.Forms.Label();
            this.cboCSTCOFINS = new zFerramentas.zCaixaCombo();
            this.gpPIS = new DevExpress.XtraEditors.GroupControl();
            this.lblTipoCalculoPISST = new System.Windows.Forms.Label();
            this.cboTipoCalculoPISST = new zFerramentas.zCaixaCombo();
            this.lblTipoCalculoPIS = new System.Windows.Forms.Label();
            this.cboTipoCalculoPIS = new zFerramentas.zCaixaCombo();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.txtVAliquotaPISST = new zFerramentas.zCaixaValores();
            this.txtPAliquotaPISST = new zFerramentas.zCaixaValores();
            this.txtVAliquotaPIS = new zFerramentas.zCaixaValores();
            this.txtPAliquotaPIS = new zFerramentas.zCaixaValores();
            this.label37 = new System.Windows.Forms.Label();
            this.cboCSTPIS = new zFerramentas.zCaixaCombo();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tpCFOP = new DevExpress.XtraTab.XtraTabPage();
            this.cboCFOPEXCompra = new zFerramentas.zCaixaCombo();
            this.cboCFOPFECompra = new zFerramentas.zCaixaCombo();
            this.cboCFOPDECompra = new zFerramentas.zCaixaCombo();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cboCFOPEX = new zFerramentas.zCaixaCombo();
            this.cboCFOPFE = new zFerramentas.zCaixaCombo();
            this.cboCFOPDE = new zFerramentas.zCaixaCombo();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tpTribCompra = new DevExpress.XtraTab.XtraTabPage();
            this.tabTributacaoCompra = new DevExpress.XtraTab.XtraTabControl();
            this.tpICMSCompra = new DevExpress.XtraTab.XtraTabPage();
            this.label15 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.cboCSTICMSCompra = new zFerramentas.zCaixaCombo();
            this.cboOrigemCompra = new zFerramentas.zCaixaCombo();
            this.txtAliquotaICMSCompra = new zFerramentas.zCaixaValores();
            this.tpIPICompra = new DevExpress.XtraTab.XtraTabPage();
            this.lblSitTribIPI = new System.Windows.Forms.Label();
            this.cboCSTIPICompra = new zFerramentas.zCaixaCombo();
            this.tpPISCompra = new DevExpress.XtraTab.XtraTabPage();
            this.txtAliquotaPISCompra = new zFerramentas.zCaixaValores();
            this.label27 = new System.Windows.Forms.Label();
            this.cboCSTPISCompra = new zFerramentas.zCaixaCombo();
            this.label29 = new System.Windows.Forms.Label();
            this.tpCOFINSCompra = new DevExpress.XtraTab.XtraTabPage();
            this.txtAliquotaCOFINSCompra = new zFerramentas.zCaixaValores();
            this.label38 = new System.Windows.Forms.Label();
            this.cboCSTCOFINSCompra = new zFerramentas.zCaixaCombo();
            this.label40 = new System.Windows.Forms.Label();
            this.tpComissao = new DevExpress.XtraTab.XtraTabPage();
            this.txtComisTecnico = new zFerramentas.zCaixaValores();
            this.txtComisAtendente = new zFerramentas.zCaixaValores();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tpMargem = new DevExpress.XtraTab.XtraTabPage();
            this.optNaoAplicarMargem = new System.Windows.Forms.RadioButton();
            this.optAplicarMargemTodos = new System.Windows.Forms.RadioButton();
            this.optAplicarMargemSeMaior = new System.Windows.Forms.RadioButton();
            this.pnMargem = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.txtMargemLucro = new zFerramentas.zCaixaValores();
            this.optBaseadoCustoMedioEstoque = new System.Windows.Forms.RadioButton();
            this.optBaseadoCustoUltimaAquisicao = new System.Windows.Forms.RadioButton();
            this.chkMargem = new System.Windows.Forms.CheckBox();
            this.tpDescontoMaximo = new DevExpress.XtraTab.XtraTabPage();
            this.txtDescontoMaximo = new zFerramentas.zCaixaValores();
            this.label4 = new System.Windows.Forms.Label();
            this.tpNCM = new DevExpress.XtraTab.XtraTabPage();
            this.cboCEST = new zFerramentas.zCaixaCombo();
            this.lblCEST = new System.Windows.Forms.Label();
            this.btLocalizarNCM = new zFerramentas.zBotao();
            this.txtNCM = new zFerramentas.zCaixaCodigoNumerico();
            this.lblNCMNBS = new System.Windows.Forms.Label();
            this.tpInativo = new DevExpress.XtraTab.XtraTabPage();
            this.optAtivar = new System.Windows.Forms.RadioButton();
            this.optInativar = new System.Windows.Forms.RadioButton();
            this.tpQtdMinima = new DevExpress.XtraTab.XtraTabPage();
            this.chkControlaQtdMinima = new System.Windows.Forms.CheckBox();
            this.tpGrupos = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.tvGrupos = new System.Windows.Forms.TreeView();
            this.ctxMenuGrupo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuGrupoGerenciar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGrupoExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.tpGeneros = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.tvGeneros = new System.Windows.Forms.TreeView();
            this.tpFCP = new DevExpress.XtraTab.XtraTabPage();
            this.label87 = new System.Windows.Forms.Label();
            this.txtpFCP = new zFerramentas.zCaixaValores();
            this.tpDestacar = new DevExpress.XtraTab.XtraTabPage();
            this.chkDestacar = new System.Windows.Forms.CheckBox();
            this.tpCombustivel = new DevExpress.XtraTab.XtraTabPage();
            this.lblUFOrigComb = new System.Windows.Forms.Label();
            this.cboUFOrigComb = new zFerramentas.zCaixaCombo();
            this.lblIndImport = new System.Windows.Forms.Label();
            this.cboIndImport = new zFerramentas.zCaixaCombo();
            this.chkCombustivel = new System.Windows.Forms.CheckBox();
            this.txtCODIF = new zFerramentas.zCaixaCodigoNumerico();
            this.txtcProdANP = new zFerramentas.zCaixaCodigoNumerico();
            this.cboANP = new zFerramentas.zCaixaCombo();
            this.lblCODIF = new System.Windows.Forms.Label();
            this.lblCodANP = new System.Windows.Forms.Label();
            this.tpIPI = new DevExpress.XtraTab.XtraTabPage();
            this.lblAliquotaIPI = new System.Windows.Forms.Label();
            this.lblCodigoEnquad = new System.Windows.Forms.Label();
            this.lblClasseEnquad = new System.Windows.Forms.Label();
            this.txtAliquotaIPI = new zFerramentas.zCaixaValores();
            this.txtCodigoEnquad = new zFerramentas.zCaixaCodigoNumerico();
            this.txtClasseEnquad = new zFerramentas.zCaixaTexto();
            this.label56 = new System.Windows.Forms.Label();
            this.cboSitTribIPI = new zFerramentas.zCaixaCombo();
            this.tpLocalitem = new DevExpress.XtraTab.XtraTabPage();
            this.txtLocalItem = new zFerramentas.zCaixaTexto();
            this.label6 = new System.Windows.Forms.Label();
            this.tpCustos = new DevExpress.XtraTab.XtraTabPage();
            this.chkCustosPreco = new System.Windows.Forms.CheckBox();
            this.rbCustosAumentar = new System.Windows.Forms.RadioButton();
            this.rbCustosReduzir = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cboCustosTipo = new zFerramentas.zCaixaCombo();
            this.cboCustosAlterar = new zFerramentas.zCaixaCombo();
            this.txtCustosValor = new zFerramentas.zCaixaValores();
            this.tpMarcas = new DevExpress.XtraTab.XtraTabPage();
            this.cboMarca = new zFerramentas.zCaixaCombo();
            this.ctxMenuMarca = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuMarcaNova = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMarcaAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMarcaExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.label11 = new System.Windows.Forms.Label();
            this.tpTicket = new DevExpress.XtraTab.XtraTabPage();
            this.chkTicket = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btAplicar = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.imageNCM = new System.Windows.Forms.ImageList(this.components);
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabItem)).BeginInit();
            this.tabItem.SuspendLayout();
            this.tpICMS.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnl_UFICMSSTDO.SuspendLayout();
            this.pnl_PRBCICMSST.SuspendLayout();
            this.pnl_AICMSST.SuspendLayout();
            this.pnl_PMVAICMSST.SuspendLayout();
            this.pnl_MDBCICMSST.SuspendLayout();
            this.pnl_MDICMS.SuspendLayout();
            this.pnl_PBCOP.SuspendLayout();
            this.pnl_PRBCICMS.SuspendLayout();
            this.pnl_AICMS.SuspendLayout();
            this.pnl_MDBCICMS.SuspendLayout();
            this.tpIBSCBS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfoRT)).BeginInit();
            this.tpISSQN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabISS)).BeginInit();
            this.tabISS.SuspendLayout();
            this.tpISS_SitTrib.SuspendLayout();
            this.tpISS_Aliquota.SuspendLayout();
            this.tpISS_CNAE.SuspendLayout();
            this.tpISS_ListaServ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpLeiComplementar)).BeginInit();
            this.gpLeiComplementar.SuspendLayout();
            this.tpPISCOFINS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpCOFINS)).BeginInit();
            this.gpCOFINS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPIS)).BeginInit();
            this.gpPIS.SuspendLayout();
            this.tpCFOP.SuspendLayout();
            this.tpTribCompra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTributacaoCompra)).BeginInit();
            this.tabTributacaoCompra.SuspendLayout();
            this.tpICMSCompra.SuspendLayout();
            this.tpIPICompra.SuspendLayout();
            this.tpPISCompra.SuspendLayout();
            this.tpCOFINSCompra.SuspendLayout();
            this.tpComissao.SuspendLayout();
            this.tpMargem.SuspendLayout();
            this.pnMargem.SuspendLayout();
            this.tpDescontoMaximo.SuspendLayout();
            this.tpNCM.SuspendLayout();
            this.tpInativo.SuspendLayout();
            this.tpQtdMinima.SuspendLayout();
            this.tpGrupos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.ctxMenuGrupo.SuspendLayout();
            this.tpGeneros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.tpFCP.SuspendLayout();
            this.tpDestacar.SuspendLayout();
            this.tpCombustivel.SuspendLayout();
            this.tpIPI.SuspendLayout();
            this.tpLocalitem.SuspendLayout();
            this.tpCustos.SuspendLayout();
            this.tpMarcas.SuspendLayout();
            this.ctxMenuMarca.SuspendLayout();
            this.tpTicket.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabItem);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(658, 468);
            this.panelControl1.TabIndex = 6;
            // 
            // tabItem
            // 
            this.tabItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabItem.Location = new System.Drawing.Point(5, 5);
            this.tabItem.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.tabItem.Name = "tabItem";
            this.tabItem.SelectedTabPage = this.tpICMS;
            this.tabItem.Size = new System.Drawing.Size(651, 419);
            this.tabItem.TabIndex = 0;
            this.tabItem.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpICMS,
            this.tpIBSCBS,
            this.tpISSQN,
            this.tpPISCOFINS,
            this.tpCFOP,
            this.tpTribCompra,
            this.tpComissao,
            this.tpMargem,
            this.tpDescontoMaximo,
            this.tpNCM,
            this.tpInativo,
            this.tpQtdMinima,
            this.tpGrupos,
            this.tpGeneros,
            this.tpFCP,
            this.tpDestacar,
            this.tpCombustivel,
            this.tpIPI,
            this.tpLocalitem,
            this.tpCustos,
            this.tpMarcas,
            this.tpTicket});
            this.tabItem.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabItem_SelectedPageChanged);
            // 
            // tpICMS
            // 
            this.tpICMS.Controls.Add(this.panel5);
            this.tpICMS.Controls.Add(this.txtAACC);
            this.tpICMS.Controls.Add(this.lblAACC);
            this.tpICMS.Controls.Add(this.optICMSSTDevido);
            this.tpICMS.Controls.Add(this.optComPartilha);
            this.tpICMS.Controls.Add(this.label74);
            this.tpICMS.Controls.Add(this.label75);
            this.tpICMS.Controls.Add(this.cboTabelaB);
            this.tpICMS.Controls.Add(this.cboTabelaA);
            this.tpICMS.Name = "tpICMS";
            this.tpICMS.Padding = new System.Windows.Forms.Padding(24);
            this.tpICMS.Size = new System.Drawing.Size(645, 333);
            this.tpICMS.Text = "Tributação ICMS";
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.Controls.Add(this.pnl_UFICMSSTDO);
            this.panel5.Controls.Add(this.pnl_PRBCICMSST);
            this.panel5.Controls.Add(this.pnl_AICMSST);
            this.panel5.Controls.Add(this.pnl_PMVAICMSST);
            this.panel5.Controls.Add(this.pnl_MDBCICMSST);
            this.panel5.Controls.Add(this.pnl_MDICMS);
            this.panel5.Controls.Add(this.pnl_PBCOP);
            this.panel5.Controls.Add(this.pnl_PRBCICMS);
            this.panel5.Controls.Add(this.pnl_AICMS);
            this.panel5.Controls.Add(this.pnl_MDBCICMS);
            this.panel5.Location = new System.Drawing.Point(27, 141);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(591, 156);
            this.panel5.TabIndex = 60;
            // 
            // pnl_UFICMSSTDO
            // 
            this.pnl_UFICMSSTDO.BackColor = System.Drawing.Color.Transparent;
            this.pnl_UFICMSSTDO.BackColor2 = System.Drawing.Color.Lavender;
            this.pnl_UFICMSSTDO.Controls.Add(this.label63);
            this.pnl_UFICMSSTDO.Controls.Add(this.cboUFDevido);
            this.pnl_UFICMSSTDO.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_UFICMSSTDO.GradientMode = zFerramentas.LinearGradientMode.BackwardDiagonal;
            this.pnl_UFICMSSTDO.Location = new System.Drawing.Point(0, 189);
            this.pnl_UFICMSSTDO.Name = "pnl_UFICMSSTDO";
            this.pnl_UFICMSSTDO.Size = new System.Drawing.Size(574, 21);
            this.pnl_UFICMSSTDO.TabIndex = 4;
            this.pnl_UFICMSSTDO.Tag = "TN";
            this.pnl_UFICMSSTDO.TextPanel = null;
            // 
            // label63
            // 
            this.label63.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label63.Location = new System.Drawing.Point(0, 0);
            this.label63.Name = "label63";
            this.label63.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label63.Size = new System.Drawing.Size(286, 21);
            this.label63.TabIndex = 0;
            this.label63.Text = "UF do ICMS ST devido na operação:";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboUFDevido
            // 
            this.cboUFDevido.AceitarIndiceZero = true;
            this.cboUFDevido.AceitarVazio = false;
            this.cboUFDevido.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboUFDevido.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboUFDevido.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboUFDevido.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboUFDevido.Dock = System.Windows.Forms.DockStyle.Right;
            this.cboUFDevido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUFDevido.EnterToTab = true;
            this.cboUFDevido.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUFDevido.FormattingEnabled = true;
            this.cboUFDevido.Location = new System.Drawing.Point(286, 0);
            this.cboUFDevido.Name = "cboUFDevido";
            this.cboUFDevido.Size = new System.Drawing.Size(288, 21);
            this.cboUFDevido.TabIndex = 1;
            // 
            // pnl_PRBCICMSST
            // 
            this.pnl_PRBCICMSST.BackColor = System.Drawing.Color.Transparent;
            this.pnl_PRBCICMSST.BackColor2 = System.Drawing.Color.Gold;
            this.pnl_PRBCICMSST.Controls.Add(this.label65);
            this.pnl_PRBCICMSST.Controls.Add(this.txtRedBCICMSST);
            this.pnl_PRBCICMSST.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_PRBCICMSST.GradientMode = zFerramentas.LinearGradientMode.BackwardDiagonal;
            this.pnl_PRBCICMSST.Location = new System.Drawing.Point(0, 168);
            this.pnl_PRBCICMSST.Name = "pnl_PRBCICMSST";
            this.pnl_PRBCICMSST.Size = new System.Drawing.Size(574, 21);
            this.pnl_PRBCICMSST.TabIndex = 2;
            this.pnl_PRBCICMSST.Tag = "TN";
            this.pnl_PRBCICMSST.TextPanel = null;
            // 
            // label65
            // 
            this.label65.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label65.Location = new System.Drawing.Point(0, 0);
            this.label65.Name = "label65";
            this.label65.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label65.Size = new System.Drawing.Size(286, 21);
            this.label65.TabIndex = 0;
            this.label65.Text = "% de redução da BC ICMS ST:";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRedBCICMSST
            // 
            this.txtRedBCICMSST.AceitarEditar = true;
            this.txtRedBCICMSST.AceitarNegativo = false;
            this.txtRedBCICMSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtRedBCICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRedBCICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtRedBCICMSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRedBCICMSST.CasasDecimais = ((short)(3));
            this.txtRedBCICMSST.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtRedBCICMSST.EnterToTab = true;
            this.txtRedBCICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRedBCICMSST.ForeColor = System.Drawing.Color.Black;
            this.txtRedBCICMSST.Location = new System.Drawing.Point(286, 0);
            this.txtRedBCICMSST.Name = "txtRedBCICMSST";
            this.txtRedBCICMSST.Porcentagem = true;
            this.txtRedBCICMSST.Size = new System.Drawing.Size(288, 21);
            this.txtRedBCICMSST.TabIndex = 1;
            this.txtRedBCICMSST.Text = "0,000%";
            this.txtRedBCICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRedBCICMSST.UserAlterPercent = false;
            // 
            // pnl_AICMSST
            // 
            this.pnl_AICMSST.BackColor = System.Drawing.Color.Transparent;
            this.pnl_AICMSST.BackColor2 = System.Drawing.Color.Gold;
            this.pnl_AICMSST.Controls.Add(this.label66);
            this.pnl_AICMSST.Controls.Add(this.txtAliquotaICMSST);
            this.pnl_AICMSST.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_AICMSST.GradientMode = zFerramentas.LinearGradientMode.BackwardDiagonal;
            this.pnl_AICMSST.Location = new System.Drawing.Point(0, 147);
            this.pnl_AICMSST.Name = "pnl_AICMSST";
            this.pnl_AICMSST.Size = new System.Drawing.Size(574, 21);
            this.pnl_AICMSST.TabIndex = 1;
            this.pnl_AICMSST.Tag = "TN";
            this.pnl_AICMSST.TextPanel = null;
            // 
            // label66
            // 
            this.label66.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label66.Location = new System.Drawing.Point(0, 0);
            this.label66.Name = "label66";
            this.label66.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label66.Size = new System.Drawing.Size(286, 21);
            this.label66.TabIndex = 2;
            this.label66.Text = "Alíquota do ICMS ST:";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAliquotaICMSST
            // 
            this.txtAliquotaICMSST.AceitarEditar = true;
            this.txtAliquotaICMSST.AceitarNegativo = false;
            this.txtAliquotaICMSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAliquotaICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAliquotaICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAliquotaICMSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAliquotaICMSST.CasasDecimais = ((short)(3));
            this.txtAliquotaICMSST.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtAliquotaICMSST.EnterToTab = true;
            this.txtAliquotaICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaICMSST.ForeColor = System.Drawing.Color.Black;
            this.txtAliquotaICMSST.Location = new System.Drawing.Point(286, 0);
            this.txtAliquotaICMSST.Name = "txtAliquotaICMSST";
            this.txtAliquotaICMSST.Porcentagem = true;
            this.txtAliquotaICMSST.Size = new System.Drawing.Size(288, 21);
            this.txtAliquotaICMSST.TabIndex = 1;
            this.txtAliquotaICMSST.Text = "0,000%";
            this.txtAliquotaICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaICMSST.UserAlterPercent = false;
            // 
            // pnl_PMVAICMSST
            // 
            this.pnl_PMVAICMSST.BackColor = System.Drawing.Color.Transparent;
            this.pnl_PMVAICMSST.BackColor2 = System.Drawing.Color.Gold;
            this.pnl_PMVAICMSST.Controls.Add(this.label64);
            this.pnl_PMVAICMSST.Controls.Add(this.txtMargValICMSST);
            this.pnl_PMVAICMSST.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_PMVAICMSST.GradientMode = zFerramentas.LinearGradientMode.BackwardDiagonal;
            this.pnl_PMVAICMSST.Location = new System.Drawing.Point(0, 126);
            this.pnl_PMVAICMSST.Name = "pnl_PMVAICMSST";
            this.pnl_PMVAICMSST.Size = new System.Drawing.Size(574, 21);
            this.pnl_PMVAICMSST.TabIndex = 3;
            this.pnl_PMVAICMSST.Tag = "TN";
            this.pnl_PMVAICMSST.TextPanel = null;
            // 
            // label64
            // 
            this.label64.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label64.Location = new System.Drawing.Point(0, 0);
            this.label64.Name = "label64";
            this.label64.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label64.Size = new System.Drawing.Size(286, 21);
            this.label64.TabIndex = 0;
            this.label64.Text = "% da margem de valor adic. ICMS ST:";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMargValICMSST
            // 
            this.txtMargValICMSST.AceitarEditar = true;
            this.txtMargValICMSST.AceitarNegativo = false;
            this.txtMargValICMSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtMargValICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMargValICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtMargValICMSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtMargValICMSST.CasasDecimais = ((short)(3));
            this.txtMargValICMSST.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtMargValICMSST.EnterToTab = true;
            this.txtMargValICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMargValICMSST.ForeColor = System.Drawing.Color.Black;
            this.txtMargValICMSST.Location = new System.Drawing.Point(286, 0);
            this.txtMargValICMSST.Name = "txtMargValICMSST";
            this.txtMargValICMSST.Porcentagem = true;
            this.txtMargValICMSST.Size = new System.Drawing.Size(288, 21);
            this.txtMargValICMSST.TabIndex = 1;
            this.txtMargValICMSST.Text = "0,000%";
            this.txtMargValICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMargValICMSST.UserAlterPercent = false;
            // 
            // pnl_MDBCICMSST
            // 
            this.pnl_MDBCICMSST.BackColor = System.Drawing.Color.Transparent;
            this.pnl_MDBCICMSST.BackColor2 = System.Drawing.Color.Gold;
            this.pnl_MDBCICMSST.Controls.Add(this.label68);
            this.pnl_MDBCICMSST.Controls.Add(this.cboModDetBCICMSST);
            this.pnl_MDBCICMSST.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_MDBCICMSST.GradientMode = zFerramentas.LinearGradientMode.BackwardDiagonal;
            this.pnl_MDBCICMSST.Location = new System.Drawing.Point(0, 105);
            this.pnl_MDBCICMSST.Name = "pnl_MDBCICMSST";
            this.pnl_MDBCICMSST.Size = new System.Drawing.Size(574, 21);
            this.pnl_MDBCICMSST.TabIndex = 7;
            this.pnl_MDBCICMSST.Tag = "TN";
            this.pnl_MDBCICMSST.TextPanel = null;
            // 
            // label68
            // 
            this.label68.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label68.Location = new System.Drawing.Point(0, 0);
            this.label68.Name = "label68";
            this.label68.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label68.Size = new System.Drawing.Size(286, 21);
            this.label68.TabIndex = 0;
            this.label68.Text = "Modalidade de determinação da BC ICMS ST:";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboModDetBCICMSST
            // 
            this.cboModDetBCICMSST.AceitarIndiceZero = true;
            this.cboModDetBCICMSST.AceitarVazio = false;
            this.cboModDetBCICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboModDetBCICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboModDetBCICMSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboModDetBCICMSST.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboModDetBCICMSST.Dock = System.Windows.Forms.DockStyle.Right;
            this.cboModDetBCICMSST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModDetBCICMSST.EnterToTab = true;
            this.cboModDetBCICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboModDetBCICMSST.FormattingEnabled = true;
            this.cboModDetBCICMSST.Items.AddRange(new object[] {
            "0 - Preço Tabelado ou Máximo Sugerido",
            "1 - Lista Negativa (valor)",
            "2 - Lista Positiva (valor)",
            "3 - Lista Neutra (valor)",
            "4 - Margem Valor Agregado (%)",
            "5 - Pauta (valor)"});
            this.cboModDetBCICMSST.Location = new System.Drawing.Point(286, 0);
            this.cboModDetBCICMSST.Name = "cboModDetBCICMSST";
            this.cboModDetBCICMSST.Size = new System.Drawing.Size(288, 21);
            this.cboModDetBCICMSST.TabIndex = 1;
            // 
            // pnl_MDICMS
            // 
            this.pnl_MDICMS.BackColor = System.Drawing.Color.Transparent;
            this.pnl_MDICMS.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnl_MDICMS.Controls.Add(this.label69);
            this.pnl_MDICMS.Controls.Add(this.cboModDesICMS);
            this.pnl_MDICMS.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_MDICMS.GradientMode = zFerramentas.LinearGradientMode.BackwardDiagonal;
            this.pnl_MDICMS.Location = new System.Drawing.Point(0, 84);
            this.pnl_MDICMS.Name = "pnl_MDICMS";
            this.pnl_MDICMS.Size = new System.Drawing.Size(574, 21);
            this.pnl_MDICMS.TabIndex = 5;
            this.pnl_MDICMS.Tag = "TN";
            this.pnl_MDICMS.TextPanel = null;
            // 
            // label69
            // 
            this.label69.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label69.Location = new System.Drawing.Point(0, 0);
            this.label69.Name = "label69";
            this.label69.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label69.Size = new System.Drawing.Size(286, 21);
            this.label69.TabIndex = 0;
            this.label69.Text = "Motivo da desoneração do ICMS:";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboModDesICMS
            // 
            this.cboModDesICMS.AceitarIndiceZero = true;
            this.cboModDesICMS.AceitarVazio = false;
            this.cboModDesICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboModDesICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboModDesICMS.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboModDesICMS.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboModDesICMS.Dock = System.Windows.Forms.DockStyle.Right;
            this.cboModDesICMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModDesICMS.EnterToTab = true;
            this.cboModDesICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboModDesICMS.FormattingEnabled = true;
            this.cboModDesICMS.Items.AddRange(new object[] {
            "0 - (Selecione)",
            "1 - Táxi",
            "2 - Deficiente Físico",
            "3 - Produtor Agropecuário",
            "4 - Frotista/Locadora",
            "5 - Diplomático/Consular",
            "6 - Utilitários e Motocicletas da Amazônia Ocidental e Áreas de Livre Comércio",
            "7 - SUFRAMA",
            "9 - Outros"});
            this.cboModDesICMS.Location = new System.Drawing.Point(286, 0);
            this.cboModDesICMS.Name = "cboModDesICMS";
            this.cboModDesICMS.Size = new System.Drawing.Size(288, 21);
            this.cboModDesICMS.TabIndex = 1;
            // 
            // pnl_PBCOP
            // 
            this.pnl_PBCOP.BackColor = System.Drawing.Color.Transparent;
            this.pnl_PBCOP.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnl_PBCOP.Controls.Add(this.label70);
            this.pnl_PBCOP.Controls.Add(this.txtBCOpeProp);
            this.pnl_PBCOP.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_PBCOP.GradientMode = zFerramentas.LinearGradientMode.BackwardDiagonal;
            this.pnl_PBCOP.Location = new System.Drawing.Point(0, 63);
            this.pnl_PBCOP.Name = "pnl_PBCOP";
            this.pnl_PBCOP.Size = new System.Drawing.Size(574, 21);
            this.pnl_PBCOP.TabIndex = 4;
            this.pnl_PBCOP.Tag = "TN";
            this.pnl_PBCOP.TextPanel = null;
            // 
            // label70
            // 
            this.label70.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label70.Location = new System.Drawing.Point(0, 0);
            this.label70.Name = "label70";
            this.label70.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label70.Size = new System.Drawing.Size(286, 21);
            this.label70.TabIndex = 0;
            this.label70.Text = "% da BC da operação própria:";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBCOpeProp
            // 
            this.txtBCOpeProp.AceitarEditar = true;
            this.txtBCOpeProp.AceitarNegativo = false;
            this.txtBCOpeProp.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtBCOpeProp.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBCOpeProp.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtBCOpeProp.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtBCOpeProp.CasasDecimais = ((short)(3));
            this.txtBCOpeProp.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtBCOpeProp.EnterToTab = true;
            this.txtBCOpeProp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBCOpeProp.ForeColor = System.Drawing.Color.Black;
            this.txtBCOpeProp.Location = new System.Drawing.Point(286, 0);
            this.txtBCOpeProp.Name = "txtBCOpeProp";
            this.txtBCOpeProp.Porcentagem = true;
            this.txtBCOpeProp.Size = new System.Drawing.Size(288, 21);
            this.txtBCOpeProp.TabIndex = 1;
            this.txtBCOpeProp.Text = "0,000%";
            this.txtBCOpeProp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBCOpeProp.UserAlterPercent = false;
            // 
            // pnl_PRBCICMS
            // 
            this.pnl_PRBCICMS.BackColor = System.Drawing.Color.Transparent;
            this.pnl_PRBCICMS.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnl_PRBCICMS.Controls.Add(this.label71);
            this.pnl_PRBCICMS.Controls.Add(this.txtRedBCICMS);
            this.pnl_PRBCICMS.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_PRBCICMS.GradientMode = zFerramentas.LinearGradientMode.BackwardDiagonal;
            this.pnl_PRBCICMS.Location = new System.Drawing.Point(0, 42);
            this.pnl_PRBCICMS.Name = "pnl_PRBCICMS";
            this.pnl_PRBCICMS.Size = new System.Drawing.Size(574, 21);
            this.pnl_PRBCICMS.TabIndex = 3;
            this.pnl_PRBCICMS.Tag = "TN";
            this.pnl_PRBCICMS.TextPanel = null;
            // 
            // label71
            // 
            this.label71.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label71.Location = new System.Drawing.Point(0, 0);
            this.label71.Name = "label71";
            this.label71.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label71.Size = new System.Drawing.Size(286, 21);
            this.label71.TabIndex = 0;
            this.label71.Text = "% de redução da BC ICMS:";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRedBCICMS
            // 
            this.txtRedBCICMS.AceitarEditar = true;
            this.txtRedBCICMS.AceitarNegativo = false;
            this.txtRedBCICMS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtRedBCICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRedBCICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtRedBCICMS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRedBCICMS.CasasDecimais = ((short)(3));
            this.txtRedBCICMS.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtRedBCICMS.EnterToTab = true;
            this.txtRedBCICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRedBCICMS.ForeColor = System.Drawing.Color.Black;
            this.txtRedBCICMS.Location = new System.Drawing.Point(286, 0);
            this.txtRedBCICMS.Name = "txtRedBCICMS";
            this.txtRedBCICMS.Porcentagem = true;
            this.txtRedBCICMS.Size = new System.Drawing.Size(288, 21);
            this.txtRedBCICMS.TabIndex = 1;
            this.txtRedBCICMS.Text = "0,000%";
            this.txtRedBCICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRedBCICMS.UserAlterPercent = false;
            // 
            // pnl_AICMS
            // 
            this.pnl_AICMS.BackColor = System.Drawing.Color.Transparent;
            this.pnl_AICMS.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnl_AICMS.Controls.Add(this.label72);
            this.pnl_AICMS.Controls.Add(this.txtAliquotaICMS);
            this.pnl_AICMS.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_AICMS.GradientMode = zFerramentas.LinearGradientMode.BackwardDiagonal;
            this.pnl_AICMS.Location = new System.Drawing.Point(0, 21);
            this.pnl_AICMS.Name = "pnl_AICMS";
            this.pnl_AICMS.Size = new System.Drawing.Size(574, 21);
            this.pnl_AICMS.TabIndex = 2;
            this.pnl_AICMS.Tag = "TN";
            this.pnl_AICMS.TextPanel = null;
            // 
            // label72
            // 
            this.label72.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label72.Location = new System.Drawing.Point(0, 0);
            this.label72.Name = "label72";
            this.label72.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label72.Size = new System.Drawing.Size(286, 21);
            this.label72.TabIndex = 0;
            this.label72.Text = "Alíquota do ICMS:";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAliquotaICMS
            // 
            this.txtAliquotaICMS.AceitarEditar = true;
            this.txtAliquotaICMS.AceitarNegativo = false;
            this.txtAliquotaICMS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAliquotaICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAliquotaICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAliquotaICMS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAliquotaICMS.CasasDecimais = ((short)(3));
            this.txtAliquotaICMS.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtAliquotaICMS.EnterToTab = true;
            this.txtAliquotaICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaICMS.ForeColor = System.Drawing.Color.Black;
            this.txtAliquotaICMS.Location = new System.Drawing.Point(286, 0);
            this.txtAliquotaICMS.Name = "txtAliquotaICMS";
            this.txtAliquotaICMS.Porcentagem = true;
            this.txtAliquotaICMS.Size = new System.Drawing.Size(288, 21);
            this.txtAliquotaICMS.TabIndex = 1;
            this.txtAliquotaICMS.Text = "0,000%";
            this.txtAliquotaICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaICMS.UserAlterPercent = false;
            // 
            // pnl_MDBCICMS
            // 
            this.pnl_MDBCICMS.BackColor = System.Drawing.Color.Transparent;
            this.pnl_MDBCICMS.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnl_MDBCICMS.Controls.Add(this.label73);
            this.pnl_MDBCICMS.Controls.Add(this.cboModDetBCICMS);
            this.pnl_MDBCICMS.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_MDBCICMS.GradientMode = zFerramentas.LinearGradientMode.BackwardDiagonal;
            this.pnl_MDBCICMS.Location = new System.Drawing.Point(0, 0);
            this.pnl_MDBCICMS.Name = "pnl_MDBCICMS";
            this.pnl_MDBCICMS.Size = new System.Drawing.Size(574, 21);
            this.pnl_MDBCICMS.TabIndex = 1;
            this.pnl_MDBCICMS.Tag = "TN";
            this.pnl_MDBCICMS.TextPanel = null;
            // 
            // label73
            // 
            this.label73.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label73.Location = new System.Drawing.Point(0, 0);
            this.label73.Margin = new System.Windows.Forms.Padding(3);
            this.label73.Name = "label73";
            this.label73.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label73.Size = new System.Drawing.Size(286, 21);
            this.label73.TabIndex = 0;
            this.label73.Text = "Modalidade de determinação da BC ICMS:";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboModDetBCICMS
            // 
            this.cboModDetBCICMS.AceitarIndiceZero = true;
            this.cboModDetBCICMS.AceitarVazio = false;
            this.cboModDetBCICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboModDetBCICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboModDetBCICMS.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboModDetBCICMS.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboModDetBCICMS.Dock = System.Windows.Forms.DockStyle.Right;
            this.cboModDetBCICMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModDetBCICMS.EnterToTab = true;
            this.cboModDetBCICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboModDetBCICMS.FormattingEnabled = true;
            this.cboModDetBCICMS.Items.AddRange(new object[] {
            "0 - Margem Valor Agregado (%)",
            "1 - Pauta (Valor)",
            "2 - Preço Tabelado Máximo (valor)",
            "3 - Valor da Operação"});
            this.cboModDetBCICMS.Location = new System.Drawing.Point(286, 0);
            this.cboModDetBCICMS.Name = "cboModDetBCICMS";
            this.cboModDetBCICMS.Size = new System.Drawing.Size(288, 21);
            this.cboModDetBCICMS.TabIndex = 1;
            // 
            // txtAACC
            // 
            this.txtAACC.AceitarEditar = true;
            this.txtAACC.AceitarNegativo = false;
            this.txtAACC.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAACC.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAACC.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAACC.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAACC.CasasDecimais = ((short)(2));
            this.txtAACC.Enabled = false;
            this.txtAACC.EnterToTab = true;
            this.txtAACC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAACC.ForeColor = System.Drawing.Color.Black;
            this.txtAACC.Location = new System.Drawing.Point(505, 107);
            this.txtAACC.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtAACC.Name = "txtAACC";
            this.txtAACC.Porcentagem = true;
            this.txtAACC.Size = new System.Drawing.Size(113, 21);
            this.txtAACC.TabIndex = 59;
            this.txtAACC.Text = "0,00%";
            this.txtAACC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAACC.UserAlterPercent = false;
            // 
            // lblAACC
            // 
            this.lblAACC.Enabled = false;
            this.lblAACC.Location = new System.Drawing.Point(502, 78);
            this.lblAACC.Margin = new System.Windows.Forms.Padding(3);
            this.lblAACC.Name = "lblAACC";
            this.lblAACC.Size = new System.Drawing.Size(116, 26);
            this.lblAACC.TabIndex = 56;
            this.lblAACC.Text = "Alíquota aplicável de cálculo do crédito:";
            this.lblAACC.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // optICMSSTDevido
            // 
            this.optICMSSTDevido.Enabled = false;
            this.optICMSSTDevido.Location = new System.Drawing.Point(30, 101);
            this.optICMSSTDevido.Name = "optICMSSTDevido";
            this.optICMSSTDevido.Size = new System.Drawing.Size(439, 34);
            this.optICMSSTDevido.TabIndex = 55;
            this.optICMSSTDevido.Text = "ICMS ST devido para a UF de destino, nas operações interestaduais de produtos que" +
    " tiveram retenção antecipada de ICMS por ST na UF do remetente.";
            this.optICMSSTDevido.UseVisualStyleBackColor = true;
            this.optICMSSTDevido.CheckedChanged += new System.EventHandler(this.optICMSSTDevido_CheckedChanged);
            // 
            // optComPartilha
            // 
            this.optComPartilha.AutoSize = true;
            this.optComPartilha.Enabled = false;
            this.optComPartilha.Location = new System.Drawing.Point(30, 78);
            this.optComPartilha.Name = "optComPartilha";
            this.optComPartilha.Size = new System.Drawing.Size(439, 17);
            this.optComPartilha.TabIndex = 54;
            this.optComPartilha.Text = "Com partilha do ICMS entre UF de origem e UF de destino ou UF definida na legisla" +
    "ção.";
            this.optComPartilha.UseVisualStyleBackColor = true;
            this.optComPartilha.CheckedChanged += new System.EventHandler(this.optComPartilha_CheckedChanged);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(27, 54);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(95, 13);
            this.label74.TabIndex = 51;
            this.label74.Text = "Situação tributária:";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(79, 27);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(43, 13);
            this.label75.TabIndex = 50;
            this.label75.Text = "Origem:";
            // 
            // cboTabelaB
            // 
            this.cboTabelaB.AceitarIndiceZero = true;
            this.cboTabelaB.AceitarVazio = false;
            this.cboTabelaB.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTabelaB.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTabelaB.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTabelaB.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTabelaB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTabelaB.DropDownWidth = 700;
            this.cboTabelaB.EnterToTab = true;
            this.cboTabelaB.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTabelaB.FormattingEnabled = true;
            this.cboTabelaB.Location = new System.Drawing.Point(128, 51);
            this.cboTabelaB.Name = "cboTabelaB";
            this.cboTabelaB.Size = new System.Drawing.Size(490, 21);
            this.cboTabelaB.TabIndex = 49;
            this.cboTabelaB.SelectedIndexChanged += new System.EventHandler(this.cboTabelaB_SelectedIndexChanged);
            // 
            // cboTabelaA
            // 
            this.cboTabelaA.AceitarIndiceZero = true;
            this.cboTabelaA.AceitarVazio = false;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
