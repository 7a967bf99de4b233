using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel.DataAnnotations;
using zFerramentas;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Security.Cryptography;

using GENOMA.Modelos;
using GENOMA.BLL;
using GENOMA.DAL;
using Auxiliar;
using SolsaLor;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatTitulos : UserControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle80 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle75 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle76 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle77 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle78 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle79 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatTitulos));
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.tabGrid = new DevExpress.XtraTab.XtraTabControl();
            this.tpGrid = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatTitulos = new zFerramentas.zGrade();
            this.colIDTitulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIDGFinanceiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodigoFinanceiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolDescricaoFinanceiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescFullFinanceiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVencimentoOriginal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJuros = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMulta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeducao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTxCartorio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTxOutras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTarifaCartao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPagDinheiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPagPIX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPagCheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPagCCredito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPagCDebito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataBaixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataProtesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPortador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHistorico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDPessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidPessoaAut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidAuxiliar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCPFCNPJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRGIE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNominal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTelefone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumControle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtendente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIDVinculado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCartao = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCheque = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colNumRec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInativo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colU = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colR = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.xcolIDTituloUniao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIDTituloRepar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIDDFiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidAtendimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidDFiscalTransp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidDFiscalEnergia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidDFiscalTele = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIDEmitente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidContaPrevista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContaPrevista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBoletoNossoNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBoletoNumeroDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBoletoProtestar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCadastro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtualizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContaFinanceira = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidContrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidObjeto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidCentro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodCentro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCentro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolOrdemCobranca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidArquivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolBoletoIdConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPossuiBoletoApi = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkCarteira = new System.Windows.Forms.CheckBox();
            this.chkCartoes = new System.Windows.Forms.CheckBox();
            this.chkCheques = new System.Windows.Forms.CheckBox();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.tabDetalhes = new DevExpress.XtraTab.XtraTabControl();
            this.tabVinculados = new DevExpress.XtraTab.XtraTabPage();
            this.lvVinculados = new System.Windows.Forms.ListView();
            this.lvColidTitulo = new System.Windows.Forms.ColumnHeader();
            this.lvColDocumento = new System.Windows.Forms.ColumnHeader();
            this.lvColOrigem = new System.Windows.Forms.ColumnHeader();
            this.lvColNome = new System.Windows.Forms.ColumnHeader();
            this.lvColVencimento = new System.Windows.Forms.ColumnHeader();
            this.lvColValor = new System.Windows.Forms.ColumnHeader();
            this.lvColJuros = new System.Windows.Forms.ColumnHeader();
            this.lvColMulta = new System.Windows.Forms.ColumnHeader();
            this.lvColDesconto = new System.Windows.Forms.ColumnHeader();
            this.lvColTxCartorio = new System.Windows.Forms.ColumnHeader();
            this.lvColTxOutras = new System.Windows.Forms.ColumnHeader();
            this.lvColTotal = new System.Windows.Forms.ColumnHeader();
            this.tabContas = new DevExpress.XtraTab.XtraTabPage();
            this.lvTitulosPorPessoa = new System.Windows.Forms.ListView();
            this.lvcImagem = new System.Windows.Forms.ColumnHeader();
            this.lvcidTitulo = new System.Windows.Forms.ColumnHeader();
            this.lvcDocumento = new System.Windows.Forms.ColumnHeader();
            this.lvcEmissao = new System.Windows.Forms.ColumnHeader();
            this.lvcVencimento = new System.Windows.Forms.ColumnHeader();
            this.lvcHistorico = new System.Windows.Forms.ColumnHeader();
            this.lvcValor = new System.Windows.Forms.ColumnHeader();
            this.lvcJuros = new System.Windows.Forms.ColumnHeader();
            this.lvcMulta = new System.Windows.Forms.ColumnHeader();
            this.lvcTxCartorio = new System.Windows.Forms.ColumnHeader();
            this.lvcTxOutras = new System.Windows.Forms.ColumnHeader();
            this.lvcTotal = new System.Windows.Forms.ColumnHeader();
            this.imagens = new System.Windows.Forms.ImageList(this.components);
            this.tpCheques = new DevExpress.XtraTab.XtraTabPage();
            this.lvCheques = new System.Windows.Forms.ListView();
            this.lvckCompensar = new System.Windows.Forms.ColumnHeader();
            this.lvckDocumento = new System.Windows.Forms.ColumnHeader();
            this.lvckNumero = new System.Windows.Forms.ColumnHeader();
            this.lvckVencimento = new System.Windows.Forms.ColumnHeader();
            this.lvckValor = new System.Windows.Forms.ColumnHeader();
            this.lvckTroco = new System.Windows.Forms.ColumnHeader();
            this.lvckSaldo = new System.Windows.Forms.ColumnHeader();
            this.lvckCPFCNPJ = new System.Windows.Forms.ColumnHeader();
            this.lvckTitular = new System.Windows.Forms.ColumnHeader();
            this.lvckAgencia = new System.Windows.Forms.ColumnHeader();
            this.lvckNumConta = new System.Windows.Forms.ColumnHeader();
            this.lvckDescricao = new System.Windows.Forms.ColumnHeader();
            this.tpHistorico = new DevExpress.XtraTab.XtraTabPage();
            this.lvHistorico = new System.Windows.Forms.ListView();
            this.lvHidHistorico = new System.Windows.Forms.ColumnHeader();
            this.lvHTipo = new System.Windows.Forms.ColumnHeader();
            this.lvHDataHora = new System.Windows.Forms.ColumnHeader();
            this.lvHidPessoa = new System.Windows.Forms.ColumnHeader();
            this.lvHNomeP = new System.Windows.Forms.ColumnHeader();
            this.lvHidUsuario = new System.Windows.Forms.ColumnHeader();
            this.lvHNomeU = new System.Windows.Forms.ColumnHeader();
            this.lvHDocumento = new System.Windows.Forms.ColumnHeader();
            this.lvHVencimento = new System.Windows.Forms.ColumnHeader();
            this.lvHDataBaixa = new System.Windows.Forms.ColumnHeader();
            this.lvHHistorico = new System.Windows.Forms.ColumnHeader();
            this.lvHValor = new System.Windows.Forms.ColumnHeader();
            this.lvHJuros = new System.Windows.Forms.ColumnHeader();
            this.lvHMulta = new System.Windows.Forms.ColumnHeader();
            this.lvHDesconto = new System.Windows.Forms.ColumnHeader();
            this.lvHTxCartorio = new System.Windows.Forms.ColumnHeader();
            this.lvHTxOutras = new System.Windows.Forms.ColumnHeader();
            this.lvHTotal = new System.Windows.Forms.ColumnHeader();
            this.lvHTotalPago = new System.Windows.Forms.ColumnHeader();
            this.tpOrigem = new DevExpress.XtraTab.XtraTabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lvItens = new System.Windows.Forms.ListView();
            this.lvcIDItem = new System.Windows.Forms.ColumnHeader();
            this.lvcDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcQuantidade = new System.Windows.Forms.ColumnHeader();
            this.lvcValorUnitario = new System.Windows.Forms.ColumnHeader();
            this.lvcDesconto = new System.Windows.Forms.ColumnHeader();
            this.lvcAcrescimo = new System.Windows.Forms.ColumnHeader();
            this.lvcTotalFinal = new System.Windows.Forms.ColumnHeader();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblNumero = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTotalItens = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDataCancelamento = new System.Windows.Forms.Label();
            this.lblAcrescimos = new System.Windows.Forms.Label();
            this.lblDataCadastro = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblDescontos = new System.Windows.Forms.Label();
            this.lblDataEmissao = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblModelo = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblSerie = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblDestEmit = new System.Windows.Forms.Label();
            this.lblTotalProd = new System.Windows.Forms.Label();
            this.lblResponsavel = new System.Windows.Forms.Label();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.label13 = new System.Windows.Forms.Label();
            this.lblTotalServ = new System.Windows.Forms.Label();
            this.lblChave = new System.Windows.Forms.Label();
            this.lblTelefone = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblTotalDoc = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblEndereco = new System.Windows.Forms.Label();
            this.lblDestinatario = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pnDivisor2 = new System.Windows.Forms.Panel();
            this.pcStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.btAtualizar = new zFerramentas.zBotao();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNovo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlterarSelecionados = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAlterarObs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAnalise = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAutorizaBaixa = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConverterCartao = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirPor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirPorFornecedor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirPorVencimento = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimeCobranca = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCartaCobranca = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCartaCorrecaoEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirDuplicatas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuValeCompra = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuArqRemessa = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBoleto = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEnviarEmailBoleto = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTotais = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBaixar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDesfazerBaixa = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuUnificarTitulos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuParcelarTitulo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExibirGF = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoABaixar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoBaixados = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoAVencer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoVencidos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoVencendoHoje = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoVencendoHojeAVencer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoVencendoHojeVencidos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoEmitidoHoje = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoProtestados = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoNaoProtestados = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoProtestadosNaoProtestados = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoAtivos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoInativos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoAtivosInativos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoBoletoSemRemessa = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoBoletoComRemessa = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrarBoletosApi = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.divisorAntecipacao = new DevExpress.XtraEditors.SplitterControl();
            this.tabAntecipacao = new DevExpress.XtraTab.XtraTabControl();
            this.tpAntecipacao = new DevExpress.XtraTab.XtraTabPage();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.dgvAntecipacao = new System.Windows.Forms.DataGridView();
            this.colAntecipacaoIdTitulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAntecipacaoNossoNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAntecipacaoVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAntecipacaoValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAntecipacaoHistorico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.btAntecipacaoLocGFinanceiro = new zFerramentas.zBotao();
            this.txtAntecipacaoGFinanceiro = new zFerramentas.zCaixaTexto();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAntecipacaoDesconto = new zFerramentas.zCaixaValores();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAntecipacaoData = new zFerramentas.zCaixaDatas();
            this.txtAntecipacaoNumero = new zFerramentas.zCaixaTexto();
            this.label16 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.btAntecipacaoNovo = new zFerramentas.zBotao();
            this.btAntecipacaoExcluir = new zFerramentas.zBotao();
            this.btAntecipacaoGravar = new zFerramentas.zBotao();
            this.btAntecipacaoAdicionar = new zFerramentas.zBotao();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.divisorTotais = new DevExpress.XtraEditors.SplitterControl();
            this.tabTotais = new DevExpress.XtraTab.XtraTabControl();
            this.tpTotais = new DevExpress.XtraTab.XtraTabPage();
            this.lvTotais = new System.Windows.Forms.ListView();
            this.lvcTotaisDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcTotaisValor = new System.Windows.Forms.ColumnHeader();
            this.chkApenasSelecionados = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnTreeView = new System.Windows.Forms.Panel();
            this.gcGrupos = new DevExpress.XtraEditors.GroupControl();
            this.scDivisor = new DevExpress.XtraEditors.SplitterControl();
            this.gpPeriodo = new DevExpress.XtraEditors.GroupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.label2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cboFiltrarPor = new zFerramentas.zCaixaCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.btOkPeriodo = new DevExpress.XtraEditors.SimpleButton();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabGrid)).BeginInit();
            this.tabGrid.SuspendLayout();
            this.tpGrid.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatTitulos)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).BeginInit();
            this.tabDetalhes.SuspendLayout();
            this.tabVinculados.SuspendLayout();
            this.tabContas.SuspendLayout();
            this.tpCheques.SuspendLayout();
            this.tpHistorico.SuspendLayout();
            this.tpOrigem.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnDivisor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabAntecipacao)).BeginInit();
            this.tabAntecipacao.SuspendLayout();
            this.tpAntecipacao.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAntecipacao)).BeginInit();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).BeginInit();
            this.tabTotais.SuspendLayout();
            this.tpTotais.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabGrid
            // 
            this.tabGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGrid.Location = new System.Drawing.Point(0, 0);
            this.tabGrid.Name = "tabGrid";
            this.tabGrid.SelectedTabPage = this.tpGrid;
            this.tabGrid.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabGrid.Size = new System.Drawing.Size(450, 505);
            this.tabGrid.TabIndex = 26;
            this.tabGrid.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpGrid});
            // 
            // tpGrid
            // 
            this.tpGrid.Controls.Add(this.pcGrid);
            this.tpGrid.Name = "tpGrid";
            this.tpGrid.Padding = new System.Windows.Forms.Padding(2);
            this.tpGrid.Size = new System.Drawing.Size(444, 499);
            this.tpGrid.Text = "Lista de Títulos";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatTitulos);
            this.pcGrid.Controls.Add(this.panel8);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(440, 495);
            this.pcGrid.TabIndex = 21;
            // 
            // dgvRelatTitulos
            // 
            this.dgvRelatTitulos.AllowUserToAddRows = false;
            this.dgvRelatTitulos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvRelatTitulos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvRelatTitulos.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatTitulos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatTitulos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvRelatTitulos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatTitulos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDTitulo,
            this.colCartao,
            this.colCheque,
            this.colEmissao,
            this.colDocumento,
            this.xcolIDGFinanceiro,
            this.colCodigoFinanceiro,
            this.xcolDescricaoFinanceiro,
            this.colDescFullFinanceiro,
            this.colVencimento,
            this.colVencimentoOriginal,
            this.colNumControle,
            this.colPortador,
            this.colHistorico,
            this.colIDPessoa,
            this.xcolidPessoaAut,
            this.colNome,
            this.colidAuxiliar,
            this.colCPFCNPJ,
            this.colRGIE,
            this.colEmail,
            this.colNominal,
            this.colTelefone,
            this.colValor,
            this.colJuros,
            this.colMulta,
            this.colDeducao,
            this.colDesconto,
            this.colTxCartorio,
            this.colTxOutras,
            this.colTarifaCartao,
            this.colTotal,
            this.colTotalPago,
            this.colPagDinheiro,
            this.colPagPIX,
            this.colPagCheque,
            this.colPagCCredito,
            this.colPagCDebito,
            this.colDataBaixa,
            this.colDataProtesto,
            this.colAtendente,
            this.colObs,
            this.xcolIDVinculado,
            this.colNumRec,
            this.colInativo,
            this.colU,
            this.colR,
            this.xcolIDTituloUniao,
            this.xcolIDTituloRepar,
            this.xcolIDDFiscal,
            this.xcolidAtendimento,
            this.xcolidDFiscalTransp,
            this.xcolidDFiscalEnergia,
            this.xcolidDFiscalTele,
            this.xcolIDEmitente,
            this.xcolidContaPrevista,
            this.colContaPrevista,
            this.colOrigem,
            this.colBoletoNossoNumero,
            this.colBoletoNumeroDocumento,
            this.colBoletoProtestar,
            this.colCadastro,
            this.colAtualizacao,
            this.colContaFinanceira,
            this.xcolidContrato,
            this.xcolidObjeto,
            this.xcolidCentro,
            this.colCodCentro,
            this.colCentro,
            this.xcolOrdemCobranca,
            this.colidArquivo,
            this.xcolBoletoIdConta,
            this.colPossuiBoletoApi});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatTitulos.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvRelatTitulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatTitulos.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatTitulos.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatTitulos.Name = "dgvRelatTitulos";
            this.dgvRelatTitulos.ReadOnly = true;
            this.dgvRelatTitulos.RowHeadersVisible = false;
            this.dgvRelatTitulos.RowHeadersWidth = 62;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatTitulos.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvRelatTitulos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatTitulos.Size = new System.Drawing.Size(440, 476);
            this.dgvRelatTitulos.TabIndex = 1;
            this.dgvRelatTitulos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatTitulos_CellClick);
            this.dgvRelatTitulos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatTitulos_CellFormatting);
            this.dgvRelatTitulos.SelectionChanged += new System.EventHandler(this.dgvRelatTitulos_SelectionChanged);
            this.dgvRelatTitulos.DoubleClick += new System.EventHandler(this.dgvRelatTitulos_DoubleClick);
            // 
            // colIDTitulo
            // 
            this.colIDTitulo.DataPropertyName = "idTitulo";
            this.colIDTitulo.HeaderText = "Código do título";
            this.colIDTitulo.MinimumWidth = 8;
            this.colIDTitulo.Name = "colIDTitulo";
            this.colIDTitulo.ReadOnly = true;
            this.colIDTitulo.Width = 150;
            // 
            // xcolIDGFinanceiro
            // 
            this.xcolIDGFinanceiro.DataPropertyName = "idgfinanceiro";
            this.xcolIDGFinanceiro.HeaderText = "IDGFinanceiro";
            this.xcolIDGFinanceiro.MinimumWidth = 8;
            this.xcolIDGFinanceiro.Name = "xcolIDGFinanceiro";
            this.xcolIDGFinanceiro.ReadOnly = true;
            this.xcolIDGFinanceiro.Visible = false;
            this.xcolIDGFinanceiro.Width = 150;
            // 
            // colCodigoFinanceiro
            // 
            this.colCodigoFinanceiro.DataPropertyName = "codigo";
            this.colCodigoFinanceiro.HeaderText = "Código do G. Financeiro";
            this.colCodigoFinanceiro.MinimumWidth = 8;
            this.colCodigoFinanceiro.Name = "colCodigoFinanceiro";
            this.colCodigoFinanceiro.ReadOnly = true;
            this.colCodigoFinanceiro.Width = 150;
            // 
            // xcolDescricaoFinanceiro
            // 
            this.xcolDescricaoFinanceiro.DataPropertyName = "descricao";
            this.xcolDescricaoFinanceiro.HeaderText = "GFinanceiro";
            this.xcolDescricaoFinanceiro.MinimumWidth = 8;
            this.xcolDescricaoFinanceiro.Name = "xcolDescricaoFinanceiro";
            this.xcolDescricaoFinanceiro.ReadOnly = true;
            this.xcolDescricaoFinanceiro.Visible = false;
            this.xcolDescricaoFinanceiro.Width = 150;
            // 
            // colDescFullFinanceiro
            // 
            this.colDescFullFinanceiro.DataPropertyName = "descfull";
            this.colDescFullFinanceiro.HeaderText = "Descrição do G. Financeiro completa";
            this.colDescFullFinanceiro.MinimumWidth = 8;
            this.colDescFullFinanceiro.Name = "colDescFullFinanceiro";
            this.colDescFullFinanceiro.ReadOnly = true;
            this.colDescFullFinanceiro.Width = 150;
            // 
            // colEmissao
            // 
            this.colEmissao.DataPropertyName = "emissao";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "d";
            this.colEmissao.DefaultCellStyle = dataGridViewCellStyle11;
            this.colEmissao.HeaderText = "Emissão";
            this.colEmissao.MinimumWidth = 8;
            this.colEmissao.Name = "colEmissao";
            this.colEmissao.ReadOnly = true;
            this.colEmissao.Width = 150;
            // 
            // colDocumento
            // 
            this.colDocumento.DataPropertyName = "documento";
            this.colDocumento.HeaderText = "Documento";
            this.colDocumento.MinimumWidth = 8;
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.ReadOnly = true;
            this.colDocumento.Width = 150;
            // 
            // colVencimento
            // 
            this.colVencimento.DataPropertyName = "vencimento";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Format = "d";
            dataGridViewCellStyle18.NullValue = null;
            this.colVencimento.DefaultCellStyle = dataGridViewCellStyle18;
            this.colVencimento.HeaderText = "Vencimento atual";
            this.colVencimento.MinimumWidth = 8;
            this.colVencimento.Name = "colVencimento";
            this.colVencimento.ReadOnly = true;
            this.colVencimento.Width = 150;
            // 
            // colVencimentoOriginal
            // 
            this.colVencimentoOriginal.DataPropertyName = "VencimentoOriginal";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Format = "d";
            this.colVencimentoOriginal.DefaultCellStyle = dataGridViewCellStyle16;
            this.colVencimentoOriginal.HeaderText = "Vencimento inicial";
            this.colVencimentoOriginal.MinimumWidth = 8;
            this.colVencimentoOriginal.Name = "colVencimentoOriginal";
            this.colVencimentoOriginal.ReadOnly = true;
            this.colVencimentoOriginal.Width = 150;
            // 
            // colValor
            // 
            this.colValor.DataPropertyName = "valor";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            this.colValor.DefaultCellStyle = dataGridViewCellStyle25;
            this.colValor.HeaderText = "Valor";
            this.colValor.MinimumWidth = 8;
            this.colValor.Name = "colValor";
            this.colValor.ReadOnly = true;
            this.colValor.Width = 150;
            // 
            // colJuros
            // 
            this.colJuros.DataPropertyName = "juros";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N2";
            this.colJuros.DefaultCellStyle = dataGridViewCellStyle27;
            this.colJuros.HeaderText = "Juros";
            this.colJuros.MinimumWidth = 8;
            this.colJuros.Name = "colJuros";
            this.colJuros.ReadOnly = true;
            this.colJuros.Width = 150;
            // 
            // colMulta
            // 
            this.colMulta.DataPropertyName = "multa";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N2";
            this.colMulta.DefaultCellStyle = dataGridViewCellStyle28;
            this.colMulta.HeaderText = "Multa";
            this.colMulta.MinimumWidth = 8;
            this.colMulta.Name = "colMulta";
            this.colMulta.ReadOnly = true;
            this.colMulta.Width = 150;
            // 
            // colDeducao
            // 
            this.colDeducao.DataPropertyName = "Deducao";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N2";
            this.colDeducao.DefaultCellStyle = dataGridViewCellStyle29;
            this.colDeducao.HeaderText = "Dedução";
            this.colDeducao.Name = "colDeducao";
            this.colDeducao.ReadOnly = true;
            // 
            // colDesconto
            // 
            this.colDesconto.DataPropertyName = "desconto";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N2";
            this.colDesconto.DefaultCellStyle = dataGridViewCellStyle30;
            this.colDesconto.HeaderText = "Desconto";
            this.colDesconto.MinimumWidth = 8;
            this.colDesconto.Name = "colDesconto";
            this.colDesconto.ReadOnly = true;
            this.colDesconto.Width = 150;
            // 
            // colTxCartorio
            // 
            this.colTxCartorio.DataPropertyName = "TxCartorio";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "N2";
            this.colTxCartorio.DefaultCellStyle = dataGridViewCellStyle31;
            this.colTxCartorio.HeaderText = "Taxas de Cartório";
            this.colTxCartorio.MinimumWidth = 8;
            this.colTxCartorio.Name = "colTxCartorio";
            this.colTxCartorio.ReadOnly = true;
            this.colTxCartorio.Width = 150;
            // 
            // colTxOutras
            // 
            this.colTxOutras.DataPropertyName = "TxOutras";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "N2";
            this.colTxOutras.DefaultCellStyle = dataGridViewCellStyle32;
            this.colTxOutras.HeaderText = "Outras despesas";
            this.colTxOutras.MinimumWidth = 8;
            this.colTxOutras.Name = "colTxOutras";
            this.colTxOutras.ReadOnly = true;
            this.colTxOutras.Width = 150;
            // 
            // colTarifaCartao
            // 
            this.colTarifaCartao.DataPropertyName = "TarifaCartao";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Format = "N2";
            this.colTarifaCartao.DefaultCellStyle = dataGridViewCellStyle36;
            this.colTarifaCartao.HeaderText = "Tarifa Cartão";
            this.colTarifaCartao.MinimumWidth = 8;
            this.colTarifaCartao.Name = "colTarifaCartao";
            this.colTarifaCartao.ReadOnly = true;
            this.colTarifaCartao.Width = 150;
            // 
            // colTotal
            // 
            this.colTotal.DataPropertyName = "total";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Format = "N2";
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle38;
            this.colTotal.HeaderText = "Total";
            this.colTotal.MinimumWidth = 8;
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            this.colTotal.Width = 150;
            // 
            // colTotalPago
            // 
            this.colTotalPago.DataPropertyName = "totalpago";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.Format = "N2";
            this.colTotalPago.DefaultCellStyle = dataGridViewCellStyle40;
            this.colTotalPago.HeaderText = "Total pago";
            this.colTotalPago.MinimumWidth = 8;
            this.colTotalPago.Name = "colTotalPago";
            this.colTotalPago.ReadOnly = true;
            this.colTotalPago.Width = 150;
            // 
            // colPagDinheiro
            // 
            this.colPagDinheiro.DataPropertyName = "PagDinheiro";
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle58.Format = "N2";
            this.colPagDinheiro.DefaultCellStyle = dataGridViewCellStyle58;
            this.colPagDinheiro.HeaderText = "Dinheiro";
            this.colPagDinheiro.MinimumWidth = 8;
            this.colPagDinheiro.Name = "colPagDinheiro";
            this.colPagDinheiro.ReadOnly = true;
            this.colPagDinheiro.Width = 150;
            // 
            // colPagPIX
            // 
            this.colPagPIX.DataPropertyName = "PagPIX";
            dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle65.Format = "N2";
            this.colPagPIX.DefaultCellStyle = dataGridViewCellStyle65;
            this.colPagPIX.HeaderText = "PIX";
            this.colPagPIX.MinimumWidth = 8;
            this.colPagPIX.Name = "colPagPIX";
            this.colPagPIX.ReadOnly = true;
            this.colPagPIX.Width = 150;
            // 
            // colPagCheque
            // 
            this.colPagCheque.DataPropertyName = "PagCheque";
            dataGridViewCellStyle67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle67.Format = "N2";
            this.colPagCheque.DefaultCellStyle = dataGridViewCellStyle67;
            this.colPagCheque.HeaderText = "Cheque";
            this.colPagCheque.MinimumWidth = 8;
            this.colPagCheque.Name = "colPagCheque";
            this.colPagCheque.ReadOnly = true;
            this.colPagCheque.Width = 150;
            // 
            // colPagCCredito
            // 
            this.colPagCCredito.DataPropertyName = "PagCCredito";
            dataGridViewCellStyle75.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle75.Format = "N2";
            this.colPagCCredito.DefaultCellStyle = dataGridViewCellStyle75;
            this.colPagCCredito.HeaderText = "Cartão de Crédito";
            this.colPagCCredito.MinimumWidth = 8;
            this.colPagCCredito.Name = "colPagCCredito";
            this.colPagCCredito.ReadOnly = true;
            this.colPagCCredito.Width = 150;
            // 
            // colPagCDebito
            // 
            this.colPagCDebito.DataPropertyName = "PagCDebito";
            dataGridViewCellStyle76.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle76.Format = "N2";
            this.colPagCDebito.DefaultCellStyle = dataGridViewCellStyle76;
            this.colPagCDebito.HeaderText = "Cartão de Débito";
            this.colPagCDebito.MinimumWidth = 8;
            this.colPagCDebito.Name = "colPagCDebito";
            this.colPagCDebito.ReadOnly = true;
            this.colPagCDebito.Width = 150;
            // 
            // colDataBaixa
            // 
            this.colDataBaixa.DataPropertyName = "databaixa";
            dataGridViewCellStyle77.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle77.Format = "G";
            dataGridViewCellStyle77.NullValue = null;
            this.colDataBaixa.DefaultCellStyle = dataGridViewCellStyle77;
            this.colDataBaixa.HeaderText = "Data da baixa";
            this.colDataBaixa.MinimumWidth = 8;
            this.colDataBaixa.Name = "colDataBaixa";
            this.colDataBaixa.ReadOnly = true;
            this.colDataBaixa.Width = 150;
            // 
            // colDataProtesto
            // 
            this.colDataProtesto.DataPropertyName = "DataProtesto";
            dataGridViewCellStyle78.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle78.Format = "d";
            this.colDataProtesto.DefaultCellStyle = dataGridViewCellStyle78;
            this.colDataProtesto.HeaderText = "Data do protesto";
            this.colDataProtesto.MinimumWidth = 8;
            this.colDataProtesto.Name = "colDataProtesto";
            this.colDataProtesto.ReadOnly = true;
            this.colDataProtesto.Width = 150;
            // 
            // colPortador
            // 
            this.colPortador.DataPropertyName = "portador";
            this.colPortador.HeaderText = "Portador";
            this.colPortador.MinimumWidth = 8;
            this.colPortador.Name = "colPortador";
            this.colPortador.ReadOnly = true;
            this.colPortador.Width = 150;
            // 
            // colHistorico
            // 
            this.colHistorico.DataPropertyName = "historico";
            this.colHistorico.HeaderText = "Histórico";
            this.colHistorico.MinimumWidth = 8;
            this.colHistorico.Name = "colHistorico";
            this.colHistorico.ReadOnly = true;
            this.colHistorico.Width = 150;
            // 
            // colIDPessoa
            // 
            this.colIDPessoa.DataPropertyName = "idpessoa";
            this.colIDPessoa.HeaderText = "Código da Pessoa";
            this.colIDPessoa.MinimumWidth = 8;
            this.colIDPessoa.Name = "colIDPessoa";
            this.colIDPessoa.ReadOnly = true;
            this.colIDPessoa.Width = 150;
            // 
            // xcolidPessoaAut
            // 
            this.xcolidPessoaAut.DataPropertyName = "idPessoaAut";
            this.xcolidPessoaAut.HeaderText = "idPessoaAut";
            this.xcolidPessoaAut.MinimumWidth = 8;
            this.xcolidPessoaAut.Name = "xcolidPessoaAut";
            this.xcolidPessoaAut.ReadOnly = true;
            this.xcolidPessoaAut.Visible = false;
            this.xcolidPessoaAut.Width = 150;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "nome";
            this.colNome.HeaderText = "Nome da Pessoa";
            this.colNome.MinimumWidth = 8;
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            this.colNome.Width = 150;
            // 
            // colidAuxiliar
            // 
            this.colidAuxiliar.DataPropertyName = "idAuxiliar";
            dataGridViewCellStyle80.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle80.Format = "0000000000";
            this.colidAuxiliar.DefaultCellStyle = dataGridViewCellStyle80;
            this.colidAuxiliar.HeaderText = "Identificação";
            this.colidAuxiliar.MinimumWidth = 8;
            this.colidAuxiliar.Name = "colidAuxiliar";
            this.colidAuxiliar.ReadOnly = true;
            this.colidAuxiliar.Width = 150;
            // 
            // colCPFCNPJ
            // 
            this.colCPFCNPJ.DataPropertyName = "CPFCNPJ";
            this.colCPFCNPJ.HeaderText = "CPF/CNPJ";
            this.colCPFCNPJ.MinimumWidth = 8;
            this.colCPFCNPJ.Name = "colCPFCNPJ";
            this.colCPFCNPJ.ReadOnly = true;
            this.colCPFCNPJ.Width = 150;
            // 
            // colRGIE
            // 
            this.colRGIE.DataPropertyName = "IE";
            this.colRGIE.HeaderText = "RG/IE";
            this.colRGIE.MinimumWidth = 8;
            this.colRGIE.Name = "colRGIE";
            this.colRGIE.ReadOnly = true;
            this.colRGIE.Width = 150;
            // 
            // colEmail
            // 
            this.colEmail.DataPropertyName = "Email";
            this.colEmail.HeaderText = "Email";
            this.colEmail.MinimumWidth = 8;
            this.colEmail.Name = "colEmail";
            this.colEmail.ReadOnly = true;
            this.colEmail.Width = 150;
            // 
            // colNominal
            // 
            this.colNominal.DataPropertyName = "Nominal";
            this.colNominal.HeaderText = "Nominal";
            this.colNominal.MinimumWidth = 8;
            this.colNominal.Name = "colNominal";
            this.colNominal.ReadOnly = true;
            this.colNominal.Width = 150;
            // 
            // colTelefone
            // 
            this.colTelefone.DataPropertyName = "Telefone";
            this.colTelefone.HeaderText = "Telefone(s)";
            this.colTelefone.MinimumWidth = 8;
            this.colTelefone.Name = "colTelefone";
            this.colTelefone.ReadOnly = true;
            this.colTelefone.Width = 150;
            // 
            // colNumControle
            // 
            this.colNumControle.DataPropertyName = "numcontrole";
            this.colNumControle.HeaderText = "Nº de Controle";
            this.colNumControle.MinimumWidth = 8;
            this.colNumControle.Name = "colNumControle";
            this.colNumControle.ReadOnly = true;
            this.colNumControle.Width = 150;
            // 
            // colAtendente
            // 
            this.colAtendente.DataPropertyName = "Atendente";
            this.colAtendente.HeaderText = "Nome do atendente";
            this.colAtendente.MinimumWidth = 8;
            this.colAtendente.Name = "colAtendente";
            this.colAtendente.ReadOnly = true;
            this.colAtendente.Width = 150;
            // 
            // colObs
            // 
            this.colObs.DataPropertyName = "obs";
            this.colObs.HeaderText = "Observações";
            this.colObs.MinimumWidth = 8;
            this.colObs.Name = "colObs";
            this.colObs.ReadOnly = true;
            this.colObs.Width = 150;
            // 
            // xcolIDVinculado
            // 
            this.xcolIDVinculado.DataPropertyName = "idvinculado";
            this.xcolIDVinculado.HeaderText = "idVinculado";
            this.xcolIDVinculado.MinimumWidth = 8;
            this.xcolIDVinculado.Name = "xcolIDVinculado";
            this.xcolIDVinculado.ReadOnly = true;
            this.xcolIDVinculado.Visible = false;
            this.xcolIDVinculado.Width = 150;
            // 
            // colCartao
            // 
            this.colCartao.DataPropertyName = "Cartao";
            this.colCartao.HeaderText = "Cartão";
            this.colCartao.MinimumWidth = 8;
            this.colCartao.Name = "colCartao";
            this.colCartao.ReadOnly = true;
            this.colCartao.Width = 150;
            // 
            // colCheque
            // 
            this.colCheque.DataPropertyName = "Cheque";
            this.colCheque.HeaderText = "Cheque";
            this.colCheque.MinimumWidth = 8;
            this.colCheque.Name = "colCheque";
            this.colCheque.ReadOnly = true;
            this.colCheque.Width = 150;
            // 
            // colNumRec
            // 
            this.colNumRec.DataPropertyName = "numrec";
            this.colNumRec.HeaderText = "Nº Recibo";
            this.colNumRec.MinimumWidth = 8;
            this.colNumRec.Name = "colNumRec";
            this.colNumRec.ReadOnly = true;
            this.colNumRec.Width = 150;
            // 
            // colInativo
            // 
            this.colInativo.DataPropertyName = "inativo";
            this.colInativo.HeaderText = "Inativo";
            this.colInativo.MinimumWidth = 8;
            this.colInativo.Name = "colInativo";
            this.colInativo.ReadOnly = true;
            this.colInativo.Width = 150;
            // 
            // colU
            // 
            this.colU.DataPropertyName = "u";
            this.colU.HeaderText = "U";
            this.colU.MinimumWidth = 8;
            this.colU.Name = "colU";
            this.colU.ReadOnly = true;
            this.colU.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colU.Width = 150;
            // 
            // colR
            // 
            this.colR.DataPropertyName = "r";
            this.colR.HeaderText = "R";
            this.colR.MinimumWidth = 8;
            this.colR.Name = "colR";
            this.colR.ReadOnly = true;
            this.colR.Width = 150;
            // 
            // xcolIDTituloUniao
            // 
            this.xcolIDTituloUniao.DataPropertyName = "idTituloUniao";
            this.xcolIDTituloUniao.HeaderText = "idTituloUniao";
            this.xcolIDTituloUniao.MinimumWidth = 8;
            this.xcolIDTituloUniao.Name = "xcolIDTituloUniao";
            this.xcolIDTituloUniao.ReadOnly = true;
            this.xcolIDTituloUniao.Visible = false;
            this.xcolIDTituloUniao.Width = 150;
            // 
            // xcolIDTituloRepar
            // 
            this.xcolIDTituloRepar.DataPropertyName = "idtitulorepar";
            this.xcolIDTituloRepar.HeaderText = "idTituloRepar";
            this.xcolIDTituloRepar.MinimumWidth = 8;
            this.xcolIDTituloRepar.Name = "xcolIDTituloRepar";
            this.xcolIDTituloRepar.ReadOnly = true;
            this.xcolIDTituloRepar.Visible = false;
            this.xcolIDTituloRepar.Width = 150;
            // 
            // xcolIDDFiscal
            // 
            this.xcolIDDFiscal.DataPropertyName = "iddfiscal";
            this.xcolIDDFiscal.HeaderText = "idDFiscal";
            this.xcolIDDFiscal.MinimumWidth = 8;
            this.xcolIDDFiscal.Name = "xcolIDDFiscal";
            this.xcolIDDFiscal.ReadOnly = true;
            this.xcolIDDFiscal.Visible = false;
            this.xcolIDDFiscal.Width = 150;
            // 
            // xcolidAtendimento
            // 
            this.xcolidAtendimento.DataPropertyName = "idAtendimento";
            this.xcolidAtendimento.HeaderText = "idAtendimento";
            this.xcolidAtendimento.MinimumWidth = 8;
            this.xcolidAtendimento.Name = "xcolidAtendimento";
            this.xcolidAtendimento.ReadOnly = true;
            this.xcolidAtendimento.Visible = false;
            this.xcolidAtendimento.Width = 150;
            // 
            // xcolidDFiscalTransp
            // 
            this.xcolidDFiscalTransp.DataPropertyName = "idDFiscalTransp";
            this.xcolidDFiscalTransp.HeaderText = "idDFiscalTransp";
            this.xcolidDFiscalTransp.MinimumWidth = 8;
            this.xcolidDFiscalTransp.Name = "xcolidDFiscalTransp";
            this.xcolidDFiscalTransp.ReadOnly = true;
            this.xcolidDFiscalTransp.Visible = false;
            this.xcolidDFiscalTransp.Width = 150;
            // 
            // xcolidDFiscalEnergia
            // 
            this.xcolidDFiscalEnergia.DataPropertyName = "idDFiscalEnergia";
            this.xcolidDFiscalEnergia.HeaderText = "idDFiscalEnergia";
            this.xcolidDFiscalEnergia.MinimumWidth = 8;
            this.xcolidDFiscalEnergia.Name = "xcolidDFiscalEnergia";
            this.xcolidDFiscalEnergia.ReadOnly = true;
            this.xcolidDFiscalEnergia.Visible = false;
            this.xcolidDFiscalEnergia.Width = 150;
            // 
            // xcolidDFiscalTele
            // 
            this.xcolidDFiscalTele.DataPropertyName = "idDFiscalTele";
            this.xcolidDFiscalTele.HeaderText = "idDFiscalTele";
            this.xcolidDFiscalTele.MinimumWidth = 8;
            this.xcolidDFiscalTele.Name = "xcolidDFiscalTele";
            this.xcolidDFiscalTele.ReadOnly = true;
            this.xcolidDFiscalTele.Visible = false;
            this.xcolidDFiscalTele.Width = 150;
            // 
            // xcolIDEmitente
            // 
            this.xcolIDEmitente.DataPropertyName = "idemitente";
            this.xcolIDEmitente.HeaderText = "idEmitente";
            this.xcolIDEmitente.MinimumWidth = 8;
            this.xcolIDEmitente.Name = "xcolIDEmitente";
            this.xcolIDEmitente.ReadOnly = true;
            this.xcolIDEmitente.Visible = false;
            this.xcolIDEmitente.Width = 150;
            // 
            // xcolidContaPrevista
            // 
            this.xcolidContaPrevista.DataPropertyName = "idContaPrevista";
            this.xcolidContaPrevista.HeaderText = "idContaPrevista";
            this.xcolidContaPrevista.MinimumWidth = 8;
            this.xcolidContaPrevista.Name = "xcolidContaPrevista";
            this.xcolidContaPrevista.ReadOnly = true;
            this.xcolidContaPrevista.Visible = false;
            this.xcolidContaPrevista.Width = 150;
            // 
            // colContaPrevista
            // 
            this.colContaPrevista.DataPropertyName = "ContaPrevista";
            this.colContaPrevista.HeaderText = "Conta prevista";
            this.colContaPrevista.MinimumWidth = 8;
            this.colContaPrevista.Name = "colContaPrevista";
            this.colContaPrevista.ReadOnly = true;
            this.colContaPrevista.Width = 150;
            // 
            // colOrigem
            // 
            this.colOrigem.DataPropertyName = "Origem";
            dataGridViewCellStyle79.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colOrigem.DefaultCellStyle = dataGridViewCellStyle79;
            this.colOrigem.HeaderText = "Origem";
            this.colOrigem.MinimumWidth = 8;
            this.colOrigem.Name = "colOrigem";
            this.colOrigem.ReadOnly = true;
            this.colOrigem.Width = 150;
            // 
            // colBoletoNossoNumero
            // 
            this.colBoletoNossoNumero.DataPropertyName = "BoletoNossoNumero";
            this.colBoletoNossoNumero.HeaderText = "Boleto - Nosso Número";
            this.colBoletoNossoNumero.MinimumWidth = 8;
            this.colBoletoNossoNumero.Name = "colBoletoNossoNumero";
            this.colBoletoNossoNumero.ReadOnly = true;
            this.colBoletoNossoNumero.Width = 150;
            // 
            // colBoletoNumeroDocumento
            // 
            this.colBoletoNumeroDocumento.DataPropertyName = "BoletoNumeroDocumento";
            this.colBoletoNumeroDocumento.HeaderText = "Boleto - Nº Documento";
            this.colBoletoNumeroDocumento.MinimumWidth = 8;
            this.colBoletoNumeroDocumento.Name = "colBoletoNumeroDocumento";
            this.colBoletoNumeroDocumento.ReadOnly = true;
            this.colBoletoNumeroDocumento.Width = 150;
            // 
            // colBoletoProtestar
            // 
            this.colBoletoProtestar.DataPropertyName = "BoletoProtestar";
            this.colBoletoProtestar.HeaderText = "Boleto - Protestar";
            this.colBoletoProtestar.MinimumWidth = 8;
            this.colBoletoProtestar.Name = "colBoletoProtestar";
            this.colBoletoProtestar.ReadOnly = true;
            this.colBoletoProtestar.Width = 150;
            // 
            // colCadastro
            // 
            this.colCadastro.DataPropertyName = "cadastro";
            dataGridViewCellStyle23.Format = "G";
            dataGridViewCellStyle23.NullValue = null;
            this.colCadastro.DefaultCellStyle = dataGridViewCellStyle23;
            this.colCadastro.HeaderText = "Data do Cadastro";
            this.colCadastro.MinimumWidth = 8;
            this.colCadastro.Name = "colCadastro";
            this.colCadastro.ReadOnly = true;
            this.colCadastro.Width = 150;
            // 
            // colAtualizacao
            // 
            this.colAtualizacao.DataPropertyName = "atualizacao";
            dataGridViewCellStyle21.Format = "G";
            this.colAtualizacao.DefaultCellStyle = dataGridViewCellStyle21;
            this.colAtualizacao.HeaderText = "Data de Atualização";
            this.colAtualizacao.MinimumWidth = 8;
            this.colAtualizacao.Name = "colAtualizacao";
            this.colAtualizacao.ReadOnly = true;
            this.colAtualizacao.Width = 150;
            // 
            // colContaFinanceira
            // 
            this.colContaFinanceira.DataPropertyName = "ContaFinanceira";
            this.colContaFinanceira.HeaderText = "Conta financeira";
            this.colContaFinanceira.MinimumWidth = 8;
            this.colContaFinanceira.Name = "colContaFinanceira";
            this.colContaFinanceira.ReadOnly = true;
            this.colContaFinanceira.Width = 150;
            // 
            // xcolidContrato
            // 
            this.xcolidContrato.DataPropertyName = "idContrato";
            this.xcolidContrato.HeaderText = "idContrato";
            this.xcolidContrato.MinimumWidth = 8;
            this.xcolidContrato.Name = "xcolidContrato";
            this.xcolidContrato.ReadOnly = true;
            this.xcolidContrato.Visible = false;
            this.xcolidContrato.Width = 150;
            // 
            // xcolidObjeto
            // 
            this.xcolidObjeto.DataPropertyName = "idObjeto";
            this.xcolidObjeto.HeaderText = "idObjeto";
            this.xcolidObjeto.MinimumWidth = 8;
            this.xcolidObjeto.Name = "xcolidObjeto";
            this.xcolidObjeto.ReadOnly = true;
            this.xcolidObjeto.Visible = false;
            this.xcolidObjeto.Width = 150;
            // 
            // xcolidCentro
            // 
            this.xcolidCentro.DataPropertyName = "idCentro";
            this.xcolidCentro.HeaderText = "idCentro";
            this.xcolidCentro.MinimumWidth = 8;
            this.xcolidCentro.Name = "xcolidCentro";
            this.xcolidCentro.ReadOnly = true;
            this.xcolidCentro.Visible = false;
            this.xcolidCentro.Width = 150;
            // 
            // colCodCentro
            // 
            this.colCodCentro.DataPropertyName = "CodCentro";
            this.colCodCentro.HeaderText = "Cód. Centro Custo";
            this.colCodCentro.MinimumWidth = 8;
            this.colCodCentro.Name = "colCodCentro";
            this.colCodCentro.ReadOnly = true;
            this.colCodCentro.Width = 150;
            // 
            // colCentro
            // 
            this.colCentro.DataPropertyName = "Centro";
            this.colCentro.HeaderText = "Centro de Custo";
            this.colCentro.MinimumWidth = 8;
            this.colCentro.Name = "colCentro";
            this.colCentro.ReadOnly = true;
            this.colCentro.Width = 150;
            // 
            // xcolOrdemCobranca
            // 
            this.xcolOrdemCobranca.DataPropertyName = "OrdemCobranca";
            this.xcolOrdemCobranca.HeaderText = "OrdemCobranca";
            this.xcolOrdemCobranca.MinimumWidth = 8;
            this.xcolOrdemCobranca.Name = "xcolOrdemCobranca";
            this.xcolOrdemCobranca.ReadOnly = true;
            this.xcolOrdemCobranca.Visible = false;
            this.xcolOrdemCobranca.Width = 150;
            // 
            // colidArquivo
            // 
            this.colidArquivo.DataPropertyName = "idArquivo";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colidArquivo.DefaultCellStyle = dataGridViewCellStyle17;
            this.colidArquivo.HeaderText = "Nº Arq. Remessa";
            this.colidArquivo.MinimumWidth = 8;
            this.colidArquivo.Name = "colidArquivo";
            this.colidArquivo.ReadOnly = true;
            this.colidArquivo.Width = 150;
            // 
            // xcolBoletoIdConta
            // 
            this.xcolBoletoIdConta.DataPropertyName = "BoletoIdConta";
            this.xcolBoletoIdConta.HeaderText = "BoletoIdConta";
            this.xcolBoletoIdConta.MinimumWidth = 8;
            this.xcolBoletoIdConta.Name = "xcolBoletoIdConta";
            this.xcolBoletoIdConta.ReadOnly = true;
            this.xcolBoletoIdConta.Visible = false;
            this.xcolBoletoIdConta.Width = 150;
            // 
            // colPossuiBoletoApi
            // 
            this.colPossuiBoletoApi.DataPropertyName = "PossuiBoletoApi";
            this.colPossuiBoletoApi.HeaderText = "PossuiBoletoApi";
            this.colPossuiBoletoApi.MinimumWidth = 8;
            this.colPossuiBoletoApi.Name = "colPossuiBoletoApi";
            this.colPossuiBoletoApi.ReadOnly = true;
            this.colPossuiBoletoApi.Visible = false;
            this.colPossuiBoletoApi.Width = 150;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.txtLocalizar);
            this.panel8.Controls.Add(this.labelControl1);
            this.panel8.Controls.Add(this.chkCarteira);
            this.panel8.Controls.Add(this.chkCartoes);
            this.panel8.Controls.Add(this.chkCheques);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(0, 476);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(440, 19);
            this.panel8.TabIndex = 6;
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
            this.txtLocalizar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLocalizar.EnterToTab = true;
            this.txtLocalizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalizar.Location = new System.Drawing.Point(0, 5);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(244, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(244, 5);
            this.labelControl1.TabIndex = 3;
            // 
            // chkCarteira
            // 
            this.chkCarteira.AutoSize = true;
            this.chkCarteira.Checked = true;
            this.chkCarteira.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCarteira.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkCarteira.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkCarteira.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCarteira.ForeColor = System.Drawing.SystemColors.WindowText;
            this.chkCarteira.Location = new System.Drawing.Point(244, 0);
            this.chkCarteira.Name = "chkCarteira";
            this.chkCarteira.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.chkCarteira.Size = new System.Drawing.Size(70, 19);
            this.chkCarteira.TabIndex = 4;
            this.chkCarteira.Text = "Carteira";
            this.chkCarteira.UseVisualStyleBackColor = true;
            this.chkCarteira.CheckedChanged += new System.EventHandler(this.CCC_CheckedChanged);
            // 
            // chkCartoes
            // 
            this.chkCartoes.AutoSize = true;
            this.chkCartoes.Checked = true;
            this.chkCartoes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCartoes.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkCartoes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkCartoes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCartoes.ForeColor = System.Drawing.SystemColors.WindowText;
            this.chkCartoes.Location = new System.Drawing.Point(314, 0);
            this.chkCartoes.Name = "chkCartoes";
            this.chkCartoes.Size = new System.Drawing.Size(61, 19);
            this.chkCartoes.TabIndex = 5;
            this.chkCartoes.Text = "Cartões";
            this.chkCartoes.UseVisualStyleBackColor = true;
            this.chkCartoes.CheckedChanged += new System.EventHandler(this.CCC_CheckedChanged);
            // 
            // chkCheques
            // 
            this.chkCheques.AutoSize = true;
            this.chkCheques.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkCheques.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkCheques.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCheques.ForeColor = System.Drawing.SystemColors.WindowText;
            this.chkCheques.Location = new System.Drawing.Point(375, 0);
            this.chkCheques.Name = "chkCheques";
            this.chkCheques.Size = new System.Drawing.Size(65, 19);
            this.chkCheques.TabIndex = 6;
            this.chkCheques.Text = "Cheques";
            this.chkCheques.UseVisualStyleBackColor = true;
            this.chkCheques.CheckedChanged += new System.EventHandler(this.CCC_CheckedChanged);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 505);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(1130, 5);
            this.splitterControl1.TabIndex = 30;
            this.splitterControl1.TabStop = false;
            // 
            // tabDetalhes
            // 
            this.tabDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetalhes.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabDetalhes.Location = new System.Drawing.Point(0, 0);
            this.tabDetalhes.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.tabDetalhes.Name = "tabDetalhes";
            this.tabDetalhes.SelectedTabPage = this.tabVinculados;
            this.tabDetalhes.Size = new System.Drawing.Size(1130, 228);
            this.tabDetalhes.TabIndex = 25;
            this.tabDetalhes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabVinculados,
            this.tabContas,
            this.tpCheques,
            this.tpHistorico,
            this.tpOrigem});
            // 
            // tabVinculados
            // 
            this.tabVinculados.Controls.Add(this.lvVinculados);
            this.tabVinculados.Name = "tabVinculados";
            this.tabVinculados.Size = new System.Drawing.Size(1124, 202);
            this.tabVinculados.Text = "Títulos Vinculados";
            // 
            // lvVinculados
            // 
            this.lvVinculados.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvVinculados.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvColidTitulo,
            this.lvColDocumento,
            this.lvColOrigem,
            this.lvColNome,
            this.lvColVencimento,
            this.lvColValor,
            this.lvColJuros,
            this.lvColMulta,
            this.lvColDesconto,
            this.lvColTxCartorio,
            this.lvColTxOutras,
            this.lvColTotal});
            this.lvVinculados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvVinculados.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvVinculados.FullRowSelect = true;
            this.lvVinculados.GridLines = true;
            this.lvVinculados.HideSelection = false;
            this.lvVinculados.Location = new System.Drawing.Point(0, 0);
            this.lvVinculados.Name = "lvVinculados";
            this.lvVinculados.Size = new System.Drawing.Size(1124, 202);
            this.lvVinculados.TabIndex = 0;
            this.lvVinculados.UseCompatibleStateImageBehavior = false;
            this.lvVinculados.View = System.Windows.Forms.View.Details;
            this.lvVinculados.DoubleClick += new System.EventHandler(this.lvUnificadas_DoubleClick);
            // 
            // lvColidTitulo
            // 
            this.lvColidTitulo.Text = "Código";
            this.lvColidTitulo.Width = 100;
            // 
            // lvColDocumento
            // 
            this.lvColDocumento.Text = "Documento";
            this.lvColDocumento.Width = 120;
            // 
            // lvColOrigem
            // 
            this.lvColOrigem.Text = "Origem";
            this.lvColOrigem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvColOrigem.Width = 130;
            // 
            // lvColNome
            // 
            this.lvColNome.Text = "Nome do titular";
            this.lvColNome.Width = 300;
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
            // lvColJuros
            // 
            this.lvColJuros.Text = "Juros";
            this.lvColJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvColJuros.Width = 80;
            // 
            // lvColMulta
            // 
            this.lvColMulta.Text = "Multa";
            this.lvColMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvColMulta.Width = 80;
            // 
            // lvColDesconto
            // 
            this.lvColDesconto.Text = "Desconto";
            this.lvColDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvColDesconto.Width = 80;
            // 
            // lvColTxCartorio
            // 
            this.lvColTxCartorio.Text = "Taxas de cartório";
            this.lvColTxCartorio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvColTxCartorio.Width = 80;
            // 
            // lvColTxOutras
            // 
            this.lvColTxOutras.Text = "Outras despesas";
            this.lvColTxOutras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvColTxOutras.Width = 80;
            // 
            // lvColTotal
            // 
            this.lvColTotal.Text = "Total";
            this.lvColTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvColTotal.Width = 90;
            // 
            // tabContas
            // 
            this.tabContas.Controls.Add(this.lvTitulosPorPessoa);
            this.tabContas.Name = "tabContas";
            this.tabContas.Size = new System.Drawing.Size(1124, 202);
            this.tabContas.Text = "Títulos não baixados vinculados a mesma pessoa";
            // 
            // lvTitulosPorPessoa
            // 
            this.lvTitulosPorPessoa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvTitulosPorPessoa.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcImagem,
            this.lvcidTitulo,
            this.lvcDocumento,
            this.lvcEmissao,
            this.lvcVencimento,
            this.lvcHistorico,
            this.lvcValor,
            this.lvcJuros,
            this.lvcMulta,
            this.lvcTxCartorio,
            this.lvcTxOutras,
            this.lvcTotal});
            this.lvTitulosPorPessoa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTitulosPorPessoa.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvTitulosPorPessoa.FullRowSelect = true;
            this.lvTitulosPorPessoa.GridLines = true;
            this.lvTitulosPorPessoa.HideSelection = false;
            this.lvTitulosPorPessoa.Location = new System.Drawing.Point(0, 0);
            this.lvTitulosPorPessoa.Name = "lvTitulosPorPessoa";
            this.lvTitulosPorPessoa.Size = new System.Drawing.Size(1124, 202);
            this.lvTitulosPorPessoa.SmallImageList = this.imagens;
            this.lvTitulosPorPessoa.TabIndex = 2;
            this.lvTitulosPorPessoa.UseCompatibleStateImageBehavior = false;
            this.lvTitulosPorPessoa.View = System.Windows.Forms.View.Details;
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
            // lvcTxCartorio
            // 
            this.lvcTxCartorio.Text = "Taxas de cartório";
            this.lvcTxCartorio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTxCartorio.Width = 70;
            // 
            // lvcTxOutras
            // 
            this.lvcTxOutras.Text = "Outras despesas";
            this.lvcTxOutras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTxOutras.Width = 70;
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
            // tpCheques
            // 
            this.tpCheques.Controls.Add(this.lvCheques);
            this.tpCheques.Name = "tpCheques";
            this.tpCheques.Size = new System.Drawing.Size(1124, 202);
            this.tpCheques.Text = "Relação de cheques vinculados ao título selecionado";
            // 
            // lvCheques
            // 
            this.lvCheques.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvCheques.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvckCompensar,
            this.lvckDocumento,
            this.lvckNumero,
            this.lvckVencimento,
            this.lvckValor,
            this.lvckTroco,
            this.lvckSaldo,
            this.lvckCPFCNPJ,
            this.lvckTitular,
            this.lvckAgencia,
            this.lvckNumConta,
            this.lvckDescricao});
            this.lvCheques.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvCheques.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvCheques.FullRowSelect = true;
            this.lvCheques.GridLines = true;
            this.lvCheques.HideSelection = false;
            this.lvCheques.Location = new System.Drawing.Point(0, 0);
            this.lvCheques.Name = "lvCheques";
            this.lvCheques.Size = new System.Drawing.Size(1124, 202);
            this.lvCheques.TabIndex = 3;
            this.lvCheques.UseCompatibleStateImageBehavior = false;
            this.lvCheques.View = System.Windows.Forms.View.Details;
            // 
            // lvckCompensar
            // 
            this.lvckCompensar.Text = "Data compensação";
            this.lvckCompensar.Width = 115;
            // 
            // lvckDocumento
            // 
            this.lvckDocumento.Text = "Documento";
            this.lvckDocumento.Width = 110;
            // 
            // lvckNumero
            // 
            this.lvckNumero.Text = "Número";
            // 
            // lvckVencimento
            // 
            this.lvckVencimento.Text = "Vencimento";
            this.lvckVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvckVencimento.Width = 75;
            // 
            // lvckValor
            // 
            this.lvckValor.Text = "Valor";
            this.lvckValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvckValor.Width = 90;
            // 
            // lvckTroco
            // 
            this.lvckTroco.Text = "Troco";
            this.lvckTroco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvckTroco.Width = 70;
            // 
            // lvckSaldo
            // 
            this.lvckSaldo.Text = "Saldo";
            this.lvckSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvckSaldo.Width = 90;
            // 
            // lvckCPFCNPJ
            // 
            this.lvckCPFCNPJ.Text = "CPF e/ou CNPJ";
            this.lvckCPFCNPJ.Width = 120;
            // 
            // lvckTitular
            // 
            this.lvckTitular.Text = "Nome do titular";
            this.lvckTitular.Width = 350;
            // 
            // lvckAgencia
            // 
            this.lvckAgencia.Text = "Agência";
            // 
            // lvckNumConta
            // 
            this.lvckNumConta.Text = "Conta";
            this.lvckNumConta.Width = 70;
            // 
            // lvckDescricao
            // 
            this.lvckDescricao.Text = "Instituição Financeira";
            this.lvckDescricao.Width = 350;
            // 
            // tpHistorico
            // 
            this.tpHistorico.Controls.Add(this.lvHistorico);
            this.tpHistorico.Name = "tpHistorico";
            this.tpHistorico.Size = new System.Drawing.Size(1124, 202);
            this.tpHistorico.Text = "Histórico de alterações do título selecionado";
            // 
            // lvHistorico
            // 
            this.lvHistorico.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvHistorico.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvHidHistorico,
            this.lvHTipo,
            this.lvHDataHora,
            this.lvHidPessoa,
            this.lvHNomeP,
            this.lvHidUsuario,
            this.lvHNomeU,
            this.lvHDocumento,
            this.lvHVencimento,
            this.lvHDataBaixa,
            this.lvHHistorico,
            this.lvHValor,
            this.lvHJuros,
            this.lvHMulta,
            this.lvHDesconto,
            this.lvHTxCartorio,
            this.lvHTxOutras,
            this.lvHTotal,
            this.lvHTotalPago});
            this.lvHistorico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvHistorico.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvHistorico.FullRowSelect = true;
            this.lvHistorico.GridLines = true;
            this.lvHistorico.HideSelection = false;
            this.lvHistorico.Location = new System.Drawing.Point(0, 0);
            this.lvHistorico.Name = "lvHistorico";
            this.lvHistorico.Size = new System.Drawing.Size(1124, 202);
            this.lvHistorico.TabIndex = 4;
            this.lvHistorico.UseCompatibleStateImageBehavior = false;
            this.lvHistorico.View = System.Windows.Forms.View.Details;
            // 
            // lvHidHistorico
            // 
            this.lvHidHistorico.Text = "Nº";
            this.lvHidHistorico.Width = 35;
            // 
            // lvHTipo
            // 
            this.lvHTipo.Text = "Ação";
            this.lvHTipo.Width = 75;
            // 
            // lvHDataHora
            // 
            this.lvHDataHora.Text = "Ocorrência";
            this.lvHDataHora.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvHDataHora.Width = 120;
            // 
            // lvHidPessoa
            // 
            this.lvHidPessoa.Text = "Cód. Pessoa";
            this.lvHidPessoa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvHidPessoa.Width = 95;
            // 
            // lvHNomeP
            // 
            this.lvHNomeP.Text = "Nome atual do titular";
            this.lvHNomeP.Width = 200;
            // 
            // lvHidUsuario
            // 
            this.lvHidUsuario.Text = "Cód. Usuário";
            this.lvHidUsuario.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvHidUsuario.Width = 95;
            // 
            // lvHNomeU
            // 
            this.lvHNomeU.Text = "Usuário que realizou a ação";
            this.lvHNomeU.Width = 200;
            // 
            // lvHDocumento
            // 
            this.lvHDocumento.Text = "Documento";
            this.lvHDocumento.Width = 125;
            // 
            // lvHVencimento
            // 
            this.lvHVencimento.Text = "Vencimento";
            this.lvHVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvHVencimento.Width = 75;
            // 
            // lvHDataBaixa
            // 
            this.lvHDataBaixa.Text = "Data da baixa";
            this.lvHDataBaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvHDataBaixa.Width = 120;
            // 
            // lvHHistorico
            // 
            this.lvHHistorico.Text = "Histórico";
            this.lvHHistorico.Width = 300;
            // 
            // lvHValor
            // 
            this.lvHValor.Text = "Valor";
            this.lvHValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvHValor.Width = 75;
            // 
            // lvHJuros
            // 
            this.lvHJuros.Text = "Juros";
            this.lvHJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvHMulta
            // 
            this.lvHMulta.Text = "Multa";
            this.lvHMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvHDesconto
            // 
            this.lvHDesconto.Text = "Desconto";
            this.lvHDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvHTxCartorio
            // 
            this.lvHTxCartorio.Text = "Taxas de cartório";
            this.lvHTxCartorio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvHTxOutras
            // 
            this.lvHTxOutras.Text = "Outras despesas";
            this.lvHTxOutras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvHTotal
            // 
            this.lvHTotal.Text = "Total";
            this.lvHTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvHTotal.Width = 75;
            // 
            // lvHTotalPago
            // 
            this.lvHTotalPago.Text = "Total pago";
            this.lvHTotalPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvHTotalPago.Width = 75;
            // 
            // tpOrigem
            // 
            this.tpOrigem.Controls.Add(this.panel7);
            this.tpOrigem.Controls.Add(this.panel6);
            this.tpOrigem.Name = "tpOrigem";
            this.tpOrigem.Size = new System.Drawing.Size(1124, 202);
            this.tpOrigem.Text = "Detalhes do Documento Fiscal / Atendimento";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lvItens);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 182);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(4);
            this.panel7.Size = new System.Drawing.Size(1124, 20);
            this.panel7.TabIndex = 75;
            // 
            // lvItens
            // 
            this.lvItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvItens.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcIDItem,
            this.lvcDescricao,
            this.lvcQuantidade,
            this.lvcValorUnitario,
            this.lvcDesconto,
            this.lvcAcrescimo,
            this.lvcTotalFinal});
            this.lvItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItens.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvItens.FullRowSelect = true;
            this.lvItens.GridLines = true;
            this.lvItens.HideSelection = false;
            this.lvItens.Location = new System.Drawing.Point(4, 4);
            this.lvItens.Name = "lvItens";
            this.lvItens.Size = new System.Drawing.Size(1116, 12);
            this.lvItens.TabIndex = 74;
            this.lvItens.UseCompatibleStateImageBehavior = false;
            this.lvItens.View = System.Windows.Forms.View.Details;
            // 
            // lvcIDItem
            // 
            this.lvcIDItem.Text = "Código do Item";
            this.lvcIDItem.Width = 110;
            // 
            // lvcDescricao
            // 
            this.lvcDescricao.Text = "Descrição do Item";
            this.lvcDescricao.Width = 300;
            // 
            // lvcQuantidade
            // 
            this.lvcQuantidade.Text = "Quantidade";
            this.lvcQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcQuantidade.Width = 100;
            // 
            // lvcValorUnitario
            // 
            this.lvcValorUnitario.Text = "Valor unitário";
            this.lvcValorUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValorUnitario.Width = 110;
            // 
            // lvcDesconto
            // 
            this.lvcDesconto.Text = "Desconto total";
            this.lvcDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcDesconto.Width = 100;
            // 
            // lvcAcrescimo
            // 
            this.lvcAcrescimo.Text = "Acréscimo total";
            this.lvcAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcAcrescimo.Width = 100;
            // 
            // lvcTotalFinal
            // 
            this.lvcTotalFinal.Text = "Total";
            this.lvcTotalFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotalFinal.Width = 110;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblNumero);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Controls.Add(this.lblTotalItens);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Controls.Add(this.lblDataCancelamento);
            this.panel6.Controls.Add(this.lblAcrescimos);
            this.panel6.Controls.Add(this.lblDataCadastro);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Controls.Add(this.labelControl3);
            this.panel6.Controls.Add(this.lblDescontos);
            this.panel6.Controls.Add(this.lblDataEmissao);
            this.panel6.Controls.Add(this.label20);
            this.panel6.Controls.Add(this.label17);
            this.panel6.Controls.Add(this.label9);
            this.panel6.Controls.Add(this.lblModelo);
            this.panel6.Controls.Add(this.label19);
            this.panel6.Controls.Add(this.label21);
            this.panel6.Controls.Add(this.label10);
            this.panel6.Controls.Add(this.lblSerie);
            this.panel6.Controls.Add(this.label18);
            this.panel6.Controls.Add(this.label22);
            this.panel6.Controls.Add(this.label11);
            this.panel6.Controls.Add(this.lblDestEmit);
            this.panel6.Controls.Add(this.lblTotalProd);
            this.panel6.Controls.Add(this.lblResponsavel);
            this.panel6.Controls.Add(this.labelControl2);
            this.panel6.Controls.Add(this.label13);
            this.panel6.Controls.Add(this.lblTotalServ);
            this.panel6.Controls.Add(this.lblChave);
            this.panel6.Controls.Add(this.lblTelefone);
            this.panel6.Controls.Add(this.label12);
            this.panel6.Controls.Add(this.lblTotalDoc);
            this.panel6.Controls.Add(this.label8);
            this.panel6.Controls.Add(this.lblEndereco);
            this.panel6.Controls.Add(this.lblDestinatario);
            this.panel6.Controls.Add(this.label15);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1124, 182);
            this.panel6.TabIndex = 73;
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblNumero.Location = new System.Drawing.Point(78, 16);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(16, 13);
            this.lblNumero.TabIndex = 72;
            this.lblNumero.TabStop = true;
            this.lblNumero.Text = "...";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(19, 16);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label3.Size = new System.Drawing.Size(53, 17);
            this.label3.TabIndex = 36;
            this.label3.Text = "Número:";
            // 
            // lblTotalItens
            // 
            this.lblTotalItens.Location = new System.Drawing.Point(375, 112);
            this.lblTotalItens.Name = "lblTotalItens";
            this.lblTotalItens.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblTotalItens.Size = new System.Drawing.Size(70, 17);
            this.lblTotalItens.TabIndex = 71;
            this.lblTotalItens.Text = "...";
            this.lblTotalItens.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(21, 33);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label4.Size = new System.Drawing.Size(51, 17);
            this.label4.TabIndex = 37;
            this.label4.Text = "Modelo:";
            // 
            // lblDataCancelamento
            // 
            this.lblDataCancelamento.AutoSize = true;
            this.lblDataCancelamento.Location = new System.Drawing.Point(153, 112);
            this.lblDataCancelamento.Name = "lblDataCancelamento";
            this.lblDataCancelamento.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblDataCancelamento.Size = new System.Drawing.Size(16, 17);
            this.lblDataCancelamento.TabIndex = 54;
            this.lblDataCancelamento.Text = "...";
            // 
            // lblAcrescimos
            // 
            this.lblAcrescimos.Location = new System.Drawing.Point(598, 95);
            this.lblAcrescimos.Name = "lblAcrescimos";
            this.lblAcrescimos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblAcrescimos.Size = new System.Drawing.Size(70, 17);
            this.lblAcrescimos.TabIndex = 70;
            this.lblAcrescimos.Text = "...";
            this.lblAcrescimos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDataCadastro
            // 
            this.lblDataCadastro.AutoSize = true;
            this.lblDataCadastro.Location = new System.Drawing.Point(153, 95);
            this.lblDataCadastro.Name = "lblDataCadastro";
            this.lblDataCadastro.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblDataCadastro.Size = new System.Drawing.Size(16, 17);
            this.lblDataCadastro.TabIndex = 53;
            this.lblDataCadastro.Text = "...";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(37, 50);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label5.Size = new System.Drawing.Size(35, 17);
            this.label5.TabIndex = 38;
            this.label5.Text = "Série:";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(5, 132);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.labelControl3.Size = new System.Drawing.Size(1102, 5);
            this.labelControl3.TabIndex = 55;
            // 
            // lblDescontos
            // 
            this.lblDescontos.Location = new System.Drawing.Point(598, 78);
            this.lblDescontos.Name = "lblDescontos";
            this.lblDescontos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblDescontos.Size = new System.Drawing.Size(70, 17);
            this.lblDescontos.TabIndex = 69;
            this.lblDescontos.Text = "...";
            this.lblDescontos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDataEmissao
            // 
            this.lblDataEmissao.AutoSize = true;
            this.lblDataEmissao.Location = new System.Drawing.Point(153, 78);
            this.lblDataEmissao.Name = "lblDataEmissao";
            this.lblDataEmissao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblDataEmissao.Size = new System.Drawing.Size(16, 17);
            this.lblDataEmissao.TabIndex = 52;
            this.lblDataEmissao.Text = "...";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(311, 78);
            this.label20.Name = "label20";
            this.label20.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label20.Size = new System.Drawing.Size(58, 17);
            this.label20.TabIndex = 56;
            this.label20.Text = "Produtos:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(475, 112);
            this.label17.Name = "label17";
            this.label17.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label17.Size = new System.Drawing.Size(116, 17);
            this.label17.TabIndex = 68;
            this.label17.Text = "Total do Documento:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(19, 112);
            this.label9.Name = "label9";
            this.label9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label9.Size = new System.Drawing.Size(128, 17);
            this.label9.TabIndex = 51;
            this.label9.Text = "Data do Cancelamento:";
            // 
            // lblModelo
            // 
            this.lblModelo.AutoSize = true;
            this.lblModelo.Location = new System.Drawing.Point(78, 33);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblModelo.Size = new System.Drawing.Size(16, 17);
            this.lblModelo.TabIndex = 40;
            this.lblModelo.Text = "...";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(317, 95);
            this.label19.Name = "label19";
            this.label19.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label19.Size = new System.Drawing.Size(52, 17);
            this.label19.TabIndex = 57;
            this.label19.Text = "Serviços:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(524, 95);
            this.label21.Name = "label21";
            this.label21.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label21.Size = new System.Drawing.Size(68, 17);
            this.label21.TabIndex = 67;
            this.label21.Text = "Acréscimos:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(47, 95);
            this.label10.Name = "label10";
            this.label10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label10.Size = new System.Drawing.Size(100, 17);
            this.label10.TabIndex = 50;
            this.label10.Text = "Data do Cadastro:";
            // 
            // lblSerie
            // 
            this.lblSerie.AutoSize = true;
            this.lblSerie.Location = new System.Drawing.Point(78, 50);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblSerie.Size = new System.Drawing.Size(16, 17);
            this.lblSerie.TabIndex = 41;
            this.lblSerie.Text = "...";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(283, 112);
            this.label18.Name = "label18";
            this.label18.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label18.Size = new System.Drawing.Size(85, 17);
            this.label18.TabIndex = 58;
            this.label18.Text = "Total dos Itens:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(528, 78);
            this.label22.Name = "label22";
            this.label22.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label22.Size = new System.Drawing.Size(64, 17);
            this.label22.TabIndex = 66;
            this.label22.Text = "Descontos:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(52, 78);
            this.label11.Name = "label11";
            this.label11.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label11.Size = new System.Drawing.Size(95, 17);
            this.label11.TabIndex = 49;
            this.label11.Text = "Data de Emissão:";
            // 
            // lblDestEmit
            // 
            this.lblDestEmit.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDestEmit.Location = new System.Drawing.Point(160, 16);
            this.lblDestEmit.Name = "lblDestEmit";
            this.lblDestEmit.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblDestEmit.Size = new System.Drawing.Size(80, 17);
            this.lblDestEmit.TabIndex = 42;
            this.lblDestEmit.Text = "Destinatário:";
            this.lblDestEmit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalProd
            // 
            this.lblTotalProd.Location = new System.Drawing.Point(375, 78);
            this.lblTotalProd.Name = "lblTotalProd";
            this.lblTotalProd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblTotalProd.Size = new System.Drawing.Size(70, 17);
            this.lblTotalProd.TabIndex = 59;
            this.lblTotalProd.Text = "...";
            this.lblTotalProd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblResponsavel
            // 
            this.lblResponsavel.AutoSize = true;
            this.lblResponsavel.Location = new System.Drawing.Point(251, 157);
            this.lblResponsavel.Name = "lblResponsavel";
            this.lblResponsavel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblResponsavel.Size = new System.Drawing.Size(16, 17);
            this.lblResponsavel.TabIndex = 65;
            this.lblResponsavel.Text = "...";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(5, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.labelControl2.Size = new System.Drawing.Size(1102, 5);
            this.labelControl2.TabIndex = 48;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(182, 33);
            this.label13.Name = "label13";
            this.label13.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label13.Size = new System.Drawing.Size(58, 17);
            this.label13.TabIndex = 43;
            this.label13.Text = "Endereço:";
            // 
            // lblTotalServ
            // 
            this.lblTotalServ.Location = new System.Drawing.Point(375, 95);
            this.lblTotalServ.Name = "lblTotalServ";
            this.lblTotalServ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblTotalServ.Size = new System.Drawing.Size(70, 17);
            this.lblTotalServ.TabIndex = 60;
            this.lblTotalServ.Text = "...";
            this.lblTotalServ.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblChave
            // 
            this.lblChave.AutoSize = true;
            this.lblChave.Location = new System.Drawing.Point(251, 140);
            this.lblChave.Name = "lblChave";
            this.lblChave.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblChave.Size = new System.Drawing.Size(16, 17);
            this.lblChave.TabIndex = 64;
            this.lblChave.Text = "...";
            // 
            // lblTelefone
            // 
            this.lblTelefone.AutoSize = true;
            this.lblTelefone.Location = new System.Drawing.Point(246, 50);
            this.lblTelefone.Name = "lblTelefone";
            this.lblTelefone.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblTelefone.Size = new System.Drawing.Size(16, 17);
            this.lblTelefone.TabIndex = 47;
            this.lblTelefone.Text = "...";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(185, 50);
            this.label12.Name = "label12";
            this.label12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label12.Size = new System.Drawing.Size(54, 17);
            this.label12.TabIndex = 44;
            this.label12.Text = "Telefone:";
            // 
            // lblTotalDoc
            // 
            this.lblTotalDoc.Location = new System.Drawing.Point(598, 112);
            this.lblTotalDoc.Name = "lblTotalDoc";
            this.lblTotalDoc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblTotalDoc.Size = new System.Drawing.Size(70, 17);
            this.lblTotalDoc.TabIndex = 61;
            this.lblTotalDoc.Text = "...";
            this.lblTotalDoc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(19, 157);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label8.Size = new System.Drawing.Size(226, 17);
            this.label8.TabIndex = 63;
            this.label8.Text = "Responsável pela emissão do Documento:";
            // 
            // lblEndereco
            // 
            this.lblEndereco.AutoSize = true;
            this.lblEndereco.Location = new System.Drawing.Point(246, 33);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblEndereco.Size = new System.Drawing.Size(16, 17);
            this.lblEndereco.TabIndex = 46;
            this.lblEndereco.Text = "...";
            // 
            // lblDestinatario
            // 
            this.lblDestinatario.AutoSize = true;
            this.lblDestinatario.Location = new System.Drawing.Point(246, 16);
            this.lblDestinatario.Name = "lblDestinatario";
            this.lblDestinatario.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblDestinatario.Size = new System.Drawing.Size(16, 17);
            this.lblDestinatario.TabIndex = 45;
            this.lblDestinatario.Text = "...";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(50, 140);
            this.label15.Name = "label15";
            this.label15.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label15.Size = new System.Drawing.Size(195, 17);
            this.label15.TabIndex = 62;
            this.label15.Text = "Chave de Acesso / Número de Série:";
            // 
            // pnDivisor2
            // 
            this.pnDivisor2.Controls.Add(this.pcStatus);
            this.pnDivisor2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnDivisor2.Location = new System.Drawing.Point(5, 798);
            this.pnDivisor2.Name = "pnDivisor2";
            this.pnDivisor2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.pnDivisor2.Size = new System.Drawing.Size(1435, 26);
            this.pnDivisor2.TabIndex = 29;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(1432, 24);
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
            toolTipTitleItem3.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem3.Text = "Atualizar lista...";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Clique aqui para fazer uma nova leitura na base de dados e recarregar a lista aci" +
    "ma.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.toolTip.SetSuperTip(this.btAtualizar, superToolTip3);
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
            this.pnFerramentas.Size = new System.Drawing.Size(1435, 30);
            this.pnFerramentas.TabIndex = 27;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.msMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(177, 26);
            this.panel1.TabIndex = 26;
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
            this.msMenu.Padding = new System.Windows.Forms.Padding(4, 1, 0, 1);
            this.msMenu.Size = new System.Drawing.Size(177, 26);
            this.msMenu.TabIndex = 18;
            this.msMenu.Text = "menuStrip1";
            // 
            // mnuOpcoes
            // 
            this.mnuOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNovo,
            this.mnuAlterar,
            this.mnuAlterarSelecionados,
            this.mnuExcluir,
            this.mnuOpcoesDivisor1,
            this.mnuAlterarObs,
            this.mnuAnalise,
            this.mnuAutorizaBaixa,
            this.mnuConverterCartao,
            this.toolStripSeparator11,
            this.mnuImprimir,
            this.mnuImprimirPor,
            this.mnuImprimeCobranca,
            this.mnuCartaCobranca,
            this.mnuCartaCorrecaoEmail,
            this.mnuImprimirDuplicatas,
            this.mnuValeCompra,
            this.toolStripSeparator7,
            this.mnuArqRemessa,
            this.mnuBoleto,
            this.mnuEnviarEmailBoleto,
            this.toolStripSeparator10,
            this.mnuExportaExcel,
            this.mnuTotais,
            this.toolStripSeparator1,
            this.mnuBaixar,
            this.mnuDesfazerBaixa,
            this.toolStripSeparator2,
            this.mnuUnificarTitulos,
            this.mnuParcelarTitulo,
            this.toolStripSeparator3,
            this.mnuPeriodo,
            this.mnuFiltrar,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.mnuExibirGF,
            this.mnuOpcoesDivisor2,
            this.mnuFechar});
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Size = new System.Drawing.Size(59, 24);
            this.mnuOpcoes.Text = "Opções";
            // 
            // mnuNovo
            // 
            this.mnuNovo.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.mnuNovo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuNovo.Name = "mnuNovo";
            this.mnuNovo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mnuNovo.Size = new System.Drawing.Size(239, 22);
            this.mnuNovo.Text = "Novo Título...";
            this.mnuNovo.Click += new System.EventHandler(this.mnuNovo_Click);
            // 
            // mnuAlterar
            // 
            this.mnuAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAlterar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAlterar.Name = "mnuAlterar";
            this.mnuAlterar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuAlterar.Size = new System.Drawing.Size(239, 22);
            this.mnuAlterar.Text = "Alterar...";
            this.mnuAlterar.Click += new System.EventHandler(this.mnuAlterar_Click);
            // 
            // mnuAlterarSelecionados
            // 
            this.mnuAlterarSelecionados.AccessibleName = "x";
            this.mnuAlterarSelecionados.Image = global::GENOMA.UserInterface.Properties.Resources.alterar_varios;
            this.mnuAlterarSelecionados.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAlterarSelecionados.Name = "mnuAlterarSelecionados";
            this.mnuAlterarSelecionados.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F2)));
            this.mnuAlterarSelecionados.Size = new System.Drawing.Size(239, 22);
            this.mnuAlterarSelecionados.Text = "Alterar selecionados...";
            this.mnuAlterarSelecionados.Click += new System.EventHandler(this.mnuAlterarSelecionados_Click);
            // 
            // mnuExcluir
            // 
            this.mnuExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.mnuExcluir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuExcluir.Name = "mnuExcluir";
            this.mnuExcluir.ShortcutKeys = ((System.Windows.Forms.Keys)((((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
            | System.Windows.Forms.Keys.Back)
            | System.Windows.Forms.Keys.Space)
            | System.Windows.Forms.Keys.Shift))));
            this.mnuExcluir.Size = new System.Drawing.Size(239, 22);
            this.mnuExcluir.Text = "Excluir";
            this.mnuExcluir.Click += new System.EventHandler(this.mnuExcluir_Click);
            // 
            // mnuOpcoesDivisor1
            // 
            this.mnuOpcoesDivisor1.Name = "mnuOpcoesDivisor1";
            this.mnuOpcoesDivisor1.Size = new System.Drawing.Size(236, 6);
            // 
            // mnuAlterarObs
            // 
            this.mnuAlterarObs.AccessibleName = "x";
            this.mnuAlterarObs.Image = global::GENOMA.UserInterface.Properties.Resources.table_edit;
            this.mnuAlterarObs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAlterarObs.Name = "mnuAlterarObs";
            this.mnuAlterarObs.Size = new System.Drawing.Size(239, 22);
            this.mnuAlterarObs.Text = "Alterar Observações...";
            this.mnuAlterarObs.Click += new System.EventHandler(this.mnuAlterarObs_Click);
            // 
            // mnuAnalise
            // 
            this.mnuAnalise.AccessibleName = "x";
            this.mnuAnalise.Image = global::GENOMA.UserInterface.Properties.Resources.Processes;
            this.mnuAnalise.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAnalise.Name = "mnuAnalise";
            this.mnuAnalise.Size = new System.Drawing.Size(239, 22);
            this.mnuAnalise.Text = "Análise do período...";
            this.mnuAnalise.Click += new System.EventHandler(this.mnuAnalise_Click);
            // 
            // mnuAutorizaBaixa
            // 
            this.mnuAutorizaBaixa.AccessibleName = "x";
            this.mnuAutorizaBaixa.Image = global::GENOMA.UserInterface.Properties.Resources.zVerde;
            this.mnuAutorizaBaixa.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAutorizaBaixa.Name = "mnuAutorizaBaixa";
            this.mnuAutorizaBaixa.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.mnuAutorizaBaixa.Size = new System.Drawing.Size(239, 22);
            this.mnuAutorizaBaixa.Text = "Autorizar baixa...";
            this.mnuAutorizaBaixa.Click += new System.EventHandler(this.mnuAutorizaBaixa_Click);
            // 
            // mnuConverterCartao
            // 
            this.mnuConverterCartao.AccessibleName = "x";
            this.mnuConverterCartao.Image = global::GENOMA.UserInterface.Properties.Resources.cartao16x16;
            this.mnuConverterCartao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuConverterCartao.Name = "mnuConverterCartao";
            this.mnuConverterCartao.Size = new System.Drawing.Size(239, 22);
            this.mnuConverterCartao.Text = "Converter título em cartão...";
            this.mnuConverterCartao.Click += new System.EventHandler(this.mnuConverterCartao_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.AccessibleName = "x";
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(236, 6);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuImprimir.Size = new System.Drawing.Size(239, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuImprimirPor
            // 
            this.mnuImprimirPor.AccessibleName = "x";
            this.mnuImprimirPor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImprimirPorFornecedor,
            this.mnuImprimirPorVencimento});
            this.mnuImprimirPor.Image = global::GENOMA.UserInterface.Properties.Resources.printerCobranca;
            this.mnuImprimirPor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuImprimirPor.Name = "mnuImprimirPor";
            this.mnuImprimirPor.Size = new System.Drawing.Size(239, 22);
            this.mnuImprimirPor.Text = "Imprimir por...";
            // 
            // mnuImprimirPorFornecedor
            // 
            this.mnuImprimirPorFornecedor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuImprimirPorFornecedor.Name = "mnuImprimirPorFornecedor";
            this.mnuImprimirPorFornecedor.Size = new System.Drawing.Size(137, 22);
            this.mnuImprimirPorFornecedor.Text = "Fornecedor";
            this.mnuImprimirPorFornecedor.Click += new System.EventHandler(this.mnuImprimirPorFornecedor_Click);
            // 
            // mnuImprimirPorVencimento
            // 
            this.mnuImprimirPorVencimento.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuImprimirPorVencimento.Name = "mnuImprimirPorVencimento";
            this.mnuImprimirPorVencimento.Size = new System.Drawing.Size(137, 22);
            this.mnuImprimirPorVencimento.Text = "Vencimento";
            this.mnuImprimirPorVencimento.Click += new System.EventHandler(this.mnuImprimirPorVencimento_Click);
            // 
            // mnuImprimeCobranca
            // 
            this.mnuImprimeCobranca.Image = global::GENOMA.UserInterface.Properties.Resources.printerCobranca;
            this.mnuImprimeCobranca.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuImprimeCobranca.Name = "mnuImprimeCobranca";
            this.mnuImprimeCobranca.Size = new System.Drawing.Size(239, 22);
            this.mnuImprimeCobranca.Text = "Imprimir lista para Cobrança...";
            this.mnuImprimeCobranca.Click += new System.EventHandler(this.mnuImprimeCobranca_Click);
            // 
            // mnuCartaCobranca
            // 
            this.mnuCartaCobranca.AccessibleName = "x";
            this.mnuCartaCobranca.Image = global::GENOMA.UserInterface.Properties.Resources.cifrao16x16;
            this.mnuCartaCobranca.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuCartaCobranca.Name = "mnuCartaCobranca";
            this.mnuCartaCobranca.Size = new System.Drawing.Size(239, 22);
            this.mnuCartaCobranca.Text = "Imprimir Carta de Cobrança...";
            this.mnuCartaCobranca.Click += new System.EventHandler(this.mnuCartaCobranca_Click);
            // 
            // mnuCartaCorrecaoEmail
            // 
            this.mnuCartaCorrecaoEmail.Image = global::GENOMA.UserInterface.Properties.Resources.email3;
            this.mnuCartaCorrecaoEmail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuCartaCorrecaoEmail.Name = "mnuCartaCorrecaoEmail";
            this.mnuCartaCorrecaoEmail.Size = new System.Drawing.Size(239, 22);
            this.mnuCartaCorrecaoEmail.Text = "Enviar Email Carta de Cobrança";
            this.mnuCartaCorrecaoEmail.Click += new System.EventHandler(this.mnuCartaCorrecaoEmail_Click);
            // 
            // mnuImprimirDuplicatas
            // 
            this.mnuImprimirDuplicatas.Image = global::GENOMA.UserInterface.Properties.Resources.Aggregates;
            this.mnuImprimirDuplicatas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuImprimirDuplicatas.Name = "mnuImprimirDuplicatas";
            this.mnuImprimirDuplicatas.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.mnuImprimirDuplicatas.Size = new System.Drawing.Size(239, 22);
            this.mnuImprimirDuplicatas.Text = "Imprimir Duplicatas...";
            this.mnuImprimirDuplicatas.Click += new System.EventHandler(this.mnuImprimirDuplicatas_Click);
            // 
            // mnuValeCompra
            // 
            this.mnuValeCompra.AccessibleName = "x";
            this.mnuValeCompra.Image = global::GENOMA.UserInterface.Properties.Resources.presente16x16;
            this.mnuValeCompra.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuValeCompra.Name = "mnuValeCompra";
            this.mnuValeCompra.Size = new System.Drawing.Size(239, 22);
            this.mnuValeCompra.Text = "Imprimir Vale Compra...";
            this.mnuValeCompra.Click += new System.EventHandler(this.mnuValeCompra_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(236, 6);
            // 
            // mnuArqRemessa
            // 
            this.mnuArqRemessa.Image = global::GENOMA.UserInterface.Properties.Resources.arq_remessa;
            this.mnuArqRemessa.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuArqRemessa.Name = "mnuArqRemessa";
            this.mnuArqRemessa.Size = new System.Drawing.Size(239, 22);
            this.mnuArqRemessa.Text = "Gerar arquivo remessa...";
            this.mnuArqRemessa.Click += new System.EventHandler(this.mnuArqRemessa_Click);
            // 
            // mnuBoleto
            // 
            this.mnuBoleto.Image = global::GENOMA.UserInterface.Properties.Resources.barCode16;
            this.mnuBoleto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuBoleto.Name = "mnuBoleto";
            this.mnuBoleto.Size = new System.Drawing.Size(239, 22);
            this.mnuBoleto.Text = "Gerar boleto...";
            this.mnuBoleto.Click += new System.EventHandler(this.mnuBoleto_Click);
            // 
            // mnuEnviarEmailBoleto
            // 
            this.mnuEnviarEmailBoleto.AccessibleName = "x";
            this.mnuEnviarEmailBoleto.Image = global::GENOMA.UserInterface.Properties.Resources.mail_send;
            this.mnuEnviarEmailBoleto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuEnviarEmailBoleto.Name = "mnuEnviarEmailBoleto";
            this.mnuEnviarEmailBoleto.Size = new System.Drawing.Size(239, 22);
            this.mnuEnviarEmailBoleto.Text = "Enviar boleto por email...";
            this.mnuEnviarEmailBoleto.Click += new System.EventHandler(this.mnuEnviarEmailBoleto_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(236, 6);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(239, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportaExcel_Click);
            // 
            // mnuTotais
            // 
            this.mnuTotais.Image = global::GENOMA.UserInterface.Properties.Resources.Calculadora;
            this.mnuTotais.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTotais.Name = "mnuTotais";
            this.mnuTotais.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.mnuTotais.Size = new System.Drawing.Size(239, 22);
            this.mnuTotais.Text = "Totais...";
            this.mnuTotais.Click += new System.EventHandler(this.mnuTotais_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(236, 6);
            // 
            // mnuBaixar
            // 
            this.mnuBaixar.Image = global::GENOMA.UserInterface.Properties.Resources.Financeiro16;
            this.mnuBaixar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuBaixar.Name = "mnuBaixar";
            this.mnuBaixar.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuBaixar.Size = new System.Drawing.Size(239, 22);
            this.mnuBaixar.Text = "Baixar...";
            this.mnuBaixar.Click += new System.EventHandler(this.mnuBaixar_Click);
            // 
            // mnuDesfazerBaixa
            // 
            this.mnuDesfazerBaixa.Image = global::GENOMA.UserInterface.Properties.Resources.Financeiro16x;
            this.mnuDesfazerBaixa.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuDesfazerBaixa.Name = "mnuDesfazerBaixa";
            this.mnuDesfazerBaixa.Size = new System.Drawing.Size(239, 22);
            this.mnuDesfazerBaixa.Text = "Desfazer a baixa...";
            this.mnuDesfazerBaixa.Click += new System.EventHandler(this.mnuDesfazerBaixa_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(236, 6);
            // 
            // mnuUnificarTitulos
            // 
            this.mnuUnificarTitulos.Image = global::GENOMA.UserInterface.Properties.Resources.application_split_tile;
            this.mnuUnificarTitulos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuUnificarTitulos.Name = "mnuUnificarTitulos";
            this.mnuUnificarTitulos.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.mnuUnificarTitulos.Size = new System.Drawing.Size(239, 22);
            this.mnuUnificarTitulos.Text = "Unificar títulos...";
            this.mnuUnificarTitulos.Click += new System.EventHandler(this.mnuUnificarTitulos_Click);
            // 
            // mnuParcelarTitulo
            // 
            this.mnuParcelarTitulo.Image = global::GENOMA.UserInterface.Properties.Resources.application_tile;
            this.mnuParcelarTitulo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuParcelarTitulo.Name = "mnuParcelarTitulo";
            this.mnuParcelarTitulo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.mnuParcelarTitulo.Size = new System.Drawing.Size(239, 22);
            this.mnuParcelarTitulo.Text = "Parcelar título...";
            this.mnuParcelarTitulo.Click += new System.EventHandler(this.mnuParcelarTitulo_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(236, 6);
            // 
            // mnuPeriodo
            // 
            this.mnuPeriodo.Image = global::GENOMA.UserInterface.Properties.Resources.calendar;
            this.mnuPeriodo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuPeriodo.Name = "mnuPeriodo";
            this.mnuPeriodo.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuPeriodo.Size = new System.Drawing.Size(239, 22);
            this.mnuPeriodo.Text = "Período...";
            this.mnuPeriodo.Click += new System.EventHandler(this.mnuPeriodo_Click);
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnuFiltrar.Size = new System.Drawing.Size(239, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(239, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(239, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuExibirGF
            // 
            this.mnuExibirGF.Image = global::GENOMA.UserInterface.Properties.Resources.treeView;
            this.mnuExibirGF.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuExibirGF.Name = "mnuExibirGF";
            this.mnuExibirGF.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnuExibirGF.Size = new System.Drawing.Size(239, 22);
            this.mnuExibirGF.Text = "Exibir Grupo Financeiro...";
            this.mnuExibirGF.Click += new System.EventHandler(this.mnuExibirGF_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(236, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.mnuFechar.Size = new System.Drawing.Size(239, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // mnuTipos
            // 
            this.mnuTipos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTipoTodos,
            this.toolStripSeparator5,
            this.mnuTipoABaixar,
            this.mnuTipoBaixados,
            this.toolStripSeparator4,
            this.mnuTipoAVencer,
            this.mnuTipoVencidos,
            this.mnuTipoVencendoHoje,
            this.mnuTipoVencendoHojeAVencer,
            this.mnuTipoVencendoHojeVencidos,
            this.mnuTipoEmitidoHoje,
            this.toolStripSeparator6,
            this.mnuTipoProtestados,
            this.mnuTipoNaoProtestados,
            this.mnuTipoProtestadosNaoProtestados,
            this.toolStripSeparator8,
            this.mnuTipoAtivos,
            this.mnuTipoInativos,
            this.mnuTipoAtivosInativos,
            this.toolStripSeparator9,
            this.mnuTipoBoletoSemRemessa,
            this.mnuTipoBoletoComRemessa,
            this.mnuFiltrarBoletosApi});
            this.mnuTipos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipos.Name = "mnuTipos";
            this.mnuTipos.Size = new System.Drawing.Size(48, 24);
            this.mnuTipos.Text = "Tipos";
            // 
            // mnuTipoTodos
            // 
            this.mnuTipoTodos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoTodos.Name = "mnuTipoTodos";
            this.mnuTipoTodos.Size = new System.Drawing.Size(233, 22);
            this.mnuTipoTodos.Text = "(Todos)";
            this.mnuTipoTodos.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(230, 6);
            // 
            // mnuTipoABaixar
            // 
            this.mnuTipoABaixar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoABaixar.Name = "mnuTipoABaixar";
            this.mnuTipoABaixar.Size = new System.Drawing.Size(233, 22);
            this.mnuTipoABaixar.Text = "a Baixar";
            this.mnuTipoABaixar.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoBaixados
            // 
            this.mnuTipoBaixados.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoBaixados.Name = "mnuTipoBaixados";
            this.mnuTipoBaixados.Size = new System.Drawing.Size(233, 22);
            this.mnuTipoBaixados.Text = "Baixados";
            this.mnuTipoBaixados.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(230, 6);
            // 
            // mnuTipoAVencer
            // 
            this.mnuTipoAVencer.Image = global::GENOMA.UserInterface.Properties.Resources.btAzul;
            this.mnuTipoAVencer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoAVencer.Name = "mnuTipoAVencer";
            this.mnuTipoAVencer.Size = new System.Drawing.Size(233, 22);
            this.mnuTipoAVencer.Text = "a Vencer";
            this.mnuTipoAVencer.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoVencidos
            // 
            this.mnuTipoVencidos.Image = global::GENOMA.UserInterface.Properties.Resources.btVermelho;
            this.mnuTipoVencidos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoVencidos.Name = "mnuTipoVencidos";
            this.mnuTipoVencidos.Size = new System.Drawing.Size(233, 22);
            this.mnuTipoVencidos.Text = "Vencidos";
            this.mnuTipoVencidos.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoVencendoHoje
            // 
            this.mnuTipoVencendoHoje.Checked = true;
            this.mnuTipoVencendoHoje.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoVencendoHoje.Image = global::GENOMA.UserInterface.Properties.Resources.btVerde;
            this.mnuTipoVencendoHoje.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoVencendoHoje.Name = "mnuTipoVencendoHoje";
            this.mnuTipoVencendoHoje.Size = new System.Drawing.Size(233, 22);
            this.mnuTipoVencendoHoje.Text = "Vencendo hoje";
            this.mnuTipoVencendoHoje.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoVencendoHojeAVencer
            // 
            this.mnuTipoVencendoHojeAVencer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoVencendoHojeAVencer.Name = "mnuTipoVencendoHojeAVencer";
            this.mnuTipoVencendoHojeAVencer.Size = new System.Drawing.Size(233, 22);
            this.mnuTipoVencendoHojeAVencer.Text = "Vencendo hoje e a vencer";
            this.mnuTipoVencendoHojeAVencer.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoVencendoHojeVencidos
            // 
            this.mnuTipoVencendoHojeVencidos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoVencendoHojeVencidos.Name = "mnuTipoVencendoHojeVencidos";
            this.mnuTipoVencendoHojeVencidos.Size = new System.Drawing.Size(233, 22);
            this.mnuTipoVencendoHojeVencidos.Text = "Vencendo hoje e vencidos";
            this.mnuTipoVencendoHojeVencidos.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoEmitidoHoje
            // 
            this.mnuTipoEmitidoHoje.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoEmitidoHoje.Name = "mnuTipoEmitidoHoje";
            this.mnuTipoEmitidoHoje.Size = new System.Drawing.Size(233, 22);
            this.mnuTipoEmitidoHoje.Text = "Emitido hoje";
            this.mnuTipoEmitidoHoje.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(230, 6);
            // 
            // mnuTipoProtestados
            // 
            this.mnuTipoProtestados.Image = global::GENOMA.UserInterface.Properties.Resources.btRoxo;
            this.mnuTipoProtestados.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoProtestados.Name = "mnuTipoProtestados";
            this.mnuTipoProtestados.Size = new System.Drawing.Size(233, 22);
            this.mnuTipoProtestados.Text = "Protestados";
            this.mnuTipoProtestados.Click += new System.EventHandler(this.Protestados_Click);
            // 
            // mnuTipoNaoProtestados
            // 
            this.mnuTipoNaoProtestados.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoNaoProtestados.Name = "mnuTipoNaoProtestados";
            this.mnuTipoNaoProtestados.Size = new System.Drawing.Size(233, 22);
            this.mnuTipoNaoProtestados.Text = "Não protestados";
            this.mnuTipoNaoProtestados.Click += new System.EventHandler(this.Protestados_Click);
            // 
            // mnuTipoProtestadosNaoProtestados
            // 
            this.mnuTipoProtestadosNaoProtestados.Checked = true;
            this.mnuTipoProtestadosNaoProtestados.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoProtestadosNaoProtestados.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoProtestadosNaoProtestados.Name = "mnuTipoProtestadosNaoProtestados";
            this.mnuTipoProtestadosNaoProtestados.Size = new System.Drawing.Size(233, 22);
            this.mnuTipoProtestadosNaoProtestados.Text = "Protestados e não protestados";
            this.mnuTipoProtestadosNaoProtestados.Click += new System.EventHandler(this.Protestados_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(230, 6);
            // 
            // mnuTipoAtivos
            // 
            this.mnuTipoAtivos.Checked = true;
            this.mnuTipoAtivos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoAtivos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoAtivos.Name = "mnuTipoAtivos";
            this.mnuTipoAtivos.Size = new System.Drawing.Size(233, 22);
            this.mnuTipoAtivos.Text = "Ativos";
            this.mnuTipoAtivos.Click += new System.EventHandler(this.Ativos_Click);
            // 
            // mnuTipoInativos
            // 
            this.mnuTipoInativos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoInativos.Name = "mnuTipoInativos";
            this.mnuTipoInativos.Size = new System.Drawing.Size(233, 22);
            this.mnuTipoInativos.Text = "Inativos";
            this.mnuTipoInativos.Click += new System.EventHandler(this.Ativos_Click);
            // 
            // mnuTipoAtivosInativos
            // 
            this.mnuTipoAtivosInativos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoAtivosInativos.Name = "mnuTipoAtivosInativos";
            this.mnuTipoAtivosInativos.Size = new System.Drawing.Size(233, 22);
            this.mnuTipoAtivosInativos.Text = "Ativos e Inativos";
            this.mnuTipoAtivosInativos.Click += new System.EventHandler(this.Ativos_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(230, 6);
            // 
            // mnuTipoBoletoSemRemessa
            // 
            this.mnuTipoBoletoSemRemessa.Image = global::GENOMA.UserInterface.Properties.Resources.barCode16;
            this.mnuTipoBoletoSemRemessa.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoBoletoSemRemessa.Name = "mnuTipoBoletoSemRemessa";
            this.mnuTipoBoletoSemRemessa.Size = new System.Drawing.Size(233, 22);
            this.mnuTipoBoletoSemRemessa.Text = "Boletos pendentes de remessa";
            this.mnuTipoBoletoSemRemessa.Click += new System.EventHandler(this.BoletoRemessas_Click);
            // 
            // mnuTipoBoletoComRemessa
            // 
            this.mnuTipoBoletoComRemessa.Image = global::GENOMA.UserInterface.Properties.Resources.arq_remessa;
            this.mnuTipoBoletoComRemessa.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoBoletoComRemessa.Name = "mnuTipoBoletoComRemessa";
            this.mnuTipoBoletoComRemessa.Size = new System.Drawing.Size(233, 22);
            this.mnuTipoBoletoComRemessa.Text = "Boletos com remessa gerada";
            this.mnuTipoBoletoComRemessa.Click += new System.EventHandler(this.BoletoRemessas_Click);
            // 
            // mnuFiltrarBoletosApi
            // 
            this.mnuFiltrarBoletosApi.Image = global::GENOMA.UserInterface.Properties.Resources.barCode16API;
            this.mnuFiltrarBoletosApi.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuFiltrarBoletosApi.Name = "mnuFiltrarBoletosApi";
            this.mnuFiltrarBoletosApi.Size = new System.Drawing.Size(233, 22);
            this.mnuFiltrarBoletosApi.Text = "Boletos Api";
            this.mnuFiltrarBoletosApi.Click += new System.EventHandler(this.mnuFiltrarBoletosApi_Click);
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
            this.lblTitulo.Size = new System.Drawing.Size(1435, 30);
            this.lblTitulo.TabIndex = 28;
            this.lblTitulo.Text = "Relação de Títulos Cadastrados";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabGrid);
            this.panel2.Controls.Add(this.divisorAntecipacao);
            this.panel2.Controls.Add(this.tabAntecipacao);
            this.panel2.Controls.Add(this.divisorTotais);
            this.panel2.Controls.Add(this.tabTotais);
            this.panel2.Controls.Add(this.splitterControl1);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(310, 60);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1130, 738);
            this.panel2.TabIndex = 31;
            // 
            // divisorAntecipacao
            // 
            this.divisorAntecipacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.divisorAntecipacao.Location = new System.Drawing.Point(450, 0);
            this.divisorAntecipacao.Name = "divisorAntecipacao";
            this.divisorAntecipacao.Size = new System.Drawing.Size(5, 505);
            this.divisorAntecipacao.TabIndex = 53;
            this.divisorAntecipacao.TabStop = false;
            this.divisorAntecipacao.Visible = false;
            // 
            // tabAntecipacao
            // 
            this.tabAntecipacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabAntecipacao.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabAntecipacao.Location = new System.Drawing.Point(455, 0);
            this.tabAntecipacao.Name = "tabAntecipacao";
            this.tabAntecipacao.SelectedTabPage = this.tpAntecipacao;
            this.tabAntecipacao.Size = new System.Drawing.Size(393, 505);
            this.tabAntecipacao.TabIndex = 54;
            this.tabAntecipacao.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpAntecipacao});
            this.tabAntecipacao.Visible = false;
            // 
            // tpAntecipacao
            // 
            this.tpAntecipacao.Controls.Add(this.panel10);
            this.tpAntecipacao.Name = "tpAntecipacao";
            this.tpAntecipacao.Size = new System.Drawing.Size(387, 479);
            this.tpAntecipacao.Text = "Antecipação de boletos";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.panelControl4);
            this.panel10.Controls.Add(this.splitterControl2);
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Controls.Add(this.panel12);
            this.panel10.Controls.Add(this.label23);
            this.panel10.Controls.Add(this.label24);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(4);
            this.panel10.Size = new System.Drawing.Size(387, 479);
            this.panel10.TabIndex = 1;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.dgvAntecipacao);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(4, 215);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(379, 260);
            this.panelControl4.TabIndex = 12;
            // 
            // dgvAntecipacao
            // 
            this.dgvAntecipacao.AllowUserToAddRows = false;
            this.dgvAntecipacao.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvAntecipacao.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAntecipacao.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvAntecipacao.BackgroundColor = System.Drawing.Color.White;
            this.dgvAntecipacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAntecipacao.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAntecipacao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvAntecipacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAntecipacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAntecipacaoIdTitulo,
            this.colAntecipacaoNossoNumero,
            this.colAntecipacaoVencimento,
            this.colAntecipacaoValor,
            this.colAntecipacaoHistorico});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAntecipacao.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvAntecipacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAntecipacao.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvAntecipacao.Location = new System.Drawing.Point(2, 2);
            this.dgvAntecipacao.Name = "dgvAntecipacao";
            this.dgvAntecipacao.RowHeadersVisible = false;
            this.dgvAntecipacao.RowHeadersWidth = 62;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.White;
            this.dgvAntecipacao.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvAntecipacao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvAntecipacao.Size = new System.Drawing.Size(375, 256);
            this.dgvAntecipacao.TabIndex = 1;
            // 
            // colAntecipacaoIdTitulo
            // 
            this.colAntecipacaoIdTitulo.DataPropertyName = "idTitulo";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "D13";
            this.colAntecipacaoIdTitulo.DefaultCellStyle = dataGridViewCellStyle2;
            this.colAntecipacaoIdTitulo.HeaderText = "Código do título";
            this.colAntecipacaoIdTitulo.MinimumWidth = 8;
            this.colAntecipacaoIdTitulo.Name = "colAntecipacaoIdTitulo";
            this.colAntecipacaoIdTitulo.ReadOnly = true;
            this.colAntecipacaoIdTitulo.Width = 77;
            // 
            // colAntecipacaoNossoNumero
            // 
            this.colAntecipacaoNossoNumero.DataPropertyName = "BoletoNossoNumero";
            this.colAntecipacaoNossoNumero.HeaderText = "Nosso Nº";
            this.colAntecipacaoNossoNumero.MinimumWidth = 8;
            this.colAntecipacaoNossoNumero.Name = "colAntecipacaoNossoNumero";
            this.colAntecipacaoNossoNumero.ReadOnly = true;
            this.colAntecipacaoNossoNumero.Width = 70;
            // 
            // colAntecipacaoVencimento
            // 
            this.colAntecipacaoVencimento.DataPropertyName = "Vencimento";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.colAntecipacaoVencimento.DefaultCellStyle = dataGridViewCellStyle3;
            this.colAntecipacaoVencimento.HeaderText = "Vencimento";
            this.colAntecipacaoVencimento.MinimumWidth = 8;
            this.colAntecipacaoVencimento.Name = "colAntecipacaoVencimento";
            this.colAntecipacaoVencimento.Width = 87;
            // 
            // colAntecipacaoValor
            // 
            this.colAntecipacaoValor.DataPropertyName = "Valor";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.colAntecipacaoValor.DefaultCellStyle = dataGridViewCellStyle4;
            this.colAntecipacaoValor.HeaderText = "Valor";
            this.colAntecipacaoValor.MinimumWidth = 8;
            this.colAntecipacaoValor.Name = "colAntecipacaoValor";
            this.colAntecipacaoValor.Width = 56;
            // 
            // colAntecipacaoHistorico
            // 
            this.colAntecipacaoHistorico.DataPropertyName = "Historico";
            this.colAntecipacaoHistorico.HeaderText = "Histórico";
            this.colAntecipacaoHistorico.MinimumWidth = 8;
            this.colAntecipacaoHistorico.Name = "colAntecipacaoHistorico";
            this.colAntecipacaoHistorico.Width = 73;
            // 
            // splitterControl2
            // 
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl2.Location = new System.Drawing.Point(4, 210);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(379, 5);
            this.splitterControl2.TabIndex = 145;
            this.splitterControl2.TabStop = false;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label14);
            this.panel11.Controls.Add(this.btAntecipacaoLocGFinanceiro);
            this.panel11.Controls.Add(this.txtAntecipacaoGFinanceiro);
            this.panel11.Controls.Add(this.label7);
            this.panel11.Controls.Add(this.txtAntecipacaoDesconto);
            this.panel11.Controls.Add(this.label6);
            this.panel11.Controls.Add(this.txtAntecipacaoData);
            this.panel11.Controls.Add(this.txtAntecipacaoNumero);
            this.panel11.Controls.Add(this.label16);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(4, 110);
            this.panel11.Name = "panel11";
            this.panel11.Padding = new System.Windows.Forms.Padding(12);
            this.panel11.Size = new System.Drawing.Size(379, 100);
            this.panel11.TabIndex = 144;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(14, 72);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(91, 13);
            this.label14.TabIndex = 723;
            this.label14.Text = "Grupo Financeiro:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btAntecipacaoLocGFinanceiro
            // 
            this.btAntecipacaoLocGFinanceiro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAntecipacaoLocGFinanceiro.BackColor = System.Drawing.Color.Transparent;
            this.btAntecipacaoLocGFinanceiro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAntecipacaoLocGFinanceiro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAntecipacaoLocGFinanceiro.FlatAppearance.BorderSize = 0;
            this.btAntecipacaoLocGFinanceiro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAntecipacaoLocGFinanceiro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAntecipacaoLocGFinanceiro.ForeColor = System.Drawing.Color.Navy;
            this.btAntecipacaoLocGFinanceiro.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btAntecipacaoLocGFinanceiro.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btAntecipacaoLocGFinanceiro.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btAntecipacaoLocGFinanceiro.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btAntecipacaoLocGFinanceiro.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btAntecipacaoLocGFinanceiro.Location = new System.Drawing.Point(343, 69);
            this.btAntecipacaoLocGFinanceiro.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAntecipacaoLocGFinanceiro.Name = "btAntecipacaoLocGFinanceiro";
            this.btAntecipacaoLocGFinanceiro.Size = new System.Drawing.Size(21, 21);
            this.btAntecipacaoLocGFinanceiro.TabIndex = 5;
            this.btAntecipacaoLocGFinanceiro.UseVisualStyleBackColor = false;
            this.btAntecipacaoLocGFinanceiro.Click += new System.EventHandler(this.btAntecipacaoLocGFinanceiro_Click);
            // 
            // txtAntecipacaoGFinanceiro
            // 
            this.txtAntecipacaoGFinanceiro.AceitarEditar = false;
            this.txtAntecipacaoGFinanceiro.AceitarVazio = false;
            this.txtAntecipacaoGFinanceiro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAntecipacaoGFinanceiro.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAntecipacaoGFinanceiro.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAntecipacaoGFinanceiro.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAntecipacaoGFinanceiro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAntecipacaoGFinanceiro.DisableCaret = false;
            this.txtAntecipacaoGFinanceiro.DisableSelection = false;
            this.txtAntecipacaoGFinanceiro.EnterToTab = true;
            this.txtAntecipacaoGFinanceiro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAntecipacaoGFinanceiro.Location = new System.Drawing.Point(111, 69);
            this.txtAntecipacaoGFinanceiro.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtAntecipacaoGFinanceiro.Name = "txtAntecipacaoGFinanceiro";
            this.txtAntecipacaoGFinanceiro.Size = new System.Drawing.Size(233, 21);
            this.txtAntecipacaoGFinanceiro.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(189, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Desconto:";
            // 
            // txtAntecipacaoDesconto
            // 
            this.txtAntecipacaoDesconto.AceitarEditar = true;
            this.txtAntecipacaoDesconto.AceitarNegativo = false;
            this.txtAntecipacaoDesconto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAntecipacaoDesconto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAntecipacaoDesconto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAntecipacaoDesconto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAntecipacaoDesconto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAntecipacaoDesconto.CasasDecimais = ((short)(2));
            this.txtAntecipacaoDesconto.EnterToTab = true;
            this.txtAntecipacaoDesconto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAntecipacaoDesconto.ForeColor = System.Drawing.Color.Black;
            this.txtAntecipacaoDesconto.Location = new System.Drawing.Point(251, 42);
            this.txtAntecipacaoDesconto.Name = "txtAntecipacaoDesconto";
            this.txtAntecipacaoDesconto.Porcentagem = false;
            this.txtAntecipacaoDesconto.Size = new System.Drawing.Size(93, 21);
            this.txtAntecipacaoDesconto.TabIndex = 3;
            this.txtAntecipacaoDesconto.Text = "0,00";
            this.txtAntecipacaoDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAntecipacaoDesconto.UserAlterPercent = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(72, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Data:";
            // 
            // txtAntecipacaoData
            // 
            this.txtAntecipacaoData.AceitarEditar = true;
            this.txtAntecipacaoData.AceitarVazio = false;
            this.txtAntecipacaoData.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAntecipacaoData.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAntecipacaoData.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAntecipacaoData.EnterToTab = true;
            this.txtAntecipacaoData.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAntecipacaoData.Location = new System.Drawing.Point(111, 42);
            this.txtAntecipacaoData.MaxLength = 10;
            this.txtAntecipacaoData.Name = "txtAntecipacaoData";
            this.txtAntecipacaoData.Size = new System.Drawing.Size(72, 21);
            this.txtAntecipacaoData.TabIndex = 2;
            this.txtAntecipacaoData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAntecipacaoData.Valor = new System.DateTime(0L);
            this.txtAntecipacaoData.ValorNullable = null;
            // 
            // txtAntecipacaoNumero
            // 
            this.txtAntecipacaoNumero.AceitarEditar = true;
            this.txtAntecipacaoNumero.AceitarVazio = false;
            this.txtAntecipacaoNumero.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAntecipacaoNumero.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAntecipacaoNumero.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAntecipacaoNumero.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAntecipacaoNumero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAntecipacaoNumero.DisableCaret = false;
            this.txtAntecipacaoNumero.DisableSelection = false;
            this.txtAntecipacaoNumero.EnterToTab = true;
            this.txtAntecipacaoNumero.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAntecipacaoNumero.Location = new System.Drawing.Point(111, 15);
            this.txtAntecipacaoNumero.MaxLength = 20;
            this.txtAntecipacaoNumero.Name = "txtAntecipacaoNumero";
            this.txtAntecipacaoNumero.Size = new System.Drawing.Size(233, 21);
            this.txtAntecipacaoNumero.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(58, 18);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(47, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Número:";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.btAntecipacaoNovo);
            this.panel12.Controls.Add(this.btAntecipacaoExcluir);
            this.panel12.Controls.Add(this.btAntecipacaoGravar);
            this.panel12.Controls.Add(this.btAntecipacaoAdicionar);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(4, 79);
            this.panel12.Name = "panel12";
            this.panel12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.panel12.Size = new System.Drawing.Size(379, 31);
            this.panel12.TabIndex = 142;
            // 
            // btAntecipacaoNovo
            // 
            this.btAntecipacaoNovo.BackColor = System.Drawing.Color.Transparent;
            this.btAntecipacaoNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAntecipacaoNovo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAntecipacaoNovo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btAntecipacaoNovo.FlatAppearance.BorderSize = 0;
            this.btAntecipacaoNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAntecipacaoNovo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAntecipacaoNovo.ForeColor = System.Drawing.Color.Navy;
            this.btAntecipacaoNovo.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.btAntecipacaoNovo.ImagemClique = null;
            this.btAntecipacaoNovo.ImagemFundo = null;
            this.btAntecipacaoNovo.ImagemInativo = null;
            this.btAntecipacaoNovo.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btAntecipacaoNovo.ImagemMouse")));
            this.btAntecipacaoNovo.Location = new System.Drawing.Point(84, 0);
            this.btAntecipacaoNovo.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAntecipacaoNovo.Name = "btAntecipacaoNovo";
            this.btAntecipacaoNovo.Size = new System.Drawing.Size(28, 28);
            toolTipTitleItem4.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            toolTipTitleItem4.Appearance.Options.UseImage = true;
            toolTipTitleItem4.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            toolTipTitleItem4.Text = "Nova Antecipação...";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Clique aqui para gerar uma nova Antecipação.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.toolTip.SetSuperTip(this.btAntecipacaoNovo, superToolTip4);
            this.btAntecipacaoNovo.TabIndex = 73;
            this.btAntecipacaoNovo.UseVisualStyleBackColor = false;
            this.btAntecipacaoNovo.Click += new System.EventHandler(this.btAntecipacaoNovo_Click);
            // 
            // btAntecipacaoExcluir
            // 
            this.btAntecipacaoExcluir.BackColor = System.Drawing.Color.Transparent;
            this.btAntecipacaoExcluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAntecipacaoExcluir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAntecipacaoExcluir.Dock = System.Windows.Forms.DockStyle.Left;
            this.btAntecipacaoExcluir.FlatAppearance.BorderSize = 0;
            this.btAntecipacaoExcluir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAntecipacaoExcluir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAntecipacaoExcluir.ForeColor = System.Drawing.Color.Navy;
            this.btAntecipacaoExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btAntecipacaoExcluir.ImagemClique = null;
            this.btAntecipacaoExcluir.ImagemFundo = null;
            this.btAntecipacaoExcluir.ImagemInativo = null;
            this.btAntecipacaoExcluir.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btAntecipacaoExcluir.ImagemMouse")));
            this.btAntecipacaoExcluir.Location = new System.Drawing.Point(56, 0);
            this.btAntecipacaoExcluir.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAntecipacaoExcluir.Name = "btAntecipacaoExcluir";
            this.btAntecipacaoExcluir.Size = new System.Drawing.Size(28, 28);
            toolTipTitleItem5.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            toolTipTitleItem5.Appearance.Options.UseImage = true;
            toolTipTitleItem5.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            toolTipTitleItem5.Text = "Remover título...";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Clique aqui para remover o título da lista.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.toolTip.SetSuperTip(this.btAntecipacaoExcluir, superToolTip5);
            this.btAntecipacaoExcluir.TabIndex = 72;
            this.btAntecipacaoExcluir.UseVisualStyleBackColor = false;
            this.btAntecipacaoExcluir.Click += new System.EventHandler(this.btAntecipacaoExcluir_Click);
            // 
            // btAntecipacaoGravar
            // 
            this.btAntecipacaoGravar.BackColor = System.Drawing.Color.Transparent;
            this.btAntecipacaoGravar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAntecipacaoGravar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAntecipacaoGravar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btAntecipacaoGravar.FlatAppearance.BorderSize = 0;
            this.btAntecipacaoGravar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAntecipacaoGravar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAntecipacaoGravar.ForeColor = System.Drawing.Color.Navy;
            this.btAntecipacaoGravar.Image = global::GENOMA.UserInterface.Properties.Resources.disk;
            this.btAntecipacaoGravar.ImagemClique = null;
            this.btAntecipacaoGravar.ImagemFundo = null;
            this.btAntecipacaoGravar.ImagemInativo = null;
            this.btAntecipacaoGravar.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btAntecipacaoGravar.ImagemMouse")));
            this.btAntecipacaoGravar.Location = new System.Drawing.Point(28, 0);
            this.btAntecipacaoGravar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAntecipacaoGravar.Name = "btAntecipacaoGravar";
            this.btAntecipacaoGravar.Size = new System.Drawing.Size(28, 28);
            toolTipTitleItem6.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.disk;
            toolTipTitleItem6.Appearance.Options.UseImage = true;
            toolTipTitleItem6.Image = global::GENOMA.UserInterface.Properties.Resources.disk;
            toolTipTitleItem6.Text = "Gravar...";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Clique aqui para gravar a Atencipação.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.toolTip.SetSuperTip(this.btAntecipacaoGravar, superToolTip6);
            this.btAntecipacaoGravar.TabIndex = 71;
            this.btAntecipacaoGravar.UseVisualStyleBackColor = false;
            this.btAntecipacaoGravar.Click += new System.EventHandler(this.btAntecipacaoGravar_Click);
            // 
            // btAntecipacaoAdicionar
            // 
            this.btAntecipacaoAdicionar.BackColor = System.Drawing.Color.Transparent;
            this.btAntecipacaoAdicionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAntecipacaoAdicionar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAntecipacaoAdicionar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btAntecipacaoAdicionar.FlatAppearance.BorderSize = 0;
            this.btAntecipacaoAdicionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAntecipacaoAdicionar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAntecipacaoAdicionar.ForeColor = System.Drawing.Color.Navy;
            this.btAntecipacaoAdicionar.Image = global::GENOMA.UserInterface.Properties.Resources.down_seta;
            this.btAntecipacaoAdicionar.ImagemClique = null;
            this.btAntecipacaoAdicionar.ImagemFundo = null;
            this.btAntecipacaoAdicionar.ImagemInativo = null;
            this.btAntecipacaoAdicionar.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btAntecipacaoAdicionar.ImagemMouse")));
            this.btAntecipacaoAdicionar.Location = new System.Drawing.Point(0, 0);
            this.btAntecipacaoAdicionar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAntecipacaoAdicionar.Name = "btAntecipacaoAdicionar";
            this.btAntecipacaoAdicionar.Size = new System.Drawing.Size(28, 28);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.down_seta;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.down_seta;
            toolTipTitleItem1.Text = "Adicionar título(s)...";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para adicionar o(s) títulos(s) selecionado(s).";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btAntecipacaoAdicionar, superToolTip1);
            this.btAntecipacaoAdicionar.TabIndex = 70;
            this.btAntecipacaoAdicionar.UseVisualStyleBackColor = false;
            this.btAntecipacaoAdicionar.Click += new System.EventHandler(this.btAntecipacaoAdicionar_Click);
            // 
            // label23
            // 
            this.label23.Dock = System.Windows.Forms.DockStyle.Top;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Gray;
            this.label23.Location = new System.Drawing.Point(4, 38);
            this.label23.Name = "label23";
            this.label23.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.label23.Size = new System.Drawing.Size(379, 41);
            this.label23.TabIndex = 139;
            this.label23.Text = "1. Selecione o(s) boleto(s) que deseja incluir na antecipação;\r\n2. Clique no botão" +
    " adicionar ou dê um duplo-clique no boleto;";
            // 
            // label24
            // 
            this.label24.Dock = System.Windows.Forms.DockStyle.Top;
            this.label24.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label24.Location = new System.Drawing.Point(4, 4);
            this.label24.Name = "label24";
            this.label24.Padding = new System.Windows.Forms.Padding(2, 0, 0, 4);
            this.label24.Size = new System.Drawing.Size(379, 34);
            this.label24.TabIndex = 3;
            this.label24.Text = "Antecipação de boletos";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // divisorTotais
            // 
            this.divisorTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.divisorTotais.Location = new System.Drawing.Point(848, 0);
            this.divisorTotais.Name = "divisorTotais";
            this.divisorTotais.Size = new System.Drawing.Size(5, 505);
            this.divisorTotais.TabIndex = 43;
            this.divisorTotais.TabStop = false;
            this.divisorTotais.Visible = false;
            // 
            // tabTotais
            // 
            this.tabTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabTotais.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabTotais.Location = new System.Drawing.Point(853, 0);
            this.tabTotais.Name = "tabTotais";
            this.tabTotais.SelectedTabPage = this.tpTotais;
            this.tabTotais.Size = new System.Drawing.Size(277, 505);
            this.tabTotais.TabIndex = 44;
            this.tabTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTotais});
            this.tabTotais.Visible = false;
            // 
            // tpTotais
            // 
            this.tpTotais.Controls.Add(this.lvTotais);
            this.tpTotais.Controls.Add(this.chkApenasSelecionados);
            this.tpTotais.Name = "tpTotais";
            this.tpTotais.Size = new System.Drawing.Size(271, 479);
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
            this.lvTotais.Size = new System.Drawing.Size(271, 446);
            this.lvTotais.TabIndex = 0;
            this.lvTotais.UseCompatibleStateImageBehavior = false;
            this.lvTotais.View = System.Windows.Forms.View.Details;
            // 
            // lvcTotaisDescricao
            // 
            this.lvcTotaisDescricao.Text = "Descrição";
            this.lvcTotaisDescricao.Width = 170;
            // 
            // lvcTotaisValor
            // 
            this.lvcTotaisValor.Text = "Valor";
            this.lvcTotaisValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotaisValor.Width = 100;
            // 
            // chkApenasSelecionados
            // 
            this.chkApenasSelecionados.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkApenasSelecionados.Location = new System.Drawing.Point(0, 446);
            this.chkApenasSelecionados.Name = "chkApenasSelecionados";
            this.chkApenasSelecionados.Padding = new System.Windows.Forms.Padding(8);
            this.chkApenasSelecionados.Size = new System.Drawing.Size(271, 33);
            this.chkApenasSelecionados.TabIndex = 1;
            this.chkApenasSelecionados.Text = "Apenas títulos selecionados";
            this.chkApenasSelecionados.UseVisualStyleBackColor = true;
            this.chkApenasSelecionados.CheckedChanged += new System.EventHandler(this.chkApenasSelecionados_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.tabDetalhes);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 510);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1130, 228);
            this.panel5.TabIndex = 31;
            // 
            // pnTreeView
            // 
            this.pnTreeView.Controls.Add(this.gcGrupos);
            this.pnTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnTreeView.Location = new System.Drawing.Point(5, 60);
            this.pnTreeView.Name = "pnTreeView";
            this.pnTreeView.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.pnTreeView.Size = new System.Drawing.Size(300, 738);
            this.pnTreeView.TabIndex = 32;
            this.pnTreeView.Visible = false;
            // 
            // gcGrupos
            // 
            this.gcGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGrupos.Location = new System.Drawing.Point(0, 0);
            this.gcGrupos.Name = "gcGrupos";
            this.gcGrupos.Size = new System.Drawing.Size(300, 735);
            this.gcGrupos.TabIndex = 16;
            this.gcGrupos.Text = "Grupos Financeiros";
            // 
            // scDivisor
            // 
            this.scDivisor.Location = new System.Drawing.Point(305, 60);
            this.scDivisor.Name = "scDivisor";
            this.scDivisor.Size = new System.Drawing.Size(5, 738);
            this.scDivisor.TabIndex = 33;
            this.scDivisor.TabStop = false;
            this.scDivisor.Visible = false;
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel3);
            this.gpPeriodo.Controls.Add(this.panel4);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo);
            this.gpPeriodo.Location = new System.Drawing.Point(272, 102);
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
            this.txtDataFim.Valor = new System.DateTime(0L);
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
            this.txtDataIni.Valor = new System.DateTime(0L);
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
            "Data da baixa",
            "Emissão",
            "Vencimento",
            "Data do protesto",
            "Data do cadastro",
            "Data de atualização"});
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
            // ctrRelatTitulos
            // 
            this.AccessibleName = "Títulos a Receber";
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
            this.Name = "ctrRelatTitulos";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(1442, 824);
            this.Load += new System.EventHandler(this.ctrRelatTitulos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabGrid)).EndInit();
            this.tabGrid.ResumeLayout(false);
            this.tpGrid.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatTitulos)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).EndInit();
            this.tabDetalhes.ResumeLayout(false);
            this.tabVinculados.ResumeLayout(false);
            this.tabContas.ResumeLayout(false);
            this.tpCheques.ResumeLayout(false);
            this.tpHistorico.ResumeLayout(false);
            this.tpOrigem.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnDivisor2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            this.pnFerramentas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabAntecipacao)).EndInit();
            this.tabAntecipacao.ResumeLayout(false);
            this.tpAntecipacao.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAntecipacao)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).EndInit();
            this.tabTotais.ResumeLayout(false);
            this.tpTotais.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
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
    }
}
