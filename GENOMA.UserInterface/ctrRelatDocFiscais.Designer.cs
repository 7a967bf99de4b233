using System;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatDocFiscais : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Panel pnFerramentas;
        private Panel panel1;
        private MenuStrip msMenu;
        private ToolStripMenuItem mnuOpcoes;
        private ToolStripMenuItem mnuNovoDocFiscal;
        private ToolStripMenuItem mnuClonar;
        private ToolStripMenuItem mnuAlterar;
        private ToolStripMenuItem mnuExcluir;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuDevolucao;
        private ToolStripMenuItem mnuInutilizarDFe;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mnuImprimir;
        private ToolStripMenuItem mnuImprimirDANFE;
        private ToolStripMenuItem mnuExportaExcel;
        private ToolStripMenuItem mnuTotais;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuMDe;
        private ToolStripMenuItem mnuMDFe;
        private ToolStripMenuItem mnuDisponibilizarEstoque;
        private ToolStripMenuItem mnuConfMargemPreco;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem mnuPeriodo;
        private ToolStripMenuItem mnuFiltrar;
        private ToolStripMenuItem mnuAjustarColunas;
        private ToolStripMenuItem mnuGerenciarColunas;
        private ToolStripMenuItem mnuExibirNO;
        private ToolStripSeparator mnuOpcoesDivisor2;
        private ToolStripMenuItem mnuFechar;
        private ToolStripMenuItem mnuTipo;
        private ToolStripMenuItem mnuTipoEmitidos;
        private ToolStripMenuItem mnuTipoEntrada;
        private ToolStripMenuItem mnuTipoSaida;
        private ToolStripMenuItem mnuTipoCupom;
        private ToolStripMenuItem mnuTipoNota;
        private ToolStripMenuItem mnuTipoCupomNota;
        private ToolStripMenuItem mnuTipoEntradaSaida;
        private ToolStripMenuItem mnuTipoRecebidos;
        private ToolStripMenuItem mnuRecebidosTodos;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem mnuRecebidosDisponiveis;
        private ToolStripMenuItem mnuRecebidosNaoDisponiveis;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem mnuRecebidosTransporte;
        private ToolStripMenuItem mnuRecebidosNaoTransporte;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem mnuRecebidosEnergia;
        private ToolStripMenuItem mnuRecebidosNaoEnergia;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem mnuRecebidosTelecom;
        private ToolStripMenuItem mnuRecebidosNaoTelecom;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem mnuRecebidosTransporteEnergia;
        private ToolStripMenuItem mnuRecebidosNaoTransporteNaoEnergia;
        private ToolStripMenuItem mnuTipoEmitidosRecebidos;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuTipoRef;
        private ToolStripMenuItem mnuTipoNaoRef;
        private ToolStripMenuItem mnuTipoRefNaoRef;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem mnuTipoVendas;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem mnuTipoContingencia;
        private ToolStripMenuItem mnuTipoContingenciaTodos;
        private ToolStripMenuItem mnuTipoContingenciaPendentes;
        private ToolStripMenuItem mnuStatus;
        private ToolStripMenuItem mnuStatusTodos;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem mnuStatusAutorizados;
        private ToolStripMenuItem mnuStatusCancelados;
        private ToolStripMenuItem mnuStatusProcessamento;
        private ToolStripMenuItem mnuStatusDenegados;
        private ToolStripMenuItem mnuStatusOutros;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem mnuStatusHomologacao;
        private ToolStripMenuItem mnuStatusProducao;
        private ToolStripMenuItem mnuStatusHomologacaoProducao;
        private Label lblTitulo;
        private Panel panel2;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private Label lblQtdRegistros;
        private zBotao btAtualizar;
        private DevExpress.Utils.ToolTipController toolTip;
        private DevExpress.XtraTab.XtraTabControl tabDetalhes;
        private DevExpress.XtraTab.XtraTabPage tpItens;
        private ListView lvVinculados;
        private ColumnHeader lvcidDFiscalItem;
        private ColumnHeader lvcidItem;
        private ColumnHeader lvcDescricao;
        private ColumnHeader lvcFator;
        private ColumnHeader lvcQuantidade;
        private ColumnHeader lvcValUnitario;
        private ColumnHeader lvcSubTotal;
        private ColumnHeader lvcAcrescimo;
        private ColumnHeader lvcDesconto;
        private ColumnHeader lvcValUnitarioFinal;
        private ColumnHeader lvcValTotalFinal;
        private ColumnHeader lvcCFOP;
        private ColumnHeader lvcCFOPDescricao;
        private DevExpress.XtraTab.XtraTabPage tpRefECF;
        private DevExpress.XtraTab.XtraTabControl tabRefs;
        private DevExpress.XtraTab.XtraTabPage tpRefsNFCe;
        private ListView listaRefNFCe;
        private ColumnHeader lvNFCeNumero;
        private ColumnHeader lvNFCeSerie;
        private ColumnHeader lvNFCeEmissao;
        private ColumnHeader lvNFCeDestinatario;
        private ColumnHeader lvNFCeCPFCNPJ;
        private ColumnHeader lvNFCeTotal;
        private ColumnHeader lvNFCeChave;
        private DevExpress.XtraTab.XtraTabPage tpRefsNFe;
        private ListView listaRefNFe;
        private ColumnHeader lvNFeNumero;
        private ColumnHeader lvNFeSerie;
        private ColumnHeader lvNFeEmissao;
        private ColumnHeader lvNFeDestinatario;
        private ColumnHeader lvNFeCPFCNPJ;
        private ColumnHeader lvNFeTotal;
        private ColumnHeader lvNFeChave;
        private DevExpress.XtraTab.XtraTabPage tpRefsNF;
        private ListView listaRefNF;
        private ColumnHeader lvNFNumero;
        private ColumnHeader lvNFModelo;
        private ColumnHeader lvNFSerie;
        private ColumnHeader lvNFEmissao;
        private ColumnHeader lvNFDestinatario;
        private ColumnHeader lvNFCPFCNPJ;
        private ColumnHeader lvTotal;
        private DevExpress.XtraTab.XtraTabPage tpRefsCF;
        private ListView listaRefCF;
        private ColumnHeader lvcNumSerie;
        private ColumnHeader lvcnECF;
        private ColumnHeader lvcnCOO;
        private ColumnHeader lvcNumero;
        private ColumnHeader lvcEmissao;
        private ColumnHeader lvcNome;
        private ColumnHeader lvcCPFCNPJ;
        private ColumnHeader lvcTotalNota;
        private DevExpress.XtraTab.XtraTabPage tabRefNF;
        private ListView listaRefNotas;
        private ColumnHeader lvcNumNF;
        private ColumnHeader lvcModelo;
        private ColumnHeader lvcSerie;
        private ColumnHeader lvcEmissaoNF;
        private ColumnHeader lvcDestinatarioNF;
        private ColumnHeader lvcCPFCNPJNF;
        private ColumnHeader lvcTotalNF;
        private ColumnHeader lvcChave;
        private DevExpress.XtraTab.XtraTabPage tpFinanceiro;
        private ListView listFinanceiro;
        private ColumnHeader lvcFTipo;
        private ColumnHeader lvcFDescConta;
        private ColumnHeader lvcFEmissao;
        private ColumnHeader lvcFDocumento;
        private ColumnHeader lvcFHistorico;
        private ColumnHeader lvcFVencimento;
        private ColumnHeader lvcFValor;
        private ColumnHeader lvcFJuros;
        private ColumnHeader lvcFMulta;
        private ColumnHeader lvcFTxCartorio;
        private ColumnHeader lvcFTxOutras;
        private ColumnHeader lvcFDeducao;
        private ColumnHeader lvcFDesconto;
        private ColumnHeader lvcFTotal;
        private ColumnHeader lvcFTotalPago;
        private ColumnHeader lvcFDataBaixa;
        private DevExpress.XtraTab.XtraTabPage tpMDe;
        private ListView listaMDe;
        private ColumnHeader lvMDeEvento;
        private ColumnHeader lvMDeProtocolo;
        private ColumnHeader lvMDeEmissao;
        private ColumnHeader lvMDeJustificativa;
        private DevExpress.XtraTab.XtraTabPage tpAtendimentos;
        private ListView listaAtendVinculados;
        private ColumnHeader lvcIndice;
        private ColumnHeader lvcIDAtendimento;
        private ColumnHeader lvcTipo;
        private ColumnHeader lvcData;
        private ColumnHeader lvcDestinatario;
        private ColumnHeader lvcProdutos;
        private ColumnHeader lvcServicos;
        private ColumnHeader lvcProdServ;
        private ColumnHeader lvcStatus;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraTab.XtraTabControl tabTotais;
        private DevExpress.XtraTab.XtraTabPage tpTotais;
        private ListView lvTotais;
        private ColumnHeader lvcTotaisDescricao;
        private ColumnHeader lvcTotaisValor;
        private DevExpress.XtraEditors.SplitterControl divisorTotais;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Panel pcGrid;
        private zGrade dgvRelatDocFiscal;
        private DataGridViewTextBoxColumn colidDFiscal;
        private DataGridViewTextBoxColumn xcolidPessoa;
        private DataGridViewTextBoxColumn xcolidEndereco;
        private DataGridViewTextBoxColumn colEmissao;
        private DataGridViewTextBoxColumn colDataEntrada;
        private DataGridViewTextBoxColumn colDataSaida;
        private DataGridViewTextBoxColumn colDataCadastro;
        private DataGridViewTextBoxColumn colDataCancelamento;
        private DataGridViewTextBoxColumn colDataDisponivel;
        private DataGridViewTextBoxColumn colTipo;
        private DataGridViewTextBoxColumn colNumSerie;
        private DataGridViewTextBoxColumn colCOO;
        private DataGridViewTextBoxColumn colNumero;
        private DataGridViewTextBoxColumn colModelo;
        private DataGridViewTextBoxColumn colSerie;
        private DataGridViewTextBoxColumn colNome;
        private DataGridViewTextBoxColumn colNatureza;
        private DataGridViewTextBoxColumn colInfoAdic;
        private DataGridViewTextBoxColumn colInfoCont;
        private DataGridViewTextBoxColumn colCPFCNPJ;
        private DataGridViewTextBoxColumn colIE;
        private DataGridViewTextBoxColumn colLogradouro;
        private DataGridViewTextBoxColumn colBairro;
        private DataGridViewTextBoxColumn colCidade;
        private DataGridViewTextBoxColumn colUF;
        private DataGridViewTextBoxColumn colTelefone;
        private DataGridViewTextBoxColumn colOperacao;
        private DataGridViewTextBoxColumn colResponsavel;
        private DataGridViewTextBoxColumn colTotalDesconto;
        private DataGridViewTextBoxColumn colTotalAcrescimo;
        private DataGridViewTextBoxColumn colTotalFrete;
        private DataGridViewTextBoxColumn colTotalSeguro;
        private DataGridViewTextBoxColumn colOutrasDespesas;
        private DataGridViewTextBoxColumn colTotalProdutos;
        private DataGridViewTextBoxColumn colCustoTotalProd;
        private DataGridViewTextBoxColumn colCustoMedioTotalProd;
        private DataGridViewTextBoxColumn colDescProduto;
        private DataGridViewTextBoxColumn colAcreProduto;
        private DataGridViewTextBoxColumn colProdLiquido;
        private DataGridViewTextBoxColumn colLucroBrutoCustoProduto;
        private DataGridViewTextBoxColumn colLucroBrutoCustoMedioProduto;
        private DataGridViewTextBoxColumn colTotalServicos;
        private DataGridViewTextBoxColumn colCustoTotalServ;
        private DataGridViewTextBoxColumn colDescServico;
        private DataGridViewTextBoxColumn colAcreServico;
        private DataGridViewTextBoxColumn colServLiquido;
        private DataGridViewTextBoxColumn colLucroBrutoCustoServico;
        private DataGridViewTextBoxColumn colDescontoFinal;
        private DataGridViewTextBoxColumn colAcrescimoFinal;
        private DataGridViewTextBoxColumn colTotalISS;
        private DataGridViewTextBoxColumn colBCICMS;
        private DataGridViewTextBoxColumn colICMS;
        private DataGridViewTextBoxColumn colTotalICMSST;
        private DataGridViewTextBoxColumn colTotalIPI;
        private DataGridViewTextBoxColumn colTotalNota;
        private DataGridViewTextBoxColumn colPIX;
        private DataGridViewTextBoxColumn colDinheiro;
        private DataGridViewTextBoxColumn colCheque;
        private DataGridViewTextBoxColumn colCartao;
        private DataGridViewTextBoxColumn colCarteira;
        private DataGridViewTextBoxColumn colStatus;
        private DataGridViewCheckBoxColumn colNFRef;
        private DataGridViewCheckBoxColumn colHomolog;
        private DataGridViewTextBoxColumn colChaveDFiscal;
        private DataGridViewTextBoxColumn xcolTipoEmissao;
        private DataGridViewTextBoxColumn xcolProtAutorizacao;
        private DataGridViewTextBoxColumn xcolProtInutil;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zCaixaTexto txtLocalizar;
        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private Panel panel3;
        private zCaixaDatas txtDataFim;
        private zCaixaDatas txtDataIni;
        private Label label2;
        private Panel panel4;
        private zCaixaCombo cboFiltrarPor;
        private Label label1;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;
        private Panel pnNatureza;
        private DevExpress.XtraEditors.GroupControl gpNatureza;
        private Panel panel5;
        private CheckedListBox listNO;
        private DevExpress.XtraEditors.SimpleButton btAplicaFiltroNO;
        private Panel panel6;
        private DevExpress.XtraEditors.GroupControl gpCFOPs;
        private Panel panel7;
        private CheckedListBox listCFOP;
        private DevExpress.XtraEditors.SimpleButton btAplicaFiltroCFOP;
        private DevExpress.XtraEditors.SplitterControl divisorNatureza;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNovoDocFiscal = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClonar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDevolucao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInutilizarDFe = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirDANFE = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTotais = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMDe = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMDFe = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDisponibilizarEstoque = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConfMargemPreco = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExibirNO = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoEmitidos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoEntrada = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoSaida = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoCupom = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoNota = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoCupomNota = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoEntradaSaida = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoRecebidos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecebidosTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRecebidosDisponiveis = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecebidosNaoDisponiveis = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRecebidosTransporte = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecebidosNaoTransporte = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRecebidosEnergia = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecebidosNaoEnergia = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRecebidosTelecom = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecebidosNaoTelecom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRecebidosTransporteEnergia = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecebidosNaoTransporteNaoEnergia = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoEmitidosRecebidos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoRef = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoNaoRef = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoRefNaoRef = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoVendas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoContingencia = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoContingenciaTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoContingenciaPendentes = new System.Windows.Forms.ToolStripMenuItem();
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
            this.lblTitulo = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pcStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.btAtualizar = new zFerramentas.zBotao();
            this.tabDetalhes = new DevExpress.XtraTab.XtraTabControl();
            this.tpItens = new DevExpress.XtraTab.XtraTabPage();
            this.lvVinculados = new System.Windows.Forms.ListView();
            this.lvcidDFiscalItem = new System.Windows.Forms.ColumnHeader();
            this.lvcidItem = new System.Windows.Forms.ColumnHeader();
            this.lvcDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcFator = new System.Windows.Forms.ColumnHeader();
            this.lvcQuantidade = new System.Windows.Forms.ColumnHeader();
            this.lvcValUnitario = new System.Windows.Forms.ColumnHeader();
            this.lvcSubTotal = new System.Windows.Forms.ColumnHeader();
            this.lvcAcrescimo = new System.Windows.Forms.ColumnHeader();
            this.lvcDesconto = new System.Windows.Forms.ColumnHeader();
            this.lvcValUnitarioFinal = new System.Windows.Forms.ColumnHeader();
            this.lvcValTotalFinal = new System.Windows.Forms.ColumnHeader();
            this.lvcCFOP = new System.Windows.Forms.ColumnHeader();
            this.lvcCFOPDescricao = new System.Windows.Forms.ColumnHeader();
            this.tpRefECF = new DevExpress.XtraTab.XtraTabPage();
            this.tabRefs = new DevExpress.XtraTab.XtraTabControl();
            this.tpRefsNFCe = new DevExpress.XtraTab.XtraTabPage();
            this.listaRefNFCe = new System.Windows.Forms.ListView();
            this.lvNFCeNumero = new System.Windows.Forms.ColumnHeader();
            this.lvNFCeSerie = new System.Windows.Forms.ColumnHeader();
            this.lvNFCeEmissao = new System.Windows.Forms.ColumnHeader();
            this.lvNFCeDestinatario = new System.Windows.Forms.ColumnHeader();
            this.lvNFCeCPFCNPJ = new System.Windows.Forms.ColumnHeader();
            this.lvNFCeTotal = new System.Windows.Forms.ColumnHeader();
            this.lvNFCeChave = new System.Windows.Forms.ColumnHeader();
            this.tpRefsNFe = new DevExpress.XtraTab.XtraTabPage();
            this.listaRefNFe = new System.Windows.Forms.ListView();
            this.lvNFeNumero = new System.Windows.Forms.ColumnHeader();
            this.lvNFeSerie = new System.Windows.Forms.ColumnHeader();
            this.lvNFeEmissao = new System.Windows.Forms.ColumnHeader();
            this.lvNFeDestinatario = new System.Windows.Forms.ColumnHeader();
            this.lvNFeCPFCNPJ = new System.Windows.Forms.ColumnHeader();
            this.lvNFeTotal = new System.Windows.Forms.ColumnHeader();
            this.lvNFeChave = new System.Windows.Forms.ColumnHeader();
            this.tpRefsNF = new DevExpress.XtraTab.XtraTabPage();
            this.listaRefNF = new System.Windows.Forms.ListView();
            this.lvNFNumero = new System.Windows.Forms.ColumnHeader();
            this.lvNFModelo = new System.Windows.Forms.ColumnHeader();
            this.lvNFSerie = new System.Windows.Forms.ColumnHeader();
            this.lvNFEmissao = new System.Windows.Forms.ColumnHeader();
            this.lvNFDestinatario = new System.Windows.Forms.ColumnHeader();
            this.lvNFCPFCNPJ = new System.Windows.Forms.ColumnHeader();
            this.lvTotal = new System.Windows.Forms.ColumnHeader();
            this.tpRefsCF = new DevExpress.XtraTab.XtraTabPage();
            this.listaRefCF = new System.Windows.Forms.ListView();
            this.lvcNumSerie = new System.Windows.Forms.ColumnHeader();
            this.lvcnECF = new System.Windows.Forms.ColumnHeader();
            this.lvcnCOO = new System.Windows.Forms.ColumnHeader();
            this.lvcNumero = new System.Windows.Forms.ColumnHeader();
            this.lvcEmissao = new System.Windows.Forms.ColumnHeader();
            this.lvcNome = new System.Windows.Forms.ColumnHeader();
            this.lvcCPFCNPJ = new System.Windows.Forms.ColumnHeader();
            this.lvcTotalNota = new System.Windows.Forms.ColumnHeader();
            this.tabRefNF = new DevExpress.XtraTab.XtraTabPage();
            this.listaRefNotas = new System.Windows.Forms.ListView();
            this.lvcNumNF = new System.Windows.Forms.ColumnHeader();
            this.lvcModelo = new System.Windows.Forms.ColumnHeader();
            this.lvcSerie = new System.Windows.Forms.ColumnHeader();
            this.lvcEmissaoNF = new System.Windows.Forms.ColumnHeader();
            this.lvcDestinatarioNF = new System.Windows.Forms.ColumnHeader();
            this.lvcCPFCNPJNF = new System.Windows.Forms.ColumnHeader();
            this.lvcTotalNF = new System.Windows.Forms.ColumnHeader();
            this.lvcChave = new System.Windows.Forms.ColumnHeader();
            this.tpFinanceiro = new DevExpress.XtraTab.XtraTabPage();
            this.listFinanceiro = new System.Windows.Forms.ListView();
            this.lvcFTipo = new System.Windows.Forms.ColumnHeader();
            this.lvcFDescConta = new System.Windows.Forms.ColumnHeader();
            this.lvcFEmissao = new System.Windows.Forms.ColumnHeader();
            this.lvcFDocumento = new System.Windows.Forms.ColumnHeader();
            this.lvcFHistorico = new System.Windows.Forms.ColumnHeader();
            this.lvcFVencimento = new System.Windows.Forms.ColumnHeader();
            this.lvcFValor = new System.Windows.Forms.ColumnHeader();
            this.lvcFJuros = new System.Windows.Forms.ColumnHeader();
            this.lvcFMulta = new System.Windows.Forms.ColumnHeader();
            this.lvcFTxCartorio = new System.Windows.Forms.ColumnHeader();
            this.lvcFTxOutras = new System.Windows.Forms.ColumnHeader();
            this.lvcFDeducao = new System.Windows.Forms.ColumnHeader();
            this.lvcFDesconto = new System.Windows.Forms.ColumnHeader();
            this.lvcFTotal = new System.Windows.Forms.ColumnHeader();
            this.lvcFTotalPago = new System.Windows.Forms.ColumnHeader();
            this.lvcFDataBaixa = new System.Windows.Forms.ColumnHeader();
            this.tpMDe = new DevExpress.XtraTab.XtraTabPage();
            this.listaMDe = new System.Windows.Forms.ListView();
            this.lvMDeEvento = new System.Windows.Forms.ColumnHeader();
            this.lvMDeProtocolo = new System.Windows.Forms.ColumnHeader();
            this.lvMDeEmissao = new System.Windows.Forms.ColumnHeader();
            this.lvMDeJustificativa = new System.Windows.Forms.ColumnHeader();
            this.tpAtendimentos = new DevExpress.XtraTab.XtraTabPage();
            this.listaAtendVinculados = new System.Windows.Forms.ListView();
            this.lvcIndice = new System.Windows.Forms.ColumnHeader();
            this.lvcIDAtendimento = new System.Windows.Forms.ColumnHeader();
            this.lvcTipo = new System.Windows.Forms.ColumnHeader();
            this.lvcData = new System.Windows.Forms.ColumnHeader();
            this.lvcDestinatario = new System.Windows.Forms.ColumnHeader();
            this.lvcProdutos = new System.Windows.Forms.ColumnHeader();
            this.lvcServicos = new System.Windows.Forms.ColumnHeader();
            this.lvcProdServ = new System.Windows.Forms.ColumnHeader();
            this.lvcStatus = new System.Windows.Forms.ColumnHeader();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.tabTotais = new DevExpress.XtraTab.XtraTabControl();
            this.tpTotais = new DevExpress.XtraTab.XtraTabPage();
            this.lvTotais = new System.Windows.Forms.ListView();
            this.lvcTotaisDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcTotaisValor = new System.Windows.Forms.ColumnHeader();
            this.divisorTotais = new DevExpress.XtraEditors.SplitterControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatDocFiscal = new zFerramentas.zGrade();
            this.colidDFiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidPessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidEndereco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataSaida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataCadastro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataCancelamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataDisponivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumSerie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCOO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSerie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNatureza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInfoAdic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInfoCont = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCPFCNPJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLogradouro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBairro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTelefone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResponsavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalDesconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalAcrescimo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalFrete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalSeguro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOutrasDespesas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalProdutos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoTotalProd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoMedioTotalProd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescProduto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAcreProduto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProdLiquido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLucroBrutoCustoProduto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLucroBrutoCustoMedioProduto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalServicos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoTotalServ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescServico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAcreServico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colServLiquido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLucroBrutoCustoServico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescontoFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAcrescimoFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalISS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBCICMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colICMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalICMSST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalIPI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalNota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPIX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDinheiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCartao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCarteira = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNFRef = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colHomolog = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colChaveDFiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolTipoEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolProtAutorizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolProtInutil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.gpPeriodo = new DevExpress.XtraEditors.GroupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.label2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cboFiltrarPor = new zFerramentas.zCaixaCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.btOkPeriodo = new DevExpress.XtraEditors.SimpleButton();
            this.pnNatureza = new System.Windows.Forms.Panel();
            this.gpNatureza = new DevExpress.XtraEditors.GroupControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.listNO = new System.Windows.Forms.CheckedListBox();
            this.btAplicaFiltroNO = new DevExpress.XtraEditors.SimpleButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gpCFOPs = new DevExpress.XtraEditors.GroupControl();
            this.panel7 = new System.Windows.Forms.Panel();
            this.listCFOP = new System.Windows.Forms.CheckedListBox();
            this.btAplicaFiltroCFOP = new DevExpress.XtraEditors.SimpleButton();
            this.divisorNatureza = new DevExpress.XtraEditors.SplitterControl();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).BeginInit();
            this.tabDetalhes.SuspendLayout();
            this.tpItens.SuspendLayout();
            this.tpRefECF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabRefs)).BeginInit();
            this.tabRefs.SuspendLayout();
            this.tpRefsNFCe.SuspendLayout();
            this.tpRefsNFe.SuspendLayout();
            this.tpRefsNF.SuspendLayout();
            this.tpRefsCF.SuspendLayout();
            this.tabRefNF.SuspendLayout();
            this.tpFinanceiro.SuspendLayout();
            this.tpMDe.SuspendLayout();
            this.tpAtendimentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).BeginInit();
            this.tabTotais.SuspendLayout();
            this.tpTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatDocFiscal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnNatureza.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpNatureza)).BeginInit();
            this.gpNatureza.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpCFOPs)).BeginInit();
            this.gpCFOPs.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnFerramentas
            // 
            this.pnFerramentas.BackColor = System.Drawing.Color.Transparent;
            this.pnFerramentas.Controls.Add(this.panel1);
            this.pnFerramentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFerramentas.Location = new System.Drawing.Point(5, 30);
            this.pnFerramentas.Name = "pnFerramentas";
            this.pnFerramentas.Padding = new System.Windows.Forms.Padding(0, 2, 14, 2);
            this.pnFerramentas.Size = new System.Drawing.Size(1213, 30);
            this.pnFerramentas.TabIndex = 26;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.msMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(189, 26);
            this.panel1.TabIndex = 3;
            // 
            // msMenu
            // 
            this.msMenu.BackColor = System.Drawing.Color.Transparent;
            this.msMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpcoes,
            this.mnuTipo,
            this.mnuStatus});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Padding = new System.Windows.Forms.Padding(4, 1, 0, 1);
            this.msMenu.Size = new System.Drawing.Size(189, 26);
            this.msMenu.TabIndex = 2;
            this.msMenu.Text = "menuStrip1";
            // 
            // mnuOpcoes
            // 
            this.mnuOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNovoDocFiscal,
            this.mnuClonar,
            this.mnuAlterar,
            this.mnuExcluir,
            this.toolStripSeparator2,
            this.mnuDevolucao,
            this.mnuInutilizarDFe,
            this.toolStripSeparator4,
            this.mnuImprimir,
            this.mnuImprimirDANFE,
            this.mnuExportaExcel,
            this.mnuTotais,
            this.toolStripSeparator1,
            this.mnuMDe,
            this.mnuMDFe,
            this.mnuDisponibilizarEstoque,
            this.mnuConfMargemPreco,
            this.toolStripSeparator7,
            this.mnuPeriodo,
            this.mnuFiltrar,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.mnuExibirNO,
            this.mnuOpcoesDivisor2,
            this.mnuFechar});
            this.mnuOpcoes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Size = new System.Drawing.Size(59, 24);
            this.mnuOpcoes.Text = "Opções";
            // 
            // mnuNovoDocFiscal
            // 
            this.mnuNovoDocFiscal.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.mnuNovoDocFiscal.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuNovoDocFiscal.Name = "mnuNovoDocFiscal";
            this.mnuNovoDocFiscal.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mnuNovoDocFiscal.Size = new System.Drawing.Size(341, 22);
            this.mnuNovoDocFiscal.Text = "Novo documento fiscal...";
            this.mnuNovoDocFiscal.Click += new System.EventHandler(this.mnuNovoDocFiscal_Click);
            // 
            // mnuClonar
            // 
            this.mnuClonar.Image = global::GENOMA.UserInterface.Properties.Resources.Import;
            this.mnuClonar.Name = "mnuClonar";
            this.mnuClonar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.mnuClonar.Size = new System.Drawing.Size(341, 22);
            this.mnuClonar.Text = "Clonar...";
            this.mnuClonar.Click += new System.EventHandler(this.mnuClonar_Click);
            // 
            // mnuAlterar
            // 
            this.mnuAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAlterar.Name = "mnuAlterar";
            this.mnuAlterar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuAlterar.Size = new System.Drawing.Size(341, 22);
            this.mnuAlterar.Text = "Alterar...";
            this.mnuAlterar.Click += new System.EventHandler(this.mnuAlterar_Click);
            // 
            // mnuExcluir
            // 
            this.mnuExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.mnuExcluir.Name = "mnuExcluir";
            this.mnuExcluir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete)));
            this.mnuExcluir.Size = new System.Drawing.Size(341, 22);
            this.mnuExcluir.Text = "Excluir...";
            this.mnuExcluir.Click += new System.EventHandler(this.mnuExcluir_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(338, 6);
            // 
            // mnuDevolucao
            // 
            this.mnuDevolucao.Image = global::GENOMA.UserInterface.Properties.Resources.devolucao;
            this.mnuDevolucao.Name = "mnuDevolucao";
            this.mnuDevolucao.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.mnuDevolucao.Size = new System.Drawing.Size(341, 22);
            this.mnuDevolucao.Text = "Realizar Devolução...";
            this.mnuDevolucao.Click += new System.EventHandler(this.mnuDevolucao_Click);
            // 
            // mnuInutilizarDFe
            // 
            this.mnuInutilizarDFe.AccessibleName = "x";
            this.mnuInutilizarDFe.Image = global::GENOMA.UserInterface.Properties.Resources.delete_16x;
            this.mnuInutilizarDFe.Name = "mnuInutilizarDFe";
            this.mnuInutilizarDFe.Size = new System.Drawing.Size(341, 22);
            this.mnuInutilizarDFe.Text = "Inutilizar notas selecionadas...";
            this.mnuInutilizarDFe.Click += new System.EventHandler(this.mnuInutilizarDFe_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(338, 6);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuImprimir.Size = new System.Drawing.Size(341, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuImprimirDANFE
            // 
            this.mnuImprimirDANFE.Image = global::GENOMA.UserInterface.Properties.Resources.DANFE;
            this.mnuImprimirDANFE.Name = "mnuImprimirDANFE";
            this.mnuImprimirDANFE.Size = new System.Drawing.Size(341, 22);
            this.mnuImprimirDANFE.Text = "Imprimir Nota...";
            this.mnuImprimirDANFE.Click += new System.EventHandler(this.mnuImprimirDANFE_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(341, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportarExcel_Click);
            // 
            // mnuTotais
            // 
            this.mnuTotais.Image = global::GENOMA.UserInterface.Properties.Resources.Calculadora;
            this.mnuTotais.Name = "mnuTotais";
            this.mnuTotais.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.mnuTotais.Size = new System.Drawing.Size(341, 22);
            this.mnuTotais.Text = "Totais...";
            this.mnuTotais.Click += new System.EventHandler(this.mnuTotais_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(338, 6);
            // 
            // mnuMDe
            // 
            this.mnuMDe.Image = global::GENOMA.UserInterface.Properties.Resources.v;
            this.mnuMDe.Name = "mnuMDe";
            this.mnuMDe.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.mnuMDe.Size = new System.Drawing.Size(341, 22);
            this.mnuMDe.Text = "Manifestação do Destinatário...";
            this.mnuMDe.Click += new System.EventHandler(this.mnuMDe_Click);
            // 
            // mnuMDFe
            // 
            this.mnuMDFe.Image = global::GENOMA.UserInterface.Properties.Resources.caminhao5;
            this.mnuMDFe.Name = "mnuMDFe";
            this.mnuMDFe.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.mnuMDFe.Size = new System.Drawing.Size(341, 22);
            this.mnuMDFe.Text = "Manifesto Eletrônico de Documentos Fiscais...";
            this.mnuMDFe.Click += new System.EventHandler(this.mnuMDFe_Click);
            // 
            // mnuDisponibilizarEstoque
            // 
            this.mnuDisponibilizarEstoque.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            this.mnuDisponibilizarEstoque.Name = "mnuDisponibilizarEstoque";
            this.mnuDisponibilizarEstoque.Size = new System.Drawing.Size(341, 22);
            this.mnuDisponibilizarEstoque.Text = "Disponibilizar Itens ao Estoque...";
            this.mnuDisponibilizarEstoque.Click += new System.EventHandler(this.mnuDisponibilizarEstoque_Click);
            // 
            // mnuConfMargemPreco
            // 
            this.mnuConfMargemPreco.Image = global::GENOMA.UserInterface.Properties.Resources.cifrao16x16;
            this.mnuConfMargemPreco.Name = "mnuConfMargemPreco";
            this.mnuConfMargemPreco.Size = new System.Drawing.Size(341, 22);
            this.mnuConfMargemPreco.Text = "Conferir preço e margem...";
            this.mnuConfMargemPreco.Click += new System.EventHandler(this.mnuConfMargemPreco_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(338, 6);
            // 
            // mnuPeriodo
            // 
            this.mnuPeriodo.Image = global::GENOMA.UserInterface.Properties.Resources.calendar;
            this.mnuPeriodo.Name = "mnuPeriodo";
            this.mnuPeriodo.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuPeriodo.Size = new System.Drawing.Size(341, 22);
            this.mnuPeriodo.Text = "Período...";
            this.mnuPeriodo.Click += new System.EventHandler(this.mnuPeriodo_Click);
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnuFiltrar.Size = new System.Drawing.Size(341, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(341, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(341, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuExibirNO
            // 
            this.mnuExibirNO.Image = global::GENOMA.UserInterface.Properties.Resources.treeView;
            this.mnuExibirNO.Name = "mnuExibirNO";
            this.mnuExibirNO.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnuExibirNO.Size = new System.Drawing.Size(341, 22);
            this.mnuExibirNO.Text = "Exibir Natureza de Operação...";
            this.mnuExibirNO.Click += new System.EventHandler(this.mnuExibirNO_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(338, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.mnuFechar.Size = new System.Drawing.Size(341, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // mnuTipo
            // 
            this.mnuTipo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTipoEmitidos,
            this.mnuTipoRecebidos,
            this.mnuTipoEmitidosRecebidos,
            this.toolStripSeparator3,
            this.mnuTipoRef,
            this.mnuTipoNaoRef,
            this.mnuTipoRefNaoRef,
            this.toolStripSeparator11,
            this.mnuTipoVendas,
            this.toolStripSeparator14,
            this.mnuTipoContingencia});
            this.mnuTipo.Name = "mnuTipo";
            this.mnuTipo.Size = new System.Drawing.Size(43, 24);
            this.mnuTipo.Text = "&Tipo";
            // 
            // mnuTipoEmitidos
            // 
            this.mnuTipoEmitidos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTipoEntrada,
            this.mnuTipoSaida,
            this.mnuTipoEntradaSaida});
            this.mnuTipoEmitidos.Name = "mnuTipoEmitidos";
            this.mnuTipoEmitidos.Size = new System.Drawing.Size(257, 22);
            this.mnuTipoEmitidos.Text = "Documentos Emitidos";
            // 
            // mnuTipoEntrada
            // 
            this.mnuTipoEntrada.Name = "mnuTipoEntrada";
            this.mnuTipoEntrada.Size = new System.Drawing.Size(154, 22);
            this.mnuTipoEntrada.Text = "Entrada";
            this.mnuTipoEntrada.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoSaida
            // 
            this.mnuTipoSaida.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTipoCupom,
            this.mnuTipoNota,
            this.mnuTipoCupomNota});
            this.mnuTipoSaida.Name = "mnuTipoSaida";
            this.mnuTipoSaida.Size = new System.Drawing.Size(154, 22);
            this.mnuTipoSaida.Text = "Saída";
            // 
            // mnuTipoCupom
            // 
            this.mnuTipoCupom.Name = "mnuTipoCupom";
            this.mnuTipoCupom.Size = new System.Drawing.Size(223, 22);
            this.mnuTipoCupom.Text = "Cupom Fiscal/NFC-e";
            this.mnuTipoCupom.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoNota
            // 
            this.mnuTipoNota.Name = "mnuTipoNota";
            this.mnuTipoNota.Size = new System.Drawing.Size(223, 22);
            this.mnuTipoNota.Text = "Nota Fiscal";
            this.mnuTipoNota.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoCupomNota
            // 
            this.mnuTipoCupomNota.Name = "mnuTipoCupomNota";
            this.mnuTipoCupomNota.Size = new System.Drawing.Size(223, 22);
            this.mnuTipoCupomNota.Text = "Cupom/NFC-e e Nota Fiscal";
            this.mnuTipoCupomNota.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoEntradaSaida
            // 
            this.mnuTipoEntradaSaida.Name = "mnuTipoEntradaSaida";
            this.mnuTipoEntradaSaida.Size = new System.Drawing.Size(154, 22);
            this.mnuTipoEntradaSaida.Text = "Entrada e Saída";
            this.mnuTipoEntradaSaida.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoRecebidos
            // 
            this.mnuTipoRecebidos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRecebidosTodos,
            this.toolStripSeparator8,
            this.mnuRecebidosDisponiveis,
            this.mnuRecebidosNaoDisponiveis,
            this.toolStripSeparator9,
            this.mnuRecebidosTransporte,
            this.mnuRecebidosNaoTransporte,
            this.toolStripSeparator5,
            this.mnuRecebidosEnergia,
            this.mnuRecebidosNaoEnergia,
            this.toolStripSeparator12,
            this.mnuRecebidosTelecom,
            this.mnuRecebidosNaoTelecom,
            this.toolStripSeparator10,
            this.mnuRecebidosTransporteEnergia,
            this.mnuRecebidosNaoTransporteNaoEnergia});
            this.mnuTipoRecebidos.Name = "mnuTipoRecebidos";
            this.mnuTipoRecebidos.Size = new System.Drawing.Size(257, 22);
            this.mnuTipoRecebidos.Text = "Documentos Recebidos";
            // 
            // mnuRecebidosTodos
            // 
            this.mnuRecebidosTodos.Name = "mnuRecebidosTodos";
            this.mnuRecebidosTodos.Size = new System.Drawing.Size(363, 22);
            this.mnuRecebidosTodos.Text = "Todos";
            this.mnuRecebidosTodos.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(360, 6);
            // 
            // mnuRecebidosDisponiveis
            // 
            this.mnuRecebidosDisponiveis.Name = "mnuRecebidosDisponiveis";
            this.mnuRecebidosDisponiveis.Size = new System.Drawing.Size(363, 22);
            this.mnuRecebidosDisponiveis.Text = "Disponibilizados no estoque";
            this.mnuRecebidosDisponiveis.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuRecebidosNaoDisponiveis
            // 
            this.mnuRecebidosNaoDisponiveis.Name = "mnuRecebidosNaoDisponiveis";
            this.mnuRecebidosNaoDisponiveis.Size = new System.Drawing.Size(363, 22);
            this.mnuRecebidosNaoDisponiveis.Text = "Não disponibilizados no estoque";
            this.mnuRecebidosNaoDisponiveis.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(360, 6);
            // 
            // mnuRecebidosTransporte
            // 
            this.mnuRecebidosTransporte.Name = "mnuRecebidosTransporte";
            this.mnuRecebidosTransporte.Size = new System.Drawing.Size(363, 22);
            this.mnuRecebidosTransporte.Text = "Notas de transporte";
            this.mnuRecebidosTransporte.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuRecebidosNaoTransporte
            // 
            this.mnuRecebidosNaoTransporte.Name = "mnuRecebidosNaoTransporte";
            this.mnuRecebidosNaoTransporte.Size = new System.Drawing.Size(363, 22);
            this.mnuRecebidosNaoTransporte.Text = "Não são notas de transporte";
            this.mnuRecebidosNaoTransporte.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(360, 6);
            // 
            // mnuRecebidosEnergia
            // 
            this.mnuRecebidosEnergia.Name = "mnuRecebidosEnergia";
            this.mnuRecebidosEnergia.Size = new System.Drawing.Size(363, 22);
            this.mnuRecebidosEnergia.Text = "Notas de energia elétrica";
            this.mnuRecebidosEnergia.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuRecebidosNaoEnergia
            // 
            this.mnuRecebidosNaoEnergia.Name = "mnuRecebidosNaoEnergia";
            this.mnuRecebidosNaoEnergia.Size = new System.Drawing.Size(363, 22);
            this.mnuRecebidosNaoEnergia.Text = "Não são notas de energia elétrica";
            this.mnuRecebidosNaoEnergia.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(360, 6);
            // 
            // mnuRecebidosTelecom
            // 
            this.mnuRecebidosTelecom.Name = "mnuRecebidosTelecom";
            this.mnuRecebidosTelecom.Size = new System.Drawing.Size(363, 22);
            this.mnuRecebidosTelecom.Text = "Notas de telecom";
            this.mnuRecebidosTelecom.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuRecebidosNaoTelecom
            // 
            this.mnuRecebidosNaoTelecom.Name = "mnuRecebidosNaoTelecom";
            this.mnuRecebidosNaoTelecom.Size = new System.Drawing.Size(363, 22);
            this.mnuRecebidosNaoTelecom.Text = "Não são notas de telecom";
            this.mnuRecebidosNaoTelecom.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(360, 6);
            // 
            // mnuRecebidosTransporteEnergia
            // 
            this.mnuRecebidosTransporteEnergia.Name = "mnuRecebidosTransporteEnergia";
            this.mnuRecebidosTransporteEnergia.Size = new System.Drawing.Size(363, 22);
            this.mnuRecebidosTransporteEnergia.Text = "Notas de transporte, energia elétrica e telecom";
            this.mnuRecebidosTransporteEnergia.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuRecebidosNaoTransporteNaoEnergia
            // 
            this.mnuRecebidosNaoTransporteNaoEnergia.Name = "mnuRecebidosNaoTransporteNaoEnergia";
            this.mnuRecebidosNaoTransporteNaoEnergia.Size = new System.Drawing.Size(363, 22);
            this.mnuRecebidosNaoTransporteNaoEnergia.Text = "Não são notas de transporte, energia elétrica e telecom";
            this.mnuRecebidosNaoTransporteNaoEnergia.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoEmitidosRecebidos
            // 
            this.mnuTipoEmitidosRecebidos.Checked = true;
            this.mnuTipoEmitidosRecebidos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoEmitidosRecebidos.Name = "mnuTipoEmitidosRecebidos";
            this.mnuTipoEmitidosRecebidos.Size = new System.Drawing.Size(257, 22);
            this.mnuTipoEmitidosRecebidos.Text = "Documentos Emitidos e Recebidos";
            this.mnuTipoEmitidosRecebidos.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(254, 6);
            // 
            // mnuTipoRef
            // 
            this.mnuTipoRef.Name = "mnuTipoRef";
            this.mnuTipoRef.Size = new System.Drawing.Size(257, 22);
            this.mnuTipoRef.Text = "Referenciados";
            this.mnuTipoRef.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoNaoRef
            // 
            this.mnuTipoNaoRef.Name = "mnuTipoNaoRef";
            this.mnuTipoNaoRef.Size = new System.Drawing.Size(257, 22);
            this.mnuTipoNaoRef.Text = "Não referenciados";
            this.mnuTipoNaoRef.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoRefNaoRef
            // 
            this.mnuTipoRefNaoRef.Checked = true;
            this.mnuTipoRefNaoRef.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoRefNaoRef.Name = "mnuTipoRefNaoRef";
            this.mnuTipoRefNaoRef.Size = new System.Drawing.Size(257, 22);
            this.mnuTipoRefNaoRef.Text = "Referenciados e não referenciados";
            this.mnuTipoRefNaoRef.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(254, 6);
            // 
            // mnuTipoVendas
            // 
            this.mnuTipoVendas.Name = "mnuTipoVendas";
            this.mnuTipoVendas.Size = new System.Drawing.Size(257, 22);
            this.mnuTipoVendas.Text = "Vendas";
            this.mnuTipoVendas.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(254, 6);
            // 
            // mnuTipoContingencia
            // 
            this.mnuTipoContingencia.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTipoContingenciaTodos,
            this.mnuTipoContingenciaPendentes});
            this.mnuTipoContingencia.Name = "mnuTipoContingencia";
            this.mnuTipoContingencia.Size = new System.Drawing.Size(257, 22);
            this.mnuTipoContingencia.Text = "Emitidos em contingência";
            // 
            // mnuTipoContingenciaTodos
            // 
            this.mnuTipoContingenciaTodos.Name = "mnuTipoContingenciaTodos";
            this.mnuTipoContingenciaTodos.Size = new System.Drawing.Size(177, 22);
            this.mnuTipoContingenciaTodos.Text = "Todos";
            this.mnuTipoContingenciaTodos.Click += new System.EventHandler(this.Contingencia_Click);
            // 
            // mnuTipoContingenciaPendentes
            // 
            this.mnuTipoContingenciaPendentes.Name = "mnuTipoContingenciaPendentes";
            this.mnuTipoContingenciaPendentes.Size = new System.Drawing.Size(177, 22);
            this.mnuTipoContingenciaPendentes.Text = "Pendentes de envio";
            this.mnuTipoContingenciaPendentes.Click += new System.EventHandler(this.Contingencia_Click);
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
            this.mnuStatus.Size = new System.Drawing.Size(51, 24);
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
            this.mnuStatusDenegados.Text = "Denegados";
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
            this.mnuStatusHomologacao.Click += new System.EventHandler(this.ClickAmbiente);
            // 
            // mnuStatusProducao
            // 
            this.mnuStatusProducao.Name = "mnuStatusProducao";
            this.mnuStatusProducao.Size = new System.Drawing.Size(284, 22);
            this.mnuStatusProducao.Text = "Ambiente de Produção";
            this.mnuStatusProducao.Click += new System.EventHandler(this.ClickAmbiente);
            // 
            // mnuStatusHomologacaoProducao
            // 
            this.mnuStatusHomologacaoProducao.Checked = true;
            this.mnuStatusHomologacaoProducao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuStatusHomologacaoProducao.Name = "mnuStatusHomologacaoProducao";
            this.mnuStatusHomologacaoProducao.Size = new System.Drawing.Size(284, 22);
            this.mnuStatusHomologacaoProducao.Text = "Ambiente de Homologação e Produção";
            this.mnuStatusHomologacaoProducao.Click += new System.EventHandler(this.ClickAmbiente);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblTitulo.Location = new System.Drawing.Point(5, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(1213, 30);
            this.lblTitulo.TabIndex = 25;
            this.lblTitulo.Text = "Relação de Documentos Fiscais";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pcStatus);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 717);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.panel2.Size = new System.Drawing.Size(1213, 26);
            this.panel2.TabIndex = 28;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(1210, 24);
            this.pcStatus.TabIndex = 11;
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
            toolTipItem1.Text = "Clique aqui para fazer uma nova leitura na base de dados e recarregar a lista acim" +
    "a.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btAtualizar, superToolTip1);
            this.btAtualizar.TabIndex = 6;
            this.btAtualizar.UseVisualStyleBackColor = false;
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // tabDetalhes
            // 
            this.tabDetalhes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabDetalhes.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabDetalhes.Location = new System.Drawing.Point(5, 497);
            this.tabDetalhes.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.tabDetalhes.Name = "tabDetalhes";
            this.tabDetalhes.SelectedTabPage = this.tpItens;
            this.tabDetalhes.Size = new System.Drawing.Size(1213, 220);
            this.tabDetalhes.TabIndex = 25;
            this.tabDetalhes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpItens,
            this.tpRefECF,
            this.tabRefNF,
            this.tpFinanceiro,
            this.tpMDe,
            this.tpAtendimentos});
            // 
            // tpItens
            // 
            this.tpItens.Controls.Add(this.lvVinculados);
            this.tpItens.Name = "tpItens";
            this.tpItens.Size = new System.Drawing.Size(1207, 174);
            this.tpItens.Text = "Itens no Doc. Fiscal selecionado";
            // 
            // lvVinculados
            // 
            this.lvVinculados.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvVinculados.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcidDFiscalItem,
            this.lvcidItem,
            this.lvcDescricao,
            this.lvcFator,
            this.lvcQuantidade,
            this.lvcValUnitario,
            this.lvcSubTotal,
            this.lvcAcrescimo,
            this.lvcDesconto,
            this.lvcValUnitarioFinal,
            this.lvcValTotalFinal,
            this.lvcCFOP,
            this.lvcCFOPDescricao});
            this.lvVinculados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvVinculados.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvVinculados.FullRowSelect = true;
            this.lvVinculados.GridLines = true;
            this.lvVinculados.HideSelection = false;
            this.lvVinculados.Location = new System.Drawing.Point(0, 0);
            this.lvVinculados.Name = "lvVinculados";
            this.lvVinculados.Size = new System.Drawing.Size(1207, 174);
            this.lvVinculados.TabIndex = 0;
            this.lvVinculados.UseCompatibleStateImageBehavior = false;
            this.lvVinculados.View = System.Windows.Forms.View.Details;
            // 
            // lvcidDFiscalItem
            // 
            this.lvcidDFiscalItem.Text = "Nº";
            this.lvcidDFiscalItem.Width = 40;
            // 
            // lvcidItem
            // 
            this.lvcidItem.Text = "Código";
            this.lvcidItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcidItem.Width = 100;
            // 
            // lvcDescricao
            // 
            this.lvcDescricao.Text = "Descrição do item";
            this.lvcDescricao.Width = 300;
            // 
            // lvcFator
            // 
            this.lvcFator.Text = "Fator";
            this.lvcFator.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcFator.Width = 50;
            // 
            // lvcQuantidade
            // 
            this.lvcQuantidade.Text = "Quant.";
            this.lvcQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvcValUnitario
            // 
            this.lvcValUnitario.Text = "Val. Unit.";
            this.lvcValUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValUnitario.Width = 90;
            // 
            // lvcSubTotal
            // 
            this.lvcSubTotal.Text = "Subtotal";
            this.lvcSubTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcSubTotal.Width = 90;
            // 
            // lvcAcrescimo
            // 
            this.lvcAcrescimo.Text = "Acréscimo";
            this.lvcAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcAcrescimo.Width = 90;
            // 
            // lvcDesconto
            // 
            this.lvcDesconto.Text = "Desconto";
            this.lvcDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcDesconto.Width = 90;
            // 
            // lvcValUnitarioFinal
            // 
            this.lvcValUnitarioFinal.Text = "Val. Unit. Final";
            this.lvcValUnitarioFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValUnitarioFinal.Width = 90;
            // 
            // lvcValTotalFinal
            // 
            this.lvcValTotalFinal.Text = "Val. Total Final";
            this.lvcValTotalFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValTotalFinal.Width = 90;
            // 
            // lvcCFOP
            // 
            this.lvcCFOP.Text = "CFOP";
            this.lvcCFOP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcCFOP.Width = 40;
            // 
            // lvcCFOPDescricao
            // 
            this.lvcCFOPDescricao.Text = "Detalhamento do CFOP";
            this.lvcCFOPDescricao.Width = 1500;
            // 
            // tpRefECF
            // 
            this.tpRefECF.Controls.Add(this.tabRefs);
            this.tpRefECF.Name = "tpRefECF";
            this.tpRefECF.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.tpRefECF.Size = new System.Drawing.Size(1207, 174);
            this.tpRefECF.Text = "NFCe\'s, NFe\'s, NF\'s ou Cupons Fiscais referenciados no Doc. Fiscal selecionado";
            // 
            // tabRefs
            // 
            this.tabRefs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRefs.Location = new System.Drawing.Point(3, 3);
            this.tabRefs.Name = "tabRefs";
            this.tabRefs.SelectedTabPage = this.tpRefsNFCe;
            this.tabRefs.Size = new System.Drawing.Size(1204, 171);
            this.tabRefs.TabIndex = 46;
            this.tabRefs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpRefsNFCe,
            this.tpRefsNFe,
            this.tpRefsNF,
            this.tpRefsCF});
            // 
            // tpRefsNFCe
            // 
            this.tpRefsNFCe.Controls.Add(this.listaRefNFCe);
            this.tpRefsNFCe.Name = "tpRefsNFCe";
            this.tpRefsNFCe.Size = new System.Drawing.Size(1198, 145);
            this.tpRefsNFCe.Text = "NFCe\'s";
            // 
            // listaRefNFCe
            // 
            this.listaRefNFCe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaRefNFCe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvNFCeNumero,
            this.lvNFCeSerie,
            this.lvNFCeEmissao,
            this.lvNFCeDestinatario,
            this.lvNFCeCPFCNPJ,
            this.lvNFCeTotal,
            this.lvNFCeChave});
            this.listaRefNFCe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaRefNFCe.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaRefNFCe.FullRowSelect = true;
            this.listaRefNFCe.GridLines = true;
            this.listaRefNFCe.HideSelection = false;
            this.listaRefNFCe.Location = new System.Drawing.Point(0, 0);
            this.listaRefNFCe.Name = "listaRefNFCe";
            this.listaRefNFCe.Size = new System.Drawing.Size(1198, 145);
            this.listaRefNFCe.TabIndex = 3;
            this.listaRefNFCe.UseCompatibleStateImageBehavior = false;
            this.listaRefNFCe.View = System.Windows.Forms.View.Details;
            // 
            // lvNFCeNumero
            // 
            this.lvNFCeNumero.Text = "Nº da NFC-e";
            this.lvNFCeNumero.Width = 75;
            // 
            // lvNFCeSerie
            // 
            this.lvNFCeSerie.Text = "Série";
            this.lvNFCeSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvNFCeSerie.Width = 30;
            // 
            // lvNFCeEmissao
            // 
            this.lvNFCeEmissao.Text = "Emissão";
            this.lvNFCeEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvNFCeEmissao.Width = 70;
            // 
            // lvNFCeDestinatario
            // 
            this.lvNFCeDestinatario.Text = "Destinatário";
            this.lvNFCeDestinatario.Width = 350;
            // 
            // lvNFCeCPFCNPJ
            // 
            this.lvNFCeCPFCNPJ.Text = "CPF ou CNPJ";
            this.lvNFCeCPFCNPJ.Width = 120;
            // 
            // lvNFCeTotal
            // 
            this.lvNFCeTotal.Text = "Total";
            this.lvNFCeTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvNFCeTotal.Width = 90;
            // 
            // lvNFCeChave
            // 
            this.lvNFCeChave.Text = "Chave de acesso da Nota Fiscal Eletrônica";
            this.lvNFCeChave.Width = 300;
            // 
            // tpRefsNFe
            // 
            this.tpRefsNFe.Controls.Add(this.listaRefNFe);
            this.tpRefsNFe.Name = "tpRefsNFe";
            this.tpRefsNFe.Size = new System.Drawing.Size(1198, 145);
            this.tpRefsNFe.Text = "NFe\'s";
            // 
            // listaRefNFe
            // 
            this.listaRefNFe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaRefNFe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvNFeNumero,
            this.lvNFeSerie,
            this.lvNFeEmissao,
            this.lvNFeDestinatario,
            this.lvNFeCPFCNPJ,
            this.lvNFeTotal,
            this.lvNFeChave});
            this.listaRefNFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaRefNFe.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaRefNFe.FullRowSelect = true;
            this.listaRefNFe.GridLines = true;
            this.listaRefNFe.HideSelection = false;
            this.listaRefNFe.Location = new System.Drawing.Point(0, 0);
            this.listaRefNFe.Name = "listaRefNFe";
            this.listaRefNFe.Size = new System.Drawing.Size(1198, 145);
            this.listaRefNFe.TabIndex = 4;
            this.listaRefNFe.UseCompatibleStateImageBehavior = false;
            this.listaRefNFe.View = System.Windows.Forms.View.Details;
            // 
            // lvNFeNumero
            // 
            this.lvNFeNumero.Text = "Nº da NF-e";
            this.lvNFeNumero.Width = 75;
            // 
            // lvNFeSerie
            // 
            this.lvNFeSerie.Text = "Série";
            this.lvNFeSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvNFeSerie.Width = 30;
            // 
            // lvNFeEmissao
            // 
            this.lvNFeEmissao.Text = "Emissão";
            this.lvNFeEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvNFeEmissao.Width = 70;
            // 
            // lvNFeDestinatario
            // 
            this.lvNFeDestinatario.Text = "Destinatário";
            this.lvNFeDestinatario.Width = 350;
            // 
            // lvNFeCPFCNPJ
            // 
            this.lvNFeCPFCNPJ.Text = "CPF ou CNPJ";
            this.lvNFeCPFCNPJ.Width = 120;
            // 
            // lvNFeTotal
            // 
            this.lvNFeTotal.Text = "Total";
            this.lvNFeTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvNFeTotal.Width = 90;
            // 
            // lvNFeChave
            // 
            this.lvNFeChave.Text = "Chave de acesso da Nota Fiscal Eletrônica";
            this.lvNFeChave.Width = 300;
            // 
            // tpRefsNF
            // 
            this.tpRefsNF.Controls.Add(this.listaRefNF);
            this.tpRefsNF.Name = "tpRefsNF";
            this.tpRefsNF.Size = new System.Drawing.Size(1198, 145);
            this.tpRefsNF.Text = "NF\'s";
            // 
            // listaRefNF
            // 
            this.listaRefNF.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaRefNF.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvNFNumero,
            this.lvNFModelo,
            this.lvNFSerie,
            this.lvNFEmissao,
            this.lvNFDestinatario,
            this.lvNFCPFCNPJ,
            this.lvTotal});
            this.listaRefNF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaRefNF.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaRefNF.FullRowSelect = true;
            this.listaRefNF.GridLines = true;
            this.listaRefNF.HideSelection = false;
            this.listaRefNF.Location = new System.Drawing.Point(0, 0);
            this.listaRefNF.Name = "listaRefNF";
            this.listaRefNF.Size = new System.Drawing.Size(1198, 145);
            this.listaRefNF.TabIndex = 5;
            this.listaRefNF.UseCompatibleStateImageBehavior = false;
            this.listaRefNF.View = System.Windows.Forms.View.Details;
            // 
            // lvNFNumero
            // 
            this.lvNFNumero.Text = "Nº da NF";
            this.lvNFNumero.Width = 75;
            // 
            // lvNFModelo
            // 
            this.lvNFModelo.Text = "Modelo";
            this.lvNFModelo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvNFModelo.Width = 30;
            // 
            // lvNFSerie
            // 
            this.lvNFSerie.Text = "Série";
            this.lvNFSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvNFSerie.Width = 30;
            // 
            // lvNFEmissao
            // 
            this.lvNFEmissao.Text = "Emissão";
            this.lvNFEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvNFEmissao.Width = 70;
            // 
            // lvNFDestinatario
            // 
            this.lvNFDestinatario.Text = "Destinatário";
            this.lvNFDestinatario.Width = 350;
            // 
            // lvNFCPFCNPJ
            // 
            this.lvNFCPFCNPJ.Text = "CPF ou CNPJ";
            this.lvNFCPFCNPJ.Width = 120;
            // 
            // lvTotal
            // 
            this.lvTotal.Text = "Total";
            this.lvTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvTotal.Width = 90;
            // 
            // tpRefsCF
            // 
            this.tpRefsCF.Controls.Add(this.listaRefCF);
            this.tpRefsCF.Name = "tpRefsCF";
            this.tpRefsCF.Size = new System.Drawing.Size(1198, 145);
            this.tpRefsCF.Text = "Cupons Fiscais";
            // 
            // listaRefCF
            // 
            this.listaRefCF.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaRefCF.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcNumSerie,
            this.lvcnECF,
            this.lvcnCOO,
            this.lvcNumero,
            this.lvcEmissao,
            this.lvcNome,
            this.lvcCPFCNPJ,
            this.lvcTotalNota});
            this.listaRefCF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaRefCF.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaRefCF.FullRowSelect = true;
            this.listaRefCF.GridLines = true;
            this.listaRefCF.HideSelection = false;
            this.listaRefCF.Location = new System.Drawing.Point(0, 0);
            this.listaRefCF.Name = "listaRefCF";
            this.listaRefCF.Size = new System.Drawing.Size(1198, 145);
            this.listaRefCF.TabIndex = 1;
            this.listaRefCF.UseCompatibleStateImageBehavior = false;
            this.listaRefCF.View = System.Windows.Forms.View.Details;
            // 
            // lvcNumSerie
            // 
            this.lvcNumSerie.Text = "Nº de Série";
            this.lvcNumSerie.Width = 140;
            // 
            // lvcnECF
            // 
            this.lvcnECF.Text = "Nº ECF";
            this.lvcnECF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcnECF.Width = 50;
            // 
            // lvcnCOO
            // 
            this.lvcnCOO.Text = "COO";
            this.lvcnCOO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcnCOO.Width = 50;
            // 
            // lvcNumero
            // 
            this.lvcNumero.Text = "CCF";
            this.lvcNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcNumero.Width = 50;
            // 
            // lvcEmissao
            // 
            this.lvcEmissao.Text = "Emissão";
            this.lvcEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcEmissao.Width = 120;
            // 
            // lvcNome
            // 
            this.lvcNome.Text = "Destinatário";
            this.lvcNome.Width = 350;
            // 
            // lvcCPFCNPJ
            // 
            this.lvcCPFCNPJ.Text = "CPF ou CNPJ";
            this.lvcCPFCNPJ.Width = 120;
            // 
            // lvcTotalNota
            // 
            this.lvcTotalNota.Text = "Total";
            this.lvcTotalNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotalNota.Width = 90;
            // 
            // tabRefNF
            // 
            this.tabRefNF.Controls.Add(this.listaRefNotas);
            this.tabRefNF.Name = "tabRefNF";
            this.tabRefNF.Size = new System.Drawing.Size(1207, 174);
            this.tabRefNF.Text = "Notas Fiscais onde o Cupom Fiscal ou NFC-e selecionado foi referenciado";
            // 
            // listaRefNotas
            // 
            this.listaRefNotas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaRefNotas.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcNumNF,
            this.lvcModelo,
            this.lvcSerie,
            this.lvcEmissaoNF,
            this.lvcDestinatarioNF,
            this.lvcCPFCNPJNF,
            this.lvcTotalNF,
            this.lvcChave});
            this.listaRefNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaRefNotas.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaRefNotas.FullRowSelect = true;
            this.listaRefNotas.GridLines = true;
            this.listaRefNotas.HideSelection = false;
            this.listaRefNotas.Location = new System.Drawing.Point(0, 0);
            this.listaRefNotas.Name = "listaRefNotas";
            this.listaRefNotas.Size = new System.Drawing.Size(1207, 174);
            this.listaRefNotas.TabIndex = 2;
            this.listaRefNotas.UseCompatibleStateImageBehavior = false;
            this.listaRefNotas.View = System.Windows.Forms.View.Details;
            // 
            // lvcNumNF
            // 
            this.lvcNumNF.Text = "Nº da NF";
            this.lvcNumNF.Width = 75;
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
            // lvcEmissaoNF
            // 
            this.lvcEmissaoNF.Text = "Emissão";
            this.lvcEmissaoNF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcEmissaoNF.Width = 70;
            // 
            // lvcDestinatarioNF
            // 
            this.lvcDestinatarioNF.Text = "Destinatário";
            this.lvcDestinatarioNF.Width = 350;
            // 
            // lvcCPFCNPJNF
            // 
            this.lvcCPFCNPJNF.Text = "CPF ou CNPJ";
            this.lvcCPFCNPJNF.Width = 120;
            // 
            // lvcTotalNF
            // 
            this.lvcTotalNF.Text = "Total";
            this.lvcTotalNF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotalNF.Width = 90;
            // 
            // lvcChave
            // 
            this.lvcChave.Text = "Chave de acesso da Nota Fiscal Eletrônica";
            this.lvcChave.Width = 300;
            // 
            // tpFinanceiro
            // 
            this.tpFinanceiro.Controls.Add(this.listFinanceiro);
            this.tpFinanceiro.Name = "tpFinanceiro";
            this.tpFinanceiro.Size = new System.Drawing.Size(1207, 174);
            this.tpFinanceiro.Text = "Títulos e/ou Lançamentos Financeiros vinculados ao Doc. Fiscal selecionado";
            // 
            // listFinanceiro
            // 
            this.listFinanceiro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listFinanceiro.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcFTipo,
            this.lvcFDescConta,
            this.lvcFEmissao,
            this.lvcFDocumento,
            this.lvcFHistorico,
            this.lvcFVencimento,
            this.lvcFValor,
            this.lvcFJuros,
            this.lvcFMulta,
            this.lvcFTxCartorio,
            this.lvcFTxOutras,
            this.lvcFDeducao,
            this.lvcFDesconto,
            this.lvcFTotal,
            this.lvcFTotalPago,
            this.lvcFDataBaixa});
            this.listFinanceiro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listFinanceiro.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listFinanceiro.FullRowSelect = true;
            this.listFinanceiro.GridLines = true;
            this.listFinanceiro.HideSelection = false;
            this.listFinanceiro.Location = new System.Drawing.Point(0, 0);
            this.listFinanceiro.Name = "listFinanceiro";
            this.listFinanceiro.Size = new System.Drawing.Size(1207, 174);
            this.listFinanceiro.TabIndex = 1;
            this.listFinanceiro.UseCompatibleStateImageBehavior = false;
            this.listFinanceiro.View = System.Windows.Forms.View.Details;
            this.listFinanceiro.DoubleClick += new System.EventHandler(this.listFinanceiro_DoubleClick);
            // 
            // lvcFTipo
            // 
            this.lvcFTipo.Text = "Tipo";
            this.lvcFTipo.Width = 70;
            // 
            // lvcFDescConta
            // 
            this.lvcFDescConta.Text = "Conta";
            this.lvcFDescConta.Width = 100;
            // 
            // lvcFEmissao
            // 
            this.lvcFEmissao.Text = "Emissão";
            this.lvcFEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcFEmissao.Width = 75;
            // 
            // lvcFDocumento
            // 
            this.lvcFDocumento.Text = "Documento";
            this.lvcFDocumento.Width = 100;
            // 
            // lvcFHistorico
            // 
            this.lvcFHistorico.Text = "Histórico";
            this.lvcFHistorico.Width = 300;
            // 
            // lvcFVencimento
            // 
            this.lvcFVencimento.Text = "Vencimento";
            this.lvcFVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcFVencimento.Width = 75;
            // 
            // lvcFValor
            // 
            this.lvcFValor.Text = "Valor";
            this.lvcFValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFValor.Width = 70;
            // 
            // lvcFJuros
            // 
            this.lvcFJuros.Text = "Juros";
            this.lvcFJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFJuros.Width = 70;
            // 
            // lvcFMulta
            // 
            this.lvcFMulta.Text = "Multa";
            this.lvcFMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFMulta.Width = 70;
            // 
            // lvcFTxCartorio
            // 
            this.lvcFTxCartorio.Text = "Taxas de cartório";
            this.lvcFTxCartorio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFTxCartorio.Width = 70;
            // 
            // lvcFTxOutras
            // 
            this.lvcFTxOutras.Text = "Outras despesas";
            this.lvcFTxOutras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFTxOutras.Width = 70;
            // 
            // lvcFDeducao
            // 
            this.lvcFDeducao.Text = "Dedução";
            this.lvcFDeducao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvcFDesconto
            // 
            this.lvcFDesconto.Text = "Desconto";
            this.lvcFDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFDesconto.Width = 70;
            // 
            // lvcFTotal
            // 
            this.lvcFTotal.Text = "Total";
            this.lvcFTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFTotal.Width = 70;
            // 
            // lvcFTotalPago
            // 
            this.lvcFTotalPago.Text = "Total pago";
            this.lvcFTotalPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFTotalPago.Width = 70;
            // 
            // lvcFDataBaixa
            // 
            this.lvcFDataBaixa.Text = "Data da baixa";
            this.lvcFDataBaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcFDataBaixa.Width = 75;
            // 
            // tpMDe
            // 
            this.tpMDe.Controls.Add(this.listaMDe);
            this.tpMDe.Name = "tpMDe";
            this.tpMDe.Size = new System.Drawing.Size(1207, 174);
            this.tpMDe.Text = "Manifestação do Destinatário";
            // 
            // listaMDe
            // 
            this.listaMDe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaMDe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvMDeEvento,
            this.lvMDeProtocolo,
            this.lvMDeEmissao,
            this.lvMDeJustificativa});
            this.listaMDe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaMDe.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaMDe.FullRowSelect = true;
            this.listaMDe.GridLines = true;
            this.listaMDe.HideSelection = false;
            this.listaMDe.Location = new System.Drawing.Point(0, 0);
            this.listaMDe.Name = "listaMDe";
            this.listaMDe.Size = new System.Drawing.Size(1207, 174);
            this.listaMDe.TabIndex = 3;
            this.listaMDe.UseCompatibleStateImageBehavior = false;
            this.listaMDe.View = System.Windows.Forms.View.Details;
            // 
            // lvMDeEvento
            // 
            this.lvMDeEvento.Text = "Evento";
            this.lvMDeEvento.Width = 300;
            // 
            // lvMDeProtocolo
            // 
            this.lvMDeProtocolo.Text = "Protocolo";
            this.lvMDeProtocolo.Width = 120;
            // 
            // lvMDeEmissao
            // 
            this.lvMDeEmissao.Text = "Emissão";
            this.lvMDeEmissao.Width = 150;
            // 
            // lvMDeJustificativa
            // 
            this.lvMDeJustificativa.Text = "Justificativa";
            this.lvMDeJustificativa.Width = 500;
            // 
            // tpAtendimentos
            // 
            this.tpAtendimentos.Controls.Add(this.listaAtendVinculados);
            this.tpAtendimentos.Name = "tpAtendimentos";
            this.tpAtendimentos.Size = new System.Drawing.Size(1207, 174);
            this.tpAtendimentos.Text = "Atendimentos vinculados";
            // 
            // listaAtendVinculados
            // 
            this.listaAtendVinculados.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaAtendVinculados.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcIndice,
            this.lvcIDAtendimento,
            this.lvcTipo,
            this.lvcData,
            this.lvcDestinatario,
            this.lvcProdutos,
            this.lvcServicos,
            this.lvcProdServ,
            this.lvcStatus});
            this.listaAtendVinculados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaAtendVinculados.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaAtendVinculados.FullRowSelect = true;
            this.listaAtendVinculados.GridLines = true;
            this.listaAtendVinculados.HideSelection = false;
            this.listaAtendVinculados.Location = new System.Drawing.Point(0, 0);
            this.listaAtendVinculados.Name = "listaAtendVinculados";
            this.listaAtendVinculados.Size = new System.Drawing.Size(1207, 174);
            this.listaAtendVinculados.TabIndex = 2;
            this.listaAtendVinculados.UseCompatibleStateImageBehavior = false;
            this.listaAtendVinculados.View = System.Windows.Forms.View.Details;
            this.listaAtendVinculados.DoubleClick += new System.EventHandler(this.listaAtendVinculados_DoubleClick);
            // 
            // lvcIndice
            // 
            this.lvcIndice.Text = "Nº";
            this.lvcIndice.Width = 40;
            // 
            // lvcIDAtendimento
            // 
            this.lvcIDAtendimento.Text = "Código";
            this.lvcIDAtendimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcIDAtendimento.Width = 100;
            // 
            // lvcTipo
            // 
            this.lvcTipo.Text = "Tipo";
            this.lvcTipo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcTipo.Width = 120;
            // 
            // lvcData
            // 
            this.lvcData.Text = "Abertura";
            this.lvcData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcData.Width = 120;
            // 
            // lvcDestinatario
            // 
            this.lvcDestinatario.Text = "Nome do destinatário";
            this.lvcDestinatario.Width = 300;
            // 
            // lvcProdutos
            // 
            this.lvcProdutos.Text = "Produtos";
            this.lvcProdutos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcProdutos.Width = 90;
            // 
            // lvcServicos
            // 
            this.lvcServicos.Text = "Serviços";
            this.lvcServicos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcServicos.Width = 90;
            // 
            // lvcProdServ
            // 
            this.lvcProdServ.Text = "Total";
            this.lvcProdServ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcProdServ.Width = 90;
            // 
            // lvcStatus
            // 
            this.lvcStatus.Text = "Status";
            this.lvcStatus.Width = 100;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(5, 492);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(1213, 5);
            this.splitterControl1.TabIndex = 38;
            this.splitterControl1.TabStop = false;
            // 
            // tabTotais
            // 
            this.tabTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabTotais.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabTotais.Location = new System.Drawing.Point(868, 60);
            this.tabTotais.Name = "tabTotais";
            this.tabTotais.SelectedTabPage = this.tpTotais;
            this.tabTotais.Size = new System.Drawing.Size(350, 432);
            this.tabTotais.TabIndex = 45;
            this.tabTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTotais});
            this.tabTotais.Visible = false;
            // 
            // tpTotais
            // 
            this.tpTotais.Controls.Add(this.lvTotais);
            this.tpTotais.Name = "tpTotais";
            this.tpTotais.Size = new System.Drawing.Size(344, 406);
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
            this.lvTotais.Size = new System.Drawing.Size(344, 406);
            this.lvTotais.TabIndex = 0;
            this.lvTotais.UseCompatibleStateImageBehavior = false;
            this.lvTotais.View = System.Windows.Forms.View.Details;
            // 
            // lvcTotaisDescricao
            // 
            this.lvcTotaisDescricao.Text = "Descrição";
            this.lvcTotaisDescricao.Width = 205;
            // 
            // lvcTotaisValor
            // 
            this.lvcTotaisValor.Text = "Valor";
            this.lvcTotaisValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotaisValor.Width = 120;
            // 
            // divisorTotais
            // 
            this.divisorTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.divisorTotais.Location = new System.Drawing.Point(863, 60);
            this.divisorTotais.Name = "divisorTotais";
            this.divisorTotais.Size = new System.Drawing.Size(5, 432);
            this.divisorTotais.TabIndex = 46;
            this.divisorTotais.TabStop = false;
            this.divisorTotais.Visible = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(286, 60);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(577, 432);
            this.xtraTabControl1.TabIndex = 47;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pcGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new System.Windows.Forms.Padding(2);
            this.xtraTabPage1.Size = new System.Drawing.Size(571, 426);
            this.xtraTabPage1.Text = "Lista de Documentos Fiscais";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatDocFiscal);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(567, 422);
            this.pcGrid.TabIndex = 12;
            // 
            // dgvRelatDocFiscal
            // 
            this.dgvRelatDocFiscal.AllowUserToAddRows = false;
            this.dgvRelatDocFiscal.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvRelatDocFiscal.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatDocFiscal.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatDocFiscal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatDocFiscal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatDocFiscal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatDocFiscal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colidDFiscal,
            this.xcolidPessoa,
            this.xcolidEndereco,
            this.colEmissao,
            this.colDataEntrada,
            this.colDataSaida,
            this.colDataCadastro,
            this.colDataCancelamento,
            this.colDataDisponivel,
            this.colTipo,
            this.colNumSerie,
            this.colCOO,
            this.colNumero,
            this.colModelo,
            this.colSerie,
            this.colNome,
            this.colNatureza,
            this.colInfoAdic,
            this.colInfoCont,
            this.colCPFCNPJ,
            this.colIE,
            this.colLogradouro,
            this.colBairro,
            this.colCidade,
            this.colUF,
            this.colTelefone,
            this.colOperacao,
            this.colResponsavel,
            this.colTotalDesconto,
            this.colTotalAcrescimo,
            this.colTotalFrete,
            this.colTotalSeguro,
            this.colOutrasDespesas,
            this.colTotalProdutos,
            this.colCustoTotalProd,
            this.colCustoMedioTotalProd,
            this.colDescProduto,
            this.colAcreProduto,
            this.colProdLiquido,
            this.colLucroBrutoCustoProduto,
            this.colLucroBrutoCustoMedioProduto,
            this.colTotalServicos,
            this.colCustoTotalServ,
            this.colDescServico,
            this.colAcreServico,
            this.colServLiquido,
            this.colLucroBrutoCustoServico,
            this.colDescontoFinal,
            this.colAcrescimoFinal,
            this.colTotalISS,
            this.colBCICMS,
            this.colICMS,
            this.colTotalICMSST,
            this.colTotalIPI,
            this.colTotalNota,
            this.colPIX,
            this.colDinheiro,
            this.colCheque,
            this.colCartao,
            this.colCarteira,
            this.colStatus,
            this.colNFRef,
            this.colHomolog,
            this.colChaveDFiscal,
            this.xcolTipoEmissao,
            this.xcolProtAutorizacao,
            this.xcolProtInutil});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatDocFiscal.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatDocFiscal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatDocFiscal.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatDocFiscal.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatDocFiscal.Name = "dgvRelatDocFiscal";
            this.dgvRelatDocFiscal.ReadOnly = true;
            this.dgvRelatDocFiscal.RowHeadersVisible = false;
            this.dgvRelatDocFiscal.RowHeadersWidth = 62;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatDocFiscal.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatDocFiscal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatDocFiscal.Size = new System.Drawing.Size(567, 403);
            this.dgvRelatDocFiscal.TabIndex = 1;
            this.dgvRelatDocFiscal.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatDocFiscal_CellClick);
            this.dgvRelatDocFiscal.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatDocFiscal_CellDoubleClick);
            this.dgvRelatDocFiscal.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatDocFiscal_CellFormatting);
            this.dgvRelatDocFiscal.SelectionChanged += new System.EventHandler(this.dgvRelatDocFiscal_SelectionChanged);
            // 
            // colidDFiscal
            // 
            this.colidDFiscal.DataPropertyName = "iddfiscal";
            this.colidDFiscal.HeaderText = "Código interno";
            this.colidDFiscal.MinimumWidth = 8;
            this.colidDFiscal.Name = "colidDFiscal";
            this.colidDFiscal.ReadOnly = true;
            this.colidDFiscal.Width = 150;
            // 
            // xcolidPessoa
            // 
            this.xcolidPessoa.DataPropertyName = "idPessoa";
            this.xcolidPessoa.HeaderText = "idPessoa";
            this.xcolidPessoa.MinimumWidth = 8;
            this.xcolidPessoa.Name = "xcolidPessoa";
            this.xcolidPessoa.ReadOnly = true;
            this.xcolidPessoa.Visible = false;
            this.xcolidPessoa.Width = 150;
            // 
            // xcolidEndereco
            // 
            this.xcolidEndereco.DataPropertyName = "idEndereco";
            this.xcolidEndereco.HeaderText = "idEndereco";
            this.xcolidEndereco.MinimumWidth = 8;
            this.xcolidEndereco.Name = "xcolidEndereco";
            this.xcolidEndereco.ReadOnly = true;
            this.xcolidEndereco.Visible = false;
            this.xcolidEndereco.Width = 150;
            // 
            // colEmissao
            // 
            this.colEmissao.DataPropertyName = "emissao";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "G";
            this.colEmissao.DefaultCellStyle = dataGridViewCellStyle5;
            this.colEmissao.HeaderText = "Emissão";
            this.colEmissao.MinimumWidth = 8;
            this.colEmissao.Name = "colEmissao";
            this.colEmissao.ReadOnly = true;
            this.colEmissao.Width = 150;
            // 
            // colDataEntrada
            // 
            this.colDataEntrada.DataPropertyName = "dataentrada";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "G";
            this.colDataEntrada.DefaultCellStyle = dataGridViewCellStyle6;
            this.colDataEntrada.HeaderText = "Data da Entrada";
            this.colDataEntrada.MinimumWidth = 8;
            this.colDataEntrada.Name = "colDataEntrada";
            this.colDataEntrada.ReadOnly = true;
            this.colDataEntrada.Width = 150;
            // 
            // colDataSaida
            // 
            this.colDataSaida.DataPropertyName = "datasaida";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "G";
            dataGridViewCellStyle7.NullValue = null;
            this.colDataSaida.DefaultCellStyle = dataGridViewCellStyle7;
            this.colDataSaida.HeaderText = "Data da Saída";
            this.colDataSaida.MinimumWidth = 8;
            this.colDataSaida.Name = "colDataSaida";
            this.colDataSaida.ReadOnly = true;
            this.colDataSaida.Width = 150;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.DataPropertyName = "cadastro";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "G";
            dataGridViewCellStyle8.NullValue = null;
            this.colDataCadastro.DefaultCellStyle = dataGridViewCellStyle8;
            this.colDataCadastro.HeaderText = "Data do Cadastro";
            this.colDataCadastro.MinimumWidth = 8;
            this.colDataCadastro.Name = "colDataCadastro";
            this.colDataCadastro.ReadOnly = true;
            this.colDataCadastro.Width = 150;
            // 
            // colDataCancelamento
            // 
            this.colDataCancelamento.DataPropertyName = "DataCancelamento";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "G";
            dataGridViewCellStyle9.NullValue = null;
            this.colDataCancelamento.DefaultCellStyle = dataGridViewCellStyle9;
            this.colDataCancelamento.HeaderText = "Data do Cancelamento";
            this.colDataCancelamento.MinimumWidth = 8;
            this.colDataCancelamento.Name = "colDataCancelamento";
            this.colDataCancelamento.ReadOnly = true;
            this.colDataCancelamento.Width = 150;
            // 
            // colDataDisponivel
            // 
            this.colDataDisponivel.DataPropertyName = "DataDisponivel";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "G";
            dataGridViewCellStyle10.NullValue = null;
            this.colDataDisponivel.DefaultCellStyle = dataGridViewCellStyle10;
            this.colDataDisponivel.HeaderText = "Data da Disponibilidade";
            this.colDataDisponivel.MinimumWidth = 8;
            this.colDataDisponivel.Name = "colDataDisponivel";
            this.colDataDisponivel.ReadOnly = true;
            this.colDataDisponivel.Width = 150;
            // 
            // colTipo
            // 
            this.colTipo.DataPropertyName = "tipo";
            this.colTipo.HeaderText = "Tipo";
            this.colTipo.MinimumWidth = 8;
            this.colTipo.Name = "colTipo";
            this.colTipo.ReadOnly = true;
            this.colTipo.Width = 150;
            // 
            // colNumSerie
            // 
            this.colNumSerie.DataPropertyName = "numserie";
            this.colNumSerie.HeaderText = "Nº de Série";
            this.colNumSerie.MinimumWidth = 8;
            this.colNumSerie.Name = "colNumSerie";
            this.colNumSerie.ReadOnly = true;
            this.colNumSerie.Width = 150;
            // 
            // colCOO
            // 
            this.colCOO.DataPropertyName = "COO";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "000000";
            this.colCOO.DefaultCellStyle = dataGridViewCellStyle11;
            this.colCOO.HeaderText = "COO";
            this.colCOO.MinimumWidth = 8;
            this.colCOO.Name = "colCOO";
            this.colCOO.ReadOnly = true;
            this.colCOO.Width = 150;
            // 
            // colNumero
            // 
            this.colNumero.DataPropertyName = "numero";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "000000000";
            this.colNumero.DefaultCellStyle = dataGridViewCellStyle12;
            this.colNumero.HeaderText = "Nº do Documento";
            this.colNumero.MinimumWidth = 8;
            this.colNumero.Name = "colNumero";
            this.colNumero.ReadOnly = true;
            this.colNumero.Width = 150;
            // 
            // colModelo
            // 
            this.colModelo.DataPropertyName = "modelo";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colModelo.DefaultCellStyle = dataGridViewCellStyle13;
            this.colModelo.HeaderText = "Modelo";
            this.colModelo.MinimumWidth = 8;
            this.colModelo.Name = "colModelo";
            this.colModelo.ReadOnly = true;
            this.colModelo.Width = 150;
            // 
            // colSerie
            // 
            this.colSerie.DataPropertyName = "serie";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colSerie.DefaultCellStyle = dataGridViewCellStyle14;
            this.colSerie.HeaderText = "Série";
            this.colSerie.MinimumWidth = 8;
            this.colSerie.Name = "colSerie";
            this.colSerie.ReadOnly = true;
            this.colSerie.Width = 150;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "nome";
            this.colNome.HeaderText = "Nome do Destinatário/Emitente";
            this.colNome.MinimumWidth = 8;
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            this.colNome.Width = 150;
            // 
            // colNatureza
            // 
            this.colNatureza.DataPropertyName = "natureza";
            this.colNatureza.HeaderText = "Natureza da Operação";
            this.colNatureza.MinimumWidth = 8;
            this.colNatureza.Name = "colNatureza";
            this.colNatureza.ReadOnly = true;
            this.colNatureza.Width = 150;
            // 
            // colInfoAdic
            // 
            this.colInfoAdic.DataPropertyName = "InfoAdicionais";
            this.colInfoAdic.HeaderText = "Info. Adicionais";
            this.colInfoAdic.MinimumWidth = 8;
            this.colInfoAdic.Name = "colInfoAdic";
            this.colInfoAdic.ReadOnly = true;
            this.colInfoAdic.Width = 150;
            // 
            // colInfoCont
            // 
            this.colInfoCont.DataPropertyName = "InfoContribuinte";
            this.colInfoCont.HeaderText = "Info. Contribuinte";
            this.colInfoCont.MinimumWidth = 8;
            this.colInfoCont.Name = "colInfoCont";
            this.colInfoCont.ReadOnly = true;
            this.colInfoCont.Width = 150;
            // 
            // colCPFCNPJ
            // 
            this.colCPFCNPJ.DataPropertyName = "cpfcnpj";
            this.colCPFCNPJ.HeaderText = "CPF / CNPJ";
            this.colCPFCNPJ.MinimumWidth = 8;
            this.colCPFCNPJ.Name = "colCPFCNPJ";
            this.colCPFCNPJ.ReadOnly = true;
            this.colCPFCNPJ.Width = 150;
            // 
            // colIE
            // 
            this.colIE.DataPropertyName = "IE";
            this.colIE.HeaderText = "Insc. Estadual";
            this.colIE.MinimumWidth = 8;
            this.colIE.Name = "colIE";
            this.colIE.ReadOnly = true;
            this.colIE.Width = 150;
            // 
            // colLogradouro
            // 
            this.colLogradouro.DataPropertyName = "logradouro";
            this.colLogradouro.HeaderText = "Logradouro";
            this.colLogradouro.MinimumWidth = 8;
            this.colLogradouro.Name = "colLogradouro";
            this.colLogradouro.ReadOnly = true;
            this.colLogradouro.Width = 150;
            // 
            // colBairro
            // 
            this.colBairro.DataPropertyName = "bairro";
            this.colBairro.HeaderText = "Bairro";
            this.colBairro.MinimumWidth = 8;
            this.colBairro.Name = "colBairro";
            this.colBairro.ReadOnly = true;
            this.colBairro.Width = 150;
            // 
            // colCidade
            // 
            this.colCidade.DataPropertyName = "cidade";
            this.colCidade.HeaderText = "Cidade";
            this.colCidade.MinimumWidth = 8;
            this.colCidade.Name = "colCidade";
            this.colCidade.ReadOnly = true;
            this.colCidade.Width = 150;
            // 
            // colUF
            // 
            this.colUF.DataPropertyName = "uf";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colUF.DefaultCellStyle = dataGridViewCellStyle15;
            this.colUF.HeaderText = "UF";
            this.colUF.MinimumWidth = 8;
            this.colUF.Name = "colUF";
            this.colUF.ReadOnly = true;
            this.colUF.Width = 150;
            // 
            // colTelefone
            // 
            this.colTelefone.DataPropertyName = "telefone";
            this.colTelefone.HeaderText = "Telefone";
            this.colTelefone.MinimumWidth = 8;
            this.colTelefone.Name = "colTelefone";
            this.colTelefone.ReadOnly = true;
            this.colTelefone.Width = 150;
            // 
            // colOperacao
            // 
            this.colOperacao.DataPropertyName = "tipooperacao";
            this.colOperacao.HeaderText = "Operação";
            this.colOperacao.MinimumWidth = 8;
            this.colOperacao.Name = "colOperacao";
            this.colOperacao.ReadOnly = true;
            this.colOperacao.Width = 150;
            // 
            // colResponsavel
            // 
            this.colResponsavel.DataPropertyName = "responsavel";
            this.colResponsavel.HeaderText = "Responsável pelo Documento Fiscal";
            this.colResponsavel.MinimumWidth = 8;
            this.colResponsavel.Name = "colResponsavel";
            this.colResponsavel.ReadOnly = true;
            this.colResponsavel.Width = 150;
            // 
            // colTotalDesconto
            // 
            this.colTotalDesconto.DataPropertyName = "TotalDesconto";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.colTotalDesconto.DefaultCellStyle = dataGridViewCellStyle16;
            this.colTotalDesconto.HeaderText = "Descontos";
            this.colTotalDesconto.MinimumWidth = 8;
            this.colTotalDesconto.Name = "colTotalDesconto";
            this.colTotalDesconto.ReadOnly = true;
            this.colTotalDesconto.Width = 150;
            // 
            // colTotalAcrescimo
            // 
            this.colTotalAcrescimo.DataPropertyName = "TotalAcrescimo";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.colTotalAcrescimo.DefaultCellStyle = dataGridViewCellStyle17;
            this.colTotalAcrescimo.HeaderText = "Acréscimos";
            this.colTotalAcrescimo.MinimumWidth = 8;
            this.colTotalAcrescimo.Name = "colTotalAcrescimo";
            this.colTotalAcrescimo.ReadOnly = true;
            this.colTotalAcrescimo.Width = 150;
            // 
            // colTotalFrete
            // 
            this.colTotalFrete.DataPropertyName = "totalfrete";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.colTotalFrete.DefaultCellStyle = dataGridViewCellStyle18;
            this.colTotalFrete.HeaderText = "Frete";
            this.colTotalFrete.MinimumWidth = 8;
            this.colTotalFrete.Name = "colTotalFrete";
            this.colTotalFrete.ReadOnly = true;
            this.colTotalFrete.Width = 150;
            // 
            // colTotalSeguro
            // 
            this.colTotalSeguro.DataPropertyName = "totalseguro";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.colTotalSeguro.DefaultCellStyle = dataGridViewCellStyle19;
            this.colTotalSeguro.HeaderText = "Seguro";
            this.colTotalSeguro.MinimumWidth = 8;
            this.colTotalSeguro.Name = "colTotalSeguro";
            this.colTotalSeguro.ReadOnly = true;
            this.colTotalSeguro.Width = 150;
            // 
            // colOutrasDespesas
            // 
            this.colOutrasDespesas.DataPropertyName = "outrasdespesas";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.colOutrasDespesas.DefaultCellStyle = dataGridViewCellStyle20;
            this.colOutrasDespesas.HeaderText = "Outras Despesas";
            this.colOutrasDespesas.MinimumWidth = 8;
            this.colOutrasDespesas.Name = "colOutrasDespesas";
            this.colOutrasDespesas.ReadOnly = true;
            this.colOutrasDespesas.Width = 150;
            // 
            // colTotalProdutos
            // 
            this.colTotalProdutos.DataPropertyName = "totalprodutos";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            this.colTotalProdutos.DefaultCellStyle = dataGridViewCellStyle23;
            this.colTotalProdutos.HeaderText = "Total em Produtos";
            this.colTotalProdutos.MinimumWidth = 8;
            this.colTotalProdutos.Name = "colTotalProdutos";
            this.colTotalProdutos.ReadOnly = true;
            this.colTotalProdutos.Width = 150;
            // 
            // colCustoTotalProd
            // 
            this.colCustoTotalProd.DataPropertyName = "CustoTotalProd";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N4";
            this.colCustoTotalProd.DefaultCellStyle = dataGridViewCellStyle25;
            this.colCustoTotalProd.HeaderText = "Custo total Produtos";
            this.colCustoTotalProd.MinimumWidth = 8;
            this.colCustoTotalProd.Name = "colCustoTotalProd";
            this.colCustoTotalProd.ReadOnly = true;
            this.colCustoTotalProd.Width = 150;
            // 
            // colCustoMedioTotalProd
            // 
            this.colCustoMedioTotalProd.DataPropertyName = "CustoMedioTotalProd";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N4";
            this.colCustoMedioTotalProd.DefaultCellStyle = dataGridViewCellStyle27;
            this.colCustoMedioTotalProd.HeaderText = "Custo médio total Produtos";
            this.colCustoMedioTotalProd.MinimumWidth = 8;
            this.colCustoMedioTotalProd.Name = "colCustoMedioTotalProd";
            this.colCustoMedioTotalProd.ReadOnly = true;
            this.colCustoMedioTotalProd.Width = 150;
            // 
            // colDescProduto
            // 
            this.colDescProduto.DataPropertyName = "DescProduto";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N2";
            this.colDescProduto.DefaultCellStyle = dataGridViewCellStyle29;
            this.colDescProduto.HeaderText = "Descontos Produtos";
            this.colDescProduto.MinimumWidth = 8;
            this.colDescProduto.Name = "colDescProduto";
            this.colDescProduto.ReadOnly = true;
            this.colDescProduto.Width = 150;
            // 
            // colAcreProduto
            // 
            this.colAcreProduto.DataPropertyName = "AcreProduto";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N2";
            this.colAcreProduto.DefaultCellStyle = dataGridViewCellStyle30;
            this.colAcreProduto.HeaderText = "Acréscimos Produtos";
            this.colAcreProduto.MinimumWidth = 8;
            this.colAcreProduto.Name = "colAcreProduto";
            this.colAcreProduto.ReadOnly = true;
            this.colAcreProduto.Width = 150;
            // 
            // colProdLiquido
            // 
            this.colProdLiquido.DataPropertyName = "TotalProdutoLiquido";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "N2";
            this.colProdLiquido.DefaultCellStyle = dataGridViewCellStyle32;
            this.colProdLiquido.HeaderText = "Total Líq. Produto";
            this.colProdLiquido.MinimumWidth = 8;
            this.colProdLiquido.Name = "colProdLiquido";
            this.colProdLiquido.ReadOnly = true;
            this.colProdLiquido.Width = 150;
            // 
            // colLucroBrutoCustoProduto
            // 
            this.colLucroBrutoCustoProduto.DataPropertyName = "LucroBrutoCustoProduto";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Format = "N2";
            this.colLucroBrutoCustoProduto.DefaultCellStyle = dataGridViewCellStyle33;
            this.colLucroBrutoCustoProduto.HeaderText = "Lucro bruto a custo produto";
            this.colLucroBrutoCustoProduto.MinimumWidth = 8;
            this.colLucroBrutoCustoProduto.Name = "colLucroBrutoCustoProduto";
            this.colLucroBrutoCustoProduto.ReadOnly = true;
            this.colLucroBrutoCustoProduto.Width = 150;
            // 
            // colLucroBrutoCustoMedioProduto
            // 
            this.colLucroBrutoCustoMedioProduto.DataPropertyName = "LucroBrutoCustoMedioProduto";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Format = "N2";
            this.colLucroBrutoCustoMedioProduto.DefaultCellStyle = dataGridViewCellStyle34;
            this.colLucroBrutoCustoMedioProduto.HeaderText = "Lucro bruto a custo médio produto";
            this.colLucroBrutoCustoMedioProduto.MinimumWidth = 8;
            this.colLucroBrutoCustoMedioProduto.Name = "colLucroBrutoCustoMedioProduto";
            this.colLucroBrutoCustoMedioProduto.ReadOnly = true;
            this.colLucroBrutoCustoMedioProduto.Width = 150;
            // 
            // colTotalServicos
            // 
            this.colTotalServicos.DataPropertyName = "totalservicos";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Format = "N2";
            this.colTotalServicos.DefaultCellStyle = dataGridViewCellStyle35;
            this.colTotalServicos.HeaderText = "Total em Serviços";
            this.colTotalServicos.MinimumWidth = 8;
            this.colTotalServicos.Name = "colTotalServicos";
            this.colTotalServicos.ReadOnly = true;
            this.colTotalServicos.Width = 150;
            // 
            // colCustoTotalServ
            // 
            this.colCustoTotalServ.DataPropertyName = "CustoTotalServ";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Format = "N4";
            this.colCustoTotalServ.DefaultCellStyle = dataGridViewCellStyle36;
            this.colCustoTotalServ.HeaderText = "Custo total Serviços";
            this.colCustoTotalServ.Name = "colCustoTotalServ";
            this.colCustoTotalServ.ReadOnly = true;
            // 
            // colDescServico
            // 
            this.colDescServico.DataPropertyName = "DescServico";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle41.Format = "N2";
            this.colDescServico.DefaultCellStyle = dataGridViewCellStyle41;
            this.colDescServico.HeaderText = "Descontos Serviços";
            this.colDescServico.MinimumWidth = 8;
            this.colDescServico.Name = "colDescServico";
            this.colDescServico.ReadOnly = true;
            this.colDescServico.Width = 150;
            // 
            // colAcreServico
            // 
            this.colAcreServico.DataPropertyName = "AcreServico";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle43.Format = "N2";
            this.colAcreServico.DefaultCellStyle = dataGridViewCellStyle43;
            this.colAcreServico.HeaderText = "Acréscimos Serviços";
            this.colAcreServico.MinimumWidth = 8;
            this.colAcreServico.Name = "colAcreServico";
            this.colAcreServico.ReadOnly = true;
            this.colAcreServico.Width = 150;
            // 
            // colServLiquido
            // 
            this.colServLiquido.DataPropertyName = "TotalServicoLiquido";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle45.Format = "N2";
            this.colServLiquido.DefaultCellStyle = dataGridViewCellStyle45;
            this.colServLiquido.HeaderText = "Total Líq. Serviços";
            this.colServLiquido.MinimumWidth = 8;
            this.colServLiquido.Name = "colServLiquido";
            this.colServLiquido.ReadOnly = true;
            this.colServLiquido.Width = 150;
            // 
            // colLucroBrutoCustoServico
            // 
            this.colLucroBrutoCustoServico.DataPropertyName = "LucroBrutoCustoServico";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle47.Format = "N2";
            this.colLucroBrutoCustoServico.DefaultCellStyle = dataGridViewCellStyle47;
            this.colLucroBrutoCustoServico.HeaderText = "Lucro bruto a custo serviço";
            this.colLucroBrutoCustoServico.Name = "colLucroBrutoCustoServico";
            this.colLucroBrutoCustoServico.ReadOnly = true;
            // 
            // colDescontoFinal
            // 
            this.colDescontoFinal.DataPropertyName = "Desconto";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle49.Format = "N2";
            this.colDescontoFinal.DefaultCellStyle = dataGridViewCellStyle49;
            this.colDescontoFinal.HeaderText = "Descontos no Final";
            this.colDescontoFinal.MinimumWidth = 8;
            this.colDescontoFinal.Name = "colDescontoFinal";
            this.colDescontoFinal.ReadOnly = true;
            this.colDescontoFinal.Width = 150;
            // 
            // colAcrescimoFinal
            // 
            this.colAcrescimoFinal.DataPropertyName = "Acrescimo";
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle51.Format = "N2";
            this.colAcrescimoFinal.DefaultCellStyle = dataGridViewCellStyle51;
            this.colAcrescimoFinal.HeaderText = "Acréscimos no Final";
            this.colAcrescimoFinal.MinimumWidth = 8;
            this.colAcrescimoFinal.Name = "colAcrescimoFinal";
            this.colAcrescimoFinal.ReadOnly = true;
            this.colAcrescimoFinal.Width = 150;
            // 
            // colTotalISS
            // 
            this.colTotalISS.DataPropertyName = "totaliss";
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle52.Format = "N2";
            this.colTotalISS.DefaultCellStyle = dataGridViewCellStyle52;
            this.colTotalISS.HeaderText = "ISS";
            this.colTotalISS.MinimumWidth = 8;
            this.colTotalISS.Name = "colTotalISS";
            this.colTotalISS.ReadOnly = true;
            this.colTotalISS.Width = 150;
            // 
            // colBCICMS
            // 
            this.colBCICMS.DataPropertyName = "BaseCalculoICMS";
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle53.Format = "N2";
            this.colBCICMS.DefaultCellStyle = dataGridViewCellStyle53;
            this.colBCICMS.HeaderText = "BC ICMS";
            this.colBCICMS.MinimumWidth = 8;
            this.colBCICMS.Name = "colBCICMS";
            this.colBCICMS.ReadOnly = true;
            this.colBCICMS.Width = 150;
            // 
            // colICMS
            // 
            this.colICMS.DataPropertyName = "TotalICMS";
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle54.Format = "N2";
            this.colICMS.DefaultCellStyle = dataGridViewCellStyle54;
            this.colICMS.HeaderText = "ICMS";
            this.colICMS.MinimumWidth = 8;
            this.colICMS.Name = "colICMS";
            this.colICMS.ReadOnly = true;
            this.colICMS.Width = 150;
            // 
            // colTotalICMSST
            // 
            this.colTotalICMSST.DataPropertyName = "totalicmsst";
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle55.Format = "N2";
            this.colTotalICMSST.DefaultCellStyle = dataGridViewCellStyle55;
            this.colTotalICMSST.HeaderText = "ICMS ST";
            this.colTotalICMSST.MinimumWidth = 8;
            this.colTotalICMSST.Name = "colTotalICMSST";
            this.colTotalICMSST.ReadOnly = true;
            this.colTotalICMSST.Width = 150;
            // 
            // colTotalIPI
            // 
            this.colTotalIPI.DataPropertyName = "totalipi";
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle56.Format = "N2";
            this.colTotalIPI.DefaultCellStyle = dataGridViewCellStyle56;
            this.colTotalIPI.HeaderText = "IPI";
            this.colTotalIPI.MinimumWidth = 8;
            this.colTotalIPI.Name = "colTotalIPI";
            this.colTotalIPI.ReadOnly = true;
            this.colTotalIPI.Width = 150;
            // 
            // colTotalNota
            // 
            this.colTotalNota.DataPropertyName = "totalnota";
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle57.Format = "N2";
            this.colTotalNota.DefaultCellStyle = dataGridViewCellStyle57;
            this.colTotalNota.HeaderText = "Total do Documento";
            this.colTotalNota.MinimumWidth = 8;
            this.colTotalNota.Name = "colTotalNota";
            this.colTotalNota.ReadOnly = true;
            this.colTotalNota.Width = 150;
            // 
            // colPIX
            // 
            this.colPIX.DataPropertyName = "PIX";
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle58.Format = "N2";
            this.colPIX.DefaultCellStyle = dataGridViewCellStyle58;
            this.colPIX.HeaderText = "PIX";
            this.colPIX.MinimumWidth = 8;
            this.colPIX.Name = "colPIX";
            this.colPIX.ReadOnly = true;
            this.colPIX.Width = 150;
            // 
            // colDinheiro
            // 
            this.colDinheiro.DataPropertyName = "Dinheiro";
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle59.Format = "N2";
            this.colDinheiro.DefaultCellStyle = dataGridViewCellStyle59;
            this.colDinheiro.HeaderText = "Dinheiro";
            this.colDinheiro.MinimumWidth = 8;
            this.colDinheiro.Name = "colDinheiro";
            this.colDinheiro.ReadOnly = true;
            this.colDinheiro.Width = 150;
            // 
            // colCheque
            // 
            this.colCheque.DataPropertyName = "Cheque";
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle60.Format = "N2";
            this.colCheque.DefaultCellStyle = dataGridViewCellStyle60;
            this.colCheque.HeaderText = "Cheque";
            this.colCheque.MinimumWidth = 8;
            this.colCheque.Name = "colCheque";
            this.colCheque.ReadOnly = true;
            this.colCheque.Width = 150;
            // 
            // colCartao
            // 
            this.colCartao.DataPropertyName = "Cartao";
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle61.Format = "N2";
            this.colCartao.DefaultCellStyle = dataGridViewCellStyle61;
            this.colCartao.HeaderText = "Cartão";
            this.colCartao.MinimumWidth = 8;
            this.colCartao.Name = "colCartao";
            this.colCartao.ReadOnly = true;
            this.colCartao.Width = 150;
            // 
            // colCarteira
            // 
            this.colCarteira.DataPropertyName = "Carteira";
            dataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle62.Format = "N2";
            this.colCarteira.DefaultCellStyle = dataGridViewCellStyle62;
            this.colCarteira.HeaderText = "Carteira";
            this.colCarteira.MinimumWidth = 8;
            this.colCarteira.Name = "colCarteira";
            this.colCarteira.ReadOnly = true;
            this.colCarteira.Width = 150;
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = "status";
            dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colStatus.DefaultCellStyle = dataGridViewCellStyle63;
            this.colStatus.HeaderText = "Status";
            this.colStatus.MinimumWidth = 8;
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Width = 150;
            // 
            // colNFRef
            // 
            this.colNFRef.DataPropertyName = "Ref";
            this.colNFRef.HeaderText = "Referenciado";
            this.colNFRef.MinimumWidth = 8;
            this.colNFRef.Name = "colNFRef";
            this.colNFRef.ReadOnly = true;
            this.colNFRef.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colNFRef.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colNFRef.Width = 150;
            // 
            // colHomolog
            // 
            this.colHomolog.DataPropertyName = "Homolog";
            this.colHomolog.HeaderText = "Homologação";
            this.colHomolog.MinimumWidth = 8;
            this.colHomolog.Name = "colHomolog";
            this.colHomolog.ReadOnly = true;
            this.colHomolog.Width = 150;
            // 
            // colChaveDFiscal
            // 
            this.colChaveDFiscal.DataPropertyName = "ChaveDFiscal";
            this.colChaveDFiscal.HeaderText = "Chave do Documento Fiscal";
            this.colChaveDFiscal.MinimumWidth = 8;
            this.colChaveDFiscal.Name = "colChaveDFiscal";
            this.colChaveDFiscal.ReadOnly = true;
            this.colChaveDFiscal.Width = 150;
            // 
            // xcolTipoEmissao
            // 
            this.xcolTipoEmissao.DataPropertyName = "TipoEmissao";
            this.xcolTipoEmissao.HeaderText = "TipoEmissao";
            this.xcolTipoEmissao.MinimumWidth = 8;
            this.xcolTipoEmissao.Name = "xcolTipoEmissao";
            this.xcolTipoEmissao.ReadOnly = true;
            this.xcolTipoEmissao.Visible = false;
            this.xcolTipoEmissao.Width = 150;
            // 
            // xcolProtAutorizacao
            // 
            this.xcolProtAutorizacao.DataPropertyName = "ProtAutorizacao";
            this.xcolProtAutorizacao.HeaderText = "ProtAutorizacao";
            this.xcolProtAutorizacao.MinimumWidth = 8;
            this.xcolProtAutorizacao.Name = "xcolProtAutorizacao";
            this.xcolProtAutorizacao.ReadOnly = true;
            this.xcolProtAutorizacao.Visible = false;
            this.xcolProtAutorizacao.Width = 150;
            // 
            // xcolProtInutil
            // 
            this.xcolProtInutil.DataPropertyName = "ProtInutil";
            this.xcolProtInutil.HeaderText = "Protocolo de inutilização";
            this.xcolProtInutil.Name = "xcolProtInutil";
            this.xcolProtInutil.ReadOnly = true;
            this.xcolProtInutil.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 403);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(567, 5);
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
            this.txtLocalizar.Location = new System.Drawing.Point(0, 408);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(567, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel3);
            this.gpPeriodo.Controls.Add(this.panel4);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo);
            this.gpPeriodo.Location = new System.Drawing.Point(310, 126);
            this.gpPeriodo.Name = "gpPeriodo";
            this.gpPeriodo.Padding = new System.Windows.Forms.Padding(16);
            this.gpPeriodo.Size = new System.Drawing.Size(180, 171);
            this.gpPeriodo.TabIndex = 48;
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
            "Data da entrada",
            "Data da saída",
            "Data do cadastro"});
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
            // pnNatureza
            // 
            this.pnNatureza.Controls.Add(this.gpNatureza);
            this.pnNatureza.Controls.Add(this.panel6);
            this.pnNatureza.Controls.Add(this.gpCFOPs);
            this.pnNatureza.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnNatureza.Location = new System.Drawing.Point(5, 60);
            this.pnNatureza.Name = "pnNatureza";
            this.pnNatureza.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.pnNatureza.Size = new System.Drawing.Size(276, 432);
            this.pnNatureza.TabIndex = 49;
            this.pnNatureza.Visible = false;
            // 
            // gpNatureza
            // 
            this.gpNatureza.Controls.Add(this.panel5);
            this.gpNatureza.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpNatureza.Location = new System.Drawing.Point(0, 0);
            this.gpNatureza.Name = "gpNatureza";
            this.gpNatureza.Size = new System.Drawing.Size(199, 429);
            this.gpNatureza.TabIndex = 0;
            this.gpNatureza.Text = "Natureza de Operação";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.listNO);
            this.panel5.Controls.Add(this.btAplicaFiltroNO);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(2, 22);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(2);
            this.panel5.Size = new System.Drawing.Size(195, 405);
            this.panel5.TabIndex = 1;
            // 
            // listNO
            // 
            this.listNO.BackColor = System.Drawing.Color.White;
            this.listNO.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listNO.CheckOnClick = true;
            this.listNO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listNO.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listNO.FormattingEnabled = true;
            this.listNO.Location = new System.Drawing.Point(2, 2);
            this.listNO.Name = "listNO";
            this.listNO.Size = new System.Drawing.Size(191, 378);
            this.listNO.TabIndex = 0;
            this.listNO.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listNO_ItemCheck);
            // 
            // btAplicaFiltroNO
            // 
            this.btAplicaFiltroNO.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btAplicaFiltroNO.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            this.btAplicaFiltroNO.Location = new System.Drawing.Point(2, 380);
            this.btAplicaFiltroNO.Name = "btAplicaFiltroNO";
            this.btAplicaFiltroNO.Size = new System.Drawing.Size(191, 23);
            this.btAplicaFiltroNO.TabIndex = 11;
            this.btAplicaFiltroNO.Text = "Aplicar Filtro";
            this.btAplicaFiltroNO.Click += new System.EventHandler(this.btAplicaFiltroNO_Click);
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(199, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(5, 429);
            this.panel6.TabIndex = 22;
            // 
            // gpCFOPs
            // 
            this.gpCFOPs.Appearance.BackColor = System.Drawing.Color.White;
            this.gpCFOPs.Appearance.Options.UseBackColor = true;
            this.gpCFOPs.Controls.Add(this.panel7);
            this.gpCFOPs.Dock = System.Windows.Forms.DockStyle.Right;
            this.gpCFOPs.Location = new System.Drawing.Point(204, 0);
            this.gpCFOPs.Name = "gpCFOPs";
            this.gpCFOPs.Size = new System.Drawing.Size(72, 429);
            this.gpCFOPs.TabIndex = 21;
            this.gpCFOPs.Text = "CFOP\'s";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.listCFOP);
            this.panel7.Controls.Add(this.btAplicaFiltroCFOP);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(2, 22);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(2);
            this.panel7.Size = new System.Drawing.Size(68, 405);
            this.panel7.TabIndex = 1;
            // 
            // listCFOP
            // 
            this.listCFOP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listCFOP.CheckOnClick = true;
            this.listCFOP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listCFOP.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listCFOP.FormattingEnabled = true;
            this.listCFOP.Location = new System.Drawing.Point(2, 2);
            this.listCFOP.Name = "listCFOP";
            this.listCFOP.Size = new System.Drawing.Size(64, 378);
            this.listCFOP.TabIndex = 0;
            this.listCFOP.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listCFOP_ItemCheck);
            // 
            // btAplicaFiltroCFOP
            // 
            this.btAplicaFiltroCFOP.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btAplicaFiltroCFOP.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            this.btAplicaFiltroCFOP.Location = new System.Drawing.Point(2, 380);
            this.btAplicaFiltroCFOP.Name = "btAplicaFiltroCFOP";
            this.btAplicaFiltroCFOP.Size = new System.Drawing.Size(64, 23);
            this.btAplicaFiltroCFOP.TabIndex = 10;
            this.btAplicaFiltroCFOP.Text = "Aplicar";
            this.btAplicaFiltroCFOP.Click += new System.EventHandler(this.btAplicaFiltroCFOP_Click);
            // 
            // divisorNatureza
            // 
            this.divisorNatureza.Location = new System.Drawing.Point(281, 60);
            this.divisorNatureza.Name = "divisorNatureza";
            this.divisorNatureza.Size = new System.Drawing.Size(5, 432);
            this.divisorNatureza.TabIndex = 50;
            this.divisorNatureza.TabStop = false;
            this.divisorNatureza.Visible = false;
            // 
            // ctrRelatDocFiscais
            // 
            this.AccessibleName = "Documentos Fiscais";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.divisorNatureza);
            this.Controls.Add(this.pnNatureza);
            this.Controls.Add(this.divisorTotais);
            this.Controls.Add(this.tabTotais);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.tabDetalhes);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ctrRelatDocFiscais";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(1220, 743);
            this.Load += new System.EventHandler(this.ctrRelatDocFiscais_Load);
            this.pnFerramentas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).EndInit();
            this.tabDetalhes.ResumeLayout(false);
            this.tpItens.ResumeLayout(false);
            this.tpRefECF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabRefs)).EndInit();
            this.tabRefs.ResumeLayout(false);
            this.tpRefsNFCe.ResumeLayout(false);
            this.tpRefsNFe.ResumeLayout(false);
            this.tpRefsNF.ResumeLayout(false);
            this.tpRefsCF.ResumeLayout(false);
            this.tabRefNF.ResumeLayout(false);
            this.tpFinanceiro.ResumeLayout(false);
            this.tpMDe.ResumeLayout(false);
            this.tpAtendimentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).EndInit();
            this.tabTotais.ResumeLayout(false);
            this.tpTotais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatDocFiscal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnNatureza.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpNatureza)).EndInit();
            this.gpNatureza.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpCFOPs)).EndInit();
            this.gpCFOPs.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
