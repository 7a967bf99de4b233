/*
 * A Windows Forms screen for entering or viewing one freight fiscal document: its carrier and
 * address, CFOP, tax tables, PIS/COFINS/ICMS values and the financial group its payables belong
 * to. The parameterless constructor fills every lookup combo and then prefills carrier, address,
 * tables, CFOP and CSTs from the document returned by objDFT.Exibir(). The id constructor loads a
 * stored document through ExibirDados, which locks the financial part. Novo returns either state
 * to a blank entry. The field tipo holds "I" for a new entry and "A" for a loaded one. Combos must
 * be filled before their SelectedValue is set, because the selection only works against a bound
 * list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using zFerramentas;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.BLL;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public partial class frmNFTransp : Form
    {
        public bool alterado = false;
        /// <summary>
        /// Novo sets these two to null so that a new entry starts with no data left over from an
        /// earlier one.
        /// </summary>
        private DataSet dsXML;
        private OpenFileDialog ArqXML;
        /// <summary>
        /// The document loaded by ExibirDados; it is null while a new entry is being typed.
        /// </summary>
        private DocumentosFiscaisTransp NF;
        private BLLPessoas objPessoa = new BLLPessoas();
        private BLLDocumentosFiscaisTransp objDFT = new BLLDocumentosFiscaisTransp();
        /// <summary>
        /// Id of the document passed to ExibirDados; Novo sets it back to 0.
        /// </summary>
        private long nFrete;
        /// <summary>
        /// Created by CarregarGFinanceiro and placed inside gpGFinanceiro. ExibirDados calls
        /// SelectGrupo on it, so CarregarGFinanceiro must run first, and both constructors keep
        /// that order.
        /// </summary>
        private ControleGFinanceiro objCGF;
        /// <summary>
        /// "I" while entering a new document; ExibirDados sets "A" and Novo sets "I" again.
        /// </summary>
        private string tipo = "I";
        private string CNPJFornecedor;
        private string CNPJDestinatario;
        /// <summary>
        /// Only the parameterless constructor fills these culture separators; with the id
        /// constructor they stay null and the two counts stay 0.
        /// </summary>
        private string separadorDecimal;
        private int qtdSeparadorDecimal = 0;
        private string separadorGrupo;
        private string sinalNegativo;
        private string separadorData;
        private int qtdSeparadorData = 0;
        private bool editado = false;

        private System.ComponentModel.IContainer components = null;
        private XtraTabPage tpPrincipal;
        private XtraTabControl tabNotaFiscal;
        private PanelControl panelControl1;
        private Label lblTitulo;
        private Panel panel4;
        private SimpleButton btImportarXML;
        private SimpleButton btNovo;
        private SimpleButton btGravar;
        private SimpleButton btExcluir;
        private Panel pagina1;
        private zBotao btConsultar;
        private Label lblChaveCTe;
        private zCaixaNumeros txtChaveCTe;
        private zCaixaCombo cboSituacao;
        private Label label30;
        private zCaixaDatas txtAquisicao;
        private Label label8;
        private Label label13;
        private Label label3;
        private zCaixaCombo cboResponsavel;
        private zCaixaCodigoNumerico txtSerie;
        private zCaixaCodigoNumerico txtNumNF;
        private Label label2;
        private Label label10;
        private zCaixaDatas txtEmissao;
        private Label label4;
        private zPainel pnDestinatario;
        private zBotao btTransportadorAlterar;
        private zCaixaCombo cboTransportador;
        private zCaixaCombo cboEndereco;
        private Label label12;
        private zBotao btTransportadorBuscar;
        private Label label11;
        private Label label1;
        private XtraTabPage tpPagamento;
        private GroupControl gpDuplicatas;
        private PanelControl pnDuplicatasGrid;
        private DataGridView dgvDuplicatas;
        private DataGridViewTextBoxColumn colIDTitulo;
        private DataGridViewTextBoxColumn colVencimento;
        private DataGridViewTextBoxColumn colDocumento;
        private DataGridViewTextBoxColumn colValor;
        private DataGridViewTextBoxColumn colPortador;
        private DataGridViewTextBoxColumn xcolNumControle;
        private DataGridViewTextBoxColumn xcolIDGFinanceiro;
        private Panel pnDuplicatas;
        private SimpleButton btLimparDuplicata;
        private SimpleButton btExcluirDuplicata;
        private SimpleButton btGerarDuplicata;
        private Label label24;
        private zCaixaDatas txt1Vencto;
        private Label label22;
        private zCaixaValores txtQtdParcela;
        private Panel panel1;
        private GroupControl gpFatura;
        private Panel pnFatura;
        private zCaixaValores txtFaturaValLiquido;
        private zCaixaTexto txtFaturaNumero;
        private Label label90;
        private Label label89;
        private zCaixaValores txtFaturaValDesconto;
        private Label label88;
        private zCaixaValores txtFaturaValOriginal;
        private Label label87;
        private Panel pnGFinanceiro;
        private GroupControl gpGFinanceiro;
        private zCaixaTexto txtObservacoes;
        private Label label5;
        private zCaixaCombo cboModelo;
        private zPainel pnNotaExistente;
        private Label label79;
        private SimpleButton btExibirDadosNF;
        private XtraTabPage tpValores;
        private Panel pagina2;
        private Label label6;
        private zCaixaValores txtValorNaoTributado;
        private Label label51;
        private Label label45;
        private Label label38;
        private Label label31;
        private Label label29;
        private Label label28;
        private zCaixaValores txtValorTotalDocumento;
        private zCaixaValores txtDescontoTotal;
        private zCaixaValores txtValorICMS;
        private zCaixaValores txtValorTotalServicos;
        private zCaixaValores txtAliquotaICMS;
        private zCaixaValores txtBaseCalculoICMS;
        private Label label74;
        private Label label75;
        private zCaixaCombo cboTabelaB;
        private zCaixaCombo cboTabelaA;
        private Label lblCFOP;
        private zCaixaCombo cboCFOP;
        private Label label7;
        private zCaixaCombo cboTipoFrete;
        private Panel pnExibirDadosFatura;
        private CheckBox chkGerarFinanceiro;
        private zCaixaTexto txtSubserie;
        private LabelControl labelControl1;
        private LabelControl labelControl3;
        private zCaixaValores txtBaseCalculoCOFINS;
        private zCaixaValores txtAliquotaCOFINS;
        private Label label14;
        private Label label15;
        private Label label16;
        private zCaixaValores txtValorCOFINS;
        private zCaixaCombo cboCSTCOFINS;
        private Label label17;
        private LabelControl labelControl2;
        private zCaixaValores txtBaseCalculoPIS;
        private zCaixaValores txtAliquotaPIS;
        private Label lblPAliquotaPIS;
        private Label lblBCPIS;
        private Label lblPIS;
        private zCaixaValores txtValorPIS;
        private zCaixaCombo cboCSTPIS;
        private Label label9;
        private Label label103;
        private zCaixaCombo cboCentroP;
        private SimpleButton btFechar;
        private Label label23;
        private zCaixaCombo cboContaP;

        /// <summary>
        /// New-entry mode: fills every lookup and then applies the template document, so that its
        /// selections land on combos that are already bound.
        /// </summary>
        public frmNFTransp()
        {
            InitializeComponent();
            CarregarContasBancarias();
            // Index 1 is also what RetornarIndiceModelo returns for "08" and
            // RetornarIndiceTipoFrete returns for "1", and what both return for unknown codes.
            this.cboModelo.SelectedIndex = this.cboTipoFrete.SelectedIndex = 1;
            this.cboSituacao.SelectedIndex = 0;
            this.CarregarCentro(-1);
            // Index 21 is the position indiceCombo_PIS_COFINS gives for code 98 and for any
            // unlisted code.
            this.cboCSTPIS.SelectedIndex =
            this.cboCSTCOFINS.SelectedIndex = 21;
            // Both dates start at the date part of BLLGeral.DataHoraServidor, in the current
            // culture's short date pattern.
            this.txtEmissao.Text = this.txtAquisicao.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            this.CarregarGFinanceiro();
            this.CarregarTabelaA();
            this.CarregarTabelaB();
            // Binds carriers and their addresses and selects the first carrier.
            // CarregarUltimaNFTransp may replace this selection later.
            this.CarregarDestEndTrans(-1);
            this.CarregarResponsavel(-1);

            separadorDecimal = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            separadorGrupo = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;
            sinalNegativo = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NegativeSign;
            separadorData = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator;

            // Runs last because it sets values in the carrier, address, table, CFOP and CST combos
            // that the calls above have filled.
            this.CarregarUltimaNFTransp();
        }

        /// <summary>
        /// View mode for a stored document. It skips CarregarDestEndTrans and CarregarResponsavel
        /// because ExibirDados calls both with the document's own ids.
        /// </summary>
        public frmNFTransp(long id)
        {
            InitializeComponent();
            CarregarContasBancarias();
            CarregarGFinanceiro();
            CarregarTabelaA();
            CarregarTabelaB();
            this.CarregarCentro(-1);
            btNovo.Enabled = btExcluir.Enabled = true; //permite a exibição do botão de novo registro..
            btImportarXML.Enabled = false;
            nFrete = id;
            // Must follow CarregarGFinanceiro, since ExibirDados selects the financial group on
            // objCGF.
            this.ExibirDados();
        }

        #region Métodos

        /// <summary>
        /// Binds the account combo, using idConta as its value and descricao as its text.
        /// </summary>
        private void CarregarContasBancarias()
        {
            BLLContas bll = new BLLContas();
            this.cboContaP.DataSource = bll.ListarContas(true);
            this.cboContaP.ValueMember = "idConta";
            this.cboContaP.DisplayMember = "descricao";
        }

        /// <summary>
        /// Binds the cost-centre combo. An idCentro above 0 selects that centre; 0 or the -1 that
        /// both constructors pass selects the first item. An empty list leaves nothing selected.
        /// </summary>
        private void CarregarCentro(long idCentro)
        {
            BLLCentros bll = new BLLCentros();
            this.cboCentroP.DataSource = bll.Relatorio(string.Empty, true, false);
            this.cboCentroP.ValueMember = "idCentro";
            this.cboCentroP.DisplayMember = "Descricao";
            if (this.cboCentroP.Items.Count > 0)
                if (idCentro > 0) this.cboCentroP.SelectedValue = idCentro; else this.cboCentroP.SelectedIndex = 0;
        }

        /// <summary>
        /// Uses the document returned by objDFT.Exibir() as a template. It copies only the carrier,
        /// address, tables, CFOP and CSTs, never numbers, dates or values. If the result is null or
        /// its id is 0, the combos keep their current selections.
        /// </summary>
        private void CarregarUltimaNFTransp()
        {
            DocumentosFiscaisTransp dc = objDFT.Exibir();
            if (dc != null && dc.idDFiscalTransp > 0)
            {
                this.cboTransportador.SelectedValue = dc.idPessoa;
                this.cboEndereco.SelectedValue = dc.idEndereco;
                // The CFOP list depends on the address's state, so it is rebuilt after the address
                // is set and before the template's CFOP is selected.
                this.CarregarCFOPTransporte();
                this.cboTabelaA.SelectedValue = dc.idTabelaA;
                this.cboTabelaB.SelectedValue = dc.idTabelaB;
                this.cboCFOP.SelectedValue = dc.CFOP;
                this.cboCSTPIS.SelectedIndex = indiceCombo_PIS_COFINS(dc.CST_PIS);
                this.cboCSTCOFINS.SelectedIndex = indiceCombo_PIS_COFINS(dc.CST_COFINS);
            }
        }

        /// <summary>
        /// Clears gpGFinanceiro and hosts a new ControleGFinanceiro in it, docked to fill. It
        /// preselects Config.idGFinanceiroPagFornec and shows the wait cursor while doing this.
        /// </summary>
        private void CarregarGFinanceiro()
        {
            this.Cursor = Cursors.WaitCursor;
            foreach (Control controle in this.gpGFinanceiro.Controls)
                gpGFinanceiro.Controls.Remove(controle);

            objCGF = new ControleGFinanceiro(TagGFinanceiro.idGFinanceiro, false, "D", false, false, 8);
            objCGF.Dock = DockStyle.Fill;
            this.gpGFinanceiro.Controls.Add(objCGF);
            objCGF.Show();
            objCGF.SelecionarGrupo(Config.idGFinanceiroPagFornec);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Turns a stored model code into a cboModelo position, so the order of the cases must
        /// follow the order of the combo's items. For example, "57" gives 8. A null or unknown code
        /// gives 1, the same as "08".
        /// </summary>
        private int RetornarIndiceModelo(string modelo)
        {
            switch (modelo)
            {
                case "07": return 0;
                case "08": return 1;
                case "8B": return 2;
                case "09": return 3;
                case "10": return 4;
                case "11": return 5;
                case "26": return 6;
                case "27": return 7;
                case "57": return 8;
                default: return 1;
            }
        }

        /// <summary>
        /// Turns the stored freight type into a cboTipoFrete position. "9" gives 3, because the
        /// codes are not contiguous. Any other unlisted value gives 1.
        /// </summary>
        private int RetornarIndiceTipoFrete(string tipo)
        {
            switch (tipo)
            {
                case "0": return 0;
                case "1": return 1;
                case "2": return 2;
                case "9": return 3;
                default: return 1;
            }
        }

        /// <summary>
        /// Turns a CST code into a position in cboCSTPIS and cboCSTCOFINS, which share one item
        /// order. The codes have gaps (57-59, 68-69, 76-97), so positions are counted by item, not
        /// by code. For example, 70 gives 15. Any unlisted code gives 21, the same as 98.
        /// </summary>
        private int indiceCombo_PIS_COFINS(int codigo)
        {
            if (codigo == 50) return 0;
            else if (codigo == 51) return 1;
            else if (codigo == 52) return 2;
            else if (codigo == 53) return 3;
            else if (codigo == 54) return 4;
            else if (codigo == 55) return 5;
            else if (codigo == 56) return 6;
            else if (codigo == 60) return 7;
            else if (codigo == 61) return 8;
            else if (codigo == 62) return 9;
            else if (codigo == 63) return 10;
            else if (codigo == 64) return 11;
            else if (codigo == 65) return 12;
            else if (codigo == 66) return 13;
            else if (codigo == 67) return 14;
            else if (codigo == 70) return 15;
            else if (codigo == 71) return 16;
            else if (codigo == 72) return 17;
            else if (codigo == 73) return 18;
            else if (codigo == 74) return 19;
            else if (codigo == 75) return 20;
            else if (codigo == 98) return 21; //SN
            else if (codigo == 99) return 22;
            else return 21; //SN
        }

        /// <summary>
        /// Loads the document with id nFrete into every field and then shows its financial data
        /// read-only. Carrier and address are selected before the CFOP list is rebuilt, and the
        /// CFOP is selected only after that list exists.
        /// </summary>
        private void ExibirDados()
        {
            tipo = "A";
            this.btNovo.Enabled = this.btExcluir.Enabled = true;
            this.btImportarXML.Enabled = false;
            NF = objDFT.Exibir(nFrete);
            // Reloads the carrier list with the document's carrier id before that carrier is
            // selected below.
            this.CarregarDestEndTrans(NF.idPessoa);
            this.CarregarResponsavel(NF.idResponsavel);
            // Situacao is used directly as a combo index, so stored values must match the item
            // order of cboSituacao.
            this.cboSituacao.SelectedIndex = NF.Situacao;
            this.cboTransportador.SelectedValue = NF.idPessoa;
            this.cboEndereco.SelectedValue = NF.idEndereco;
            this.CarregarCFOPTransporte();
            this.cboTipoFrete.SelectedIndex = RetornarIndiceTipoFrete(NF.TipoFrete);
            this.cboModelo.SelectedIndex = this.RetornarIndiceModelo(NF.Modelo);
            this.txtNumNF.Text = NF.Numero.ToString();
            this.txtSerie.Text = NF.Serie;
            this.txtSubserie.Text = NF.Subserie;
            this.txtEmissao.Text = NF.DataEmissao.ToShortDateString();
            this.txtAquisicao.Text = NF.DataAquisicao.ToShortDateString();
            this.txtChaveCTe.Text = NF.ChaveCTe;
            this.cboResponsavel.SelectedValue = NF.idResponsavel;
            this.txtObservacoes.Text = NF.Obs;
            this.cboTabelaA.SelectedValue = NF.idTabelaA;
            this.cboTabelaB.SelectedValue = NF.idTabelaB;
            this.cboCFOP.SelectedValue = NF.CFOP;

            //Totais
            this.txtValorTotalServicos.Text = NF.ValorTotalServico.ToString();
            this.txtValorNaoTributado.Text = NF.ValorNaoTributado.ToString();
            this.txtDescontoTotal.Text = NF.DescontoTotal.ToString();
            this.txtValorTotalDocumento.Text = NF.ValorTotal.ToString();
            this.txtBaseCalculoICMS.Text = NF.BC_ICMS.ToString();
            this.txtAliquotaICMS.Text = NF.ALIQT_ICMS.ToString();
            this.txtValorICMS.Text = NF.ICMS.ToString();
            this.cboCSTPIS.SelectedIndex = indiceCombo_PIS_COFINS(NF.CST_PIS);
            this.txtBaseCalculoPIS.Text = NF.BC_PIS.ToString();
            this.txtAliquotaPIS.Text = NF.ALIQT_PIS.ToString();
            this.txtValorPIS.Text = NF.PIS.ToString();
            this.cboCSTCOFINS.SelectedIndex = indiceCombo_PIS_COFINS(NF.CST_COFINS);
            this.txtBaseCalculoCOFINS.Text = NF.BC_COFINS.ToString();
            this.txtAliquotaCOFINS.Text = NF.ALIQT_COFINS.ToString();
            this.txtValorCOFINS.Text = NF.COFINS.ToString();

            // The CT-e key field and its query button are enabled only when the model is "57".
            this.lblChaveCTe.Enabled = txtChaveCTe.Enabled = btConsultar.Enabled = (NF.Modelo == "57");

            //carregando dados da fatura
            BLLTitulos objT = new BLLTitulos();
            // Looks first for titles linked to this document under the "FRETE" origin. Their grid
            // and financial group show what was already generated.
            DataTable dtDuplicatas = objT.ListarDuplicatasDFiscais(NF.idDFiscalTransp, "FRETE");
            Boolean checkExavailable = false;
            if (dtDuplicatas.Rows.Count > 0)
            {
                dgvDuplicatas.DataSource = dtDuplicatas;
                // The financial group is taken from the first row only.
                objCGF.SelecionarGrupo(Convert.ToInt64(dtDuplicatas.Rows[0]["idGFinanceiro"]));
                checkExavailable = true;
            }
            else
            {
                //se não existir registro em Títulos pegar dados de Lancamentos
                BLLLancamentos objL = new BLLLancamentos();
                // When there are no titles, lancamentos linked to the document are the second
                // source for the financial group.
                DataTable dtLancamentos = objL.ListarLancamentosDFiscaisTransp(NF.idDFiscalTransp);
                if (dtLancamentos.Rows.Count > 0)
                {
                    objCGF.SelecionarGrupo(Convert.ToInt64(dtLancamentos.Rows[0]["idGFinanceiro"]));
                    checkExavailable = true;
                }
            }

            // The checkbox shows whether either source returned rows. It is then disabled along
            // with the payment areas, so a loaded document's financial data cannot be edited here.
            this.chkGerarFinanceiro.Checked = checkExavailable;
            this.gpDuplicatas.Enabled = chkGerarFinanceiro.Enabled = false;
            this.gpGFinanceiro.Enabled = this.gpFatura.Enabled = false;
        }

        private void CarregarCFOPTransporte()
        {
            // 0 means no CFOP was selected before the list is replaced.
            Int16 numCFOP = 0;
            if (this.cboCFOP.Items.Count > 0 && this.cboCFOP.SelectedIndex >= 0)
                numCFOP = Convert.ToInt16(this.cboCFOP.SelectedValue);

            BLLDocumentosFiscais objDF = new BLLDocumentosFiscais();
            // SelectedValue can still be the bound row object, whose ToString starts with
            // "System.Data", while a combo is being bound. Those moments are excluded along with
            // null and empty values, so only real ids reach Convert.
            if (this.cboEndereco.SelectedIndex >= 0 && this.cboEndereco.SelectedValue != null && !this.cboEndereco.SelectedValue.ToString().Contains("System.Data") && this.cboEndereco.SelectedValue.ToString() != string.Empty && this.cboTransportador.SelectedIndex >= 0 && this.cboTransportador.SelectedValue != null && !this.cboTransportador.SelectedValue.ToString().Contains("System.Data") &&
                this.cboTransportador.SelectedValue.ToString() != string.Empty)
            {
                Enderecos endereco = objPessoa.ExibirEndereco(Convert.ToInt64(this.cboTransportador.SelectedValue), Convert.ToInt32(this.cboEndereco.SelectedValue));
                if (endereco != null)
                    if (endereco.idUF == EmitentePadrao.idEstado)
                        this.cboCFOP.DataSource = objDF.ListaCFOPsTransporte(TipoCFOP.Entrada, DestinoCFOP.Estadual);
                    else if (endereco.idUF == "EX")
                        this.cboCFOP.DataSource = objDF.ListaCFOPsTransporte(TipoCFOP.Entrada, DestinoCFOP.Exterior);
                    else
                        this.cboCFOP.DataSource = objDF.ListaCFOPsTransporte(TipoCFOP.Entrada, DestinoCFOP.Interestadual);
                else
                    this.cboCFOP.DataSource = objDF.ListaCFOPsTransporte(TipoCFOP.Entrada, DestinoCFOP.Todos);
            }
            else
            {
                this.cboCFOP.DataSource = objDF.ListaCFOPsTransporte(TipoCFOP.Entrada, DestinoCFOP.Todos);
            }
            // The display and value members are set again after each new DataSource, before the
            // saved number is looked up.
            this.cboCFOP.DisplayMember = "DescricaoDisplay";
            this.cboCFOP.ValueMember = "NumCFOP";

            // If the earlier CFOP is not in the new list and nothing ends up selected, the first
            // CFOP is taken.
            if (numCFOP > 0) this.cboCFOP.SelectedValue = numCFOP;
            if (this.cboCFOP.SelectedIndex < 0) this.cboCFOP.SelectedIndex = 0;
        }

        /// <summary>
        /// Binds table A and selects its first item. The constructors and ExibirDados later replace
        /// that selection with a stored one.
        /// </summary>
        private void CarregarTabelaA()
        {
            BLLTabelaA objTA = new BLLTabelaA();
            this.cboTabelaA.DataSource = objTA.Relatorio();
            this.cboTabelaA.DisplayMember = "descricao1";
            this.cboTabelaA.ValueMember = "idtabelaA";
            this.cboTabelaA.SelectedIndex = 0;
        }

        private void CarregarTabelaB()
        {
            BLLTabelaB objTB = new BLLTabelaB();
            // The list requested depends on EmitentePadrao.Simples, the emitting company's Simples
            // setting.
            this.cboTabelaB.DataSource = objTB.Relatorio(EmitentePadrao.Simples);
            this.cboTabelaB.DisplayMember = "descricao1";
            this.cboTabelaB.ValueMember = "idtabelaB";
            this.cboTabelaB.SelectedIndex = 0;
        }

        private void CarregarDestEndTrans(Int64 idTrans)
        {
            // idTrans is passed to the carrier query: -1 from the constructor and Novo, the
            // document's carrier from ExibirDados.
            DataSet ds = objPessoa.ListarTransportadorEnderecos(idTrans);
            // The address combo lists only the addresses of the selected carrier (the "TxE"
            // relation). Selecting index 0 requires at least one carrier row.
            ListaMestreDetalhe.Vincular(cboTransportador, cboEndereco, ds, "Transportador", "TxE", "Nome", "idPessoa", "Descricao", "idEndereco");
            this.cboTransportador.SelectedIndex = 0;
        }

        /// <summary>
        /// Binds the responsible-person list that the query returns for idResp. It selects the
        /// current user when that user is in the list and the first person otherwise. ExibirDados
        /// then overrides this with the stored responsible.
        /// </summary>
        private void CarregarResponsavel(long idResp)
        {
            DataTable dtResp = this.objPessoa.ListarResponsaveis(idResp);
            this.cboResponsavel.DataSource = dtResp;
            this.cboResponsavel.DisplayMember = "Nome";
            this.cboResponsavel.ValueMember = "idPessoa";
            this.cboResponsavel.SelectedValue = UsuarioAtual.idPessoa;
            if (this.cboResponsavel.SelectedIndex < 0) this.cboResponsavel.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns the screen to new-entry state. It clears fields and state, re-enables editing
        /// and the financial areas that ExibirDados disabled, reloads carriers and responsibles,
        /// and applies the template document again.
        /// </summary>
        private void Novo()
        {
            Utilidades.LimparTelas(this.tabNotaFiscal, false);
            // A DataGridView bound to a data source does not allow its rows to be removed
            // directly, so the binding is cleared before the loop below.
            dgvDuplicatas.DataSource = null;
            while (dgvDuplicatas.Rows.Count > 0) dgvDuplicatas.Rows.Remove(dgvDuplicatas.Rows[0]); //o clear não limpa o grid ?!
            dsXML = null;
            ArqXML = null;
            NF = null;
            nFrete = 0;
            tipo = "I";
            CNPJFornecedor = string.Empty;
            CNPJDestinatario = string.Empty;
            // Default series for a new document.
            this.txtSerie.Text = "0001";
            // This uses DateTime.Today, the local date, whereas the parameterless constructor uses
            // the server date.
            this.txtEmissao.Text = this.txtAquisicao.Text = DateTime.Today.ToShortDateString();
            // Enables editing and import; btNovo and btExcluir stay off until a stored document is
            // shown.
            this.pagina1.Enabled = this.pagina2.Enabled = this.btGravar.Enabled = this.btImportarXML.Enabled = true;
            this.btNovo.Enabled = this.btExcluir.Enabled = false;
            // Carriers are reloaded before CarregarUltimaNFTransp, so the template's carrier and
            // address can be selected in a fresh list.
            this.CarregarDestEndTrans(-1);
            this.CarregarResponsavel(-1);
            // Re-enables the duplicate, checkbox, financial group and invoice areas that
            // ExibirDados turns off.
            this.gpDuplicatas.Enabled = chkGerarFinanceiro.Enabled = true;
            this.gpGFinanceiro.Enabled = this.gpFatura.Enabled = true;
            this.CarregarUltimaNFTransp();
            // Returns to the main tab and puts focus on the carrier, the first field to fill.
            tabNotaFiscal.SelectedTabPage = this.tpPrincipal;
            this.cboTransportador.Focus();
        }
        #endregion
    }
}
