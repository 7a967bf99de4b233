/*
 * Edits one item of a fiscal document in a WinForms dialog, in one of two modes set by the
 * constructor used. Both constructors first run Iniciar, which fills every lookup combo from the
 * DFiscal header. In include mode, only the list tab shows; the item catalogue loads on a
 * background thread once the form is shown, and SelecionarItem copies the chosen item's
 * registration into the fields. In alter mode, ExibirLinha loads the row at indice of the caller's
 * grid, and the navigation buttons move indice through that grid. All values follow one chain:
 * CalcularTributos, then CalcularBases, then CalcularImpostos, which runs IPI, ICMS ST,
 * PIS/COFINS, ISS and the credit before CalcularTotalItem. Each step recalculates only the fields
 * currently enabled, and CalcularValoresTributacao and the CST handlers set which fields are
 * enabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Auxiliar;
using DevExpress.XtraTab;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using zFerramentas;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Item de um documento fiscal (NF-e, NF, NFS-e). Aberta para incluir, lista os itens do
    /// cadastro (produtos e/ou serviços, como quem abre pede); escolhido um, os campos vêm do
    /// cadastro do item e a gravação o inclui. Aberta para alterar, mostra o item da linha dada da
    /// grade de itens de quem a abre e navega por essa grade. Depois de fechada, clickGravar diz se
    /// algum item foi gravado e geraFinanceiro se o CFOP do último gravado gera financeiro.
    /// </summary>
    public partial class frmNFeItem : Form
    {
        /// <summary>
        /// The document header. Its UF and TipoOperacao decide the CFOP list, the CFOP picked for
        /// an item, the unit price and the DIFAL states.
        /// </summary>
        private DocumentosFiscais DFiscal;
        /// <summary>
        /// The document item being shown. SelecionarItem and btNovo set it to null, so a newly
        /// chosen item does not carry over an earlier item's data.
        /// </summary>
        private DocumentosFiscaisItens DFiscalItem;
        /// <summary>
        /// The import declaration of the item. TratarDI writes into this object, so it must be
        /// non-null before TratarDI is called.
        /// </summary>
        private DocumentosFiscaisItensDI DFiscalItemDI;
        /// <summary>
        /// The catalogue item chosen from the list. It is null after btNovo, which is why
        /// CalcularBases and CalcularTotalItem read it with null-conditional access.
        /// </summary>
        private Itens i;
        /// <summary>
        /// The barcode entry of the chosen item. It supplies the commercial unit, the EAN and the
        /// discount percentage used for the default discount.
        /// </summary>
        private ItensCodBarras iCB;
        // "I" inclui, "A" altera o item mostrado
        private string tipo = "I";
        private bool ImportadoCF;
        private bool Transferencia;
        /// <summary>
        /// These two flags are readonly and are set only in the constructors. They decide whether
        /// products and/or services appear in the catalogue list loaded by ThreadSecundaria.
        /// </summary>
        private readonly bool ExibirProdutos = true;
        private readonly bool ExibirServicos = true;
        private readonly BLLDocumentosFiscais ObjDF = new BLLDocumentosFiscais();
        /// <summary>
        /// The caller's grid of document items. ExibirLinha reads the row id from it, and Navegar
        /// bounds indice by its row count.
        /// </summary>
        private readonly DataGridView dgvItens;
        /// <summary>
        /// The row of dgvItens currently shown in alter mode. It must be a valid row index before
        /// ExibirLinha runs.
        /// </summary>
        private int indice;
        private bool carregando_CST;
        private bool carregando_cClassTrib;
        /// <summary>
        /// The field and type used to filter the catalogue. A cell click sets them to the clicked
        /// column, and leaving the grid resets them to the description.
        /// </summary>
        private string campo_busca = "descricao";
        private string tipo_Busca = "System.String";

        public bool clickGravar;
        public bool geraFinanceiro = true;

        /// <summary>Inclusão: a lista de itens do cadastro, com o responsável como atendente.</summary>
        public frmNFeItem(DocumentosFiscais df, DataGridView itens, long idResponsavel, bool transferencia = false, bool importadoCF = false, bool produtos = true, bool servicos = true)
        {
            InitializeComponent();
            dgvItens = itens;
            ExibirProdutos = produtos;
            ExibirServicos = servicos;
            Iniciar(df, transferencia, importadoCF);
            // If no attendant has this id, SelectedIndex stays at -1, and the next line falls back
            // to the first attendant when any exist.
            cboAtendente.SelectedValue = idResponsavel;
            if (cboAtendente.SelectedIndex < 0 && cboAtendente.Items.Count > 0) cboAtendente.SelectedIndex = 0;
            // Only the list tab is shown here; the catalogue rows are loaded later, in
            // frmNFeItem_Shown.
            MostrarLista();
        }

        /// <summary>Alteração: o item da linha indiceItem da grade de itens.</summary>
        public frmNFeItem(DocumentosFiscais df, int indiceItem, DataGridView itens, bool transferencia = false, bool importadoCF = false, bool produtos = true, bool servicos = true)
        {
            InitializeComponent();
            dgvItens = itens;
            ExibirProdutos = produtos;
            ExibirServicos = servicos;
            // Iniciar has to run first, because ExibirLinha sets values on combos that only have
            // data sources after Iniciar.
            Iniciar(df, transferencia, importadoCF);
            // indice is set before ExibirLinha because ExibirLinha reads the row at this index.
            indice = indiceItem;
            ExibirLinha();
        }

        #region Carga

        private void Iniciar(DocumentosFiscais df, bool transferencia, bool importadoCF)
        {
            DFiscal = df;
            Transferencia = transferencia;
            ImportadoCF = importadoCF;

            cboTabelaA.DataSource = new BLLTabelaA().Relatorio();
            cboTabelaA.DisplayMember = "descricao1";
            cboTabelaA.ValueMember = "idtabelaA";
            cboTabelaB.DataSource = new BLLTabelaB().Relatorio(EmitentePadrao.Simples);
            cboTabelaB.DisplayMember = "descricao1";
            cboTabelaB.ValueMember = "idtabelaB";
            CarregarCFOP();

            var pessoas = new BLLPessoas();
            cboAtendente.DataSource = pessoas.ListarAtendente(true);
            cboAtendente.DisplayMember = "Nome";
            cboAtendente.ValueMember = "Id";
            // A null technician list is treated as empty, and a technician with a null Id is
            // listed with code 0.
            foreach (var tecnico in pessoas.ListarTecnico(false) ?? new List<PessoasIdNome>())
                listaTecnicos.Items.Add(new InsereItens { Cod = tecnico.Id ?? 0, Texto = tecnico.Nome });

            // DisplayMember and ValueMember are set before DataSource, so the binding uses them as
            // soon as the list is attached.
            foreach (ComboBox uf in new ComboBox[] { cboUF, cboUFCons, cboUFDevido, cboISSUFOcorrencia, cboISSUFIncidencia })
            {
                uf.DisplayMember = "idEstado";
                uf.ValueMember = "idEstado";
                uf.DataSource = BLLEstados.ListarEstados(string.Empty, uf == cboUFDevido, uf == cboISSUFOcorrencia || uf == cboISSUFIncidencia);
            }
            // o código do estado de origem do combustível; 99 é o exterior
            var origens = BLLEstados.ListarEstados().Select(x => new { x.codEstado, x.idEstado }).ToList();
            // The cast to short keeps the added entry the same anonymous type as the listed
            // states, so that it can join the same list.
            origens.Add(new { codEstado = (short)99, idEstado = "EXTERIOR" });
            cboUFOrigComb.DisplayMember = "idEstado";
            cboUFOrigComb.ValueMember = "codEstado";
            cboUFOrigComb.DataSource = origens;
            // The handlers are attached before the state values are assigned on the next line, so
            // that the assignment reloads the cities.
            cboISSUFOcorrencia.SelectedIndexChanged += (s, e) => CarregarCidades(cboISSUFOcorrencia, cboISSCidadeOcorrencia);
            cboISSUFIncidencia.SelectedIndexChanged += (s, e) => CarregarCidades(cboISSUFIncidencia, cboISSCidadeIncidencia);
            // Both ISS states start as the emitter's state.
            cboISSUFOcorrencia.SelectedValue = cboISSUFIncidencia.SelectedValue = EmitentePadrao.idEstado;
            // These explicit loads cover the case where the assignment above did not change the
            // selection, since the change event then does not fire.
            CarregarCidades(cboISSUFOcorrencia, cboISSCidadeOcorrencia);
            CarregarCidades(cboISSUFIncidencia, cboISSCidadeIncidencia);

            CarregarComboRTCST();
            AtivarRT(false);
            pnNavegacao.Visible = false;
        }

        private static void CarregarCidades(ComboBox uf, ComboBox cidades)
        {
            cidades.DisplayMember = "Descricao";
            cidades.ValueMember = "idCidade";
            // An empty city list is bound when no state is selected or the selected item is not an
            // Estados.
            cidades.DataSource = (uf.SelectedItem as Estados)?.ListaCidades ?? new List<Cidades>();
        }

        /// <summary>Os CFOPs da operação do documento (entrada ou saída) para o destino dele.</summary>
        private void CarregarCFOP()
        {
            // "EX" maps to Exterior, the emitter's own state or an empty UF maps to Estadual, and
            // any other UF maps to Interestadual. For example, UF "EX" gives Exterior, while a
            // blank UF gives Estadual.
            DestinoCFOP destino = DFiscal.UF == "EX" ? DestinoCFOP.Exterior : DFiscal.UF == EmitentePadrao.idEstado || string.IsNullOrEmpty(DFiscal.UF) ? DestinoCFOP.Estadual : DestinoCFOP.Interestadual;
            // TipoOperacao 0 means entry; any other value lists exit CFOPs.
            cboCFOP.DataSource = ObjDF.ListaCFOPs(DFiscal.TipoOperacao == 0 ? TipoCFOP.Entrada : TipoCFOP.Saida, destino, Transferencia);
            cboCFOP.DisplayMember = "DescricaoDisplay";
            cboCFOP.ValueMember = "NumCFOP";
        }

        private void CarregarCEST(int ncm, int cest)
        {
            cboCEST.DataSource = new BLLTabelaCEST().ListaCESTxNCM(ncm);
            cboCEST.DisplayMember = "Descricao";
            cboCEST.ValueMember = "CEST";
            // The selection is cleared first, so no CEST stays selected when cest is 0. A positive
            // cest that is not in the NCM's list also leaves nothing selected.
            cboCEST.SelectedIndex = -1;
            if (cest > 0) cboCEST.SelectedValue = cest;
        }

        /// <summary>Só a lista de itens, até que um seja escolhido.</summary>
        private void MostrarLista()
        {
            // Going back to the list resets the mode to include.
            tipo = "I";
            foreach (XtraTabPage pagina in tabItem.TabPages)
                pagina.PageVisible = pagina == tpLista;
            tabItem.SelectedTabPage = tpLista;
            // Saving stays disabled until SelecionarItem or ExibirLinha enables it again.
            btGravar.Enabled = false;
            txtFiltro.Focus();
        }

        private void MostrarAbas(bool servico, bool combustivel, bool veiculo)
        {
            foreach (XtraTabPage pagina in new[] { tpPrincipal, tpIBSCBS, tabPIS, tabCOFINS, tabIPI, tabAtendimento, xtraTabPage2 })
                pagina.PageVisible = true;
            // For a service item, the ICMS, DI and II tabs are hidden, and the ISSQN tab and the
            // technicians group are shown instead.
            tpTributacaoICMS.PageVisible = tabDI.PageVisible = tabII.PageVisible = !servico;
            tabISSQN.PageVisible = gpTecnicos.Visible = servico;
            tpCombustivel.PageVisible = combustivel;
            tpVeiculo.PageVisible = veiculo;
            pnInfoDados.Enabled = true;
            btGravar.Enabled = true;
        }

        private void ExibirLinha()
        {
            // Uses the document item id from the colIDDFiscalItem column of the current row to
            // load the item's saved data.
            ExibirDados(Convert.ToInt32(dgvItens.Rows[indice].Cells["colIDDFiscalItem"].Value));
            // Navigation only makes sense, and is only shown, when the caller's grid has more than
            // one row.
            pnNavegacao.Visible = dgvItens.Rows.Count > 1;
            btGravar.Enabled = true;
            tabItem.SelectedTabPage = tpPrincipal;
        }

        private void CarregarItens()
        {
            // The wait cursor stays on until preencheDataGrid puts the rows in the grid.
            Cursor = dgvRelatSelItensNFe.Cursor = Cursors.WaitCursor;
            new Thread(ThreadSecundaria).Start();
        }

        private void ThreadSecundaria()
        {
            try
            {
                // Runs off the UI thread. Compound items are always included, while products and
                // services follow the constructor flags.
                DataTable dt = new BLLItens().ListarItens(new PreferenciasLocalizarItem { Exibir_Produtos = ExibirProdutos, Exibir_Servicos = ExibirServicos, Exibir_Itens_Compostos = true });
                // BeginInvoke passes the table to the UI thread, because grid controls may only be
                // touched from the thread that created them.
                BeginInvoke(new PreencheDataGrid(preencheDataGrid), dt);
            }
            catch (Exception ex)
            {
                // Errors are also shown through BeginInvoke, so that the message box opens on the
                // UI thread.
                BeginInvoke(new Action(() => MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error)));
            }
        }

        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatSelItensNFe.DataSource = dt;
            Cursor = dgvRelatSelItensNFe.Cursor = Cursors.Default;
            // Re-applies the current filter text to the freshly loaded rows.
            txtFiltro_TextChanged(txtFiltro, EventArgs.Empty);
        }

        /// <summary>
        /// O item escolhido na lista: descrição, medida, preço (de venda na saída, custo médio na
        /// entrada), NCM, CFOP pelo destino e a tributação do seu cadastro.
        /// </summary>
        private void SelecionarItem()
        {
            // With no current row in the list, nothing is selected and the form stays as it is.
            if (dgvRelatSelItensNFe.CurrentRow == null) return;
            var bll = new BLLItens();
            long idItem = Convert.ToInt64(dgvRelatSelItensNFe.CurrentRow.Cells["colIdItem"].Value);
            int idCodBarras = Convert.ToInt32(dgvRelatSelItensNFe.CurrentRow.Cells["xcolIdCodBarras"].Value);
            i = bll.Exibir(idItem, idCodBarras);
            iCB = bll.ExibirItemCodBarra(idItem, idCodBarras);
            // Resets to include mode and drops any item and DI data shown before, including the
            // additions grid.
            tipo = "I";
            DFiscalItem = null;
            DFiscalItemDI = null;
            dgvAdicoes.Rows.Clear();

            // Tipo 9 is treated as a service throughout this form: it switches the tabs here and
            // enables the ISS fields further down.
            MostrarAbas(i.Tipo == 9, i.xCombustivel, i.xVeiculo);
            // When the item has no product code, its internal id is used as the code.
            txtcProd.Text = i.cProd ?? i.idItem.ToString();
            txtCodigoInterno.Text = i.idItem.ToString();
            txtDescricao.Text = i.Descricao;
            txtInfoAdic.Text = i.InformacaoAdicional;
            // A barcode that is not a valid EAN leaves the commercial EAN blank.
            txtEANComercial.Text = Verificar.isEAN(iCB.Codigo, false) ? iCB.Codigo : string.Empty;
            lblMedidaCom.Text = iCB.idMedida;
            txtNCM.Text = i.NCM.ToString();
            CarregarCEST(i.NCM, i.CEST);
            // Shows the national NCM rate, or 0.00% when the item has no NCM record.
            lblAliqNCM.Text = (i.NCMCodigo?.AliqNac ?? 0).ToString("N2") + "%";

            // Transfers use the configured CFOPs for the same state or for any other state
            // (including "EX"). Otherwise, entries (TipoOperacao 0) and exits each use the item's
            // CFOP for the same state, for "EX" or for an interstate operation. For example, an
            // exit to UF "EX" takes i.CFOP_EX.
            short cfop = Transferencia ? (DFiscal.UF == EmitentePadrao.idEstado ? Config.CFOP_DE_Transf : Config.CFOP_FE_Transf)
                : DFiscal.TipoOperacao == 0 ? (DFiscal.UF == EmitentePadrao.idEstado ? i.CFOP_DE_Entrada : DFiscal.UF == "EX" ? i.CFOP_EX_Entrada : i.CFOP_FE_Entrada)
                : (DFiscal.UF == EmitentePadrao.idEstado ? i.CFOP_DE : DFiscal.UF == "EX" ? i.CFOP_EX : i.CFOP_FE);
            // A CFOP that is not in the list loaded by CarregarCFOP leaves nothing selected;
            // cboCFOP_Leave then falls back to the first entry.
            cboCFOP.SelectedValue = cfop;

            cboTabelaA.SelectedValue = i.idTabelaA;
            cboTabelaB.SelectedValue = i.idTabelaB;
            // The stored determination mode is used directly as the combo position.
            cboModDetBCICMS.SelectedIndex = i.MOD_BC_ICMS;
            txtRedBCICMS.Text = i.P_RED_BC_ICMS.ToString();
            txtAliquotaICMS.Text = i.ALIQT_ICMS.ToString();
            txtBCOpeProp.Text = i.P_BC_OPE_PRO.ToString();
            cboMotivoDesoneracao.SelectedIndex = indiceCombo_MotivoDesoneracao(i.MOTIVO_DESON_ICMS);
            cboModDetBCICMSST.SelectedIndex = i.MOD_BC_ICMS_ST;
            txtRedBCICMSST.Text = i.P_RED_BC_ICMS_ST.ToString();
            txtMargValICMSST.Text = i.P_MARG_VAL_ADIC_ICMS_ST.ToString();
            txtAliquotaICMSST.Text = i.ALIQT_ICMS_ST.ToString();
            optComPartilha.Checked = i.COM_PART_ICMS_INTER_UF;
            optICMSSTDevido.Checked = i.ICMSST_DEVID_UF;
            txtAliquotaAplicavelCalculoCredito.Text = i.ALIQT_APLIC_CALC_CREDITO.ToString();
            txtAliquotaICMSFCP.Text = i.pFCP.ToString();

            // The COFINS position is also looked up in cboCSTPIS, which relies on both CST combos
            // listing the same codes in the same order.
            cboCSTPIS.SelectedIndex = indiceCombo_PIS_COFINS(i.SITTRIBPIS);
            // The calculation type is copied only while the combo is enabled, which
            // AjustarOpcoesPISCOFINS allows from CST 49 upward.
            if (cboTipoCalculoPIS.Enabled) cboTipoCalculoPIS.Text = i.TipoCalculoPIS;
            txtPAliquotaPIS.Text = i.PAliquotaPIS.ToString();
            txtVAliquotaPIS.Text = i.VAliquotaPIS.ToString();
            cboCSTCOFINS.SelectedIndex = indiceCombo_PIS_COFINS(i.SITTRIBCOFINS);
            if (cboTipoCalculoCOFINS.Enabled) cboTipoCalculoCOFINS.Text = i.TipoCalculoCOFINS;
            txtPAliquotaCOFINS.Text = i.PAliquotaCOFINS.ToString();
            txtVAliquotaCOFINS.Text = i.VAliquotaCOFINS.ToString();
            // A blank IPI situation selects position 0, which VerificarSitTribIPI treats as no
            // situation.
            cboSitTribIPI.SelectedIndex = string.IsNullOrWhiteSpace(i.SITTRIBIPI) ? 0 : indiceCombo_IPI(Convert.ToInt16(i.SITTRIBIPI));
            // Runs before the rate is copied, so the IPI fields are enabled or disabled according
            // to the situation just selected.
            VerificarSitTribIPI();
            txtClasseEnquad.Text = i.ClasseEnquadIPI;
            txtCodigoEnquad.Text = i.CodEnquadIPI;
            // A positive IPI rate selects the percentage calculation, but only if the situation
            // allows a calculation type at all.
            if (cboTipoCalculoIPI.Enabled && i.AliquotaIPI > 0) cboTipoCalculoIPI.SelectedIndex = 1;
            txtAliquotaIPI.Text = i.AliquotaIPI.ToString();

            if (i.Tipo == 9)
            {
                txtAliquotaISS.Text = i.ALIQT_ISS.ToString();
                txtListaServico.Text = i.listaServico.ToString();
                txtCNAE.Text = i.cnaeServico;
                txtCodServico.Text = i.codServico;
                // The ISS situation code maps to position code minus 1, so "2" selects position 1;
                // a value without digits leaves the combo unchanged.
                if (!string.IsNullOrEmpty(Converter.toNumeros(i.SITTRIBISS)))
                    cboSituacaoTribISS.SelectedIndex = Convert.ToInt32(i.SITTRIBISS) - 1;
                // Exigibility and fiscal incentive always start at fixed positions, whatever the
                // item's registration says.
                cboExigISS.SelectedIndex = 0;
                cboIncentivoFiscal.SelectedIndex = 1;
            }
            if (i.xCombustivel)
            {
                txtcProdANP.Text = i.cProdANP.ToString();
                txtDescANP.Text = i.DescANP;
                txtCODIF.Text = i.CODIF;
                txtpGLP.Text = i.pGLP.ToString();
                txtpGNn.Text = i.pGNn.ToString();
                txtpGNi.Text = i.pGNi.ToString();
                txtvPart.Text = i.vPart.ToString();
                txtunidTrib.Text = i.unidTrib;
                txtqtdTrib.Text = i.qtdTrib.ToString();
                // The consumption state defaults to the document's UF, or to the emitter's state
                // when the document has none.
                cboUFCons.SelectedValue = DFiscal.UF ?? EmitentePadrao.idEstado;
                cboIndImport.SelectedIndex = i.indImport ? 1 : 0;
                cboUFOrigComb.SelectedValue = i.cUFOrig ?? EmitentePadrao.codEstado;
            }

            txtQtdeCom.Text = "1";
            // Entries (TipoOperacao 0) are priced at average cost, and exits at the sale price.
            txtUnitCom.Text = (DFiscal.TipoOperacao == 0 ? i.CustoMedio : i.Preco).ToString();
            // The default discount applies the barcode's discount percentage to the unit price,
            // with a quantity of 1. For example, a unit price of 50 with a 10% discount gives
            // 5.00.
            txtValDesconto.Text = (txtUnitCom.Valor * iCB.Desconto / 100).ToString("N2");
            // Recalculates the total, the bases and the taxes from all the values just loaded.
            CalcularTributos();
            tabItem.SelectedTabPage = tpPrincipal;
            txtQtdeCom.Focus();
        }

        #endregion

        #region Combos por código

        /// <summary>A posição do item do combo cujo texto começa com o código dado; padrao quando nenhum.</summary>
        private static int IndiceCodigo(ComboBox combo, string codigo, int padrao = 0)
        {
            // Matches the code followed by a space, so code "5" matches an item "5 ..." but not
            // "50 ...". The first match wins.
            for (int n = 0; n < combo.Items.Count; n++)
                if (combo.GetItemText(combo.Items[n]).StartsWith(codigo + " "))
                    return n;
            return padrao;
        }

        /// <summary>
        /// Codes are padded to two digits where the combo text uses two digits, so 1 becomes "01".
        /// </summary>
        private int indiceCombo_IPI(int codigo) => IndiceCodigo(cboSitTribIPI, codigo.ToString("00"));
        private int indiceCombo_PIS_COFINS(int codigo) => IndiceCodigo(cboCSTPIS, codigo.ToString("00"));
        private int indiceCombo_MotivoDesoneracao(int codigo) => IndiceCodigo(cboMotivoDesoneracao, codigo.ToString("00"));
        private int indiceCombo_ExigISS(int codigo) => IndiceCodigo(cboExigISS, codigo.ToString());
        private int indiceCombo_TipoOperacao(int codigo) => IndiceCodigo(cboTipoOperacao, codigo.ToString());
        private int indiceCombo_TipoCombustivel(int codigo) => IndiceCodigo(cboTipoCombustivel, codigo.ToString("00"));
        private int indiceCombo_TipoVeiculo(int codigo) => IndiceCodigo(cboTipoVeiculo, codigo.ToString("00"));
        private int indiceCombo_EspecieVeiculo(int codigo) => IndiceCodigo(cboEspecieVeiculo, codigo.ToString());
        private int indiceCombo_CondicVeiculo(int codigo) => IndiceCodigo(cboCondicVeiculo, codigo.ToString());
        private int indiceCombo_CorDENATRAN(int codigo) => IndiceCodigo(cboCorDENATRAN, codigo.ToString("00"));
        private int indiceCombo_TipoRestricao(int codigo) => IndiceCodigo(cboRestricao, codigo.ToString());

        /// <summary>As alíquotas interestaduais na ordem do combo: nenhuma, 4%, 7% e 12%.</summary>
        private static int indiceCombo_pICMSInter(decimal aliquota) => aliquota == 4 ? 1 : aliquota == 7 ? 2 : aliquota == 12 ? 3 : 0;

        /// <summary>As partilhas na ordem do combo: nenhuma, 40%, 60%, 80% e 100%.</summary>
        private static int indiceCombo_pICMSInterPart(decimal partilha) => partilha == 40 ? 1 : partilha == 60 ? 2 : partilha == 80 ? 3 : partilha == 100 ? 4 : 0;

        #endregion

        #region Tributação

        /// <summary>Valor dos produtos mais frete, seguro e outras despesas, menos o desconto.</summary>
        private decimal ValorOperacao => txtValTotal.Valor + txtValFrete.Valor + txtValSeguro.Valor + txtValOutras.Valor - txtValDesconto.Valor;

        /// <summary>
        /// Liga os campos do ICMS que a situação tributária (tabela B) usa, pelos indicadores da
        /// própria tabela (tributada, redução, substituição) e pelos códigos de diferimento,
        /// retenção anterior, crédito do Simples e desoneração; os desligados ficam zerados.
        /// </summary>
        private void CalcularValoresTributacao()
        {
            // With no situation selected, b is null and the CST is empty, so every ICMS group
            // below ends up disabled.
            TabelaB b = cboTabelaB.SelectedValue == null ? null : new BLLTabelaB().Exibir(cboTabelaB.SelectedValue.ToString());
            string cst = b?.idTabelaB ?? string.Empty;
            // && binds tighter than ||, so CST 90 and 900 are always taxed. A taxed table entry
            // with CST 102 or 202 is not.
            bool tributada = b?.Tributada == true && cst != "102" && cst != "202" && cst != "900" || cst == "90" || cst == "900";
            // CST 60 and 500 are excluded from ST here because they use the previously retained
            // fields instead.
            bool st = b?.ST == true && cst != "60" && cst != "500" || cst == "90" || cst == "900";
            bool retido = cst == "60" || cst == "500";
            bool deson = new[] { "20", "30", "40", "41", "50", "70", "90" }.Contains(cst);

            cboModDetBCICMS.Enabled = txtBCICMS.Enabled = txtAliquotaICMS.Enabled = txtValorICMS.Enabled = tributada;
            txtRedBCICMS.Enabled = b?.Reducao == true || cst == "90" || cst == "900";
            txtBCICMSFCP.Enabled = txtAliquotaICMSFCP.Enabled = txtValorICMSFCP.Enabled = tributada;
            txtPDif.Enabled = txtValorICMSOp.Enabled = txtVICMSDif.Enabled = cst == "51";
            cboMotivoDesoneracao.Enabled = txtValorICMSDeson.Enabled = deson;
            cboModDetBCICMSST.Enabled = txtMargValICMSST.Enabled = txtRedBCICMSST.Enabled = txtBCICMSST.Enabled = txtAliquotaICMSST.Enabled = txtValorICMSST.Enabled = st;
            txtvBCFCPST.Enabled = txtpFCPST.Enabled = txtvFCPST.Enabled = st;
            txtBCICMSSTAnteriormente.Enabled = txtICMSSTAnteriormente.Enabled = txtAliquotaSuportada.Enabled = txtvICMSSubstituto.Enabled = retido;
            txtvBCFCPSTRet.Enabled = txtpFCPSTRet.Enabled = txtvFCPSTRet.Enabled = retido;
            txtpRedBCEfet.Enabled = txtvBCEfet.Enabled = txtpICMSEfet.Enabled = txtvICMSEfet.Enabled = retido;
            // The Simples credit fields apply only to CST 101, 201 and 900.
            txtAliquotaAplicavelCalculoCredito.Enabled = txtCreditoICMSAproveitado.Enabled = cst == "101" || cst == "201" || cst == "900";
            optComPartilha.Enabled = cst == "10" || cst == "90";
            optICMSSTDevido.Enabled = cst == "41" || cst == "60";
            // Changing Enabled does not raise CheckedChanged, so both handlers are called here to
            // refresh the fields that depend on the new enabled state of the options.
            optComPartilha_CheckedChanged(optComPartilha, EventArgs.Empty);
            optICMSSTDevido_CheckedChanged(optICMSSTDevido, EventArgs.Empty);
        }

        /// <summary>Refaz os valores do item: total, bases e impostos dos campos ligados.</summary>
        private void CalcularTributos()
        {
            // For example, a quantity of 3 at 12.50 gives a total of 37.50, before CalcularBases
            // recomputes everything downstream.
            txtValTotal.Text = (txtQtdeCom.Valor * txtUnitCom.Valor).ToString("N2");
            CalcularBases();
        }

        private void CalcularBases()
        {
            decimal operacao = ValorOperacao;
            // For example, an operation of 200 with a reduction whose ValorPercentual is 0.25
            // gives an ICMS base of 150.00. A disabled base keeps its current text.
            if (txtBCICMS.Enabled) txtBCICMS.Text = (operacao * (1 - txtRedBCICMS.ValorPercentual)).ToString("N2");
            // The FCP base copies the ICMS base just computed.
            if (txtBCICMSFCP.Enabled) txtBCICMSFCP.Text = txtBCICMS.Text;
            if (txtBCPIS.Enabled) txtBCPIS.Text = operacao.ToString("N2");
            if (txtBCCOFINS.Enabled) txtBCCOFINS.Text = operacao.ToString("N2");
            if (txtValBCIPI.Enabled) txtValBCIPI.Text = operacao.ToString("N2");
            // A service item always gets its ISS base, even while the ISS base field is disabled.
            if (txtBCISS.Enabled || i?.Tipo == 9) txtBCISS.Text = operacao.ToString("N2");
            // The IBS/CBS base is always the operation value, with no enabled check.
            txtvBCIBSCBS.Text = operacao.ToString("N2");
            // The PIS and COFINS per-unit quantities follow the commercial quantity.
            txtQtdVendidaPIS.Text = txtQtdVendidaCOFINS.Text = txtQtdeCom.Text;
            CalcularImpostos();
        }

        private void CalcularImpostos()
        {
            txtValorICMS.Text = (txtBCICMS.Valor * txtAliquotaICMS.ValorPercentual).ToString("N2");
            txtValorICMSFCP.Text = (txtBCICMSFCP.Valor * txtAliquotaICMSFCP.ValorPercentual).ToString("N2");
            // Only CST 51 enables these fields. The operation ICMS equals the ICMS just computed,
            // and the deferred part applies pDif to it: for example, 18.00 with 0.5 gives 9.00.
            if (txtVICMSDif.Enabled)
            {
                txtValorICMSOp.Text = txtValorICMS.Text;
                txtVICMSDif.Text = (txtValorICMSOp.Valor * txtPDif.ValorPercentual).ToString("N2");
            }
            // IPI runs before ICMS ST because the ST base includes the IPI, and CalcularTotalItem
            // runs last because it adds both.
            CalcularIPI();
            CalcularICMSST();
            CalcularPISCOFINS();
            txtValorISS.Text = (txtBCISS.Valor * txtAliquotaISS.ValorPercentual).ToString("N2");
            // The Simples credit is taken on the operation value, not on the ICMS base.
            txtCreditoICMSAproveitado.Text = (ValorOperacao * txtAliquotaAplicavelCalculoCredito.ValorPercentual).ToString("N2");
            CalcularTotalItem();
        }

        /// <summary>
        /// Base da ST: operação mais IPI, com a margem de valor agregado e a redução da ST; o ICMS
        /// ST é o dessa base menos o ICMS próprio.
        /// </summary>
        private void CalcularICMSST()
        {
            // Does nothing unless the ST group is enabled. In that case, the ST values and the FCP
            // ST are left as they are.
            if (!txtBCICMSST.Enabled) return;
            // For example, an operation of 100 plus IPI of 10, with a margin of 0.40 and no
            // reduction, gives a base of 154.00.
            decimal bc = (ValorOperacao + txtValorIPI.Valor) * (1 + txtMargValICMSST.ValorPercentual) * (1 - txtRedBCICMSST.ValorPercentual);
            txtBCICMSST.Text = bc.ToString("N2");
            // Continuing the example: 154.00 × 0.18 = 27.72, minus own ICMS of 18.00, gives 9.72.
            // A negative result is clamped to 0.
            txtValorICMSST.Text = Math.Max(0, bc * txtAliquotaICMSST.ValorPercentual - txtValorICMS.Valor).ToString("N2");
            if (txtvBCFCPST.Enabled) txtvBCFCPST.Text = txtBCICMSST.Text;
            txtvFCPST.Text = (txtvBCFCPST.Valor * txtpFCPST.ValorPercentual).ToString("N2");
        }

        private void CalcularIPI()
        {
            // Position 1 applies the rate to the base, and position 2 multiplies the unit quantity
            // by the amount per unit. Position 0 leaves the value as it is;
            // VerificarTipoCalculoIPI zeroes it in that case.
            if (cboTipoCalculoIPI.SelectedIndex == 1)
                txtValorIPI.Text = (txtValBCIPI.Valor * txtAliquotaIPI.ValorPercentual).ToString("N2");
            else if (cboTipoCalculoIPI.SelectedIndex == 2)
                txtValorIPI.Text = (txtQtdUnidPadraoIPI.Valor * txtValUnidIPI.Valor).ToString("N2");
        }

        private void CalcularPISCOFINS()
        {
            txtPIS.Text = Contribuicao(cboTipoCalculoPIS, txtBCPIS, txtPAliquotaPIS, txtQtdVendidaPIS, txtVAliquotaPIS);
            txtPISST.Text = Contribuicao(cboTipoCalculoPISST, txtBCPISST, txtPAliquotaPISST, txtQtdVendidaPISST, txtVAliquotaPISST);
            txtCOFINS.Text = Contribuicao(cboTipoCalculoCOFINS, txtBCCOFINS, txtPAliquotaCOFINS, txtQtdVendidaCOFINS, txtVAliquotaCOFINS);
            txtCOFINSST.Text = Contribuicao(cboTipoCalculoCOFINSST, txtBCCOFINSST, txtPAliquotaCOFINSST, txtQtdVendidaCOFINSST, txtVAliquotaCOFINSST);
        }

        /// <summary>Percentual: base vezes alíquota; em valor: quantidade vezes valor por unidade.</summary>
        private static string Contribuicao(ComboBox tipoCalculo, zCaixaValores bc, zCaixaValores aliquota, zCaixaValores qtd, zCaixaValores valorUnidade) =>
            (tipoCalculo.SelectedIndex == 1 ? bc.Valor * aliquota.ValorPercentual : tipoCalculo.SelectedIndex == 2 ? qtd.Valor * valorUnidade.Valor : 0).ToString("N2");

        /// <summary>Total do item: operação mais IPI e ICMS ST; tributos aproximados pela alíquota do NCM.</summary>
        private void CalcularTotalItem()
        {
            // For example, an operation of 100, IPI of 10, ST of 9.72 and FCP ST of 0 gives
            // 119.72.
            txtTotalItem.Text = (ValorOperacao + txtValorIPI.Valor + txtValorICMSST.Valor + txtvFCPST.Valor).ToString("N2");
            decimal aliqNCM = i?.NCMCodigo?.AliqNac ?? 0;
            // Estimated taxes are the item total times the NCM rate divided by 100, and are 0 when
            // there is no chosen item or NCM record. For example, 118 × 13.45 / 100 gives 15.87.
            txtvTotTrib.Text = (txtTotalItem.Valor * aliqNCM / 100).ToString("N2");
        }

        /// <summary>Zera os valores das abas que o item não usa antes de copiá-los para o item.</summary>
        private void ZerarCamposInativos()
        {
            // Every hidden tab has its value boxes zeroed, so that values typed on a tab the item
            // does not use cannot reach the saved item.
            foreach (XtraTabPage pagina in tabItem.TabPages)
                if (!pagina.PageVisible)
                    Zerar(pagina);
            if (!gpTecnicos.Visible)
                foreach (int n in listaTecnicos.CheckedIndices.Cast<int>().ToList())
                    listaTecnicos.SetItemChecked(n, false);
        }

        private static void Zerar(Control pai)
        {
            foreach (Control c in pai.Controls)
            {
                // Only zCaixaValores boxes are zeroed, but the recursion still descends into every
                // control, so boxes inside nested panels and groups are reached as well.
                if (c is zCaixaValores) c.Text = "0";
                Zerar(c);
            }
        }

        private void ZerarAoDesabilitar_EnabledChanged(object sender, EventArgs e)
        {
            // Shared EnabledChanged handler: a control that becomes disabled gets "0" as its text.
            // Re-enabling leaves the text unchanged.
            if (!((Control)sender).Enabled) ((Control)sender).Text = "0";
        }

        /// <summary>IPI 00, 49, 50 e 99 são tributados: só eles calculam o imposto.</summary>
        private void VerificarSitTribIPI()
        {
            // Position 0 means no situation; otherwise the first two characters of the text are
            // the code.
            string codigo = cboSitTribIPI.SelectedIndex > 0 ? cboSitTribIPI.Text.Substring(0, 2) : string.Empty;
            bool tributado = new[] { "00", "49", "50", "99" }.Contains(codigo);
            lblTipoCalculoIPI.Enabled = cboTipoCalculoIPI.Enabled = tributado;
            // An untaxed situation resets the calculation type to none.
            if (!tributado) cboTipoCalculoIPI.SelectedIndex = 0;
            // The classification and seal fields apply to any chosen situation, taxed or not.
            txtClasseEnquad.Enabled = txtCodigoEnquad.Enabled = txtCNPJProdutor.Enabled = txtCodSeloControle.Enabled = txtQtdSeloControle.Enabled = cboSitTribIPI.SelectedIndex > 0;
            VerificarTipoCalculoIPI();
        }

        private void VerificarTipoCalculoIPI()
        {
            lblValBCIPI.Enabled = txtValBCIPI.Enabled = lblAliquotaIPI.Enabled = txtAliquotaIPI.Enabled = cboTipoCalculoIPI.SelectedIndex == 1;
            lblQtdUnidPadraoIPI.Enabled = txtQtdUnidPadraoIPI.Enabled = lblValUnidIPI.Enabled = txtValUnidIPI.Enabled = cboTipoCalculoIPI.SelectedIndex == 2;
            lblValorIPI.Enabled = txtValorIPI.Enabled = cboTipoCalculoIPI.SelectedIndex > 0;
            if (!txtValorIPI.Enabled) txtValorIPI.Text = "0";
            // The base is filled with the operation value only while it is zero, so a base the
            // user typed is kept.
            if (txtValBCIPI.Enabled && txtValBCIPI.Valor == 0) txtValBCIPI.Text = ValorOperacao.ToString("N2");
            CalcularIPI();
        }

        /// <summary>Liga os campos da contribuição pelo tipo de cálculo: percentual, em valor ou nenhum.</summary>
        private void VerificarTipoCalculo(ComboBox tipoCalculo, Label lblBC, zCaixaValores bc, Label lblP, zCaixaValores p, Label lblQtd, zCaixaValores qtd, Label lblV, zCaixaValores v, Label lblValor, zCaixaValores valor)
        {
            lblBC.Enabled = bc.Enabled = lblP.Enabled = p.Enabled = tipoCalculo.SelectedIndex == 1;
            lblQtd.Enabled = qtd.Enabled = lblV.Enabled = v.Enabled = tipoCalculo.SelectedIndex == 2;
            lblValor.Enabled = valor.Enabled = tipoCalculo.SelectedIndex > 0;
            // For a per-unit calculation, the quantity starts as the commercial quantity.
            if (qtd.Enabled) qtd.Text = txtQtdeCom.Text;
            CalcularPISCOFINS();
        }

        /// <summary>
        /// CST 01 e 02 calculam pelo percentual, 03 em valor, 04 a 09 não calculam; de 49 em diante
        /// o tipo de cálculo é escolhido. 05 (substituição) liga o grupo ST.
        /// </summary>
        private void AjustarOpcoesPISCOFINS_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = (ComboBox)sender;
            // A cleared selection (-1) is ignored.
            if (combo.SelectedIndex < 0) return;
            // The CST is the number in the first two characters, so a text starting "01" gives 1.
            int cst = Convert.ToInt32(combo.Text.Substring(0, 2));
            bool pis = combo == cboCSTPIS;
            ComboBox tipoCalculo = pis ? cboTipoCalculoPIS : cboTipoCalculoCOFINS;
            ComboBox tipoCalculoST = pis ? cboTipoCalculoPISST : cboTipoCalculoCOFINSST;
            tipoCalculo.Enabled = (pis ? lblTipoCalculoPIS : lblTipoCalculoCOFINS).Enabled = cst >= 49;
            // For example, CST 02 forces percentage, 03 forces per unit, and 07 forces none. For
            // 50, the user's current choice is kept, or position 0 if there is none.
            tipoCalculo.SelectedIndex = cst == 1 || cst == 2 ? 1 : cst == 3 ? 2 : cst >= 49 ? Math.Max(tipoCalculo.SelectedIndex, 0) : 0;
            tipoCalculoST.Enabled = (pis ? lblTipoCalculoPISST : lblTipoCalculoCOFINSST).Enabled = cst == 5;
            // Outside CST 05, the ST calculation type goes back to none.
            if (cst != 5) tipoCalculoST.SelectedIndex = 0;
            if (pis) VerificarPIS(); else VerificarCOFINS();
        }

        private void VerificarPIS()
        {
            VerificarTipoCalculo(cboTipoCalculoPIS, lblBCPIS, txtBCPIS, lblPAliquotaPIS, txtPAliquotaPIS, lblQtdVendidaPIS, txtQtdVendidaPIS, lblVAliquotaPIS, txtVAliquotaPIS, lblPIS, txtPIS);
            VerificarTipoCalculo(cboTipoCalculoPISST, lblBCPISST, txtBCPISST, lblPAliquotaPISST, txtPAliquotaPISST, lblQtdVendidaPISST, txtQtdVendidaPISST, lblVAliquotaPISST, txtVAliquotaPISST, lblPISST, txtPISST);
        }

        private void VerificarCOFINS()
        {
            VerificarTipoCalculo(cboTipoCalculoCOFINS, lblBCCOFINS, txtBCCOFINS, lblPAliquotaCOFINS, txtPAliquotaCOFINS, lblQtdVendidaCOFINS, txtQtdVendidaCOFINS, lblVAliquotaCOFINS, txtVAliquotaCOFINS, lblCOFINS, txtCOFINS);
            VerificarTipoCalculo(cboTipoCalculoCOFINSST, lblBCCOFINSST, txtBCCOFINSST, lblPAliquotaCOFINSST, txtPAliquotaCOFINSST, lblQtdVendidaCOFINSST, txtQtdVendidaCOFINSST, lblVAliquotaCOFINSST, txtVAliquotaCOFINSST, lblCOFINSST, txtCOFINSST);
        }

        #endregion

        #region Declaração de importação

        /// <summary>Os campos da DI e as adições da grade no objeto da DI.</summary>
        private void TratarDI()
        {
            DFiscalItemDI.nDI = txtNumeroDI.Text.Trim();
            // A blank or invalid date is stored as null, not as a default date.
            DFiscalItemDI.DataRegistro = Verificar.isDate(txtDataRegistro.Text) ? Convert.ToDateTime(txtDataRegistro.Text) : (DateTime?)null;
            DFiscalItemDI.CodExportador = txtCodExportador.Text.Trim();
            DFiscalItemDI.DesembUF = cboUF.SelectedValue?.ToString();
            DFiscalItemDI.DesembLocal = txtDesembLocal.Text.Trim();
            DFiscalItemDI.DesembData = Verificar.isDate(txtData.Text) ? Convert.ToDateTime(txtData.Text) : (DateTime?)null;
            // The whole additions list is rebuilt from the grid. Rows not yet saved have null ids,
            // which become 0.
            DFiscalItemDI.Adicao = dgvAdicoes.Rows.Cast<DataGridViewRow>().Select(r => new DocumentosFiscaisItensDIAdic
            {
                idDFiscal = Convert.ToInt64(r.Cells["xcolidDFiscal"].Value ?? 0L),
                idDFiscalItem = Convert.ToInt32(r.Cells["xcolidDFiscalItem"].Value ?? 0),
                nAdicao = Convert.ToInt32(r.Cells["colnAdicao"].Value ?? 0),
                cFabricante = Convert.ToString(r.Cells["colCodFabricante"].Value),
                vDescDI = Convert.ToDecimal(r.Cells["colDesconto"].Value ?? 0m)
            }).ToList();
        }

        private void RealimentarGridAdicoes()
        {
            // The grid is cleared first and stays empty when there is no document item.
            dgvAdicoes.Rows.Clear();
            if (DFiscalItem == null) return;
            foreach (var adicao in ObjDF.ExibirTodasDIAdic(DFiscalItem.idDFiscal, DFiscalItem.idDFiscalItem) ?? new List<DocumentosFiscaisItensDIAdic>())
                dgvAdicoes.Rows.Add(adicao.idDFiscal, adicao.idDFiscalItem, adicao.nAdicao, adicao.cFabricante, adicao.vDescDI);
        }

        private void btAddAdicao_Click(object sender, EventArgs e)
        {
            // The next number is the highest one in the grid plus 1, or 1 when the grid is empty.
            // For example, rows 1, 2 and 5 give 6.
            int proxima = dgvAdicoes.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["colnAdicao"].Value ?? 0)).DefaultIfEmpty(0).Max() + 1;
            // The null ids mark this addition as not yet saved, so removing it does not touch the
            // database.
            dgvAdicoes.Rows.Add(null, null, proxima, string.Empty, 0m);
        }

        private void btRemoveAdicao_Click(object sender, EventArgs e)
        {
            if (dgvAdicoes.CurrentRow == null) return;
            var linha = dgvAdicoes.CurrentRow;
            // a adição já gravada sai também do banco
            if (Convert.ToInt64(linha.Cells["xcolidDFiscal"].Value ?? 0L) > 0)
                ObjDF.ExcluirDIAdic(Convert.ToInt64(linha.Cells["xcolidDFiscal"].Value), Convert.ToInt32(linha.Cells["xcolidDFiscalItem"].Value), Convert.ToInt32(linha.Cells["colnAdicao"].Value));
            dgvAdicoes.Rows.Remove(linha);
        }

        private void dgvAdicoes_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string coluna = dgvAdicoes.Columns[e.ColumnIndex].Name;
            // Cancelling keeps the user in a number or discount cell until the value parses. Other
            // columns are not checked.
            if (coluna == colnAdicao.Name && !int.TryParse(e.FormattedValue.ToString(), out _)) e.Cancel = true;
            else if (coluna == colDesconto.Name && !decimal.TryParse(e.FormattedValue.ToString(), out _)) e.Cancel = true;
        }

        private void dgvAdicoes_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Every text cell of the additions grid is edited in upper case.
            if (e.Control is TextBox texto) texto.CharacterCasing = CharacterCasing.Upper;
        }

        #endregion

        #region Eventos

        private void frmNFeItem_Shown(object sender, EventArgs e)
        {
            // Alter mode never loads the catalogue here; btNovo and btOutro load it on demand.
            if (tipo != "A") CarregarItens();
        }

        private void frmNFeItem_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e) => PedirAjuda.Ajudar();

        private void btGravar_Click(object sender, EventArgs e)
        {
            // After gravarItem(true) returns true in alter mode, navigation is hidden.
            if (gravarItem(true) && dgvItens != null && tipo == "A")
                pnNavegacao.Visible = false;
        }

        /// <summary>Outro item: volta à lista para incluir mais um.</summary>
        private void btNovo_Click(object sender, EventArgs e)
        {
            // Clears the chosen item, its barcode, the document item and the DI, so nothing from
            // the previous item is saved with the next one.
            i = null;
            iCB = null;
            DFiscalItem = null;
            DFiscalItemDI = null;
            MostrarLista();
            // The catalogue loads only if it was never loaded, as when the form opened in alter
            // mode.
            if (dgvRelatSelItensNFe.DataSource == null) CarregarItens();
        }

        /// <summary>Troca o item escolhido por outro da lista, antes ou depois de gravar.</summary>
        private void btOutro_Click(object sender, EventArgs e)
        {
            MostrarLista();
            // Unlike btNovo, this keeps i and the document item until SelecionarItem replaces
            // them.
            if (dgvRelatSelItensNFe.DataSource == null) CarregarItens();
        }

        private void Navegar(int novo)
        {
            // Out-of-range positions, the row already shown and a missing grid are all ignored, so
            // the first and last buttons do nothing when already at either end.
            if (dgvItens == null || novo < 0 || novo >= dgvItens.Rows.Count || novo == indice) return;
            indice = novo;
            ExibirLinha();
        }

        private void btPrimeiro_Click(object sender, EventArgs e) => Navegar(0);
        private void btAnterior_Click(object sender, EventArgs e) => Navegar(indice - 1);
        private void btProximo_Click(object sender, EventArgs e) => Navegar(indice + 1);
        private void btUltimo_Click(object sender, EventArgs e) => Navegar(dgvItens.Rows.Count - 1);

        private void txtFiltro_TextChanged(object sender, EventArgs e)
        {
            if (dgvRelatSelItensNFe.DataSource == null) return;
            // The default "descricao" field filters on the "Busca" column as a string; any other
            // clicked column filters on itself with its own value type.
            if (campo_busca.ToLower() != "descricao")
                Filtrar.DataGrid(dgvRelatSelItensNFe, txtFiltro.Text, campo_busca, tipo_Busca);
            else
                Filtrar.DataGrid(dgvRelatSelItensNFe, txtFiltro.Text, "Busca", "System.String");
        }

        private void txtFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            // The up and down arrows move focus from the filter box into the list.
            if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && dgvRelatSelItensNFe.Rows.Count > 0)
            {
                e.Handled = true;
                dgvRelatSelItensNFe.Focus();
            }
            else if (e.KeyCode == Keys.Return && dgvRelatSelItensNFe.Rows.Count > 0)
            {
                e.Handled = true;
                // Enter picks the first filtered row, keeping the current column or using the
                // description column, because SelecionarItem reads CurrentRow.
                dgvRelatSelItensNFe.CurrentCell = dgvRelatSelItensNFe.Rows[0].Cells[dgvRelatSelItensNFe.CurrentCell?.ColumnIndex ?? colDescricao.Index];
                SelecionarItem();
            }
        }

        private void dgvRelatSelItensNFe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                SelecionarItem();
            }
        }

        private void dgvRelatSelItensNFe_DoubleClick(object sender, EventArgs e) => SelecionarItem();

        private void dgvRelatSelItensNFe_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row header click (column -1) does not change the filter field.
            if (e.ColumnIndex < 0) return;
            campo_busca = dgvRelatSelItensNFe.Columns[e.ColumnIndex].DataPropertyName;
            // A column without a value type is filtered as a string.
            tipo_Busca = dgvRelatSelItensNFe.Columns[e.ColumnIndex].ValueType?.ToString() ?? "System.String";
        }

        private void dgvRelatSelItensNFe_Enter(object sender, EventArgs e)
        {
            // Entering the grid with rows but no current row selects the first one, so Enter and
            // double-click have a row to pick.
            if (dgvRelatSelItensNFe.Rows.Count > 0 && dgvRelatSelItensNFe.CurrentRow == null)
                dgvRelatSelItensNFe.CurrentCell = dgvRelatSelItensNFe.Rows[0].Cells[colDescricao.Index];
        }

        private void ddgvRelatSelItensNFe_Leave(object sender, EventArgs e)
        {
            campo_busca = "descricao";
            tipo_Busca = "System.String";
        }

        private void mnuNovo_Click(object sender, EventArgs e)
        {
            // Opening the item registration requires the CAD_PRO permission; the list is reloaded
            // afterwards so that a new item appears.
            if (!Permissao.Permitir("CAD_PRO", true)) return;
            new frmItens { ShowInTaskbar = false }.ShowDialog();
            CarregarItens();
        }

        private void mnuAlterar_Click(object sender, EventArgs e)
        {
            // Editing requires a current row and the ALT_CAD_PRO permission. The list is reloaded
            // after the dialog closes.
            if (dgvRelatSelItensNFe.CurrentRow == null || !Permissao.Permitir("ALT_CAD_PRO", true)) return;
            new frmItens(Convert.ToInt64(dgvRelatSelItensNFe.CurrentRow.Cells["colIdItem"].Value), dgvRelatSelItensNFe, dgvRelatSelItensNFe.CurrentRow.Index) { ShowInTaskbar = false }.ShowDialog();
            CarregarItens();
        }

        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewColumn coluna in dgvRelatSelItensNFe.Columns)
                dgvRelatSelItensNFe.AutoResizeColumn(coluna.Index);
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e) => GerenciarColunas.ConfigurarColunas(dgvRelatSelItensNFe, string.Empty);

        private void txtNCM_Leave(object sender, EventArgs e)
        {
            // The CEST chosen before is kept if the new NCM's list contains it; otherwise nothing
            // stays selected.
            object cest = cboCEST.SelectedValue;
            CarregarCEST(txtNCM.Valor32, 0);
            if (cest != null) cboCEST.SelectedValue = cest;
        }

        /// <summary>"Localizar NCM": o NCM escolhido na tabela vai para o campo NCM.</summary>
        private void btLocalizarNCM_Click(object sender, EventArgs e)
        {
            string ncm = ctrRelatTabelaNCM.Localizar(this);
            // A null result means no NCM was chosen, and the field is left unchanged.
            if (ncm == null) return;
            txtNCM.Text = ncm;
            txtNCM.Focus();
        }

        private void CodigoEAN_Leave(object sender, EventArgs e)
        {
            // A blank EAN is accepted. An invalid one shows a warning and returns focus to the
            // field.
            if (!string.IsNullOrEmpty(txtEANComercial.Text) && !Verificar.isEAN(txtEANComercial.Text, false))
            {
                MessageBox.Show("Código EAN inválido.", "Dados incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtEANComercial.Focus();
            }
        }

        private void cboCFOP_Leave(object sender, EventArgs e)
        {
            // Leaving the CFOP combo with nothing selected picks the first CFOP, if there is any.
            if (cboCFOP.SelectedIndex < 0 && cboCFOP.Items.Count > 0) cboCFOP.SelectedIndex = 0;
        }

        /// <summary>Origem importada (1, 2, 3 e 8) numa operação interestadual: alíquota de 4%.</summary>
        private void cboTabelaA_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Documents for the emitter's own state are not affected, and choosing another origin
            // does not undo an earlier 4% selection.
            if (DFiscal.UF != EmitentePadrao.idEstado && new[] { "1", "2", "3", "8" }.Contains(Convert.ToString(cboTabelaA.SelectedValue)))
                cbopICMSInter.SelectedIndex = 1;
        }

        private void cboTabelaB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The enabled states are refreshed first, so that CalcularBases fills only the bases
            // the new situation uses.
            CalcularValoresTributacao();
            CalcularBases();
        }

        private void optComPartilha_CheckedChanged(object sender, EventArgs e)
        {
            // The partition fields need the option to be both enabled and checked.
            lblBCOpeProp.Enabled = txtBCOpeProp.Enabled = lblUFDevido.Enabled = cboUFDevido.Enabled = optComPartilha.Enabled && optComPartilha.Checked;
        }

        private void optICMSSTDevido_CheckedChanged(object sender, EventArgs e)
        {
            bool repasse = optICMSSTDevido.Enabled && optICMSSTDevido.Checked;
            txtBCICMSSTUFDestino.Enabled = txtICMSSTUFDestino.Enabled = txtBCICMSSTUFRemetente.Enabled = txtICMSSTUFRemetente.Enabled = repasse;
        }

        private void ValorTotalComercial_TextChanged(object sender, EventArgs e)
        {
            // Recalculates only on typing in the focused box, so that text set by code, as in
            // SelecionarItem, does not start a recalculation.
            if (((Control)sender).Focused) CalcularTributos();
        }

        private void txtValTotal_TextChanged(object sender, EventArgs e)
        {
            // A typed total recalculates from the bases on, without recomputing quantity times
            // unit price.
            if (txtValTotal.Focused) CalcularBases();
        }

        private void txtRedBCICMS_Leave(object sender, EventArgs e) => CalcularBases();
        private void CalcularValorICMS_Leave(object sender, EventArgs e) => CalcularImpostos();
        private void CalcularValorICMSST_Leave(object sender, EventArgs e) { CalcularICMSST(); CalcularTotalItem(); }
        /// <summary>
        /// FCP is not part of the item total, so the total is not recalculated here.
        /// </summary>
        private void FCP_Leave(object sender, EventArgs e) => txtValorICMSFCP.Text = (txtBCICMSFCP.Valor * txtAliquotaICMSFCP.ValorPercentual).ToString("N2");
        /// <summary>
        /// FCP ST is part of the item total, so the total is refreshed as well.
        /// </summary>
        private void FCPST_Leave(object sender, EventArgs e) { txtvFCPST.Text = (txtvBCFCPST.Valor * txtpFCPST.ValorPercentual).ToString("N2"); CalcularTotalItem(); }
        private void FCPSTRet_Leave(object sender, EventArgs e) => txtvFCPSTRet.Text = (txtvBCFCPSTRet.Valor * txtpFCPSTRet.ValorPercentual).ToString("N2");
        private void CalculoISSQN_Leave(object sender, EventArgs e) => txtValorISS.Text = (txtBCISS.Valor * txtAliquotaISS.ValorPercentual).ToString("N2");
        private void CalcularValorPIS_Leave(object sender, EventArgs e) => CalcularPISCOFINS();
        private void CalcularValorCOFINS_Leave(object sender, EventArgs e) => CalcularPISCOFINS();
        private void txtPAliquotaPISST_Leave(object sender, EventArgs e) => CalcularPISCOFINS();
        private void txtPAliquotaCOFINSST_Leave(object sender, EventArgs e) => CalcularPISCOFINS();
        private void txtAliquotaAplicavelCalculoCredito_Leave(object sender, EventArgs e) =>
            txtCreditoICMSAproveitado.Text = (ValorOperacao * txtAliquotaAplicavelCalculoCredito.ValorPercentual).ToString("N2");

        private void CalcularIPI_TextChanged(object sender, EventArgs e)
        {
            // Only typing in the focused box recalculates the IPI and the total.
            if (!((Control)sender).Focused) return;
            CalcularIPI();
            CalcularTotalItem();
        }

        /// <summary>A base ligada recebe o valor da operação; a desligada fica zerada.</summary>
        private void BaseContribuicao(zCaixaValores bc)
        {
            // An enabled base receives the operation value, and a disabled one is zeroed; the
            // contributions are then recalculated.
            bc.Text = bc.Enabled ? ValorOperacao.ToString("N2") : "0";
            CalcularPISCOFINS();
        }

        private void txtBCPIS_EnabledChanged(object sender, EventArgs e) => BaseContribuicao(txtBCPIS);
        private void txtBCPISST_EnabledChanged(object sender, EventArgs e) => BaseContribuicao(txtBCPISST);
        private void txtBCCOFINS_EnabledChanged(object sender, EventArgs e) => BaseContribuicao(txtBCCOFINS);
        private void txtBCCOFINSST_EnabledChanged(object sender, EventArgs e) => BaseContribuicao(txtBCCOFINSST);

        private void cboTipoCalculoPIS_SelectedIndexChanged(object sender, EventArgs e) => VerificarPIS();
        private void cboTipoCalculoPISST_SelectedIndexChanged(object sender, EventArgs e) => VerificarPIS();
        private void cboTipoCalculoCOFINS_SelectedIndexChanged(object sender, EventArgs e) => VerificarCOFINS();
        private void cboTipoCalculoCOFINSST_SelectedIndexChanged(object sender, EventArgs e) => VerificarCOFINS();
        private void cboTipoCalculoIPI_SelectedIndexChanged(object sender, EventArgs e) => VerificarTipoCalculoIPI();
        private void cboSitTribIPI_SelectedIndexChanged(object sender, EventArgs e) => VerificarSitTribIPI();

        /// <summary>
        /// Diferencial de alíquota para o não contribuinte de outro estado, pela função do banco
        /// (CalculoDIFAL), sobre a operação mais IPI, como a conversão de vendas em nota faz.
        /// </summary>
        private void btCalcularDIFAL_Click(object sender, EventArgs e)
        {
            try
            {
                // The DIFAL base is the operation value plus IPI.
                decimal bc = ValorOperacao + txtValorIPI.Valor;
                // Passes the issue year, the origin code from tabela A (0 when none), the typed
                // FCP percentage and both states.
                DIFAL difal = ObjDF.CalcularDIFAL(DFiscal.Emissao.Year, Convert.ToInt32(cboTabelaA.SelectedValue ?? 0), bc, txtpFCPUFDest.Valor, EmitentePadrao.idEstado, DFiscal.UF);
                // A null result leaves every DIFAL field unchanged.
                if (difal == null) return;
                cbopICMSInter.SelectedIndex = indiceCombo_pICMSInter(difal.AliquotaOrigem);
                // The share is always 100%, which is position 4 of the partition combo.
                cbopICMSInterPart.SelectedIndex = indiceCombo_pICMSInterPart(100);
                txtvBCUFDest.Text = bc.ToString("N2");
                txtpICMSUFDest.Text = difal.AliquotaDestino.ToString();
                txtvICMSUFDest.Text = difal.ValorUFDestino.ToString("N2");
                txtvICMSUFRemet.Text = difal.ValorUFOrigem.ToString("N2");
                txtvFCPUFDest.Text = difal.ValorFCP.ToString("N2");
            }
            catch (Exception ex)
            {
                // A calculation error is shown in a message box, and the fields keep whatever
                // values were already set.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
