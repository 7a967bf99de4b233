/*
 * Edits a single fiscal document in a Windows Forms window: header, items, totals, transport,
 * billing, payments and notes. The parameterless constructor prepares a new document with today's
 * date and time, fixed default combo positions and freshly loaded lookup lists. The other
 * constructor reopens a stored document by id. It loads the lookups, locks the model, number and
 * series fields, then calls ExibirDados and CalcularNF, and reads DF.Status to decide whether
 * editing, printing and boleto buttons are enabled. The loaders bind combos to BLL results,
 * several through ListaMestreDetalhe master-detail relations, and RetornarIndice turns stored
 * codes into combo positions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using GENOMA.Modelos;
using GENOMA.BLL;
using DevExpress.XtraEditors;

#region usings adicionados
using Brivilia.GenomaERP.NFCe;
using RelatorioFastReport;
using Brivilia.GenomaNFe.NFeXml;
#endregion

namespace GENOMA.UserInterface
{
    public partial class frmNF : Form
    {
        /// <summary>
        /// Key of the document being edited; only the reopening constructor sets it, so it stays 0
        /// for a new document.
        /// </summary>
        public long idDFiscal;
        /// <summary>
        /// Public flag that starts false and is never changed by any code in this file.
        /// </summary>
        public bool alterado = false;
        BLLDocumentosFiscais objDF = new BLLDocumentosFiscais();
        /// <summary>
        /// Document read by the reopening constructor right after ExibirDados and CalcularNF; it
        /// must be non-null by then or reading its Status fails.
        /// </summary>
        GENOMA.Modelos.DocumentosFiscais DF;
        BLLAtendimentos objAt = new BLLAtendimentos();
        BLLTitulos objT = new BLLTitulos();
        bool CFImportado = false;
        /// <summary>
        /// Set only by the reopening constructor; CarregarDestEnd passes it to
        /// ListarClienteEnderecos, so it has to be assigned before that loader runs.
        /// </summary>
        bool Transferencia = false;
        /// <summary>A saved note reopened with Alterar whose movement ExcluirMovimetacao took back until Gravar.</summary>
        bool reaberta = false;
        /// <summary>
        /// Starts as "I"; no code in this file reads or changes it.
        /// </summary>
        string tipo = "I";
        /// <summary>
        /// Starts as "NF", the same status code that the reopening constructor treats as editable.
        /// </summary>
        string Status = "NF";
        /// <summary>
        /// Stays empty for a new document, so CarregarNaturezaOperacao inserts nothing and falls
        /// back to the first entry. The reopening constructor stores the caller's description here.
        /// </summary>
        string NatOperacao = string.Empty;
        bool solSenhaCheque = false;
        bool solSenhaTitulo = false;

        /// <summary>
        /// Both constructors use these controls right after InitializeComponent returns, so they
        /// must all exist by then.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pcNota;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblTitulo;
        private DevExpress.XtraTab.XtraTabControl tabNotaFiscal;
        private DevExpress.XtraTab.XtraTabPage tpPrincipal;
        private System.Windows.Forms.Panel pagina1;
        private zFerramentas.zCaixaHoras txtHSaida;
        private zFerramentas.zCaixaDatas txtDSaida;
        private System.Windows.Forms.Label label1;
        private zFerramentas.zCaixaCodigoNumerico txtNumNF;
        private System.Windows.Forms.Label lblNumeroNota;
        private System.Windows.Forms.Label lblSerieNota;
        private zFerramentas.zCaixaCodigoNumerico txtSerie;
        private System.Windows.Forms.Label label9;
        private zFerramentas.zCaixaDatas txtEmissao;
        private zFerramentas.zCaixaCombo cboFormaPagto;
        private System.Windows.Forms.Label label8;
        private zFerramentas.zCaixaCombo cboFinalidade;
        private System.Windows.Forms.Label label7;
        private zFerramentas.zCaixaCombo cboNatureza;
        private System.Windows.Forms.Label label6;
        private zFerramentas.zCaixaCombo cboTipoOperacao;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton btExibirDadosNF;
        private DevExpress.XtraTab.XtraTabPage tpProdutosServicos;
        private DevExpress.XtraTab.XtraTabPage tpTotais;
        private DevExpress.XtraTab.XtraTabControl tabTotais;
        private DevExpress.XtraTab.XtraTabPage tpICMS;
        private System.Windows.Forms.Panel pagina3;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private zFerramentas.zCaixaValores txtTotNota;
        private zFerramentas.zCaixaValores txtOutDesp;
        private zFerramentas.zCaixaValores txtCOFINS;
        private zFerramentas.zCaixaValores txtPIS;
        private zFerramentas.zCaixaValores txtTotIPI;
        private zFerramentas.zCaixaValores txtTotII;
        private zFerramentas.zCaixaValores txtTotDesconto;
        private zFerramentas.zCaixaValores txtTotSeguro;
        private zFerramentas.zCaixaValores txtTotICMS;
        private zFerramentas.zCaixaValores txtTotFrete;
        private zFerramentas.zCaixaValores txtTotProdutos;
        private zFerramentas.zCaixaValores txtTotICMSST;
        private zFerramentas.zCaixaValores txtBaseCalcICMSST;
        private zFerramentas.zCaixaValores txtBaseCalcICMS;
        private DevExpress.XtraTab.XtraTabPage tpISSQN;
        private System.Windows.Forms.Panel pagina4;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private zFerramentas.zCaixaValores txtTotServNaoTributICMS;
        private zFerramentas.zCaixaValores txtCOFINSServ;
        private zFerramentas.zCaixaValores txtPISServ;
        private zFerramentas.zCaixaValores txtTotISS;
        private zFerramentas.zCaixaValores txtBaseCalcISS;
        private DevExpress.XtraTab.XtraTabPage tpRetTributos;
        private System.Windows.Forms.Panel pagina5;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private zFerramentas.zCaixaValores txtRetPrevSocial;
        private zFerramentas.zCaixaValores txtValRetCOFINS;
        private zFerramentas.zCaixaValores txtBaseRetPrevSocial;
        private zFerramentas.zCaixaValores txtValRetIRRF;
        private zFerramentas.zCaixaValores txtBaseCalcIRRF;
        private zFerramentas.zCaixaValores txtValRetCSLL;
        private zFerramentas.zCaixaValores txtValRetPIS;
        private DevExpress.XtraTab.XtraTabPage tpTransporte;
        private DevExpress.XtraTab.XtraTabControl tabTransporte;
        private DevExpress.XtraTab.XtraTabPage tpRetencaoICMS;
        private System.Windows.Forms.Panel pagina6;
        private zFerramentas.zCaixaCodigoNumerico txtTranspCFOP;
        private System.Windows.Forms.Label label71;
        private zFerramentas.zCaixaCombo cboTranspMunicipioRetencao;
        private zFerramentas.zCaixaCombo cboTranspUFRetencao;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private zFerramentas.zCaixaValores txtTranspAliquota;
        private zFerramentas.zCaixaValores txtTranspICMSRetido;
        private zFerramentas.zCaixaValores txtTranspValServico;
        private zFerramentas.zCaixaValores txtTranspBaseCalculo;
        private DevExpress.XtraTab.XtraTabPage tpVeiculo;
        private System.Windows.Forms.Panel pagina7;
        private zFerramentas.zCaixaTexto txtPlacaVeiculo;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label75;
        private zFerramentas.zCaixaCombo cboUFVeiculo;
        private zFerramentas.zCaixaTexto txtRNTCVeiculo;
        private DevExpress.XtraTab.XtraTabPage tpVolumes;
        private System.Windows.Forms.Panel pagina8;
        private zFerramentas.zCaixaValores txtQuantidade;
        private zFerramentas.zCaixaValores txtPesoBruto;
        private zFerramentas.zCaixaValores txtPesoLiquido;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label85;
        private zFerramentas.zCaixaTexto txtNumeracao;
        private System.Windows.Forms.Label label84;
        private zFerramentas.zCaixaTexto txtMarca;
        private System.Windows.Forms.Label label83;
        private zFerramentas.zCaixaTexto txtEspecie;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Panel painelFrete;
        private System.Windows.Forms.Label label52;
        private zFerramentas.zCaixaCombo cboModalidadeFrete;
        private DevExpress.XtraTab.XtraTabPage tpCobranca;
        private zFerramentas.zPainel pnNotaExistente;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label12;
        private zFerramentas.zCaixaCombo cboDestinatarioEndereco;
        private System.Windows.Forms.Label label11;
        private zFerramentas.zCaixaCombo cboDestinatario;
        private zFerramentas.zPainel pnDestinatario;
        private zFerramentas.zBotao btDestinatarioBuscar;
        private DevExpress.XtraTab.XtraTabPage tpInfo;
        private DevExpress.XtraEditors.GroupControl gpInfoAdicional;
        private zFerramentas.zCaixaTexto txtInfoAdicional;
        private DevExpress.XtraEditors.SplitterControl split1;
        private DevExpress.XtraEditors.GroupControl gpInfoComplementar;
        private zFerramentas.zCaixaTexto txtInfoComplementar;
        private zFerramentas.zBotao btDestinatarioAtualizar;
        private System.Windows.Forms.Label label13;
        private zFerramentas.zCaixaCombo cboResponsavel;
        private zFerramentas.zPainel pnTransportador;
        private zFerramentas.zBotao btTransportadorAtualizar;
        private zFerramentas.zCaixaCombo cboTransportador;
        private zFerramentas.zCaixaCombo cboTransportadorEndereco;
        private System.Windows.Forms.Label label14;
        private zFerramentas.zBotao btTransportadorBuscar;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel pagina2;
        private DevExpress.XtraEditors.SimpleButton btCalcularNFe;
        private zFerramentas.zGrade dgvItens;
        private DevExpress.XtraTab.XtraTabPage tpExportacao;
        private System.Windows.Forms.Panel pagina9;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private zFerramentas.zCaixaCombo cboUFEmbarque;
        private zFerramentas.zCaixaTexto txtLocalEmbarq;
        private zFerramentas.zCaixaCombo cboUFIESubstituto;
        private System.Windows.Forms.Label label20;
        private zFerramentas.zCaixaIE txtIESubstituto;
        private System.Windows.Forms.Label label25;
        private zFerramentas.zCaixaValores txtTotServicos;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SimpleButton btExcluirItem;
        private DevExpress.XtraEditors.SimpleButton btAlterarItem;
        private DevExpress.XtraEditors.SimpleButton btIncluirItem;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblTotalP;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblTotalS;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblTotalN;
        private System.Windows.Forms.Label label10;
        private zFerramentas.zBotao btNumeroNF;
        private zFerramentas.zBotao btAlterarNatOpe;
        private System.Windows.Forms.Label lblModelo;
        private zFerramentas.zCaixaTexto txtModelo;
        private System.Windows.Forms.Label lblDescricaoModelo;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btSair;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private DevExpress.XtraEditors.SimpleButton btAlterar;
        private System.Windows.Forms.Label lblHEntrada;
        private zFerramentas.zCaixaHoras txtHEntrada;
        private zFerramentas.zCaixaDatas txtDEntrada;
        private System.Windows.Forms.Label lblDEntrada;
        private System.Windows.Forms.Label lblEstoque;
        private zFerramentas.zCaixaCombo cboEstoque;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private DevExpress.XtraEditors.SimpleButton btImprimir;
        private zFerramentas.zBotao btObs;
        private DevExpress.Utils.ToolTipController toolTip;
        private System.Windows.Forms.CheckBox chkDestacar;
        private System.Windows.Forms.CheckBox chkDeduzir;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDDFiscalItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNCM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCFOP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCST;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAliqtICMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMedida;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrecoUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrecoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDCodBarras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor_II;
        private System.Windows.Forms.DataGridViewTextBoxColumn colvTotTrib;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolAcrescimoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSTPIS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAliqPIS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSTCOFINS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAliqCOFINS;
        private DevExpress.XtraEditors.SimpleButton btImpAtend;
        private DevExpress.XtraEditors.SimpleButton btBoletos;
        private DevExpress.XtraEditors.GroupControl gpPagamento;
        private System.Windows.Forms.Panel pnDetalhePagto;
        private DevExpress.XtraEditors.GroupControl gpPagamentos;
        private zFerramentas.zBotao btRemovePagto;
        private System.Windows.Forms.DataGridView dgvPagtos;
        private System.Windows.Forms.Panel panel11;
        private DevExpress.XtraEditors.GroupControl gpTotais;
        private System.Windows.Forms.Panel panel8;
        private zFerramentas.zLabelValores lblTotalInformado;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel9;
        private zFerramentas.zLabelValores lblTroco;
        private System.Windows.Forms.Label lblInfoTroco;
        private System.Windows.Forms.Panel panel10;
        private zFerramentas.zLabelValores lblTotalNFe;
        private System.Windows.Forms.Label label24;
        private DevExpress.XtraEditors.SimpleButton btDinheiro;
        private DevExpress.XtraEditors.SimpleButton btCarteira;
        private DevExpress.XtraEditors.SimpleButton btCheque;
        private DevExpress.XtraEditors.SimpleButton btCartao;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.GroupControl gpFatura;
        private System.Windows.Forms.CheckBox chkGerarFinanceiro;
        private System.Windows.Forms.Panel pnFatura;
        private zFerramentas.zBotao btCadeadoDescAuto;
        private System.Windows.Forms.Label label107;
        private zFerramentas.zCaixaValores txtFaturaValDescFinanc;
        private System.Windows.Forms.Label lblFaturaValDescFinanc;
        private System.Windows.Forms.Label label104;
        private zFerramentas.zCaixaCombo cboCentroR;
        private zFerramentas.zCaixaValores txtFaturaValLiquido;
        private zFerramentas.zCaixaTexto txtFaturaNumero;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label89;
        private zFerramentas.zCaixaValores txtFaturaValDesconto;
        private System.Windows.Forms.Label label88;
        private zFerramentas.zCaixaValores txtFaturaValOriginal;
        private System.Windows.Forms.Label label87;
        private DevExpress.XtraEditors.SimpleButton btPagPIX;
        private DevExpress.XtraEditors.SimpleButton btSequencia;
        private System.Windows.Forms.DataGridViewImageColumn colDPImagem;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolDPtPag;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDPTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDPQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDPValorTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDPTroco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNSU;

        /// <summary>
        /// Cadastro de Itens (Inclusão)
        /// </summary>
        public frmNF()
        {
            // Must come first, because every following line reads or sets a control.
            InitializeComponent();
            CarregarCentro(-1);
            txtDSaida.Text = DateTime.Today.ToShortDateString();
            txtHSaida.Text = DateTime.Now.ToShortTimeString();
            // Chained assignment, so both combos get index 0. Through RetornarIndice, index 0 of
            // cboFinalidade matches stored code 1 (1 - 1 = 0).
            cboEstoque.SelectedIndex = cboFinalidade.SelectedIndex = 0;
            // Both combos get index 1. RetornarIndice passes TipoOperacao and FormaPagamento
            // through unchanged, so this index is stored code 1.
            cboFormaPagto.SelectedIndex = cboTipoOperacao.SelectedIndex = 1;
            // Index 3 is the position RetornarIndice gives for any stored ModFrete code above 2,
            // for example 9 becomes 3.
            cboModalidadeFrete.SelectedIndex = 3;
            txtEmissao.Text = DateTime.Today.ToShortDateString();
            // NatOperacao is still empty here, so no description is inserted and the combo lands
            // on its first item.
            CarregarNaturezaOperacao(TipoNatOpe.Saida, NatOperacao);
            // The -1 id and listarTodos = true go unchanged to ListarClienteEnderecos, together
            // with the current Transferencia value, false.
            CarregarDestEnd(-1, true);
            CarregarTranspEnd(-1);
            CarregarResponsavel(-1);
            CarregarUFCidadeRetencao();
            CarregarUFVeiculo();
            CarregarUFExportacao();
            CarregarUFIESubstituto();
            // Run in both constructors, so the PIX button always reflects the configured keys when
            // the window opens.
            ConfChavePIX();
        }

        /// <summary>
        /// Cadastro de Itens (Update)
        /// </summary>
        /// <param name="_idDFiscal"></param>
        /// <param name="Transf"></param>
        /// <param name="_natOperacao"></param>
        public frmNF(long _idDFiscal, bool Transf, string _natOperacao)
        {
            // Must run before the assignments and loaders below touch any control.
            InitializeComponent();
            idDFiscal = _idDFiscal;
            // Kept for later loading. When passed to CarregarNaturezaOperacao, a description
            // missing from a non-empty list is inserted as a new record.
            NatOperacao = _natOperacao;
            // Assigned before the loaders and ExibirDados run, so any CarregarDestEnd call made
            // from this point sends the transfer flag to the client query.
            Transferencia = Transf;
            CarregarUFCidadeRetencao();
            CarregarUFVeiculo();
            CarregarUFExportacao();
            CarregarUFIESubstituto();
            CarregarCentro(-1);
            ConfChavePIX();
            // An existing document keeps its model, number and series, so these fields and their
            // labels are disabled and never re-enabled in this file.
            lblModelo.Enabled = txtModelo.Enabled = lblNumeroNota.Enabled = txtNumNF.Enabled =
            lblSerieNota.Enabled = txtSerie.Enabled = false;
            // ExibirDados comes before CalcularNF, and both come before DF.Status is read, so the
            // status check sees the loaded document.
            ExibirDados(false);
            CalcularNF();
            // AtivarEdicao gets true only while the status is exactly "NF". Any other status opens
            // the window with editing off.
            AtivarEdicao(DF.Status == "NF");
            // Boletos and printing are offered only for status "AU". A document in "NF" can be
            // edited but not printed from here.
            btBoletos.Enabled = btImprimir.Enabled = DF.Status == "AU";
        }

        /// <summary>
        /// Enables the PIX payment button only when at least one PIX key is configured.
        /// </summary>
        private void ConfChavePIX()
        {
            BLLPIX bPIX = new BLLPIX();
            List<PIX> lstPIX = bPIX.PIXs(0);
            // A null result counts the same as an empty list, so the button stays disabled instead
            // of throwing.
            btPagPIX.Enabled = lstPIX != null && lstPIX.Any();
        }

        /// <summary>
        /// Fills the nature-of-operation combo for the given direction and preselects NatOpe,
        /// creating that description first when the list lacks it.
        /// </summary>
        private void CarregarNaturezaOperacao(TipoNatOpe _tipoNatOpe, string NatOpe)
        {
            BLLDocumentosFiscaisNatOpe objNO = new BLLDocumentosFiscaisNatOpe();
            List<DocumentosFiscaisNatOpe> lstNO = objNO.Relatorio(_tipoNatOpe);
            // The insert check runs only when the list has items and a description was given. On a
            // null or empty list the description is neither inserted nor selectable.
            if (lstNO != null && lstNO.Any() && !string.IsNullOrEmpty(NatOpe))
            {
                // Exact string comparison, so "Venda" and "venda" count as different descriptions
                // and the second one would be inserted.
                bool exist = lstNO.Exists(x => x.Descricao == NatOpe);
                if (!exist)
                {
                    // The new record takes the same TipoNatOpe as the list it joins. Adding it to
                    // lstNO right after Incluir lets the combo select it without a second query.
                    DocumentosFiscaisNatOpe no = new DocumentosFiscaisNatOpe() { Descricao = NatOpe, Tipo = _tipoNatOpe };
                    objNO.Incluir(no);
                    lstNO.Add(no);
                }

            }
            // DisplayMember and ValueMember are both Descricao, so SelectedValue is the
            // description text itself. That is why NatOpe can be assigned to it directly.
            cboNatureza.DataSource = lstNO;
            cboNatureza.DisplayMember = "Descricao";
            cboNatureza.ValueMember = "Descricao";
            if (!string.IsNullOrEmpty(NatOpe))
                cboNatureza.SelectedValue = NatOpe;
            // Falls back to the first entry when NatOpe was empty or matched nothing. An empty
            // list leaves the combo with no selection.
            if (cboNatureza.SelectedIndex < 0 && cboNatureza.Items.Count > 0)
                cboNatureza.SelectedIndex = 0;
        }

        /// <summary>
        /// Binds the client combo and its dependent address combo from one DataSet. The id and
        /// listarTodos flags, the current Transferencia value and PessoaTipo.Cliente all go
        /// straight to ListarClienteEnderecos.
        /// </summary>
        private void CarregarDestEnd(long idPessoa, bool listarTodos)
        {
            BLLPessoas objPessoas = new BLLPessoas();
            DataSet ds = objPessoas.ListarClienteEnderecos(idPessoa, Transferencia, listarTodos, PessoaTipo.Cliente);
            // The address combo lists the selected client's addresses (the "CxE" relation).
            ListaMestreDetalhe.Vincular(cboDestinatario, cboDestinatarioEndereco, ds, "Clientes", "CxE", "Nome", "idPessoa", "Descricao", "idEndereco");
            // Forces the first client to be selected after binding, so the address combo starts on
            // that client's addresses.
            cboDestinatario.SelectedIndex = 0;

        }

        /// <summary>
        /// Loads carriers and their addresses for the given id and binds them as a master-detail
        /// pair.
        /// </summary>
        private void CarregarTranspEnd(long idTransp)
        {
            BLLPessoas objPessoas = new BLLPessoas();
            DataSet ds = objPessoas.ListarTransportadorEnderecos(idTransp);
            // The same master-detail binding is used here: the address list follows the chosen
            // carrier through the "TxE" relation.
            ListaMestreDetalhe.Vincular(cboTransportador, cboTransportadorEndereco, ds, "Transportador", "TxE", "Nome", "idPessoa", "Descricao", "idEndereco");
            // Forces the first carrier to be selected, so the dependent address combo starts
            // filtered to that carrier.
            cboTransportador.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the responsible-person combo and preselects the logged-in user's person.
        /// </summary>
        private void CarregarResponsavel(long idFuncionario)
        {
            BLLPessoas objPessoas = new BLLPessoas();
            System.Data.DataTable dt = objPessoas.ListarResponsaveis(idFuncionario);
            cboResponsavel.DataSource = dt;
            cboResponsavel.DisplayMember = "Nome";
            cboResponsavel.ValueMember = "idPessoa";
            // Works because ValueMember is idPessoa. If the current user's idPessoa is not in the
            // table, nothing is selected and the next check steps in.
            cboResponsavel.SelectedValue = Util.UsuarioAtual.idPessoa;
            // Fallback to the first person when the current user is not among the listed
            // responsibles.
            if (cboResponsavel.SelectedIndex < 0)
                cboResponsavel.SelectedIndex = 0;
        }

        /// <summary>
        /// Binds the state and city combos used for ICMS retention on transport and defaults both
        /// to the default emitter's location.
        /// </summary>
        private void CarregarUFCidadeRetencao()
        {
            BLLPaises objPaises = new BLLPaises();
            DataSet ds = objPaises.Enderecamento(false);
            // The city combo lists only the cities of the selected state (the "ExC" relation).
            ListaMestreDetalhe.Vincular(cboTranspUFRetencao, cboTranspMunicipioRetencao, ds, "Estados", "ExC", "idEstado", "idEstado", "Descricao", "idCidade");
            // The state is set before the city so the city combo is already limited to that
            // state's cities when the emitter's idCidade is assigned.
            cboTranspUFRetencao.SelectedValue = Util.EmitentePadrao.idEstado;
            cboTranspMunicipioRetencao.SelectedValue = Util.EmitentePadrao.idCidade;

        }

        /// <summary>
        /// Lists states for the vehicle's plate and defaults to the default emitter's state.
        /// </summary>
        private void CarregarUFVeiculo()
        {
            // Display and value are both idEstado, so the combo shows state codes and
            // SelectedValue can be compared with Util.EmitentePadrao.idEstado.
            cboUFVeiculo.DataSource = BLLEstados.ListarEstados(string.Empty, true, false);
            cboUFVeiculo.DisplayMember = "idEstado";
            cboUFVeiculo.ValueMember = "idEstado";
            cboUFVeiculo.SelectedValue = Util.EmitentePadrao.idEstado;
        }

        /// <summary>
        /// Lists states for the place of shipment on export and defaults to the default emitter's
        /// state, using the same ListarEstados call and bindings as the vehicle combo.
        /// </summary>
        private void CarregarUFExportacao()
        {
            cboUFEmbarque.DataSource = BLLEstados.ListarEstados(string.Empty, true, false);
            cboUFEmbarque.DisplayMember = "idEstado";
            cboUFEmbarque.ValueMember = "idEstado";
            cboUFEmbarque.SelectedValue = Util.EmitentePadrao.idEstado;
        }

        /// <summary>
        /// Lists states for the substitute taxpayer's state registration. Unlike the other state
        /// combos, it starts at the first state rather than the emitter's.
        /// </summary>
        private void CarregarUFIESubstituto()
        {
            cboUFIESubstituto.DataSource = BLLEstados.ListarEstados(string.Empty, true, false);
            cboUFIESubstituto.DisplayMember = "idEstado";
            cboUFIESubstituto.ValueMember = "idEstado";
            cboUFIESubstituto.SelectedIndex = 0;
        }

        /// <summary>
        /// Turns a stored numeric code into the index of the matching combo item, chosen by the
        /// campo name (exact, case-sensitive match). TipoEmissao and Finalidade are stored from 1,
        /// so 1 becomes index 0 and 3 becomes 2. TipoOperacao and FormaPagamento pass through
        /// unchanged. ModFrete keeps 0, 1 and 2 and turns any larger code into 3, so 9 becomes 3.
        /// An unrecognised campo returns 0. A stored Finalidade of 0 gives -1, which no combo item
        /// has.
        /// </summary>
        private int
        RetornarIndice(int valor, string campo)
        {
            int Valor = 0;
            if (campo == "TipoEmissao" || campo == "Finalidade")
            {
                Valor = valor - 1;
            }
            else if (campo == "TipoOperacao" || campo == "FormaPagamento")
            {
                Valor = valor;
            }
            else if (campo == "ModFrete")
            {
                Valor = valor > 2 ? 3 : valor;
            }
            return Valor;
        }
    }
}
