using System;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GENOMA.Modelos;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmNFeItem
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabItem = new DevExpress.XtraTab.XtraTabControl();
            this.tpLista = new DevExpress.XtraTab.XtraTabPage();
            this.dgvRelatSelItensNFe = new zFerramentas.zGrade();
            this.colIdItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNCM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIdCodBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescGenero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPreco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecoMinimo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescAutomatico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescMaximo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdAtendimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdDisponivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolInativo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.xcolBusca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIdMedida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolFracao = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuNovo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtFiltro = new zFerramentas.zCaixaTexto();
            this.tpPrincipal = new DevExpress.XtraTab.XtraTabPage();
            this.pnInfoDados = new System.Windows.Forms.Panel();
            this.label72 = new System.Windows.Forms.Label();
            this.txtcProd = new zFerramentas.zCaixaTexto();
            this.label35 = new System.Windows.Forms.Label();
            this.cboCEST = new zFerramentas.zCaixaCombo();
            this.lblEANComercial = new System.Windows.Forms.Label();
            this.btLocalizarNCM = new zFerramentas.zBotao();
            this.lblNCM = new System.Windows.Forms.Label();
            this.txtNCM = new zFerramentas.zCaixaCodigoNumerico();
            this.txtEANComercial = new zFerramentas.zCaixaTexto();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigoInterno = new zFerramentas.zCaixaCodigoNumerico();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricao = new zFerramentas.zCaixaTexto();
            this.lblNumItemPedidoCompra = new System.Windows.Forms.Label();
            this.txtNumItemPedidoCompra = new zFerramentas.zCaixaTexto();
            this.lblPedidoCompra = new System.Windows.Forms.Label();
            this.txtPedidoCompra = new zFerramentas.zCaixaTexto();
            this.lblExTIPI = new System.Windows.Forms.Label();
            this.txtExTIPI = new zFerramentas.zCaixaTexto();
            this.lblCFOP = new System.Windows.Forms.Label();
            this.cboCFOP = new zFerramentas.zCaixaCombo();
            this.lblValOutras = new System.Windows.Forms.Label();
            this.txtValOutras = new zFerramentas.zCaixaValores();
            this.lblValSeguro = new System.Windows.Forms.Label();
            this.txtValSeguro = new zFerramentas.zCaixaValores();
            this.lblValDesconto = new System.Windows.Forms.Label();
            this.txtValDesconto = new zFerramentas.zCaixaValores();
            this.lblValFrete = new System.Windows.Forms.Label();
            this.txtValFrete = new zFerramentas.zCaixaValores();
            this.lblInfoAdic = new System.Windows.Forms.Label();
            this.txtInfoAdic = new zFerramentas.zCaixaTexto();
            this.pnNotaExistente = new zFerramentas.zPainel();
            this.txtTotalItem = new zFerramentas.zCaixaValores();
            this.label36 = new System.Windows.Forms.Label();
            this.txtQtdeCom = new zFerramentas.zCaixaValores();
            this.txtValTotal = new zFerramentas.zCaixaValores();
            this.lblValTotal = new System.Windows.Forms.Label();
            this.lblAliqNCM = new System.Windows.Forms.Label();
            this.lblMedidaCom = new System.Windows.Forms.Label();
            this.lblQtdeCom = new System.Windows.Forms.Label();
            this.lblUnitCom = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtUnitCom = new zFerramentas.zCaixaValores();
            this.txtvTotTrib = new zFerramentas.zCaixaValores();
            this.tpVeiculo = new DevExpress.XtraTab.XtraTabPage();
            this.txtNumSerie = new zFerramentas.zCaixaTexto();
            this.label67 = new System.Windows.Forms.Label();
            this.cboRestricao = new zFerramentas.zCaixaCombo();
            this.label66 = new System.Windows.Forms.Label();
            this.cboCorDENATRAN = new zFerramentas.zCaixaCombo();
            this.label65 = new System.Windows.Forms.Label();
            this.chkRemarcado = new System.Windows.Forms.CheckBox();
            this.txtTipoPintura = new zFerramentas.zCaixaTexto();
            this.label64 = new System.Windows.Forms.Label();
            this.txtNumMotor = new zFerramentas.zCaixaTexto();
            this.label63 = new System.Windows.Forms.Label();
            this.txtPesoLiquido = new zFerramentas.zCaixaValores();
            this.lblPesoLiquido = new System.Windows.Forms.Label();
            this.txtPesoBruto = new zFerramentas.zCaixaValores();
            this.lblPesoBruto = new System.Windows.Forms.Label();
            this.txtDescricaoCor = new zFerramentas.zCaixaTexto();
            this.label62 = new System.Windows.Forms.Label();
            this.txtCodigoCorMontadora = new zFerramentas.zCaixaTexto();
            this.label61 = new System.Windows.Forms.Label();
            this.txtChassi = new zFerramentas.zCaixaTexto();
            this.label60 = new System.Windows.Forms.Label();
            this.cboTipoOperacao = new zFerramentas.zCaixaCombo();
            this.label59 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.txtCodMarcaModelo = new zFerramentas.zCaixaCodigoNumerico();
            this.txtCapMaxLotacao = new zFerramentas.zCaixaCodigoNumerico();
            this.label50 = new System.Windows.Forms.Label();
            this.cboCondicVeiculo = new zFerramentas.zCaixaCombo();
            this.label49 = new System.Windows.Forms.Label();
            this.cboEspecieVeiculo = new zFerramentas.zCaixaCombo();
            this.label48 = new System.Windows.Forms.Label();
            this.cboTipoVeiculo = new zFerramentas.zCaixaCombo();
            this.label47 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.txtAnoModelo = new zFerramentas.zCaixaCodigoNumerico();
            this.txtAnoFabrica = new zFerramentas.zCaixaCodigoNumerico();
            this.txtDistEixos = new zFerramentas.zCaixaTexto();
            this.label53 = new System.Windows.Forms.Label();
            this.txtCapMaxTracao = new zFerramentas.zCaixaValores();
            this.txtPotencia = new zFerramentas.zCaixaTexto();
            this.cboTipoCombustivel = new zFerramentas.zCaixaCombo();
            this.label54 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.txtCilindrada = new zFerramentas.zCaixaTexto();
            this.label58 = new System.Windows.Forms.Label();
            this.tpTributacaoICMS = new DevExpress.XtraTab.XtraTabPage();
            this.tabCFOP = new DevExpress.XtraTab.XtraTabControl();
            this.tpICMSPrincipal = new DevExpress.XtraTab.XtraTabPage();
            this.cboTabelaA = new zFerramentas.zCaixaCombo();
            this.txtCreditoICMSAproveitado = new zFerramentas.zCaixaValores();
            this.cboTabelaB = new zFerramentas.zCaixaCombo();
            this.lblCreditoICMSAproveitado = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.txtAliquotaAplicavelCalculoCredito = new zFerramentas.zCaixaValores();
            this.label74 = new System.Windows.Forms.Label();
            this.lblAliquotaAplicavelCalculoCredito = new System.Windows.Forms.Label();
            this.optComPartilha = new System.Windows.Forms.CheckBox();
            this.optICMSSTDevido = new System.Windows.Forms.CheckBox();
            this.tpICMS = new DevExpress.XtraTab.XtraTabPage();
            this.txtAliquotaICMSFCP = new zFerramentas.zCaixaValores();
            this.lblValorICMSFCP = new System.Windows.Forms.Label();
            this.txtValorICMSFCP = new zFerramentas.zCaixaValores();
            this.lblBCICMSFCP = new System.Windows.Forms.Label();
            this.lblAliquotaICMSFCP = new System.Windows.Forms.Label();
            this.txtBCICMSFCP = new zFerramentas.zCaixaValores();
            this.lblValorICMSDeson = new System.Windows.Forms.Label();
            this.txtValorICMSDeson = new zFerramentas.zCaixaValores();
            this.lblVICMSDif = new System.Windows.Forms.Label();
            this.cboModDetBCICMS = new zFerramentas.zCaixaCombo();
            this.lblPDif = new System.Windows.Forms.Label();
            this.cboMotivoDesoneracao = new zFerramentas.zCaixaCombo();
            this.lblValorICMSOp = new System.Windows.Forms.Label();
            this.txtBCOpeProp = new zFerramentas.zCaixaValores();
            this.txtPDif = new zFerramentas.zCaixaValores();
            this.txtRedBCICMS = new zFerramentas.zCaixaValores();
            this.txtVICMSDif = new zFerramentas.zCaixaValores();
            this.txtAliquotaICMS = new zFerramentas.zCaixaValores();
            this.txtValorICMSOp = new zFerramentas.zCaixaValores();
            this.lblMotivoDesoneracao = new System.Windows.Forms.Label();
            this.lblValorICMS = new System.Windows.Forms.Label();
            this.lblBCOpeProp = new System.Windows.Forms.Label();
            this.txtValorICMS = new zFerramentas.zCaixaValores();
            this.lblRedBCICMS = new System.Windows.Forms.Label();
            this.lblBCICMS = new System.Windows.Forms.Label();
            this.lblAliquotaICMS = new System.Windows.Forms.Label();
            this.txtBCICMS = new zFerramentas.zCaixaValores();
            this.lblModDetBCICMS = new System.Windows.Forms.Label();
            this.tpICMSST = new DevExpress.XtraTab.XtraTabPage();
            this.lblvICMSSubstituto = new System.Windows.Forms.Label();
            this.txtvICMSSubstituto = new zFerramentas.zCaixaValores();
            this.lblAliquotaSuportada = new System.Windows.Forms.Label();
            this.txtAliquotaSuportada = new zFerramentas.zCaixaValores();
            this.lblModDetBCICMSST = new System.Windows.Forms.Label();
            this.cboModDetBCICMSST = new zFerramentas.zCaixaCombo();
            this.lblICMSSTAnteriormente = new System.Windows.Forms.Label();
            this.txtValorICMSST = new zFerramentas.zCaixaValores();
            this.txtICMSSTAnteriormente = new zFerramentas.zCaixaValores();
            this.lblBCICMSST = new System.Windows.Forms.Label();
            this.lblBCICMSSTAnteriormente = new System.Windows.Forms.Label();
            this.lblValorICMSST = new System.Windows.Forms.Label();
            this.cboUFDevido = new zFerramentas.zCaixaCombo();
            this.txtBCICMSST = new zFerramentas.zCaixaValores();
            this.txtBCICMSSTAnteriormente = new zFerramentas.zCaixaValores();
            this.txtBCICMSSTUFDestino = new zFerramentas.zCaixaValores();
            this.txtMargValICMSST = new zFerramentas.zCaixaValores();
            this.lblBCICMSSTUFDestino = new System.Windows.Forms.Label();
            this.lblICMSSTUFRemetente = new System.Windows.Forms.Label();
            this.lblMargValICMSST = new System.Windows.Forms.Label();
            this.lblAliquotaICMSST = new System.Windows.Forms.Label();
            this.txtICMSSTUFDestino = new zFerramentas.zCaixaValores();
            this.txtICMSSTUFRemetente = new zFerramentas.zCaixaValores();
            this.txtAliquotaICMSST = new zFerramentas.zCaixaValores();
            this.lblUFDevido = new System.Windows.Forms.Label();
            this.lblICMSSTUFDestino = new System.Windows.Forms.Label();
            this.lblBCICMSSTUFRemetente = new System.Windows.Forms.Label();
            this.lblRedBCICMSST = new System.Windows.Forms.Label();
            this.txtRedBCICMSST = new zFerramentas.zCaixaValores();
            this.txtBCICMSSTUFRemetente = new zFerramentas.zCaixaValores();
            this.tpICMSSTFCP = new DevExpress.XtraTab.XtraTabPage();
            this.lblpFCPSTRet = new System.Windows.Forms.Label();
            this.txtpFCPSTRet = new zFerramentas.zCaixaValores();
            this.txtvFCPST = new zFerramentas.zCaixaValores();
            this.lblvBCFCPST = new System.Windows.Forms.Label();
            this.lblvFCPST = new System.Windows.Forms.Label();
            this.txtvBCFCPST = new zFerramentas.zCaixaValores();
            this.txtvBCFCPSTRet = new zFerramentas.zCaixaValores();
            this.lblvBCFCPSTRet = new System.Windows.Forms.Label();
            this.lblpFCPST = new System.Windows.Forms.Label();
            this.txtvFCPSTRet = new zFerramentas.zCaixaValores();
            this.txtpFCPST = new zFerramentas.zCaixaValores();
            this.lblvFCPSTRet = new System.Windows.Forms.Label();
            this.tpICMSEfetivo = new DevExpress.XtraTab.XtraTabPage();
            this.lblvICMSEfet = new System.Windows.Forms.Label();
            this.txtvICMSEfet = new zFerramentas.zCaixaValores();
            this.lblpICMSEfet = new System.Windows.Forms.Label();
            this.txtpICMSEfet = new zFerramentas.zCaixaValores();
            this.lblvBCEfet = new System.Windows.Forms.Label();
            this.txtvBCEfet = new zFerramentas.zCaixaValores();
            this.lblpRedBCEfet = new System.Windows.Forms.Label();
            this.txtpRedBCEfet = new zFerramentas.zCaixaValores();
            this.tpICMSInter = new DevExpress.XtraTab.XtraTabPage();
            this.txtvBCFCPUFDest = new zFerramentas.zCaixaValores();
            this.label70 = new System.Windows.Forms.Label();
            this.btCalcularDIFAL = new DevExpress.XtraEditors.SimpleButton();
            this.cbopICMSInter = new zFerramentas.zCaixaCombo();
            this.label38 = new System.Windows.Forms.Label();
            this.cbopICMSInterPart = new zFerramentas.zCaixaCombo();
            this.label39 = new System.Windows.Forms.Label();
            this.txtvFCPUFDest = new zFerramentas.zCaixaValores();
            this.txtpFCPUFDest = new zFerramentas.zCaixaValores();
            this.txtpICMSUFDest = new zFerramentas.zCaixaValores();
            this.txtvICMSUFRemet = new zFerramentas.zCaixaValores();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.txtvICMSUFDest = new zFerramentas.zCaixaValores();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.txtvBCUFDest = new zFerramentas.zCaixaValores();
            this.label46 = new System.Windows.Forms.Label();
            this.tpIBSCBS = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.chkDoacao = new System.Windows.Forms.CheckBox();
            this.txtvCBS = new zFerramentas.zCaixaValores();
            this.label98 = new System.Windows.Forms.Label();
            this.txtvIBS = new zFerramentas.zCaixaValores();
            this.label97 = new System.Windows.Forms.Label();
            this.txtvIBSMun = new zFerramentas.zCaixaValores();
            this.label96 = new System.Windows.Forms.Label();
            this.txtvIBSUF = new zFerramentas.zCaixaValores();
            this.label95 = new System.Windows.Forms.Label();
            this.txtvBCIBSCBS = new zFerramentas.zCaixaValores();
            this.label94 = new System.Windows.Forms.Label();
            this.pbInfoRT = new System.Windows.Forms.PictureBox();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.cboRTCST = new zFerramentas.zCaixaCombo();
            this.label88 = new System.Windows.Forms.Label();
            this.cboRTcClassTrib = new zFerramentas.zCaixaCombo();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.txtAliquotaCBS = new zFerramentas.zCaixaValores();
            this.label92 = new System.Windows.Forms.Label();
            this.txtPDifCBS = new zFerramentas.zCaixaValores();
            this.label93 = new System.Windows.Forms.Label();
            this.txtPRedCBS = new zFerramentas.zCaixaValores();
            this.txtPRedIBS = new zFerramentas.zCaixaValores();
            this.txtAliquotaEfetCBS = new zFerramentas.zCaixaValores();
            this.txtPDifIBS = new zFerramentas.zCaixaValores();
            this.txtAliquotaEfetIBS = new zFerramentas.zCaixaValores();
            this.txtAliquotaIBSMun = new zFerramentas.zCaixaValores();
            this.txtAliquotaIBSUF = new zFerramentas.zCaixaValores();
            this.tabDI = new DevExpress.XtraTab.XtraTabPage();
            this.pnDI = new System.Windows.Forms.Panel();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.label10 = new System.Windows.Forms.Label();
            this.txtData = new zFerramentas.zCaixaDatas();
            this.label9 = new System.Windows.Forms.Label();
            this.cboUF = new zFerramentas.zCaixaCombo();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDesembLocal = new zFerramentas.zCaixaTexto();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.btAddAdicao = new zFerramentas.zBotao();
            this.btRemoveAdicao = new zFerramentas.zBotao();
            this.dgvAdicoes = new System.Windows.Forms.DataGridView();
            this.xcolidDFiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidDFiscalItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colnAdicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodFabricante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCodExportador = new zFerramentas.zCaixaTexto();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDataRegistro = new zFerramentas.zCaixaDatas();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNumeroDI = new zFerramentas.zCaixaTexto();
            this.tabII = new DevExpress.XtraTab.XtraTabPage();
            this.pnII = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtValor_II = new zFerramentas.zCaixaValores();
            this.txtValorIOF_II = new zFerramentas.zCaixaValores();
            this.txtDespAduaneiras_II = new zFerramentas.zCaixaValores();
            this.txtBC_II = new zFerramentas.zCaixaValores();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tabIPI = new DevExpress.XtraTab.XtraTabPage();
            this.gpIPIDevol = new DevExpress.XtraEditors.GroupControl();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.txtvIPIDevol = new zFerramentas.zCaixaValores();
            this.txtpDevol = new zFerramentas.zCaixaValores();
            this.lblValUnidIPI = new System.Windows.Forms.Label();
            this.lblValorIPI = new System.Windows.Forms.Label();
            this.lblQtdUnidPadraoIPI = new System.Windows.Forms.Label();
            this.lblValBCIPI = new System.Windows.Forms.Label();
            this.lblAliquotaIPI = new System.Windows.Forms.Label();
            this.lblTipoCalculoIPI = new System.Windows.Forms.Label();
            this.lblQtdSeloControle = new System.Windows.Forms.Label();
            this.lblCodSeloControle = new System.Windows.Forms.Label();
            this.lblCNPJProdutor = new System.Windows.Forms.Label();
            this.lblCodigoEnquad = new System.Windows.Forms.Label();
            this.lblClasseEnquad = new System.Windows.Forms.Label();
            this.txtValorIPI = new zFerramentas.zCaixaValores();
            this.txtValUnidIPI = new zFerramentas.zCaixaValores();
            this.txtQtdUnidPadraoIPI = new zFerramentas.zCaixaValores();
            this.txtAliquotaIPI = new zFerramentas.zCaixaValores();
            this.txtValBCIPI = new zFerramentas.zCaixaValores();
            this.cboTipoCalculoIPI = new zFerramentas.zCaixaCombo();
            this.txtQtdSeloControle = new zFerramentas.zCaixaValores();
            this.txtCodSeloControle = new zFerramentas.zCaixaTexto();
            this.txtCNPJProdutor = new zFerramentas.zCaixaCPFCNPJ();
            this.txtCodigoEnquad = new zFerramentas.zCaixaCodigoNumerico();
            this.txtClasseEnquad = new zFerramentas.zCaixaTexto();
            this.lblSitTribIPI = new System.Windows.Forms.Label();
            this.cboSitTribIPI = new zFerramentas.zCaixaCombo();
            this.tabPIS = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lblTipoCalculoPISST = new System.Windows.Forms.Label();
            this.txtQtdVendidaPISST = new zFerramentas.zCaixaValores();
            this.txtBCPISST = new zFerramentas.zCaixaValores();
            this.lblQtdVendidaPISST = new System.Windows.Forms.Label();
            this.txtPAliquotaPISST = new zFerramentas.zCaixaValores();
            this.txtVAliquotaPISST = new zFerramentas.zCaixaValores();
            this.lblPAliquotaPISST = new System.Windows.Forms.Label();
            this.lblVAliquotaPISST = new System.Windows.Forms.Label();
            this.lblBCPISST = new System.Windows.Forms.Label();
            this.lblPISST = new System.Windows.Forms.Label();
            this.cboTipoCalculoPISST = new zFerramentas.zCaixaCombo();
            this.txtPISST = new zFerramentas.zCaixaValores();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblTipoCalculoPIS = new System.Windows.Forms.Label();
            this.txtQtdVendidaPIS = new zFerramentas.zCaixaValores();
            this.txtBCPIS = new zFerramentas.zCaixaValores();
            this.lblQtdVendidaPIS = new System.Windows.Forms.Label();
            this.txtPAliquotaPIS = new zFerramentas.zCaixaValores();
            this.txtVAliquotaPIS = new zFerramentas.zCaixaValores();
            this.lblPAliquotaPIS = new System.Windows.Forms.Label();
            this.lblVAliquotaPIS = new System.Windows.Forms.Label();
            this.lblBCPIS = new System.Windows.Forms.Label();
            this.lblPIS = new System.Windows.Forms.Label();
            this.cboTipoCalculoPIS = new zFerramentas.zCaixaCombo();
            this.txtPIS = new zFerramentas.zCaixaValores();
            this.label55 = new System.Windows.Forms.Label();
            this.cboCSTPIS = new zFerramentas.zCaixaCombo();
            this.label37 = new System.Windows.Forms.Label();
            this.tabCOFINS = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.lblTipoCalculoCOFINSST = new System.Windows.Forms.Label();
            this.txtQtdVendidaCOFINSST = new zFerramentas.zCaixaValores();
            this.txtBCCOFINSST = new zFerramentas.zCaixaValores();
            this.lblQtdVendidaCOFINSST = new System.Windows.Forms.Label();
            this.txtPAliquotaCOFINSST = new zFerramentas.zCaixaValores();
            this.txtVAliquotaCOFINSST = new zFerramentas.zCaixaValores();
            this.lblPAliquotaCOFINSST = new System.Windows.Forms.Label();
            this.lblVAliquotaCOFINSST = new System.Windows.Forms.Label();
            this.lblBCCOFINSST = new System.Windows.Forms.Label();
            this.lblCOFINSST = new System.Windows.Forms.Label();
            this.cboTipoCalculoCOFINSST = new zFerramentas.zCaixaCombo();
            this.txtCOFINSST = new zFerramentas.zCaixaValores();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.lblTipoCalculoCOFINS = new System.Windows.Forms.Label();
            this.txtQtdVendidaCOFINS = new zFerramentas.zCaixaValores();
            this.txtBCCOFINS = new zFerramentas.zCaixaValores();
            this.lblQtdVendidaCOFINS = new System.Windows.Forms.Label();
            this.txtPAliquotaCOFINS = new zFerramentas.zCaixaValores();
            this.txtVAliquotaCOFINS = new zFerramentas.zCaixaValores();
            this.lblPAliquotaCOFINS = new System.Windows.Forms.Label();
            this.lblVAliquotaCOFINS = new System.Windows.Forms.Label();
            this.lblBCCOFINS = new System.Windows.Forms.Label();
            this.lblCOFINS = new System.Windows.Forms.Label();
            this.cboTipoCalculoCOFINS = new zFerramentas.zCaixaCombo();
            this.txtCOFINS = new zFerramentas.zCaixaValores();
            this.cboCSTCOFINS = new zFerramentas.zCaixaCombo();
            this.label23 = new System.Windows.Forms.Label();
            this.tabISSQN = new DevExpress.XtraTab.XtraTabPage();
            this.label68 = new System.Windows.Forms.Label();
            this.txtCNAE = new zFerramentas.zCaixaCodigoNumerico();
            this.label27 = new System.Windows.Forms.Label();
            this.txtISSNumProcesso = new zFerramentas.zCaixaTexto();
            this.label18 = new System.Windows.Forms.Label();
            this.cboIncentivoFiscal = new zFerramentas.zCaixaCombo();
            this.label25 = new System.Windows.Forms.Label();
            this.cboISSCidadeIncidencia = new zFerramentas.zCaixaCombo();
            this.cboISSUFIncidencia = new zFerramentas.zCaixaCombo();
            this.label26 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtRetencaoISS = new zFerramentas.zCaixaValores();
            this.label21 = new System.Windows.Forms.Label();
            this.txtDescCondISS = new zFerramentas.zCaixaValores();
            this.label22 = new System.Windows.Forms.Label();
            this.txtDescIncondISS = new zFerramentas.zCaixaValores();
            this.label20 = new System.Windows.Forms.Label();
            this.txtOutrasRetencoesISS = new zFerramentas.zCaixaValores();
            this.label19 = new System.Windows.Forms.Label();
            this.txtDeducoesISS = new zFerramentas.zCaixaValores();
            this.label17 = new System.Windows.Forms.Label();
            this.cboExigISS = new zFerramentas.zCaixaCombo();
            this.label15 = new System.Windows.Forms.Label();
            this.txtCodServico = new zFerramentas.zCaixaTexto();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtListaServico = new zFerramentas.zCaixaCodigoNumerico();
            this.cboISSCidadeOcorrencia = new zFerramentas.zCaixaCombo();
            this.cboISSUFOcorrencia = new zFerramentas.zCaixaCombo();
            this.label69 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtValorISS = new zFerramentas.zCaixaValores();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBCISS = new zFerramentas.zCaixaValores();
            this.cboSituacaoTribISS = new zFerramentas.zCaixaCombo();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtAliquotaISS = new zFerramentas.zCaixaValores();
            this.tpCombustivel = new DevExpress.XtraTab.XtraTabPage();
            this.label73 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.cboUFOrigComb = new zFerramentas.zCaixaCombo();
            this.label77 = new System.Windows.Forms.Label();
            this.cboIndImport = new zFerramentas.zCaixaCombo();
            this.lblunidTrib = new System.Windows.Forms.Label();
            this.txtunidTrib = new zFerramentas.zCaixaTexto();
            this.lblqtdTrib = new System.Windows.Forms.Label();
            this.txtqtdTrib = new zFerramentas.zCaixaValores();
            this.label82 = new System.Windows.Forms.Label();
            this.txtDescANP = new zFerramentas.zCaixaTexto();
            this.label79 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.lblInfoIdentificacao = new System.Windows.Forms.Label();
            this.lblvPart = new System.Windows.Forms.Label();
            this.txtvPart = new zFerramentas.zCaixaValores();
            this.lblpGNi = new System.Windows.Forms.Label();
            this.txtpGNi = new zFerramentas.zCaixaValores();
            this.lblpGNn = new System.Windows.Forms.Label();
            this.txtpGNn = new zFerramentas.zCaixaValores();
            this.lblpGNP = new System.Windows.Forms.Label();
            this.txtpGLP = new zFerramentas.zCaixaValores();
            this.label71 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.cboUFCons = new zFerramentas.zCaixaCombo();
            this.txtQtdTemp = new zFerramentas.zCaixaValores();
            this.txtCODIF = new zFerramentas.zCaixaCodigoNumerico();
            this.txtcProdANP = new zFerramentas.zCaixaCodigoNumerico();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.tabAtendimento = new DevExpress.XtraTab.XtraTabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gpTecnicos = new DevExpress.XtraEditors.GroupControl();
            this.listaTecnicos = new System.Windows.Forms.CheckedListBox();
            this.gpVendedor = new DevExpress.XtraEditors.GroupControl();
            this.cboAtendente = new zFerramentas.zCaixaCombo();
            this.lblAtendimento = new System.Windows.Forms.Label();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.txtRefNFItem_nItem = new zFerramentas.zCaixaCodigoNumerico();
            this.label100 = new System.Windows.Forms.Label();
            this.txtRefNFItem_chaveAcesso = new zFerramentas.zCaixaTexto();
            this.lblRefNF_ChaveNFe = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btOutro = new DevExpress.XtraEditors.SimpleButton();
            this.pnNavegacao = new System.Windows.Forms.Panel();
            this.lblRegistro = new System.Windows.Forms.Label();
            this.btAnterior = new zFerramentas.zBotao();
            this.btPrimeiro = new zFerramentas.zBotao();
            this.btProximo = new zFerramentas.zBotao();
            this.btUltimo = new zFerramentas.zBotao();
            this.zBotao1 = new zFerramentas.zBotao();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabItem)).BeginInit();
            this.tabItem.SuspendLayout();
            this.tpLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatSelItensNFe)).BeginInit();
            this.menu.SuspendLayout();
            this.tpPrincipal.SuspendLayout();
            this.pnInfoDados.SuspendLayout();
            this.pnNotaExistente.SuspendLayout();
            this.tpVeiculo.SuspendLayout();
            this.tpTributacaoICMS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCFOP)).BeginInit();
            this.tabCFOP.SuspendLayout();
            this.tpICMSPrincipal.SuspendLayout();
            this.tpICMS.SuspendLayout();
            this.tpICMSST.SuspendLayout();
            this.tpICMSSTFCP.SuspendLayout();
            this.tpICMSEfetivo.SuspendLayout();
            this.tpICMSInter.SuspendLayout();
            this.tpIBSCBS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfoRT)).BeginInit();
            this.tabDI.SuspendLayout();
            this.pnDI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdicoes)).BeginInit();
            this.tabII.SuspendLayout();
            this.pnII.SuspendLayout();
            this.tabIPI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpIPIDevol)).BeginInit();
            this.gpIPIDevol.SuspendLayout();
            this.tabPIS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tabCOFINS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            this.tabISSQN.SuspendLayout();
            this.tpCombustivel.SuspendLayout();
            this.tabAtendimento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpTecnicos)).BeginInit();
            this.gpTecnicos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpVendedor)).BeginInit();
            this.gpVendedor.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnNavegacao.SuspendLayout();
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
            this.panelControl1.Size = new System.Drawing.Size(674, 519);
            this.panelControl1.TabIndex = 6;
            // 
            // tabItem
            // 
            this.tabItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabItem.Location = new System.Drawing.Point(5, 5);
            this.tabItem.Name = "tabItem";
            this.tabItem.SelectedTabPage = this.tpLista;
            this.tabItem.Size = new System.Drawing.Size(667, 470);
            this.tabItem.TabIndex = 0;
            this.tabItem.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpLista,
            this.tpPrincipal,
            this.tpVeiculo,
            this.tpTributacaoICMS,
            this.tpIBSCBS,
            this.tabDI,
            this.tabII,
            this.tabIPI,
            this.tabPIS,
            this.tabCOFINS,
            this.tabISSQN,
            this.tpCombustivel,
            this.tabAtendimento,
            this.xtraTabPage2});
            // 
            // tpLista
            // 
            this.tpLista.Controls.Add(this.dgvRelatSelItensNFe);
            this.tpLista.Controls.Add(this.labelControl1);
            this.tpLista.Controls.Add(this.txtFiltro);
            this.tpLista.Name = "tpLista";
            this.tpLista.Padding = new System.Windows.Forms.Padding(2);
            this.tpLista.Size = new System.Drawing.Size(661, 444);
            this.tpLista.Text = "Lista de Itens";
            // 
            // dgvRelatSelItensNFe
            // 
            this.dgvRelatSelItensNFe.AllowUserToAddRows = false;
            this.dgvRelatSelItensNFe.AllowUserToDeleteRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.dgvRelatSelItensNFe.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvRelatSelItensNFe.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatSelItensNFe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatSelItensNFe.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvRelatSelItensNFe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatSelItensNFe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIdItem,
            this.colNCM,
            this.xcolIdCodBarras,
            this.idCodigo,
            this.colReferencia,
            this.colDescGenero,
            this.colDescricao,
            this.colMarca,
            this.colPrecoUnitario,
            this.colPreco,
            this.colPrecoMinimo,
            this.colDescAutomatico,
            this.colDescMaximo,
            this.colQuantidade,
            this.colQtdAtendimento,
            this.colQtdDisponivel,
            this.colObs,
            this.xcolInativo,
            this.xcolBusca,
            this.xcolIdMedida,
            this.xcolFracao});
            this.dgvRelatSelItensNFe.ContextMenuStrip = this.menu;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatSelItensNFe.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvRelatSelItensNFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatSelItensNFe.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatSelItensNFe.Location = new System.Drawing.Point(2, 2);
            this.dgvRelatSelItensNFe.Name = "dgvRelatSelItensNFe";
            this.dgvRelatSelItensNFe.ReadOnly = true;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatSelItensNFe.RowHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.dgvRelatSelItensNFe.RowHeadersVisible = false;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(88, 88, 88);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatSelItensNFe.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatSelItensNFe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatSelItensNFe.Size = new System.Drawing.Size(657, 421);
            this.dgvRelatSelItensNFe.TabIndex = 0;
            this.dgvRelatSelItensNFe.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatSelItensNFe_CellClick);
            this.dgvRelatSelItensNFe.DoubleClick += new System.EventHandler(this.dgvRelatSelItensNFe_DoubleClick);
            this.dgvRelatSelItensNFe.Enter += new System.EventHandler(this.dgvRelatSelItensNFe_Enter);
            this.dgvRelatSelItensNFe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvRelatSelItensNFe_KeyDown);
            this.dgvRelatSelItensNFe.Leave += new System.EventHandler(this.ddgvRelatSelItensNFe_Leave);
            // 
            // colIdItem
            // 
            this.colIdItem.DataPropertyName = "iditem";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "0000000000000";
            this.colIdItem.DefaultCellStyle = dataGridViewCellStyle14;
            this.colIdItem.HeaderText = "Código";
            this.colIdItem.Name = "colIdItem";
            this.colIdItem.ReadOnly = true;
            this.colIdItem.Width = 65;
            // 
            // colNCM
            // 
            this.colNCM.DataPropertyName = "NCM";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Format = "00000000";
            this.colNCM.DefaultCellStyle = dataGridViewCellStyle15;
            this.colNCM.HeaderText = "NCM/NBS";
            this.colNCM.Name = "colNCM";
            this.colNCM.ReadOnly = true;
            // 
            // xcolIdCodBarras
            // 
            this.xcolIdCodBarras.DataPropertyName = "idcodbarras";
            this.xcolIdCodBarras.HeaderText = "idCodBarras";
            this.xcolIdCodBarras.Name = "xcolIdCodBarras";
            this.xcolIdCodBarras.ReadOnly = true;
            this.xcolIdCodBarras.Visible = false;
            this.xcolIdCodBarras.Width = 90;
            // 
            // idCodigo
            // 
            this.idCodigo.DataPropertyName = "codigo";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.idCodigo.DefaultCellStyle = dataGridViewCellStyle35;
            this.idCodigo.HeaderText = "Código de barras";
            this.idCodigo.Name = "idCodigo";
            this.idCodigo.ReadOnly = true;
            this.idCodigo.Width = 105;
            // 
            // colReferencia
            // 
            this.colReferencia.DataPropertyName = "Referencia";
            this.colReferencia.HeaderText = "Referência";
            this.colReferencia.Name = "colReferencia";
            this.colReferencia.ReadOnly = true;
            // 
            // colDescGenero
            // 
            this.colDescGenero.DataPropertyName = "DescGenero";
            this.colDescGenero.HeaderText = "Descrição do gênero";
            this.colDescGenero.Name = "colDescGenero";
            this.colDescGenero.ReadOnly = true;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "descricao";
            this.colDescricao.HeaderText = "Descrição do item";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 88;
            // 
            // colMarca
            // 
            this.colMarca.DataPropertyName = "Marca";
            this.colMarca.HeaderText = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.ReadOnly = true;
            // 
            // colPrecoUnitario
            // 
            this.colPrecoUnitario.DataPropertyName = "precounitario";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Format = "N2";
            this.colPrecoUnitario.DefaultCellStyle = dataGridViewCellStyle36;
            this.colPrecoUnitario.HeaderText = "Preço unitário";
            this.colPrecoUnitario.Name = "colPrecoUnitario";
            this.colPrecoUnitario.ReadOnly = true;
            this.colPrecoUnitario.Width = 90;
            // 
            // colPreco
            // 
            this.colPreco.DataPropertyName = "preco";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.Format = "N2";
            this.colPreco.DefaultCellStyle = dataGridViewCellStyle37;
            this.colPreco.HeaderText = "Preço";
            this.colPreco.Name = "colPreco";
            this.colPreco.ReadOnly = true;
            this.colPreco.Width = 59;
            // 
            // colPrecoMinimo
            // 
            this.colPrecoMinimo.DataPropertyName = "precominimo";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Format = "N2";
            this.colPrecoMinimo.DefaultCellStyle = dataGridViewCellStyle38;
            this.colPrecoMinimo.HeaderText = "Preço mínimo";
            this.colPrecoMinimo.Name = "colPrecoMinimo";
            this.colPrecoMinimo.ReadOnly = true;
            this.colPrecoMinimo.Width = 87;
            // 
            // colDescAutomatico
            // 
            this.colDescAutomatico.DataPropertyName = "descontoautomatico";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Format = "P2";
            dataGridViewCellStyle39.NullValue = null;
            this.colDescAutomatico.DefaultCellStyle = dataGridViewCellStyle39;
            this.colDescAutomatico.HeaderText = "Desc. automático";
            this.colDescAutomatico.Name = "colDescAutomatico";
            this.colDescAutomatico.ReadOnly = true;
            this.colDescAutomatico.Width = 105;
            // 
            // colDescMaximo
            // 
            this.colDescMaximo.DataPropertyName = "descontomaximo";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "P2";
            this.colDescMaximo.DefaultCellStyle = dataGridViewCellStyle2;
            this.colDescMaximo.HeaderText = "Desc. máximo";
            this.colDescMaximo.Name = "colDescMaximo";
            this.colDescMaximo.ReadOnly = true;
            this.colDescMaximo.Width = 90;
            // 
            // colQuantidade
            // 
            this.colQuantidade.DataPropertyName = "quantidade";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N4";
            this.colQuantidade.DefaultCellStyle = dataGridViewCellStyle3;
            this.colQuantidade.HeaderText = "Quantidade em estoque";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.ReadOnly = true;
            this.colQuantidade.Width = 88;
            // 
            // colQtdAtendimento
            // 
            this.colQtdAtendimento.DataPropertyName = "QtdAtend";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N3";
            this.colQtdAtendimento.DefaultCellStyle = dataGridViewCellStyle4;
            this.colQtdAtendimento.HeaderText = "Quantidade atendimento";
            this.colQtdAtendimento.Name = "colQtdAtendimento";
            this.colQtdAtendimento.ReadOnly = true;
            // 
            // colQtdDisponivel
            // 
            this.colQtdDisponivel.DataPropertyName = "qtdDisponivel";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N3";
            this.colQtdDisponivel.DefaultCellStyle = dataGridViewCellStyle5;
            this.colQtdDisponivel.HeaderText = "Quantidade disponível";
            this.colQtdDisponivel.Name = "colQtdDisponivel";
            this.colQtdDisponivel.ReadOnly = true;
            // 
            // colObs
            // 
            this.colObs.DataPropertyName = "obs";
            this.colObs.HeaderText = "Observações / Aplicação";
            this.colObs.Name = "colObs";
            this.colObs.ReadOnly = true;
            // 
            // xcolInativo
            // 
            this.xcolInativo.DataPropertyName = "inativo";
            this.xcolInativo.HeaderText = "Inativo";
            this.xcolInativo.Name = "xcolInativo";
            this.xcolInativo.ReadOnly = true;
            this.xcolInativo.Visible = false;
            this.xcolInativo.Width = 47;
            // 
            // xcolBusca
            // 
            this.xcolBusca.DataPropertyName = "busca";
            this.xcolBusca.HeaderText = "Busca";
            this.xcolBusca.Name = "xcolBusca";
            this.xcolBusca.ReadOnly = true;
            this.xcolBusca.Visible = false;
            // 
            // xcolIdMedida
            // 
            this.xcolIdMedida.DataPropertyName = "idMedida";
            this.xcolIdMedida.HeaderText = "idMedida";
            this.xcolIdMedida.Name = "xcolIdMedida";
            this.xcolIdMedida.ReadOnly = true;
            this.xcolIdMedida.Visible = false;
            // 
            // xcolFracao
            // 
            this.xcolFracao.DataPropertyName = "Fracao";
            this.xcolFracao.HeaderText = "Fracao";
            this.xcolFracao.Name = "xcolFracao";
            this.xcolFracao.ReadOnly = true;
            this.xcolFracao.Visible = false;
            // 
            // menu
            // 
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNovo,
            this.mnuAlterar,
            this.toolStripSeparator1,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas});
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(178, 98);
            // 
            // mnuNovo
            // 
            this.mnuNovo.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.mnuNovo.Name = "mnuNovo";
            this.mnuNovo.Size = new System.Drawing.Size(177, 22);
            this.mnuNovo.Text = "Novo...";
            this.mnuNovo.Click += new System.EventHandler(this.mnuNovo_Click);
            // 
            // mnuAlterar
            // 
            this.mnuAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAlterar.Name = "mnuAlterar";
            this.mnuAlterar.Size = new System.Drawing.Size(177, 22);
            this.mnuAlterar.Text = "Alterar...";
            this.mnuAlterar.Click += new System.EventHandler(this.mnuAlterar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(174, 6);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.Size = new System.Drawing.Size(177, 22);
            this.mnuAjustarColunas.Text = "Ajustar colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(177, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(2, 423);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(657, 5);
            this.labelControl1.TabIndex = 8;
            // 
            // txtFiltro
            // 
            this.txtFiltro.AceitarEditar = true;
            this.txtFiltro.AceitarVazio = true;
            this.txtFiltro.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFiltro.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtFiltro.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFiltro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFiltro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFiltro.DisableCaret = false;
            this.txtFiltro.DisableSelection = false;
            this.txtFiltro.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtFiltro.EnterToTab = true;
            this.txtFiltro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFiltro.Location = new System.Drawing.Point(2, 428);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(657, 14);
            this.txtFiltro.TabIndex = 1;
            this.txtFiltro.TextChanged += new System.EventHandler(this.txtFiltro_TextChanged);
            this.txtFiltro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFiltro_KeyDown);
            // 
            // tpPrincipal
            // 
            this.tpPrincipal.Controls.Add(this.pnInfoDados);
            this.tpPrincipal.Name = "tpPrincipal";
            this.tpPrincipal.PageVisible = false;
            this.tpPrincipal.Size = new System.Drawing.Size(661, 444);
            this.tpPrincipal.Text = "Dados";
            // 
            // pnInfoDados
            // 
            this.pnInfoDados.Controls.Add(this.label72);
            this.pnInfoDados.Controls.Add(this.txtcProd);
            this.pnInfoDados.Controls.Add(this.label35);
            this.pnInfoDados.Controls.Add(this.cboCEST);
            this.pnInfoDados.Controls.Add(this.lblEANComercial);
            this.pnInfoDados.Controls.Add(this.btLocalizarNCM);
            this.pnInfoDados.Controls.Add(this.lblNCM);
            this.pnInfoDados.Controls.Add(this.txtNCM);
            this.pnInfoDados.Controls.Add(this.txtEANComercial);
            this.pnInfoDados.Controls.Add(this.lblCodigo);
            this.pnInfoDados.Controls.Add(this.txtCodigoInterno);
            this.pnInfoDados.Controls.Add(this.lblDescricao);
            this.pnInfoDados.Controls.Add(this.txtDescricao);
            this.pnInfoDados.Controls.Add(this.lblNumItemPedidoCompra);
            this.pnInfoDados.Controls.Add(this.txtNumItemPedidoCompra);
            this.pnInfoDados.Controls.Add(this.lblPedidoCompra);
            this.pnInfoDados.Controls.Add(this.txtPedidoCompra);
            this.pnInfoDados.Controls.Add(this.lblExTIPI);
            this.pnInfoDados.Controls.Add(this.txtExTIPI);
            this.pnInfoDados.Controls.Add(this.lblCFOP);
            this.pnInfoDados.Controls.Add(this.cboCFOP);
            this.pnInfoDados.Controls.Add(this.lblValOutras);
            this.pnInfoDados.Controls.Add(this.txtValOutras);
            this.pnInfoDados.Controls.Add(this.lblValSeguro);
            this.pnInfoDados.Controls.Add(this.txtValSeguro);
            this.pnInfoDados.Controls.Add(this.lblValDesconto);
            this.pnInfoDados.Controls.Add(this.txtValDesconto);
            this.pnInfoDados.Controls.Add(this.lblValFrete);
            this.pnInfoDados.Controls.Add(this.txtValFrete);
            this.pnInfoDados.Controls.Add(this.lblInfoAdic);
            this.pnInfoDados.Controls.Add(this.txtInfoAdic);
            this.pnInfoDados.Controls.Add(this.pnNotaExistente);
            this.pnInfoDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnInfoDados.Location = new System.Drawing.Point(0, 0);
            this.pnInfoDados.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.pnInfoDados.Name = "pnInfoDados";
            this.pnInfoDados.Size = new System.Drawing.Size(661, 444);
            this.pnInfoDados.TabIndex = 105;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(95, 35);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(43, 13);
            this.label72.TabIndex = 129;
            this.label72.Text = "Código:";
            // 
            // txtcProd
            // 
            this.txtcProd.AceitarEditar = true;
            this.txtcProd.AceitarVazio = true;
            this.txtcProd.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtcProd.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtcProd.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtcProd.DisableCaret = false;
            this.txtcProd.DisableSelection = false;
            this.txtcProd.EnterToTab = true;
            this.txtcProd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcProd.Location = new System.Drawing.Point(144, 32);
            this.txtcProd.MaxLength = 60;
            this.txtcProd.Name = "txtcProd";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
            this.InitializeComponentPart9();
            this.InitializeComponentPart10();
        }
    }
}
