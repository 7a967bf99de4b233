using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.DAL;
using GENOMA.Modelos;
using zFerramentas;
using DevExpress.XtraTab;

namespace GENOMA.UserInterface
{
    public partial class frmItens : Form
    {
        // --------------------------------------------------------------------------
        // DESIGNER METHOD - InitializeComponent
        // --------------------------------------------------------------------------

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItens));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabItem = new DevExpress.XtraTab.XtraTabControl();
            this.tpPrincipal = new DevExpress.XtraTab.XtraTabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSKU = new zFerramentas.zCaixaTexto();
            this.cboCEST = new zFerramentas.zCaixaCombo();
            this.ctxMenuMarca = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuMarcaNova = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMarcaAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMarcaExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.lblCEST = new System.Windows.Forms.Label();
            this.btLocalizarNCM = new zFerramentas.zBotao();
            this.txtNCM = new zFerramentas.zCaixaCodigoNumerico();
            this.cboGenero = new zFerramentas.zCaixaCombo();
            this.ctxMenuGenero = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuGeneroNovo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuGeneroAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGeneroExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.label22 = new System.Windows.Forms.Label();
            this.gpCodigos = new DevExpress.XtraEditors.GroupControl();
            this.controleCodigoBarras = new GENOMA.UserInterface.Controles.controleCodigoBarras();
            this.btAddCodBarra = new zFerramentas.zBotao();
            this.label8 = new System.Windows.Forms.Label();
            this.txtLocalizacao = new zFerramentas.zCaixaTexto();
            this.label7 = new System.Windows.Forms.Label();
            this.txtReferencia = new zFerramentas.zCaixaTexto();
            this.cboMarca = new zFerramentas.zCaixaCombo();
            this.label6 = new System.Windows.Forms.Label();
            this.lblNCMNBS = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtInfoAdicionais = new zFerramentas.zCaixaTexto();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDescricao = new zFerramentas.zCaixaTexto();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gpGrupos = new DevExpress.XtraEditors.GroupControl();
            this.ctxMenuGrupo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuGrupoGerenciar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGrupoExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.tvGrupos = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cboTipo = new zFerramentas.zCaixaCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.tpValores = new DevExpress.XtraTab.XtraTabPage();
            this.label36 = new System.Windows.Forms.Label();
            this.btInfoPrecoMinimo = new zFerramentas.zBotao();
            this.btCalcularDesconto = new zFerramentas.zBotao();
            this.txtValPauta = new zFerramentas.zCaixaValores();
            this.lblPauta = new System.Windows.Forms.Label();
            this.chkUsaPauta = new System.Windows.Forms.CheckBox();
            this.chkControlaQtdMinima = new System.Windows.Forms.CheckBox();
            this.btUsarMargem2 = new zFerramentas.zBotao();
            this.btUsarMargem1 = new zFerramentas.zBotao();
            this.btCadeadoComisAtendente = new zFerramentas.zBotao();
            this.btCadeadoComisTecnico = new zFerramentas.zBotao();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtComisTecnico = new zFerramentas.zCaixaValores();
            this.txtComisAtendente = new zFerramentas.zCaixaValores();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblMargemM = new System.Windows.Forms.Label();
            this.lblMargemU = new System.Windows.Forms.Label();
            this.btQtdEmitentes = new zFerramentas.zBotao();
            this.pnMargem = new System.Windows.Forms.Panel();
            this.btCadeadoMargemLucro = new zFerramentas.zBotao();
            this.btAplicarMargem = new zFerramentas.zBotao();
            this.label20 = new System.Windows.Forms.Label();
            this.txtMargemLucro = new zFerramentas.zCaixaValores();
            this.optBaseadoCustoMedioEstoque = new System.Windows.Forms.RadioButton();
            this.optBaseadoCustoUltimaAquisicao = new System.Windows.Forms.RadioButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkMargem = new System.Windows.Forms.CheckBox();
            this.btCadeadoDescMax = new zFerramentas.zBotao();
            this.btCadeadoPrecoVenda = new zFerramentas.zBotao();
            this.btCadeadoCustoMedio = new zFerramentas.zBotao();
            this.btCadeadoCustoUltAqui = new zFerramentas.zBotao();
            this.btCadeadoQuantidade = new zFerramentas.zBotao();
            this.txtPrecoMinimo = new zFerramentas.zCaixaValores();
            this.label18 = new System.Windows.Forms.Label();
            this.txtPrecoVenda = new zFerramentas.zCaixaValores();
            this.label15 = new System.Windows.Forms.Label();
            this.txtDescontoMaximo = new zFerramentas.zCaixaValores();
            this.label16 = new System.Windows.Forms.Label();
            this.txtQtdMaxima = new zFerramentas.zCaixaValores();
            this.lblQtdMaxima = new System.Windows.Forms.Label();
            this.txtQtdMinima = new zFerramentas.zCaixaValores();
            this.lblQtdMinima = new System.Windows.Forms.Label();
            this.txtQtdAtual = new zFerramentas.zCaixaValores();
            this.lblQtdAtual = new System.Windows.Forms.Label();
            this.txtPesoLiquido = new zFerramentas.zCaixaValores();
            this.lblPesoLiquido = new System.Windows.Forms.Label();
            this.txtPesoBruto = new zFerramentas.zCaixaValores();
            this.lblPesoBruto = new System.Windows.Forms.Label();
            this.txtCustoMedioEstoque = new zFerramentas.zCaixaValores();
            this.lblCustoMedio = new System.Windows.Forms.Label();
            this.txtCustoUltimaAquisicao = new zFerramentas.zCaixaValores();
            this.lblCusto = new System.Windows.Forms.Label();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tpComplemento = new DevExpress.XtraTab.XtraTabPage();
            this.gpSugerir = new DevExpress.XtraEditors.GroupControl();
            this.txtSugerir = new zFerramentas.zCaixaTexto();
            this.cboTipoProduto = new zFerramentas.zCaixaCombo();
            this.txtValidadeDias = new zFerramentas.zCaixaNumeros();
            this.lnkCarcaca = new System.Windows.Forms.LinkLabel();
            this.chkCarcaca = new System.Windows.Forms.CheckBox();
            this.chkDestacar = new System.Windows.Forms.CheckBox();
            this.label80 = new System.Windows.Forms.Label();
            this.txtCodigoNFe = new zFerramentas.zCaixaTexto();
            this.chkCodigoNFe = new System.Windows.Forms.CheckBox();
            this.chkSolInfAdic = new System.Windows.Forms.CheckBox();
            this.gpObservacoes = new DevExpress.XtraEditors.GroupControl();
            this.txtObservacoes = new zFerramentas.zCaixaTexto();
            this.gpImagem = new DevExpress.XtraEditors.GroupControl();
            this.btSelecionarImagem = new zFerramentas.zBotao();
            this.btExcluirImagem = new zFerramentas.zBotao();
            this.pcImagem = new System.Windows.Forms.PictureBox();
            this.chkInativo = new System.Windows.Forms.CheckBox();
            this.chkProducaoPropria = new System.Windows.Forms.CheckBox();
            this.chkPerecivel = new System.Windows.Forms.CheckBox();
            this.tpComposicao = new DevExpress.XtraTab.XtraTabPage();
            this.cboItemComposicao = new zFerramentas.zCaixaCombo();
            this.txtQtdProduzida = new zFerramentas.zCaixaValores();
            this.lblQtdProduzida = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.btAddComposicao = new DevExpress.XtraEditors.SimpleButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.dgvComposicao = new System.Windows.Forms.DataGridView();
            this.colOrdem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCMUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCMTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPreco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblComposicaoItem = new System.Windows.Forms.Label();
            this.tpSimilares = new DevExpress.XtraTab.XtraTabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.dgvSimilar = new zFerramentas.zGrade();
            this.colidItemSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodBarrasSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidCodBarrasSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidAuxiliarSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFatorSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVendaSimilar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colMedidaSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xColTipoSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidGeneroSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescGeneroSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricaoSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNCMSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolNCMErroSimilar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colPerecivelSimilar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colQtdMaxSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdMinimaSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecoUnitarioSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecoSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecoMinimoSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPautaSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoUnitarioSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoMedioUnitarioSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoMedioSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescAutomaticoSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescontoMaximoSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMargemSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidadeEstoqueSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdAtendSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdPendenteSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdDispSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocalSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReferenciaSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarcaSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObsSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGrupoSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodigoGrupoSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCustoTotalSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoMedioTotalSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCFOPDESimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCFOPFESimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCFOPEXSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCSTPISSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAliquotaPISSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCSTCOFINSSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAliquotaCOFINSSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCSTICMSSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAliquotaICMSSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAliquotaISSSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInativoSimilar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colUsaKitSimilar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCadastroSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtualizacaoSimilar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label52 = new System.Windows.Forms.Label();
            this.btAddSimilar = new DevExpress.XtraEditors.SimpleButton();
            this.label28 = new System.Windows.Forms.Label();
            this.cboSimilar = new zFerramentas.zCaixaCombo();
            this.tpICMS = new DevExpress.XtraTab.XtraTabPage();
            this.label87 = new System.Windows.Forms.Label();
            this.txtpFCPProduto = new zFerramentas.zCaixaValores();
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
            this.cboTabelaA = new zFerramentas.zCaixaCombo();
            this.label74 = new System.Windows.Forms.Label();
            this.lblAACC = new System.Windows.Forms.Label();
            this.optComPartilha = new System.Windows.Forms.CheckBox();
            this.cboTabelaB = new zFerramentas.zCaixaCombo();
            this.label75 = new System.Windows.Forms.Label();
            this.optICMSSTDevido = new System.Windows.Forms.CheckBox();
            this.tpIBSCBS = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tpParametrosRT = new DevExpress.XtraTab.XtraTabPage();
            this.label42 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ListaRefTribut = new System.Windows.Forms.ListView();
            this.lvcRTModelo = new System.Windows.Forms.ColumnHeader();
            this.lvcRTCST = new System.Windows.Forms.ColumnHeader();
            this.lvcRTcClassTrib = new System.Windows.Forms.ColumnHeader();
            this.lvcRTpCBS = new System.Windows.Forms.ColumnHeader();
            this.lvcRTpDifCBS = new System.Windows.Forms.ColumnHeader();
            this.lvcRTpRedCBS = new System.Windows.Forms.ColumnHeader();
            this.lvcRTpEfetCBS = new System.Windows.Forms.ColumnHeader();
            this.lvcRTpIBSUF = new System.Windows.Forms.ColumnHeader();
            this.lvcRTpIBSMun = new System.Windows.Forms.ColumnHeader();
            this.lvcRTpDifIBS = new System.Windows.Forms.ColumnHeader();
            this.lvcRTpRedIBS = new System.Windows.Forms.ColumnHeader();
            this.lvcRTpEfetIBS = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btRTAnotar = new System.Windows.Forms.ToolStripButton();
            this.btRTAlterar = new System.Windows.Forms.ToolStripButton();
            this.btRTExcluir = new System.Windows.Forms.ToolStripButton();
            this.treeView1 = new System.Windows.Forms.TreeView();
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
            this.txtAliquotaIBSMun = new zFerramentas.zCaixaValores();
            this.txtAliquotaIBSUF = new zFerramentas.zCaixaValores();
            this.tpTribUFDestinoRT = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.dgvItensAtend = new System.Windows.Forms.DataGridView();
            this.xcolidUF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricaoUF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colpIBSUFDest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colpDifIBSUFDest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colpRedAliqIBSUFDest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colpAliqEfetIBSUFDest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.treeView2 = new System.Windows.Forms.TreeView();
            this.tpISSQN = new DevExpress.XtraTab.XtraTabPage();
            this.label39 = new System.Windows.Forms.Label();
            this.txtCNAE = new zFerramentas.zCaixaCodigoNumerico();
            this.label30 = new System.Windows.Forms.Label();
            this.txtpFCPServico = new zFerramentas.zCaixaValores();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCodServico = new zFerramentas.zCaixaTexto();
            this.cboSituacaoTribISS = new zFerramentas.zCaixaCombo();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtAliquotaISS = new zFerramentas.zCaixaValores();
            this.gpLeiComplementar = new DevExpress.XtraEditors.GroupControl();
            this.tvListaServico = new System.Windows.Forms.TreeView();
            this.tpPISCOFINS = new DevExpress.XtraTab.XtraTabPage();
            this.gpCOFINS = new DevExpress.XtraEditors.GroupControl();
            this.lblVAliquotaCOFINSST = new System.Windows.Forms.Label();
            this.lblPAliquotaCOFINSST = new System.Windows.Forms.Label();
            this.lblTipoCalculoCOFINSST = new System.Windows.Forms.Label();
            this.cboTipoCalculoCOFINSST = new zFerramentas.zCaixaCombo();
            this.lblTipoCalculoCOFINS = new System.Windows.Forms.Label();
            this.cboTipoCalculoCOFINS = new zFerramentas.zCaixaCombo();
            this.lblVAliquotaCOFINS = new System.Windows.Forms.Label();
            this.lblPAliquotaCOFINS = new System.Windows.Forms.Label();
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
            this.lblVAliquotaPISST = new System.Windows.Forms.Label();
            this.lblPAliquotaPISST = new System.Windows.Forms.Label();
            this.lblVAliquotaPIS = new System.Windows.Forms.Label();
            this.lblPAliquotaPIS = new System.Windows.Forms.Label();
            this.txtVAliquotaPISST = new zFerramentas.zCaixaValores();
            this.txtPAliquotaPISST = new zFerramentas.zCaixaValores();
            this.txtVAliquotaPIS = new zFerramentas.zCaixaValores();
            this.txtPAliquotaPIS = new zFerramentas.zCaixaValores();
            this.label37 = new System.Windows.Forms.Label();
            this.cboCSTPIS = new zFerramentas.zCaixaCombo();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tpTributosCompra = new DevExpress.XtraTab.XtraTabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.tabTributacaoCompra = new DevExpress.XtraTab.XtraTabControl();
            this.tpICMSCompra = new DevExpress.XtraTab.XtraTabPage();
            this.label12 = new System.Windows.Forms.Label();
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
            this.tpCFOP = new DevExpress.XtraTab.XtraTabPage();
            this.cboCFOPEX_Entrada = new zFerramentas.zCaixaCombo();
            this.cboCFOPFE_Entrada = new zFerramentas.zCaixaCombo();
            this.cboCFOPDE_Entrada = new zFerramentas.zCaixaCombo();
            this.lblCFOPEX_Compra = new System.Windows.Forms.Label();
            this.lblCFOPFE_Compra = new System.Windows.Forms.Label();
            this.lblCFOPDE_Compra = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.cboCFOPEX = new zFerramentas.zCaixaCombo();
            this.cboCFOPFE = new zFerramentas.zCaixaCombo();
            this.cboCFOPDE = new zFerramentas.zCaixaCombo();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tpImagem = new DevExpress.XtraTab.XtraTabPage();
            this.pcImagem2 = new System.Windows.Forms.PictureBox();
            this.tpCombustivel = new DevExpress.XtraTab.XtraTabPage();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.cboUFOrigComb = new zFerramentas.zCaixaCombo();
            this.label25 = new System.Windows.Forms.Label();
            this.cboIndImport = new zFerramentas.zCaixaCombo();
            this.lblunidTrib = new System.Windows.Forms.Label();
            this.txtunidTrib = new zFerramentas.zCaixaTexto();
            this.lblqtdTrib = new System.Windows.Forms.Label();
            this.txtqtdTrib = new zFerramentas.zCaixaValores();
            this.label14 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.lblInfoIdentificacao = new System.Windows.Forms.Label();
            this.lblvPart = new System.Windows.Forms.Label();
            this.txtvPart = new zFerramentas.zCaixaValores();
            this.lblpGNi = new System.Windows.Forms.Label();
            this.txtpGNi = new zFerramentas.zCaixaValores();
            this.lblpGNn = new System.Windows.Forms.Label();
            this.txtpGNn = new zFerramentas.zCaixaValores();
            this.lblpGLP = new System.Windows.Forms.Label();
            this.txtpGLP = new zFerramentas.zCaixaValores();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.txtQtdTemp = new zFerramentas.zCaixaValores();
            this.label62 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.txtCODIF = new zFerramentas.zCaixaCodigoNumerico();
            this.txtcProdANP = new zFerramentas.zCaixaCodigoNumerico();
            this.label13 = new System.Windows.Forms.Label();
            this.cboANP = new zFerramentas.zCaixaCombo();
            this.tpIPI = new DevExpress.XtraTab.XtraTabPage();
            this.lblAliquotaIPI = new System.Windows.Forms.Label();
            this.lblCodigoEnquad = new System.Windows.Forms.Label();
            this.lblClasseEnquad = new System.Windows.Forms.Label();
            this.txtAliquotaIPI = new zFerramentas.zCaixaValores();
            this.txtCodigoEnquad = new zFerramentas.zCaixaCodigoNumerico();
            this.txtClasseEnquad = new zFerramentas.zCaixaTexto();
            this.label56 = new System.Windows.Forms.Label();
            this.cboSitTribIPI = new zFerramentas.zCaixaCombo();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.btClonar = new DevExpress.XtraEditors.SimpleButton();
            this.pnNavegacao = new System.Windows.Forms.Panel();
            this.lblRegistro = new System.Windows.Forms.Label();
            this.btAnterior = new zFerramentas.zBotao();
            this.btPrimeiro = new zFerramentas.zBotao();
            this.btProximo = new zFerramentas.zBotao();
            this.btUltimo = new zFerramentas.zBotao();
            this.zBotao1 = new zFerramentas.zBotao();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.pnCadastro = new System.Windows.Forms.Panel();
            this.lblCadastro2 = new System.Windows.Forms.Label();
            this.lblCadastro1 = new System.Windows.Forms.Label();
            this.pnAtualizacao = new System.Windows.Forms.Panel();
            this.lblAtualizacao2 = new System.Windows.Forms.Label();
            this.lblAtualizacao1 = new System.Windows.Forms.Label();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.eProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabItem)).BeginInit();
            this.tabItem.SuspendLayout();
            this.tpPrincipal.SuspendLayout();
            this.ctxMenuMarca.SuspendLayout();
            this.ctxMenuGenero.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpCodigos)).BeginInit();
            this.gpCodigos.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpGrupos)).BeginInit();
            this.gpGrupos.SuspendLayout();
            this.ctxMenuGrupo.SuspendLayout();
            this.tpValores.SuspendLayout();
            this.pnMargem.SuspendLayout();
            this.tpComplemento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpSugerir)).BeginInit();
            this.gpSugerir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpObservacoes)).BeginInit();
            this.gpObservacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpImagem)).BeginInit();
            this.gpImagem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcImagem)).BeginInit();
            this.tpComposicao.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComposicao)).BeginInit();
            this.tpSimilares.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSimilar)).BeginInit();
            this.panel8.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tpParametrosRT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tpTribUFDestinoRT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItensAtend)).BeginInit();
            this.tpISSQN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpLeiComplementar)).BeginInit();
            this.gpLeiComplementar.SuspendLayout();
            this.tpPISCOFINS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpCOFINS)).BeginInit();
            this.gpCOFINS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPIS)).BeginInit();
            this.gpPIS.SuspendLayout();
            this.tpTributosCompra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTributacaoCompra)).BeginInit();
            this.tabTributacaoCompra.SuspendLayout();
            this.tpICMSCompra.SuspendLayout();
            this.tpIPICompra.SuspendLayout();
            this.tpPISCompra.SuspendLayout();
            this.tpCOFINSCompra.SuspendLayout();
            this.tpCFOP.SuspendLayout();
            this.tpImagem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcImagem2)).BeginInit();
            this.tpCombustivel.SuspendLayout();
            this.tpIPI.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnNavegacao.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.pnCadastro.SuspendLayout();
            this.pnAtualizacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eProvider)).BeginInit();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.tabItem);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(744, 500);
            this.panelControl1.TabIndex = 2;
            //
            // tabItem
            //
            this.tabItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabItem.Location = new System.Drawing.Point(5, 5);
            this.tabItem.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.tabItem.Name = "tabItem";
            this.tabItem.SelectedTabPage = this.tpPrincipal;
            this.tabItem.Size = new System.Drawing.Size(737, 451);
            this.tabItem.TabIndex = 0;
            this.tabItem.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpPrincipal,
            this.tpValores,
            this.tpComplemento,
            this.tpComposicao,
            this.tpSimilares,
            this.tpICMS,
            this.tpIBSCBS,
            this.tpISSQN,
            this.tpPISCOFINS,
            this.tpTributosCompra,
            this.tpCFOP,
            this.tpImagem,
            this.tpCombustivel,
            this.tpIPI});
            //
            // tpPrincipal
            //
            this.tpPrincipal.Controls.Add(this.label11);
            this.tpPrincipal.Controls.Add(this.txtSKU);
            this.tpPrincipal.Controls.Add(this.cboCEST);
            this.tpPrincipal.Controls.Add(this.lblCEST);
            this.tpPrincipal.Controls.Add(this.btLocalizarNCM);
            this.tpPrincipal.Controls.Add(this.txtNCM);
            this.tpPrincipal.Controls.Add(this.cboGenero);
            this.tpPrincipal.Controls.Add(this.label22);
            this.tpPrincipal.Controls.Add(this.gpCodigos);
            this.tpPrincipal.Controls.Add(this.label8);
            this.tpPrincipal.Controls.Add(this.txtLocalizacao);
            this.tpPrincipal.Controls.Add(this.label7);
            this.tpPrincipal.Controls.Add(this.txtReferencia);
            this.tpPrincipal.Controls.Add(this.cboMarca);
            this.tpPrincipal.Controls.Add(this.label6);
            this.tpPrincipal.Controls.Add(this.lblNCMNBS);
            this.tpPrincipal.Controls.Add(this.label4);
            this.tpPrincipal.Controls.Add(this.txtInfoAdicionais);
            this.tpPrincipal.Controls.Add(this.label3);
            this.tpPrincipal.Controls.Add(this.txtDescricao);
            this.tpPrincipal.Controls.Add(this.panel2);
            this.tpPrincipal.Controls.Add(this.cboTipo);
            this.tpPrincipal.Controls.Add(this.label2);
            this.tpPrincipal.Name = "tpPrincipal";
            this.tpPrincipal.Padding = new System.Windows.Forms.Padding(5);
            this.tpPrincipal.Size = new System.Drawing.Size(731, 405);
            this.tpPrincipal.Text = "Informações básicas";
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(283, 197);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 13);
            this.label11.TabIndex = 72;
            this.label11.Text = "SKU:";
            //
            // txtSKU
            //
            this.txtSKU.AceitarEditar = true;
            this.txtSKU.AceitarVazio = true;
            this.txtSKU.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtSKU.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtSKU.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtSKU.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSKU.DisableCaret = false;
            this.txtSKU.DisableSelection = false;
            this.txtSKU.EnterToTab = true;
            this.txtSKU.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSKU.Location = new System.Drawing.Point(321, 194);
            this.txtSKU.MaxLength = 20;
            this.txtSKU.Name = "txtSKU";
            this.txtSKU.Size = new System.Drawing.Size(129, 21);
            this.txtSKU.TabIndex = 8;
            this.txtSKU.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSKU_KeyPress);
            this.txtSKU.Validating += new System.ComponentModel.CancelEventHandler(this.txtSKU_Validating);
            //
            // cboCEST
            //
            this.cboCEST.AceitarIndiceZero = true;
            this.cboCEST.AceitarVazio = true;
            this.cboCEST.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboCEST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboCEST.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCEST.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboCEST.ContextMenuStrip = this.ctxMenuMarca;
            this.cboCEST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCEST.DropDownWidth = 471;
            this.cboCEST.EnterToTab = true;
            this.cboCEST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCEST.FormattingEnabled = true;
            this.cboCEST.Location = new System.Drawing.Point(263, 113);
            this.cboCEST.Name = "cboCEST";
            this.cboCEST.Size = new System.Drawing.Size(187, 21);
            this.cboCEST.TabIndex = 4;
            //
            // ctxMenuMarca
            //
            this.ctxMenuMarca.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMarcaNova,
            this.toolStripSeparator4,
            this.mnuMarcaAlterar,
            this.mnuMarcaExcluir});
            this.ctxMenuMarca.Name = "ctxMenuMarca";
            this.ctxMenuMarca.Size = new System.Drawing.Size(184, 76);
            //
            // mnuMarcaNova
            //
            this.mnuMarcaNova.Image = global::GENOMA.UserInterface.Properties.Resources.table_add;
            this.mnuMarcaNova.Name = "mnuMarcaNova";
            this.mnuMarcaNova.Size = new System.Drawing.Size(183, 22);
            this.mnuMarcaNova.Text = "Nova Marca...";
            this.mnuMarcaNova.Click += new System.EventHandler(this.mnuMarcaNova_Click);
            //
            // toolStripSeparator4
            //
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(180, 6);
            //
            // mnuMarcaAlterar
            //
            this.mnuMarcaAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.table_edit;
            this.mnuMarcaAlterar.Name = "mnuMarcaAlterar";
            this.mnuMarcaAlterar.Size = new System.Drawing.Size(183, 22);
            this.mnuMarcaAlterar.Text = "Alterar selecionada...";
            this.mnuMarcaAlterar.Click += new System.EventHandler(this.mnuMarcaAlterar_Click);
            //
            // mnuMarcaExcluir
            //
            this.mnuMarcaExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.mnuMarcaExcluir.Name = "mnuMarcaExcluir";
            this.mnuMarcaExcluir.Size = new System.Drawing.Size(183, 22);
            this.mnuMarcaExcluir.Text = "Excluir selecionada...";
            this.mnuMarcaExcluir.Click += new System.EventHandler(this.mnuMarcaExcluir_Click);
            //
            // lblCEST
            //
            this.lblCEST.AutoSize = true;
            this.lblCEST.Location = new System.Drawing.Point(219, 117);
            this.lblCEST.Name = "lblCEST";
            this.lblCEST.Size = new System.Drawing.Size(38, 13);
            this.lblCEST.TabIndex = 70;
            this.lblCEST.Text = "CEST:";
            //
            // btLocalizarNCM
            //
            this.btLocalizarNCM.BackColor = System.Drawing.Color.Transparent;
            this.btLocalizarNCM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLocalizarNCM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocalizarNCM.FlatAppearance.BorderSize = 0;
            this.btLocalizarNCM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLocalizarNCM.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLocalizarNCM.ForeColor = System.Drawing.Color.Navy;
            this.btLocalizarNCM.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btLocalizarNCM.ImagemClique = null;
            this.btLocalizarNCM.ImagemFundo = null;
            this.btLocalizarNCM.ImagemInativo = null;
            this.btLocalizarNCM.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btLocalizarNCM.ImagemMouse")));
            this.btLocalizarNCM.Location = new System.Drawing.Point(192, 113);
            this.btLocalizarNCM.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLocalizarNCM.Name = "btLocalizarNCM";
            this.btLocalizarNCM.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem1.Text = "Localizar NCM...";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para pesquisar um NCM.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btLocalizarNCM, superToolTip1);
            this.btLocalizarNCM.TabIndex = 69;
            this.btLocalizarNCM.UseVisualStyleBackColor = false;
            this.btLocalizarNCM.Click += new System.EventHandler(this.btLocalizarNCM_Click);
            //
            // txtNCM
            //
            this.txtNCM.AceitarVazio = false;
            this.txtNCM.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtNCM.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtNCM.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtNCM.DisableCaret = false;
            this.txtNCM.DisableSelection = false;
            this.txtNCM.EnterToTab = true;
            this.txtNCM.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNCM.Location = new System.Drawing.Point(120, 113);
            this.txtNCM.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtNCM.MaxLength = 9;
            this.txtNCM.Name = "txtNCM";
            this.txtNCM.QuantDigitos = 8;
            this.txtNCM.Size = new System.Drawing.Size(72, 21);
            this.txtNCM.TabIndex = 3;
            this.txtNCM.Text = "00000000";
            this.txtNCM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNCM.Leave += new System.EventHandler(this.txtNCM_Leave);
            //
            // cboGenero
            //
            this.cboGenero.AceitarIndiceZero = true;
            this.cboGenero.AceitarVazio = false;
            this.cboGenero.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboGenero.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboGenero.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboGenero.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboGenero.ContextMenuStrip = this.ctxMenuGenero;
            this.cboGenero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGenero.EnterToTab = true;
            this.cboGenero.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGenero.FormattingEnabled = true;
            this.cboGenero.Location = new System.Drawing.Point(120, 167);
            this.cboGenero.Name = "cboGenero";
            this.cboGenero.Size = new System.Drawing.Size(330, 21);
            this.cboGenero.TabIndex = 6;
            //
            // ctxMenuGenero
            //
            this.ctxMenuGenero.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGeneroNovo,
            this.toolStripSeparator3,
            this.mnuGeneroAlterar,
            this.mnuGeneroExcluir});
            this.ctxMenuGenero.Name = "ctxMenuGenero";
            this.ctxMenuGenero.Size = new System.Drawing.Size(185, 76);
            //
            // mnuGeneroNovo
            //
            this.mnuGeneroNovo.Image = global::GENOMA.UserInterface.Properties.Resources.table_add;
            this.mnuGeneroNovo.Name = "mnuGeneroNovo";
            this.mnuGeneroNovo.Size = new System.Drawing.Size(184, 22);
            this.mnuGeneroNovo.Text = "Novo Gênero...";
            this.mnuGeneroNovo.Click += new System.EventHandler(this.mnuGeneroNovo_Click);
            //
            // toolStripSeparator3
            //
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(181, 6);
            //
            // mnuGeneroAlterar
            //
            this.mnuGeneroAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.table_edit;
            this.mnuGeneroAlterar.Name = "mnuGeneroAlterar";
            this.mnuGeneroAlterar.Size = new System.Drawing.Size(184, 22);
            this.mnuGeneroAlterar.Text = "Alterar selecionado...";
            this.mnuGeneroAlterar.Click += new System.EventHandler(this.mnuGeneroAlterar_Click);
            //
            // mnuGeneroExcluir
            //
            this.mnuGeneroExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.mnuGeneroExcluir.Name = "mnuGeneroExcluir";
            this.mnuGeneroExcluir.Size = new System.Drawing.Size(184, 22);
            this.mnuGeneroExcluir.Text = "Excluir selecionado...";
            this.mnuGeneroExcluir.Click += new System.EventHandler(this.mnuGeneroExcluir_Click);
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(69, 170);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(45, 13);
            this.label22.TabIndex = 68;
            this.label22.Text = "Gênero:";
            //
            // gpCodigos
            //
            this.gpCodigos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gpCodigos.Controls.Add(this.controleCodigoBarras);
            this.gpCodigos.Controls.Add(this.btAddCodBarra);
            this.gpCodigos.Location = new System.Drawing.Point(5, 248);
            this.gpCodigos.Name = "gpCodigos";
            this.gpCodigos.Size = new System.Drawing.Size(721, 172);
            this.gpCodigos.TabIndex = 10;
            this.gpCodigos.Text = "Código de barras e unidades de medida:";
            //
            // controleCodigoBarras
            //
            this.controleCodigoBarras.BackColor = System.Drawing.Color.White;
            this.controleCodigoBarras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controleCodigoBarras.Location = new System.Drawing.Point(2, 22);
            this.controleCodigoBarras.MinimumSize = new System.Drawing.Size(500, 50);
            this.controleCodigoBarras.Name = "controleCodigoBarras";
            this.controleCodigoBarras.Size = new System.Drawing.Size(717, 148);
            this.controleCodigoBarras.TabIndex = 12;
            //
            // btAddCodBarra
            //
            this.btAddCodBarra.BackColor = System.Drawing.Color.Transparent;
            this.btAddCodBarra.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.add;
            this.btAddCodBarra.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btAddCodBarra.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAddCodBarra.FlatAppearance.BorderSize = 0;
            this.btAddCodBarra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAddCodBarra.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAddCodBarra.ForeColor = System.Drawing.Color.Navy;
            this.btAddCodBarra.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.add;
            this.btAddCodBarra.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.add;
            this.btAddCodBarra.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.add;
            this.btAddCodBarra.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.add;
            this.btAddCodBarra.Location = new System.Drawing.Point(700, 3);
            this.btAddCodBarra.Name = "btAddCodBarra";
            this.btAddCodBarra.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            toolTipTitleItem2.Text = "Adicionar";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Adicionar um novo código de barras e/ou unidade de medida.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.toolTip.SetSuperTip(this.btAddCodBarra, superToolTip2);
            this.btAddCodBarra.TabIndex = 10;
            this.btAddCodBarra.UseVisualStyleBackColor = false;
            this.btAddCodBarra.Click += new System.EventHandler(this.btAddCodBarra_Click);
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(47, 224);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 65;
            this.label8.Text = "Localização:";
            //
            // txtLocalizacao
            //
            this.txtLocalizacao.AceitarEditar = true;
            this.txtLocalizacao.AceitarVazio = true;
            this.txtLocalizacao.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtLocalizacao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtLocalizacao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtLocalizacao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalizacao.DisableCaret = false;
            this.txtLocalizacao.DisableSelection = false;
            this.txtLocalizacao.EnterToTab = true;
            this.txtLocalizacao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalizacao.Location = new System.Drawing.Point(120, 221);
            this.txtLocalizacao.MaxLength = 30;
            this.txtLocalizacao.Name = "txtLocalizacao";
            this.txtLocalizacao.Size = new System.Drawing.Size(330, 21);
            this.txtLocalizacao.TabIndex = 9;
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(52, 197);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 13);
            this.label7.TabIndex = 63;
            this.label7.Text = "Referência:";
            //
            // txtReferencia
            //
            this.txtReferencia.AceitarEditar = true;
            this.txtReferencia.AceitarVazio = true;
            this.txtReferencia.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtReferencia.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtReferencia.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtReferencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtReferencia.DisableCaret = false;
            this.txtReferencia.DisableSelection = false;
            this.txtReferencia.EnterToTab = true;
            this.txtReferencia.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReferencia.Location = new System.Drawing.Point(120, 194);
            this.txtReferencia.MaxLength = 50;
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new System.Drawing.Size(157, 21);
            this.txtReferencia.TabIndex = 7;
            //
            // cboMarca
            //
            this.cboMarca.AceitarIndiceZero = true;
            this.cboMarca.AceitarVazio = false;
            this.cboMarca.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboMarca.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboMarca.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboMarca.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboMarca.ContextMenuStrip = this.ctxMenuMarca;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
            InitializeComponentPart8();
        }
    }
}
