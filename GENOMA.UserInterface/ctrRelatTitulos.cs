/*
 * Shows financial titles in a grid, as accounts receivable (RP "R") or payable (any other RP
 * value), with detail tabs, totals and menus for acting on the rows. Each constructor fixes the
 * mode and the menu texts, and sets both date bounds to the server time. The parameterless
 * constructor always uses receivable mode and starts on a boleto-without-remessa view. Filtering
 * state lives in SQL fragment fields, so the grid's contents depend on which fragments are set
 * when the list is rebuilt. AplicarCoresDaLinha colours one row from its state,
 * PrepararEstilosParaExportacao runs it over every row, and ValidarOpcoes enables menu items from
 * the mode and the current selection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Compression;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.MontaFiltro;
using Microsoft.VisualBasic;
using GENOMA.Modelos;
using zFerramentas;
using Brivilia.GenomaERP.NFCe;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatTitulos : UserControl
    {
        #region Atributos

        Modelos.TitulosAntecipacao anteBol;
        /// <summary>
        /// Only the parameterless constructor sets this to true; the other constructor leaves it
        /// false.
        /// </summary>
        bool lembreteBoleto = false;
        /// <summary>
        /// Mode of the control, taken from the constructor's tipo. Only "R" gives receivable
        /// behaviour; every other value falls into the "Pagar" branches, because the checks are
        /// written as RP != "R". For example, tipo "P" gives AccessibleName "Títulos a Pagar". It
        /// stays empty until a constructor assigns it.
        /// </summary>
        string RP = string.Empty;
        /// <summary>
        /// Public, so the hosting code can read or replace it; it starts null.
        /// </summary>
        public Filtros filtro = null;
        /// <summary>
        /// The constructors set both bounds to the same server date and time, so the initial period
        /// covers a single instant.
        /// </summary>
        DateTime? DataInicial = null;
        DateTime? DataFinal = null;
        /// <summary>
        /// Default search column, paired with the name of its .NET type held as a string.
        /// </summary>
        string campo_busca = "historico";
        string tipo_Busca = "System.String";

        /// <summary>
        /// The SQL filter fragments below are kept separately so each one can be changed on its
        /// own. Empty strings mean "no restriction".
        /// </summary>
        string sqlFiltro = string.Empty;
        /// <summary>
        /// Default type filter: titles due on the database server's current date (getdate()) that
        /// have no settlement date. This matches the "[Vencendo hoje]" suffix that the
        /// parameterized constructor puts in the title.
        /// </summary>
        string sqlFiltroTipo = "cast(Vencimento as date) = cast(getdate() as date) and DataBaixa is null";
        string sqlFiltroGFinanceiro = string.Empty;
        string sqlFiltroPeriodo = string.Empty;
        /// <summary>
        /// By default only active titles are listed.
        /// </summary>
        string sqlFiltroAtivos = "Inativo = 0";
        /// <summary>
        /// By default titles flagged as cheques are excluded.
        /// </summary>
        string sqlFiltroCCC = "Cheque = 0";
        string sqlFiltroBoletoApi = string.Empty;
        string sqlFiltroProtesto = string.Empty;
        string sqlMontaFiltro = string.Empty;

        /// <summary>
        /// Empty unless the parameterless constructor fills it with the boleto-remessa condition.
        /// </summary>
        string sqlBoletoRemessa = string.Empty;

        /// <summary>
        /// Business-layer objects are created once for each control instance and never reassigned.
        /// </summary>
        readonly BLLTitulos obj = new BLLTitulos();
        readonly BLLDocumentosFiscais objD = new BLLDocumentosFiscais();
        readonly BLLAtendimentos objA = new BLLAtendimentos();
        readonly BLLPessoas objP = new BLLPessoas();

        /// <summary>
        /// Starts at 0.
        /// </summary>
        int indice = 0;

        #endregion

        #region Controles

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl tabGrid;
        private DevExpress.XtraTab.XtraTabPage tpGrid;
        private System.Windows.Forms.Panel pcGrid;
        /// <summary>
        /// Main result grid. The constructor with a tipo parameter stores the mode letter in its
        /// Tag, and AplicarCoresDaLinha reads its cells by column name.
        /// </summary>
        private zFerramentas.zGrade dgvRelatTitulos;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraTab.XtraTabControl tabDetalhes;
        private DevExpress.XtraTab.XtraTabPage tabVinculados;
        private System.Windows.Forms.ListView lvVinculados;
        private System.Windows.Forms.ColumnHeader lvColidTitulo;
        private System.Windows.Forms.ColumnHeader lvColDocumento;
        private System.Windows.Forms.ColumnHeader lvColNome;
        private System.Windows.Forms.ColumnHeader lvColVencimento;
        private System.Windows.Forms.ColumnHeader lvColValor;
        private System.Windows.Forms.ColumnHeader lvColJuros;
        private System.Windows.Forms.ColumnHeader lvColMulta;
        private System.Windows.Forms.ColumnHeader lvColDesconto;
        private DevExpress.XtraTab.XtraTabPage tabContas;
        private System.Windows.Forms.Panel pnDivisor2;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private System.Windows.Forms.Label lblQtdRegistros;
        private System.Windows.Forms.Panel pnFerramentas;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuOpcoes;
        private System.Windows.Forms.ToolStripMenuItem mnuNovo;
        private System.Windows.Forms.ToolStripMenuItem mnuAlterar;
        private System.Windows.Forms.ToolStripMenuItem mnuExcluir;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor1;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuExportaExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrar;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor2;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStripMenuItem mnuBaixar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuPeriodo;
        private System.Windows.Forms.ToolStripMenuItem mnuExibirGF;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnTreeView;
        private DevExpress.XtraEditors.SplitterControl scDivisor;
        private DevExpress.XtraEditors.GroupControl gcGrupos;
        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private System.Windows.Forms.Panel panel3;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel4;
        private zFerramentas.zCaixaCombo cboFiltrarPor;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;
        private System.Windows.Forms.ToolStripMenuItem mnuDesfazerBaixa;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimeCobranca;
        private System.Windows.Forms.ToolStripMenuItem mnuTipos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoTodos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoABaixar;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoBaixados;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoAVencer;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoVencidos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoVencendoHoje;
        private System.Windows.Forms.ToolStripMenuItem mnuUnificarTitulos;
        private System.Windows.Forms.ToolStripMenuItem mnuParcelarTitulo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ColumnHeader lvColTotal;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.SplitterControl divisorTotais;
        private DevExpress.XtraTab.XtraTabControl tabTotais;
        private DevExpress.XtraTab.XtraTabPage tpTotais;
        private System.Windows.Forms.ListView lvTotais;
        private System.Windows.Forms.ColumnHeader lvcTotaisDescricao;
        private System.Windows.Forms.ColumnHeader lvcTotaisValor;
        private System.Windows.Forms.ToolStripMenuItem mnuTotais;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimirDuplicatas;
        private System.Windows.Forms.ToolStripMenuItem mnuArqRemessa;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoAtivos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoInativos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoAtivosInativos;
        private System.Windows.Forms.ImageList imagens;
        private System.Windows.Forms.ListView lvTitulosPorPessoa;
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
        private DevExpress.XtraTab.XtraTabPage tpCheques;
        private System.Windows.Forms.ListView lvCheques;
        private System.Windows.Forms.ColumnHeader lvckCompensar;
        private System.Windows.Forms.ColumnHeader lvckDocumento;
        private System.Windows.Forms.ColumnHeader lvckNumero;
        private System.Windows.Forms.ColumnHeader lvckVencimento;
        private System.Windows.Forms.ColumnHeader lvckValor;
        private System.Windows.Forms.ColumnHeader lvckTroco;
        private System.Windows.Forms.ColumnHeader lvckSaldo;
        private System.Windows.Forms.ColumnHeader lvckCPFCNPJ;
        private System.Windows.Forms.ColumnHeader lvckTitular;
        private System.Windows.Forms.ColumnHeader lvckAgencia;
        private System.Windows.Forms.ColumnHeader lvckNumConta;
        private System.Windows.Forms.ColumnHeader lvckDescricao;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zBotao btAtualizar;
        private DevExpress.XtraTab.XtraTabPage tpHistorico;
        private System.Windows.Forms.ListView lvHistorico;
        private System.Windows.Forms.ColumnHeader lvHidHistorico;
        private System.Windows.Forms.ColumnHeader lvHTipo;
        private System.Windows.Forms.ColumnHeader lvHDataHora;
        private System.Windows.Forms.ColumnHeader lvHidPessoa;
        private System.Windows.Forms.ColumnHeader lvHNomeP;
        private System.Windows.Forms.ColumnHeader lvHidUsuario;
        private System.Windows.Forms.ColumnHeader lvHNomeU;
        private System.Windows.Forms.ColumnHeader lvHDocumento;
        private System.Windows.Forms.ColumnHeader lvHVencimento;
        private System.Windows.Forms.ColumnHeader lvHDataBaixa;
        private System.Windows.Forms.ColumnHeader lvHHistorico;
        private System.Windows.Forms.ColumnHeader lvHValor;
        private System.Windows.Forms.ColumnHeader lvHJuros;
        private System.Windows.Forms.ColumnHeader lvHMulta;
        private System.Windows.Forms.ColumnHeader lvHDesconto;
        private System.Windows.Forms.ColumnHeader lvHTotal;
        private System.Windows.Forms.ColumnHeader lvHTotalPago;
        private System.Windows.Forms.ColumnHeader lvColTxCartorio;
        private System.Windows.Forms.ColumnHeader lvColTxOutras;
        private System.Windows.Forms.ColumnHeader lvcTxCartorio;
        private System.Windows.Forms.ColumnHeader lvcTxOutras;
        private System.Windows.Forms.ColumnHeader lvHTxCartorio;
        private System.Windows.Forms.ColumnHeader lvHTxOutras;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoVencendoHojeAVencer;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoVencendoHojeVencidos;
        private DevExpress.XtraTab.XtraTabPage tpOrigem;
        private System.Windows.Forms.Label lblTotalItens;
        private System.Windows.Forms.Label lblAcrescimos;
        private System.Windows.Forms.Label lblDescontos;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblResponsavel;
        private System.Windows.Forms.Label lblChave;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblTotalDoc;
        private System.Windows.Forms.Label lblTotalServ;
        private System.Windows.Forms.Label lblTotalProd;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Label lblDataCancelamento;
        private System.Windows.Forms.Label lblDataCadastro;
        private System.Windows.Forms.Label lblDataEmissao;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Label lblTelefone;
        private System.Windows.Forms.Label lblEndereco;
        private System.Windows.Forms.Label lblDestinatario;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblDestEmit;
        private System.Windows.Forms.Label lblSerie;
        private System.Windows.Forms.Label lblModelo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel lblNumero;
        private System.Windows.Forms.ColumnHeader lvColOrigem;
        private System.Windows.Forms.ToolStripMenuItem mnuAnalise;
        private System.Windows.Forms.ToolStripMenuItem mnuBoleto;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoProtestados;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoNaoProtestados;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoProtestadosNaoProtestados;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.ListView lvItens;
        private System.Windows.Forms.ColumnHeader lvcIDItem;
        private System.Windows.Forms.ColumnHeader lvcDescricao;
        private System.Windows.Forms.ColumnHeader lvcQuantidade;
        private System.Windows.Forms.ColumnHeader lvcValorUnitario;
        private System.Windows.Forms.ColumnHeader lvcDesconto;
        private System.Windows.Forms.ColumnHeader lvcAcrescimo;
        private System.Windows.Forms.ColumnHeader lvcTotalFinal;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoBoletoSemRemessa;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoBoletoComRemessa;
        private System.Windows.Forms.ToolStripMenuItem mnuConverterCartao;
        private System.Windows.Forms.Panel panel8;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.CheckBox chkCarteira;
        private System.Windows.Forms.CheckBox chkCartoes;
        private System.Windows.Forms.CheckBox chkCheques;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private DevExpress.XtraEditors.SplitterControl divisorAntecipacao;
        private DevExpress.XtraTab.XtraTabControl tabAntecipacao;
        private DevExpress.XtraTab.XtraTabPage tpAntecipacao;
        private System.Windows.Forms.Panel panel10;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private System.Windows.Forms.DataGridView dgvAntecipacao;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private System.Windows.Forms.Panel panel11;
        private zFerramentas.zCaixaTexto txtAntecipacaoNumero;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel12;
        private zFerramentas.zBotao btAntecipacaoNovo;
        private zFerramentas.zBotao btAntecipacaoExcluir;
        private zFerramentas.zBotao btAntecipacaoGravar;
        private zFerramentas.zBotao btAntecipacaoAdicionar;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label6;
        private zFerramentas.zCaixaDatas txtAntecipacaoData;
        private System.Windows.Forms.Label label7;
        private zFerramentas.zCaixaValores txtAntecipacaoDesconto;
        private System.Windows.Forms.Label label14;
        private zFerramentas.zBotao btAntecipacaoLocGFinanceiro;
        private zFerramentas.zCaixaTexto txtAntecipacaoGFinanceiro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAntecipacaoIdTitulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAntecipacaoNossoNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAntecipacaoVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAntecipacaoValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAntecipacaoHistorico;
        private System.Windows.Forms.ToolStripMenuItem mnuCartaCobranca;
        private System.Windows.Forms.ToolStripMenuItem mnuAlterarObs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem mnuAutorizaBaixa;
        private System.Windows.Forms.CheckBox chkApenasSelecionados;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimirPor;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimirPorFornecedor;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimirPorVencimento;
        private System.Windows.Forms.ToolStripMenuItem mnuAlterarSelecionados;
        private System.Windows.Forms.ToolStripMenuItem mnuValeCompra;
        private System.Windows.Forms.ToolStripMenuItem mnuCartaCorrecaoEmail;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrarBoletosApi;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoEmitidoHoje;
        /// <summary>
        /// AplicarCoresDaLinha looks cells up by the string names colVencimento, colInativo,
        /// colDataBaixa, colDataProtesto and xcolidPessoaAut. Renaming any of these columns means
        /// updating those lookups.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDTitulo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCartao;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIDGFinanceiro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigoFinanceiro;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolDescricaoFinanceiro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescFullFinanceiro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVencimentoOriginal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumControle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPortador;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHistorico;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDPessoa;
        /// <summary>
        /// In AplicarCoresDaLinha, a non-DBNull value in this column marks the title as authorized.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidPessoaAut;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidAuxiliar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCPFCNPJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRGIE;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNominal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTelefone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJuros;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeducao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTxCartorio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTxOutras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTarifaCartao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPagDinheiro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPagPIX;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPagCheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPagCCredito;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPagCDebito;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataBaixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataProtesto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtendente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colObs;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIDVinculado;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumRec;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colInativo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colU;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colR;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIDTituloUniao;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIDTituloRepar;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIDDFiscal;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidAtendimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidDFiscalTransp;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidDFiscalEnergia;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidDFiscalTele;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIDEmitente;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidContaPrevista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContaPrevista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrigem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBoletoNossoNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBoletoNumeroDocumento;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colBoletoProtestar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCadastro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtualizacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContaFinanceira;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidContrato;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidObjeto;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidCentro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodCentro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCentro;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolOrdemCobranca;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidArquivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolBoletoIdConta;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colPossuiBoletoApi;
        private System.Windows.Forms.ToolStripMenuItem mnuEnviarEmailBoleto;

        #endregion

        #region Construtores

        /// <summary>
        /// UserControl para contas que <see cref="RP"/> é: "P" Pagar ou "R" Receber
        /// </summary>
        public ctrRelatTitulos(string tipo, bool lembretePagar = false)
        {
            // Must run first, because every control field is null until the designer code creates
            // it.
            InitializeComponent();

            #region Inicializar Propriedades

            // A chained assignment that stores the same mode letter in the grid's Tag and in RP.
            dgvRelatTitulos.Tag = RP = tipo;

            // Uses the server's clock rather than the local one, so both dates start equal to the
            // server time.
            DataInicial =
            DataFinal = BLLGeral.DataHoraServidor;

            // Vale-compra is only available outside receivable mode, and e-mailing boletos only
            // inside it.
            mnuValeCompra.Enabled = RP != "R";
            mnuEnviarEmailBoleto.Enabled = RP == "R";

            // AccessibleName is built before lblTitulo because the title text reuses it. With tipo
            // "R" the title becomes "Relação de Títulos a Receber Cadastrados - [Vencendo hoje]".
            AccessibleName = $"Títulos a {(RP != "R" ? "Pagar" : "Receber")}";
            mnuImprimeCobranca.Text = $"{(RP != "R" ? "Imprimir por Grupo Financeiro..." : "Imprimir lista para Cobrança...")}";
            mnuImprimirDuplicatas.Text = $"{(RP != "R" ? "Imprimir Ordem de Pagamento..." : "Imprimir Duplicatas...")}";
            lblDestEmit.Text = $"{(RP != "R" ? "Emitente:" : "Destinatário:")}";
            lblTitulo.Text = $"Relação de {AccessibleName} Cadastrados - [Vencendo hoje]";

            // Preselects the first search option.
            cboFiltrarPor.SelectedIndex = 0;

            #endregion

            // Runs last, after the mode, dates and texts are in place.
            if (lembretePagar) LembretePagar();
        }
        /// <summary>
        /// Fixed to receivable mode in a boleto-focused view. Unlike the other constructor, it does
        /// not write the grid Tag, AccessibleName or the duplicate/vale texts through RP. Instead
        /// it assigns its texts and menu states directly.
        /// </summary>
        public ctrRelatTitulos()
        {
            InitializeComponent();

            #region Inicializar Propriedades

            // The only place in this code that sets the flag to true.
            lembreteBoleto = true;

            RP = "R";

            // Same server-time initialisation as in the other constructor.
            DataInicial =
            DataFinal = BLLGeral.DataHoraServidor;

            mnuImprimeCobranca.Text = "Imprimir lista para Cobrança...";
            lblDestEmit.Text = "Destinatário:";
            lblTitulo.Text = "Relação de Títulos a Receber Cadastrados";

            cboFiltrarPor.SelectedIndex = 0;

            mnuTipoBoletoSemRemessa.Checked = true;
            mnuTipoTodos.Checked = true;
            mnuValeCompra.Enabled = false;
            mnuImprimirPor.Enabled = false;

            mnuTipoABaixar.Checked =
            mnuTipoBaixados.Checked =
            mnuTipoAVencer.Checked =
            mnuTipoVencidos.Checked =
            mnuTipoVencendoHoje.Checked =
            mnuTipoVencendoHojeAVencer.Checked =
            mnuTipoVencendoHojeVencidos.Checked =
            mnuFiltrarBoletosApi.Checked = false;

            // Selects titles that have a boleto account, have not yet been placed in a remessa
            // file, are unsettled and were not issued through the API.
            sqlBoletoRemessa = "(BoletoIdConta IS NOT NULL AND idArquivo IS NULL AND DataBaixa IS NULL AND PossuiBoletoApi = 0)";
            // Called last, once the menu check states and sqlBoletoRemessa are set.
            FiltrarPorTipo(string.Empty);
            #endregion
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Picks one foreground colour for the row at rowIndex and writes it into every cell's own
        /// Style. Inactive rows also get an italic font. The vencimento and inativo cells must not
        /// hold DBNull, since Convert.ToDateTime and Convert.ToBoolean throw InvalidCastException
        /// for it. A plain null converts to DateTime.MinValue and false instead.
        /// </summary>
        private void AplicarCoresDaLinha(int rowIndex)
        {
            var row = dgvRelatTitulos.Rows[rowIndex];
            var vencimento = Convert.ToDateTime(row.Cells["colVencimento"].Value);
            var inativo = Convert.ToBoolean(row.Cells["colInativo"].Value);
            // Only DBNull counts as "no settlement date"; any other value in the cell makes the
            // row count as settled.
            var baixado = row.Cells["colDataBaixa"].Value != DBNull.Value;
            var protestado = row.Cells["colDataProtesto"].Value != DBNull.Value && !baixado;
            // These three checks compare against the local machine's DateTime.Today, not the
            // server time used by the constructors. For an unsettled title exactly one of them
            // holds. vencidoNaoBaixado is the case where the due date is after today.
            var vencendoHoje = vencimento.Date == DateTime.Today.Date && !baixado;
            var vencido = vencimento.Date < DateTime.Today.Date && !baixado;
            var vencidoNaoBaixado = vencimento.Date > DateTime.Today.Date && !baixado;
            var aprovado = row.Cells["xcolidPessoaAut"].Value != DBNull.Value;

            System.Drawing.Color cor = System.Drawing.Color.Black;

            // The first match wins, in this order: inactive, due today, past due, due later,
            // protested. For example, an inactive title that fell due yesterday is grey, not red.
            // A settled, active title stays black.
            if (inativo)
                cor = System.Drawing.Color.Gray;

            else if (vencendoHoje)
                cor = System.Drawing.Color.Green;

            else if (vencido)
                cor = System.Drawing.Color.Red;

            else if (vencidoNaoBaixado)
                cor = System.Drawing.Color.Blue;

            else if (protestado)
                cor = System.Drawing.Color.Purple;

            // When title authorization is enabled in the configuration, an unsettled title with no
            // authorizer gets a light pink foreground (255, 225, 225). This overrides every colour
            // chosen above, including grey for inactive rows.
            if (Modelos.Util.Config.AutorizaTitulo && !baixado && !aprovado)
                cor = System.Drawing.Color.FromArgb(255, 225, 225);

            // The colour goes on each cell rather than on the row, so it is stored in the cells'
            // own styles.
            foreach (DataGridViewCell cell in row.Cells)
            {
                cell.Style.ForeColor = cor;

                if (inativo)
                    cell.Style.Font = new System.Drawing.Font(cell.InheritedStyle.Font, System.Drawing.FontStyle.Italic);
            }
        }

        /// <summary>
        /// Runs AplicarCoresDaLinha over every data row so that each cell carries its colour in its
        /// own Style.
        /// </summary>
        private void PrepararEstilosParaExportacao()
        {
            // Layout is suspended while all the cells are restyled. The finally block ensures it
            // is resumed even if a row's conversion throws halfway through.
            dgvRelatTitulos.SuspendLayout();

            try
            {
                for (int i = 0; i < dgvRelatTitulos.Rows.Count; i++)
                    if (!dgvRelatTitulos.Rows[i].IsNewRow)
                        AplicarCoresDaLinha(i);
            }
            finally
            {
                dgvRelatTitulos.ResumeLayout();
            }
        }

        /// <summary>
        /// ativar gates the actions that need a record. Other items depend on the mode RP and on
        /// how many grid rows are selected.
        /// </summary>
        private void ValidarOpcoes(bool ativar)
        {
            //Habilitar e Desabilitar opções do Menu de Acordo com a natureza do formulario
            mnuAutorizaBaixa.Enabled = Modelos.Util.Config.AutorizaTitulo;
            mnuBoleto.Enabled = mnuExcluir.Enabled = mnuBaixar.Enabled = mnuDesfazerBaixa.Enabled = mnuAlterar.Enabled = mnuImprimir.Enabled = mnuExportaExcel.Enabled = ativar;
            // In payable mode this printing option stays enabled even when ativar is false.
            mnuImprimeCobranca.Enabled = ativar || RP != "R";
            mnuImprimirPor.Enabled = RP != "R";
            // Non-short-circuit & on two bools; the result is the same as with &&. Both items are
            // enabled only in receivable mode with ativar true.
            mnuCartaCobranca.Enabled = mnuArqRemessa.Enabled = RP == "R" & ativar;
            // Split needs exactly one selected row, and merge needs two or more. For example, with
            // 0 rows selected both are disabled; with 1, only split; with 3, only merge.
            mnuParcelarTitulo.Enabled = dgvRelatTitulos.SelectedRows.Count == 1;
            mnuUnificarTitulos.Enabled = dgvRelatTitulos.SelectedRows.Count > 1;

            // Runs after every menu item state above is set, using the toolbar panel and the
            // options menu.
            var botoesFormularios = new UserGeral.BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoesFormularios.AlterarEnabled();
        }

        #endregion
    }
}
