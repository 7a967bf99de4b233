/*
 * A Windows Forms screen for entering and viewing a telecom fiscal document: supplier and address,
 * model, series, CFOP, ICMS/PIS/COFINS amounts and its link to the financial module. The
 * parameterless constructor opens in insert mode ("I") and pre-fills the classification fields
 * from the last saved document. The id constructor loads one document through ExibirDados,
 * switches to edit mode ("A") and locks the financial sections. The CFOP list depends on the
 * selected supplier address, so every loader sets supplier and address before calling
 * CarregarCFOPTele and picks the CFOP only afterwards. Novo resets the shared state (NF, nTele,
 * tipo) for a fresh entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Mime;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmNFTelefone : Form
    {
        /// <summary>
        /// Set by ExibirDados to the loaded document and set back to null by Novo;
        /// CarregarUltimaNFTele uses its own local and leaves this field untouched.
        /// </summary>
        private GENOMA.Modelos.DocumentosFiscaisTele NF;

        /// <summary>
        /// Business-layer objects shared by every loader on the form, so they are created once with
        /// the form.
        /// </summary>
        private BLLPessoas objPessoa = new BLLPessoas();
        private BLLDocumentosFiscaisTele objDFT = new BLLDocumentosFiscaisTele();

        /// <summary>
        /// "I" while entering a new document, "A" once ExibirDados has loaded an existing one; Novo
        /// sets it back to "I".
        /// </summary>
        string tipo = "I";
        int qtdSeparadorDecimal = 0;
        int qtdSeparadorData = 0;
        /// <summary>
        /// Id of the document to show; the id constructor sets it before ExibirDados reads it, and
        /// Novo clears it to 0.
        /// </summary>
        long nTele; // variavel para alterar nota fiscal
        /// <summary>
        /// Financial-group picker built by CarregarGFinanceiro; ExibirDados selects a group through
        /// it, so CarregarGFinanceiro must run first, as both constructors do.
        /// </summary>
        ControleGFinanceiro objCGF;
        bool editado = false;      
        public bool alterado = false;
        string CNPJFornecedor, CNPJDestinatario;
        string separadorDecimal;
        string separadorGrupo;
        string sinalNegativo;
        string separadorData;

        private System.ComponentModel.IContainer components = null;
        private PanelControl panelControl1;
        private XtraTabControl tabNotaFiscal;
        private XtraTabPage tpPrincipal;
        private Panel pagina1;
        private Label label7;
        private zCaixaCombo cboTipoAssinante;
        private Label label1;
        private zCaixaCombo cboSituacao;
        private Label label30;
        private zCaixaDatas txtEntrada;
        private Label label8;
        private Label label13;
        private Label label3;
        private zCaixaCombo cboResponsavel;
        private zCaixaCodigoNumerico txtSerie;
        private zCaixaCodigoNumerico txtNumNF;
        private Label label2;
        private zCaixaDatas txtEmissao;
        private Label label4;
        private zPainel pnDestinatario;
        private zBotao btFornecedorAlterar;
        private zCaixaCombo cboFornecedor;
        private zCaixaCombo cboEndereco;
        private Label label12;
        private zBotao btFornecedorBuscar;
        private Label label11;
        private zPainel pnNotaExistente;
        private Label label79;
        private SimpleButton btExibirDadosNF;
        private XtraTabPage tpValores;
        private Panel pagina2;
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
        private LabelControl labelControl1;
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
        private zCaixaValores txtValorTotalServico;
        private zCaixaValores txtBaseCalculoICMSOutrasUFs;
        private zCaixaValores txtBaseCalculoICMS;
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
        private Panel pnExibirDadosFatura;
        private CheckBox chkGerarFinanceiro;
        private Panel panel4;
        private SimpleButton btNovo;
        private SimpleButton btGravar;
        private SimpleButton btExcluir;
        private Label lblTitulo;
        private Label label18;
        private zCaixaValores txtValorTerceiros;
        private Label label19;
        private zCaixaValores txtDespesasAcessorias;
        private zCaixaValores txtAliquotaICMS;
        private Label label20;
        private LabelControl labelControl3;
        private Label lblCFOP;
        private zCaixaCombo cboCFOP;
        private Label label74;
        private Label label75;
        private zCaixaCombo cboTabelaB;
        private zCaixaCombo cboTabelaA;
        private Label label21;
        private zCaixaValores txtValorICMSOutrasUFs;
        private zCaixaCodigoNumerico txtSubserie;
        private Label label5;
        private zCaixaCombo cboNatBCCredPIS;
        private Label label10;
        private zCaixaCombo cboNatBCCredCOFINS;
        private Label label23;
        private zCaixaCombo cboModelo;
        private Label label103;
        private zCaixaCombo cboCentroP;
        private SimpleButton btFechar;
        private Label label25;
        private zCaixaCombo cboContaP;
     
        public frmNFTelefone()
        {
            InitializeComponent();

            CarregarContasBancarias();
            
            // Puts each designer-filled combo on its first entry so none starts blank;
            // CarregarUltimaNFTele at the end of the constructor may override these when a
            // previous document exists.
            this.cboNatBCCredPIS.SelectedIndex = this.cboNatBCCredCOFINS.SelectedIndex = this.cboModelo.SelectedIndex = this.cboTipoAssinante.SelectedIndex
                = this.cboSituacao.SelectedIndex = this.cboCSTPIS.SelectedIndex = this.cboCSTCOFINS.SelectedIndex = 0;
            // -1 is not above zero, so the first cost center is selected.
            CarregarCentro(-1);

            // Both dates come from the server clock, whereas Novo later uses the local
            // DateTime.Today.
            DateTime data = BLLGeral.DataHoraServidor;
            this.txtEmissao.Text = this.txtEntrada.Text = data.ToShortDateString();

            CarregarTabelaA();
            CarregarTabelaB();
            CarregarGFinanceiro();
            // Suppliers must be bound before CarregarUltimaNFTele, which selects a supplier and
            // address and then rebuilds the CFOP list from them.
            CarregarFornecedores(-1);
            CarregarResponsavel(-1);

            // The current culture's number and date separators are kept in fields for the rest of
            // the form to use.
            var nmFormat = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            separadorDecimal = nmFormat.NumberDecimalSeparator;
            separadorGrupo = nmFormat.NumberGroupSeparator;
            sinalNegativo = nmFormat.NegativeSign;
            var dtFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
            separadorData = dtFormat.DateSeparator;

            // Runs last so the last document's classification replaces the index-0 defaults set
            // above.
            CarregarUltimaNFTele();
        }

        /// <summary>
        /// Edit mode: ExibirDados loads the supplier and responsible lists itself with the
        /// document's ids, so they are not loaded here.
        /// </summary>
        public frmNFTelefone(long id)
        {
            InitializeComponent();

            CarregarContasBancarias();

            CarregarTabelaA();
            CarregarTabelaB();
            CarregarGFinanceiro();
            CarregarCentro(-1);

            // An existing record is on screen, so starting a new one or deleting this one is
            // allowed.
            btNovo.Enabled = btExcluir.Enabled = true;
            nTele = id;
            ExibirDados();
        }

        /// <summary>
        /// Binds the account combo by idConta, showing the description; the argument passed to
        /// ListarContas is true.
        /// </summary>
        private void CarregarContasBancarias()
        {
            BLLContas b = new BLLContas();
            this.cboContaP.DataSource = b.ListarContas(true);
            this.cboContaP.ValueMember = "idConta";
            this.cboContaP.DisplayMember = "descricao";
        }

        /// <summary>
        /// Binds cost centers and selects idCentro when it is above zero, otherwise the first row;
        /// with an empty list nothing is selected. Example: CarregarCentro(-1) selects index 0.
        /// </summary>
        private void CarregarCentro(long idCentro)
        {
            BLLCentros b = new BLLCentros();
            this.cboCentroP.DataSource = b.Relatorio("", true, false);
            this.cboCentroP.ValueMember = "idCentro";
            this.cboCentroP.DisplayMember = "Descricao";
            // The else belongs to the inner if, so both choices only run when the list has items.
            if (this.cboCentroP.Items.Count > 0) if (idCentro > 0) this.cboCentroP.SelectedValue = idCentro; else this.cboCentroP.SelectedIndex = 0;
        }
        
        /// <summary>
        /// Copies only classification fields (status, supplier, address, model, subscriber type,
        /// series, tables, CFOP, CSTs, credit natures) from the document Exibir() returns, never
        /// numbers, dates or amounts, and only when its id is above zero. The form stays in insert
        /// mode.
        /// </summary>
        private void CarregarUltimaNFTele()
        {
            GENOMA.Modelos.DocumentosFiscaisTele NF = objDFT.Exibir();
            if (NF != null)
            {
                if (NF.idDFiscalTele > 0)
                {
                    this.cboSituacao.SelectedIndex = NF.Situacao;

                    this.cboFornecedor.SelectedValue = NF.idPessoa;
                    this.cboEndereco.SelectedValue = NF.idEndereco;
                    // CFOP list is rebuilt after supplier and address are chosen, and before the
                    // CFOP value is set below, because rebinding would replace the items.
                    this.CarregarCFOPTele();

                    this.cboModelo.SelectedIndex = RetornarIndiceModelo(NF.Modelo);

                    this.cboTipoAssinante.SelectedIndex = RetornarIndiceTipoAssinante(NF.TipoAssinante);
                    this.txtSerie.Text = NF.Serie;
                    this.txtSubserie.Text = NF.Subserie;

                    this.cboTabelaA.SelectedValue = NF.idTabelaA;
                    this.cboTabelaB.SelectedValue = NF.idTabelaB;
                    this.cboCFOP.SelectedValue = NF.CFOP;

                    this.cboCSTPIS.SelectedIndex = indiceCombo_PIS_COFINS(NF.CST_PIS);
                    this.cboCSTCOFINS.SelectedIndex = indiceCombo_PIS_COFINS(NF.CST_COFINS);

                    this.cboNatBCCredPIS.SelectedIndex = this.RetornarIndiceNatureza(NF.Nat_BC_Cred_PIS);
                    this.cboNatBCCredCOFINS.SelectedIndex = this.RetornarIndiceNatureza(NF.Nat_BC_Cred_COFINS);
                }
            }
        }

        /// <summary>
        /// Binds table A with its first row selected; setting index 0 presumes the list returns at
        /// least one row.
        /// </summary>
        private void CarregarTabelaA()
        {
            BLLTabelaA B = new BLLTabelaA();
            this.cboTabelaA.DataSource = B.Relatorio();
            this.cboTabelaA.DisplayMember = "descricao1";
            this.cboTabelaA.ValueMember = "idtabelaA";
            this.cboTabelaA.SelectedIndex = 0;
        }
        private void CarregarTabelaB()
        {
            BLLTabelaB B = new BLLTabelaB();
            // The table B list is filtered by the default emitter's Simples setting.
            this.cboTabelaB.DataSource = B.Relatorio((Util.EmitentePadrao.Simples));
            this.cboTabelaB.DisplayMember = "descricao1";
            this.cboTabelaB.ValueMember = "idtabelaB";
            this.cboTabelaB.SelectedIndex = 0;
        }
        private void CarregarCFOPTele()
        {
            Int16 cfop = 0;
            // The current CFOP is read before the DataSource is replaced, since rebinding loses
            // the selection.
            if (this.cboCFOP.Items.Count > 0 && this.cboCFOP.SelectedIndex >= 0) cfop = Convert.ToInt16(this.cboCFOP.SelectedValue);
            BLLDocumentosFiscais objDF = new BLLDocumentosFiscais();
            // Besides empty or missing selections, this rejects a SelectedValue whose text is a
            // System.Data type name, such as a row object reported instead of an id.
            if (this.cboEndereco.SelectedIndex < 0 || this.cboEndereco.SelectedValue == null || this.cboEndereco.SelectedValue.ToString().Contains("System.Data") || string.IsNullOrEmpty(this.cboEndereco.SelectedValue.ToString())
                || this.cboFornecedor.SelectedIndex < 0 || this.cboFornecedor.SelectedValue == null || this.cboFornecedor.SelectedValue.ToString().Contains("System.Data") || string.IsNullOrEmpty(this.cboFornecedor.SelectedValue.ToString()))
            {
                this.cboCFOP.DataSource = objDF.ListaCFOPsTele(TipoCFOP.Saida,DestinoCFOP.Todos);    
            }
            else
            {
                // Looks up the chosen address of the chosen supplier to learn its state.
                Enderecos end = this.objPessoa.ExibirEndereco(Convert.ToInt64(this.cboFornecedor.SelectedValue), Convert.ToInt32(this.cboEndereco.SelectedValue));
                if (end != null)
                {
                    if (end.idUF == Util.EmitentePadrao.idEstado) this.cboCFOP.DataSource = objDF.ListaCFOPsTele(TipoCFOP.Saida, DestinoCFOP.Todos);
                    else if (end.idUF == "EX") this.cboCFOP.DataSource = objDF.ListaCFOPsTele(TipoCFOP.Saida, DestinoCFOP.Exterior);
                    else this.cboCFOP.DataSource = objDF.ListaCFOPsTele(TipoCFOP.Saida, DestinoCFOP.Interestadual);
                }
                else
                    this.cboCFOP.DataSource = objDF.ListaCFOPsTele(TipoCFOP.Saida, DestinoCFOP.Todos);
            }
            this.cboCFOP.DisplayMember = "DescricaoDisplay";
            this.cboCFOP.ValueMember = "NumCFOP";
            // Restores the earlier CFOP only when one was captured; if it is not in the new list
            // the selection can end at -1, and the next line falls back to the first item.
            if (cfop > 0) this.cboCFOP.SelectedValue = cfop;
            if (this.cboCFOP.SelectedIndex < 0) this.cboCFOP.SelectedIndex = 0;
        }

        /// <summary>
        /// Empties the financial group box and places a newly built ControleGFinanceiro in it,
        /// filling the box, then preselects the group configured in idGFinanceiroPagFornec. The
        /// wait cursor covers the construction.
        /// </summary>
        private void CarregarGFinanceiro()
        {
            this.Cursor = Cursors.WaitCursor;
            foreach (Control x in this.gpGFinanceiro.Controls) this.gpGFinanceiro.Controls.Remove(x);
            this.objCGF = new ControleGFinanceiro(TagGFinanceiro.idGFinanceiro, false, "D", false, false, 8);
            this.objCGF.Dock = DockStyle.Fill;
            this.gpGFinanceiro.Controls.Add(this.objCGF);
            this.objCGF.Show();
            this.objCGF.SelecionarGrupo(Util.Config.idGFinanceiroPagFornec);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Maps the stored model to a combo index: "21" to 0, "22" to 1, anything else to 0.
        /// </summary>
        private int RetornarIndiceModelo(string tipo)
        {
            switch (tipo)
            {
                case "21":
                    return 0;
                case "22":
                    return 1;                
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Subscriber types 1 to 6 map to indices 0 to 5 (type minus one); any other value falls
        /// back to index 0.
        /// </summary>
        private int RetornarIndiceTipoAssinante(short tipo)
        {
            switch (tipo)
            {
                case 1:
                    return 0;
                case 2:
                    return 1;
                case 3:
                    return 2;
                case 4:
                    return 3;
                case 5:
                    return 4;
                case 6:
                    return 5;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// "03" maps to index 0 and "13" to index 1; unknown codes fall back to 0.
        /// </summary>
        private int RetornarIndiceNatureza(string tipo)
        {
            switch (tipo)
            {
                case "03":
                    return 0;
                case "13":
                    return 1;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Index follows the combo's CST order 50–56, 60–67, 70–75, 98, 99, giving indices 0 to 22.
        /// Example: 60 returns 7 and 99 returns 22. Unknown codes return 21, the same index as 98
        /// and the one Novo sets directly.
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
            else if (codigo == 98) return 21;
            else if (codigo == 99) return 22;
            else return 21;
        }

        /// <summary>
        /// Loads document nTele, switches to edit mode and fills every field from it, then detects
        /// whether it already has financial records and locks the financial sections.
        /// </summary>
        private void ExibirDados()
        {
            tipo = "A";
            this.btExcluir.Enabled = this.btNovo.Enabled = true;
            NF = objDFT.Exibir(nTele);
            this.cboModelo.SelectedIndex = RetornarIndiceModelo(NF.Modelo);

            // Both lists are reloaded with the document's ids before the values are selected,
            // since rebinding resets any earlier selection.
            CarregarFornecedores(NF.idPessoa);
            CarregarResponsavel(NF.idResponsavel);

            this.cboSituacao.SelectedIndex = NF.Situacao;
            this.cboFornecedor.SelectedValue = NF.idPessoa;
            this.cboEndereco.SelectedValue = NF.idEndereco;
            // Supplier and address are set first so the CFOP list is filtered for this document's
            // destination.
            this.CarregarCFOPTele();
            this.cboTipoAssinante.SelectedIndex = RetornarIndiceTipoAssinante(NF.TipoAssinante);
            this.txtNumNF.Text = NF.Numero.ToString();
            this.txtSerie.Text = NF.Serie;
            this.txtSubserie.Text = NF.Subserie;
            this.txtEmissao.Text = NF.DataEmissao.ToShortDateString();
            this.txtEntrada.Text = NF.DataEntrada.ToShortDateString();
            this.cboResponsavel.SelectedValue = NF.idResponsavel;

            this.cboTabelaA.SelectedValue = NF.idTabelaA;
            this.cboTabelaB.SelectedValue = NF.idTabelaB;
            // Set only after CarregarCFOPTele so the stored CFOP is matched against the rebuilt
            // list.
            this.cboCFOP.SelectedValue = NF.CFOP;

            // Amounts go into the boxes through ToString(), so they follow the current culture's
            // format.
            this.txtValorTotalServico.Text = NF.ValorTotalServico.ToString();
            this.txtValorNaoTributado.Text = NF.ValorNaoTributado.ToString();
            this.txtDescontoTotal.Text = NF.DescontoTotal.ToString();
            this.txtValorTerceiros.Text = NF.ValorTerceiros.ToString();
            this.txtDespesasAcessorias.Text = NF.DespesasAcessorias.ToString();
            this.txtValorTotalDocumento.Text = NF.ValorTotalDocumento.ToString();

            this.txtBaseCalculoICMS.Text = NF.BC_ICMS.ToString();
            this.txtBaseCalculoICMSOutrasUFs.Text = NF.VL_BC_ICMS_UF.ToString();
            this.txtAliquotaICMS.Text = NF.ALIQT_ICMS.ToString();
            this.txtValorICMS.Text = NF.ICMS.ToString();
            this.txtValorICMSOutrasUFs.Text = NF.VL_ICMS_UF.ToString();

            this.cboNatBCCredPIS.SelectedIndex = this.RetornarIndiceNatureza(NF.Nat_BC_Cred_PIS);
            this.cboCSTPIS.SelectedIndex = indiceCombo_PIS_COFINS(NF.CST_PIS);
            this.txtBaseCalculoPIS.Text = NF.BC_PIS.ToString();
            this.txtAliquotaPIS.Text = NF.ALIQT_PIS.ToString();
            this.txtValorPIS.Text = NF.PIS.ToString();
            this.cboNatBCCredCOFINS.SelectedIndex = this.RetornarIndiceNatureza(NF.Nat_BC_Cred_COFINS);
            this.cboCSTCOFINS.SelectedIndex = indiceCombo_PIS_COFINS(NF.CST_COFINS);
            this.txtBaseCalculoCOFINS.Text = NF.BC_COFINS.ToString();
            this.txtAliquotaCOFINS.Text = NF.ALIQT_COFINS.ToString();
            this.txtValorCOFINS.Text = NF.COFINS.ToString();

            // Duplicates of type "TELE" are checked first; the financial group is taken from the
            // first returned row.
            BLLTitulos objT = new BLLTitulos();
            DataTable dt = objT.ListarDuplicatasDFiscais(NF.idDFiscalTele, "TELE");
            bool GeraFinanceiro = false;
            if (dt.Rows.Count > 0)
            {
                this.dgvDuplicatas.DataSource = dt;
                this.objCGF.SelecionarGrupo(Convert.ToInt64(dt.Rows[0]["idGFinanceiro"]));
                GeraFinanceiro = true;
            }
            else
            {
                // Without duplicates, direct postings for the document are checked instead, again
                // using the first row's group.
                BLLLancamentos objL = new BLLLancamentos();
                DataTable dtL = objL.ListarLancamentosDFiscaisTele(NF.idDFiscalTele);
                if (dtL.Rows.Count > 0)
                {
                    this.objCGF.SelecionarGrupo(Convert.ToInt64(dtL.Rows[0]["idGFinanceiro"]));
                    GeraFinanceiro = true;
                }
            }
            // The checkbox shows whether any duplicate or posting was found; the sections are then
            // disabled for a loaded document and only Novo re-enables them.
            this.chkGerarFinanceiro.Checked = GeraFinanceiro;
            this.gpGFinanceiro.Enabled = this.gpFatura.Enabled = this.gpDuplicatas.Enabled = this.chkGerarFinanceiro.Enabled = false;
        }

        /// <summary>
        /// Binds supplier and address as master and detail, then selects the first supplier;
        /// callers set the wanted supplier afterwards.
        /// </summary>
        private void CarregarFornecedores(long idPessoa)
        {
            // The address combo shows only the addresses of the selected supplier (the "FxE"
            // relation).
            DataSet ds = this.objPessoa.ListarFornecedorEnderecos(idPessoa);
            ListaMestreDetalhe.Vincular(cboFornecedor, cboEndereco, ds, "Fornecedores", "FxE", "Nome", "idPessoa", "Descricao", "idEndereco");
            cboFornecedor.SelectedIndex = 0;
        }

        /// <summary>
        /// Binds responsible persons and prefers the logged-in user's person, falling back to the
        /// first row when that user is not listed.
        /// </summary>
        private void CarregarResponsavel(long idPessoa)
        {
            DataTable dt = this.objPessoa.ListarResponsaveis(idPessoa);
            this.cboResponsavel.DataSource = dt;
            this.cboResponsavel.DisplayMember = "Nome";
            this.cboResponsavel.ValueMember = "idPessoa";
            this.cboResponsavel.SelectedValue = Util.UsuarioAtual.idPessoa;
            if (this.cboResponsavel.SelectedIndex < 0) this.cboResponsavel.SelectedIndex = 0;
        }
        
        /// <summary>
        /// Resets the form for a new document: clears the tabs and grid, applies defaults, resets
        /// NF, nTele and tipo, re-enables every section, and finally reapplies the last document's
        /// classification.
        /// </summary>
        private void Novo()
        {
            Utilidades.LimparTelas(this.tabNotaFiscal, false);
            // The grid is unbound first, since bound rows cannot be removed one by one; the loop
            // then clears any rows left.
            this.dgvDuplicatas.DataSource = null;
            while (this.dgvDuplicatas.Rows.Count > 0) this.dgvDuplicatas.Rows.Remove(this.dgvDuplicatas.Rows[0]);
            // Index 21 is the same fallback indiceCombo_PIS_COFINS returns for unknown codes.
            this.cboCSTPIS.SelectedIndex = this.cboCSTCOFINS.SelectedIndex = 21;
            this.cboResponsavel.SelectedValue = Util.UsuarioAtual.idPessoa;
            if (this.cboResponsavel.SelectedIndex < 0) this.cboResponsavel.SelectedIndex = 0;

            this.NF = null;
            this.nTele = 0;
            this.CNPJDestinatario = this.CNPJFornecedor = string.Empty;
            this.tipo = "I";
            // Default series and subseries for a new entry; CarregarUltimaNFTele below overwrites
            // them when a previous document exists.
            this.txtSerie.Text = "0001";
            this.txtSubserie.Text = "001";

            // Uses the local date, unlike the constructor, which uses the server date.
            this.txtEmissao.Text = this.txtEntrada.Text = DateTime.Today.ToShortDateString();

            this.pagina1.Enabled = this.pagina2.Enabled = this.btGravar.Enabled = true;
            this.gpGFinanceiro.Enabled = this.gpFatura.Enabled = this.gpDuplicatas.Enabled = this.chkGerarFinanceiro.Enabled = true;
            // The existing-note panel is hidden and Novo and Excluir are disabled until a record
            // is loaded again.
            this.pnNotaExistente.Visible = this.btNovo.Enabled = this.btExcluir.Enabled = false;
            // Runs after the defaults so a previous document's supplier, CFOP and CSTs win over
            // them.
            CarregarUltimaNFTele();
            this.tabNotaFiscal.SelectedTabPage = tpPrincipal;
            this.cboFornecedor.Focus();
        }
    }
}
