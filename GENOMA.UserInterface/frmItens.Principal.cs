/*
 * Runs the item register form for both new and stored items. On load, CarregarListas fills every
 * combo and tree from the BLL classes. Then either Exibir copies a stored item into the controls
 * through Preencher, or Novo fills them from a blank item and the caller's starting values. The
 * tipo field ("I" or "A") decides whether a grid edit goes to the database at once or only changes
 * the screen; this applies to composition parts, similar items and IBS/CBS configurations.
 * Padlocks keep cost, price and margin read-only until a permission is granted. Cascading handlers
 * keep dependent boxes, tabs and computed rates in step with the selected codes.
 */
using GENOMA.BLL;
using GENOMA.BLL.ReformaTributaria;
using GENOMA.Modelos;
using GENOMA.Modelos.ReformaTributaria;
using GENOMA.UserGeral;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using zFerramentas;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Main code of the items register: the forms callers build it with, the lists it loads, the
    /// item shown from and put back into the Itens model (btGravar saves it through BLLItens) and
    /// the handlers the Designer parts wire.
    /// </summary>
    public partial class frmItens : Form
    {
        /// <summary>"I" while a new item is being typed, "A" once it is stored (read by btGravar).</summary>
        private string tipo = "I";
        /// <summary>True when pcImagem holds an image chosen or loaded for the item.</summary>
        private bool usaFoto;
        /// <summary>The SKU the item had when shown, so btGravar can tell the stock API what changed.</summary>
        private string SKU_inicial = string.Empty;
        /// <summary>
        /// Holds no per-item state, so one instance serves every load, lookup and composition or
        /// similar change made while the form is open.
        /// </summary>
        private readonly BLLItens ObjItens = new BLLItens();
        private readonly BLLGrupos objGrupo = new BLLGrupos();
        /// <summary>
        /// Loaded on the first MontaArvore call and reused by its recursive calls; CarregarListas
        /// resets it to null so a reload reads the groups again.
        /// </summary>
        private List<Grupos> ListaGrupos;
        /// <summary>Row of the caller's grid (dgv) whose item is shown; the navigation buttons move it.</summary>
        private int indice;
        /// <summary>
        /// Tab to open on load; it is looked up in dicAbaSelecionada, and nothing changes when the
        /// lookup fails.
        /// </summary>
        private Enums.AbaFormItens abaInicial;
        /// <summary>
        /// Set only by the constructor for new items; while it is null, Novo uses the blank item's
        /// own description, type and price.
        /// </summary>
        private PreferenciasLocalizarItem preferencia;
        /// <summary>
        /// Read only by Novo, and only when preferencia is set.
        /// </summary>
        private short tipoItemInicial;
        private decimal precoInicial;
        /// <summary>
        /// Raised while cboRTCST or cboRTcClassTrib is being rebound, so the SelectedIndexChanged
        /// events fired by binding do nothing; the code then calls each handler once itself.
        /// </summary>
        private bool carregando_CST, carregando_cClassTrib;

        /// <summary>Tipo of a service item (TipoItem.Servico's short name), the code of "09 – Serviços".</summary>
        private const short TipoServico = 9;

        public frmItens()
        {
            // Every other constructor chains here, so the Designer controls exist before any field
            // referring to them is set.
            InitializeComponent();
        }

        /// <summary>Shows a stored item; with the caller's grid and row the navigation buttons walk that grid.</summary>
        public frmItens(long idItem, DataGridView dgv = null, int indice = 0, Enums.AbaFormItens aba = Enums.AbaFormItens.Principal) : this()
        {
            // A stored item: frmItens_Load calls Exibir(idItem) instead of Novo.
            tipo = "A";
            this.idItem = idItem;
            // With dgv null the navigation panel stays hidden (see AtualizarNavegacao).
            this.dgv = dgv;
            this.indice = indice;
            abaInicial = aba;
        }

        /// <summary>A new item that starts from a description (and additional information), type and price typed elsewhere.</summary>
        public frmItens(PreferenciasLocalizarItem preferencia, short tipoItem, decimal preco) : this()
        {
            this.preferencia = preferencia;
            tipoItemInicial = tipoItem;
            precoInicial = preco;
        }

        #region Carga

        private void frmItens_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // Must run before Exibir or Novo, because Preencher selects values inside the
                // lists loaded here.
                CarregarListas();
                // Any exception from loading or showing the item is caught below, so the form
                // still opens with whatever was filled.
                if (tipo == "A") Exibir(idItem); else Novo();
                if (dicAbaSelecionada.TryGetValue(abaInicial, out var pagina)) tabItem.SelectedTabPage = pagina;
                // Runs after the item is shown, so the counter reflects the row passed by the
                // caller.
                AtualizarNavegacao();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro ao carregar o item...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // In finally, so the cursor comes back even after an error message.
                Cursor = Cursors.Default;
            }
        }

        private void frmItens_Shown(object sender, EventArgs e) => txtDescricao.Focus();

        private void frmItens_HelpButtonClicked(object sender, CancelEventArgs e) => PedirAjuda.Ajudar();

        private void frmItens_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape) return;
            e.Handled = true;
            Close();
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();

        private void CarregarListas()
        {
            // The tree is emptied and ListaGrupos dropped, so MontaArvore reads the groups fresh
            // instead of adding a second copy of the nodes.
            tvGrupos.Nodes.Clear();
            ListaGrupos = null;
            // -1 asks for the root level: groups whose idSuperior is zero or below.
            MontaArvore(-1, null);

            cboGenero.DisplayMember = "descricao";
            cboGenero.ValueMember = "idgenero";
            // Relatorio(true) is the same call CarregarGeneros makes, so a reload keeps the same
            // kind of list.
            cboGenero.DataSource = new BLLGeneros().Relatorio(true);
            CarregarMarcas();

            cboTipoProduto.PopularComboBoxComEnum<TipoProduto>();

            // The same origins fill both the sale and the purchase combos.
            DataTable origens = new BLLTabelaA().Relatorio();
            Vincular(cboTabelaA, origens, "descricao1", "idtabelaA");
            // Copy gives the purchase combo its own table. Two combos bound to one DataTable share
            // a CurrencyManager, so choosing in one would move the other.
            Vincular(cboOrigemCompra, origens.Copy(), "descricao1", "idtabelaA");
            BLLTabelaB tabelaB = new BLLTabelaB();
            // The sale list is asked with the issuer's Simples flag, while the purchase list below
            // is always asked with false.
            Vincular(cboTabelaB, tabelaB.Relatorio(EmitentePadrao.Simples), "descricao1", "idtabelaB");
            Vincular(cboCSTICMSCompra, tabelaB.Relatorio(false), "descricao1", "idtabelaB");

            List<Estados> estados = BLLEstados.ListarEstados(string.Empty, true, false);
            Vincular(cboUFDevido, estados, "Descricao", "idEstado");
            // Entries with no idEstado are left out of the fuel origin list, which is keyed by
            // codEstado rather than idEstado.
            Vincular(cboUFOrigComb, estados.Where(x => !string.IsNullOrEmpty(x.idEstado)).ToList(), "Descricao", "codEstado");

            // CFOPs marked xDevol or xTransf are removed and the rest are sorted by number. They
            // are then split by Tipo ("S" for the sale combos, "E" for the entry combos) and by
            // Destino (DE, FE, EX) into six combos.
            List<CFOP> cfops = new BLLCfop().Exibir().Where(x => !x.xDevol && !x.xTransf).OrderBy(x => x.NumCFOP).ToList();
            Vincular(cboCFOPDE, cfops.Where(x => x.Tipo == "S" && x.Destino == "DE").ToList(), "DescricaoDisplay", "NumCFOP");
            Vincular(cboCFOPFE, cfops.Where(x => x.Tipo == "S" && x.Destino == "FE").ToList(), "DescricaoDisplay", "NumCFOP");
            Vincular(cboCFOPEX, cfops.Where(x => x.Tipo == "S" && x.Destino == "EX").ToList(), "DescricaoDisplay", "NumCFOP");
            Vincular(cboCFOPDE_Entrada, cfops.Where(x => x.Tipo == "E" && x.Destino == "DE").ToList(), "DescricaoDisplay", "NumCFOP");
            Vincular(cboCFOPFE_Entrada, cfops.Where(x => x.Tipo == "E" && x.Destino == "FE").ToList(), "DescricaoDisplay", "NumCFOP");
            Vincular(cboCFOPEX_Entrada, cfops.Where(x => x.Tipo == "E" && x.Destino == "EX").ToList(), "DescricaoDisplay", "NumCFOP");

            Vincular(cboANP, new BLLTabelaANP().RelatTabelaANP(true), "Descricao", "cProdANP");

            tvListaServico.Nodes.Clear();
            // A null list from the BLL becomes an empty one, so the tree is simply left empty.
            List<TabelaListaServico> servicos = BLLTabelaListaServico.Relatorio() ?? new List<TabelaListaServico>();
            // Three levels are built: each Principal entry gets the Secundario entries of the same
            // idPrincipal, and each of those gets the Terciario entries with both ids matching.
            // Every node's Tag holds its TabelaListaServico, which Preencher searches by Codigo.
            foreach (TabelaListaServico p in servicos.Where(x => x.Principal))
            {
                TreeNode np = tvListaServico.Nodes.Add(p.Descricao);
                np.Tag = p;
                foreach (TabelaListaServico s in servicos.Where(x => x.Secundario && x.idPrincipal == p.idPrincipal))
                {
                    TreeNode ns = np.Nodes.Add(s.Descricao);
                    ns.Tag = s;
                    foreach (TabelaListaServico t in servicos.Where(x => x.Terciario && x.idPrincipal == p.idPrincipal && x.idSecundario == s.idSecundario))
                        ns.Nodes.Add(t.Descricao).Tag = t;
                }
            }

            // The first model is chosen before the CST list is bound, so btRTAnotar always has a
            // valid index into ModelosRT.
            cboRTModelo.SelectedIndex = 0;
            // The flag stops the binding below from firing the cascade once per row; the cascade
            // runs once, explicitly, at the end.
            carregando_CST = true;
            cboRTCST.DisplayMember = "DescricaoDisplay";
            cboRTCST.ValueMember = "CST";
            cboRTCST.DataSource = BLLIBSCBS.TabelaClassificacaoIBSCBS();
            carregando_CST = false;
            cboRTCST_SelectedIndexChanged(cboRTCST, EventArgs.Empty);
        }

        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource, so the combo binds a single
        /// time with the right members already in place.
        /// </summary>
        private static void Vincular(ComboBox combo, object lista, string exibir, string valor)
        {
            combo.DisplayMember = exibir;
            combo.ValueMember = valor;
            combo.DataSource = lista;
        }

        private void CarregarMarcas()
        {
            // The current brand is read before rebinding, so a reload after the brand form closes
            // keeps the user's choice when that brand still exists.
            object selecionada = cboMarca.SelectedValue;
            cboMarca.DisplayMember = "Descricao";
            cboMarca.ValueMember = "idMarca";
            cboMarca.DataSource = new BLLItensMarca().Relatorio(true);
            // With no earlier choice (null or DBNull) the first row stays selected after binding.
            if (selecionada != null && selecionada != DBNull.Value) SelecionarValor(cboMarca, Convert.ToInt64(selecionada));
        }

        private void CarregarGeneros()
        {
            // Reuses the DisplayMember and ValueMember that CarregarListas set, and only swaps the
            // data.
            object selecionado = cboGenero.SelectedValue;
            cboGenero.DataSource = new BLLGeneros().Relatorio(true);
            if (selecionado != null) SelecionarValor(cboGenero, Convert.ToInt64(selecionado));
        }

        /// <summary>Builds the group tree under pNode (the roots when null) from ListaGrupos; each node's Tag is its Grupos.</summary>
        private void MontaArvore(long idPai, TreeNode pNode)
        {
            // Ids of zero or below are dropped, so no node stands for a blank or placeholder
            // group.
            if (ListaGrupos == null)
                ListaGrupos = (objGrupo.Listar() ?? new List<Grupos>()).Where(x => x.idGrupo > 0).ToList();

            // Example: idPai -1 takes groups with idSuperior <= 0 as roots; idPai 5 takes the
            // groups whose idSuperior is 5.
            foreach (Grupos grupo in ListaGrupos.Where(x => idPai > 0 ? x.idSuperior == idPai : x.idSuperior <= 0))
            {
                TreeNode node = pNode == null ? tvGrupos.Nodes.Add(grupo.Descricao) : pNode.Nodes.Add(grupo.Descricao);
                // Roots are always bold. A child is bold only when it has subordinates; a leaf
                // child is drawn regular.
                node.NodeFont = grupo.Subordinados == 0 && pNode != null ? _fontReg : _fontBold;
                node.Tag = grupo;
                // Depth-first: each group's whole subtree is built before its next sibling.
                MontaArvore(grupo.idGrupo, node);
            }
        }

        private void SelecionarGrupo(long idGrupo, TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                // Depth-first search; every node's Tag must be a Grupos, as MontaArvore sets it.
                // When no node matches, SelectedNode is left as it was.
                if (((Grupos)node.Tag).idGrupo == idGrupo)
                {
                    tvGrupos.SelectedNode = node;
                    return;
                }
                SelecionarGrupo(idGrupo, node.Nodes);
            }
        }

        /// <summary>Items that may go into this item's composition (all products but itself, kits and industrialized ones).</summary>
        private void CarregarItensParaComposicao(long idItem)
        {
            // Item is set by Preencher before both callers (Novo and Exibir) reach this line, so
            // the industrialized flag belongs to the item being shown.
            Vincular(cboItemComposicao, ObjItens.RelacaoItensComposicao(idItem, Item?.xIndustrializado ?? false), "descricao", "iditem");
        }

        /// <summary>Items that may be marked as similar to this one (every other active item).</summary>
        private void CarregarItensSimilares(long idItem)
        {
            DataView itens = ObjItens.ListarParaCombos().DefaultView;
            // For a new item the filter is "idItem <> 0", which keeps every row.
            itens.RowFilter = "idItem <> " + idItem;
            // ToTable copies only the filtered rows, so the combo binds to a table of its own.
            Vincular(cboSimilar, itens.ToTable(), "Descricao", "idItem");
        }

        #endregion

        #region Exibição

        private void Novo()
        {
            tipo = "I";
            idItem = 0;
            // Works on a Clone of Itens.Empty rather than on Itens.Empty itself, because Preencher
            // keeps the object in Item and the form writes into it.
            Itens novo = (Itens)Itens.Empty.Clone();
            novo.ListaItensCodBarras = null;
            if (preferencia != null)
            {
                novo.Descricao = preferencia.Descricao ?? string.Empty;
                novo.InformacaoAdicional = preferencia.InfAdProd ?? string.Empty;
                novo.Tipo = tipoItemInicial;
                novo.Preco = precoInicial;
            }
            // A missing Config or a default of zero keeps the blank item's CFOP; the comparison
            // with a null Config is false.
            novo.CFOP_DE = Config?.CFOP_DE_Padrao > 0 ? Config.CFOP_DE_Padrao : novo.CFOP_DE;
            novo.CFOP_FE = Config?.CFOP_FE_Padrao > 0 ? Config.CFOP_FE_Padrao : novo.CFOP_FE;
            Preencher(novo);
            controleCodigoBarras.LimparItens();
            // A new item starts with no IBS/CBS configurations; btRTAnotar fills this list with
            // idItem 0.
            RefTribut = new List<ItensEmitenteRT>();
            ExibirRefTribut();
            dgvComposicao.Rows.Clear();
            // Id 0 means no item is excluded from the candidate parts.
            CarregarItensParaComposicao(0);
            CarregarItensSimilares(0);
            RealimentarGridSimilaridade();
            usaFoto = false;
            // An empty starting SKU makes txtSKU_Validating check any SKU typed against every
            // stored item.
            SKU_inicial = string.Empty;
            CustoMedioInicial = 0;
            lblCadastro2.Text = lblAtualizacao2.Text = "...";
            // Cadastro/Atualizacao dates and the Inativo box only mean something for a stored
            // item.
            pnCadastro.Visible = pnAtualizacao.Visible = chkInativo.Enabled = false;
            // Unlocked: a new item's cost, price, margin and quantity can be typed without the
            // padlock permissions.
            Travar(false);
            tabItem.SelectedTabPage = tpPrincipal;
            txtDescricao.Focus();
        }

        private void Exibir(long id)
        {
            Itens item = ObjItens.Exibir(id);
            // An unknown id falls back to a new item instead of leaving the previous item's fields
            // on screen.
            if (item == null)
            {
                MessageBox.Show("O item " + id + " não foi encontrado.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Novo();
                return;
            }

            tipo = "A";
            idItem = id;
            // Preencher runs first because the following loaders read Item and the filled
            // controls.
            Preencher(item);
            RealimentarGridCodBarras();
            RealimentarGridComposicao();
            CarregarItensParaComposicao(id);
            CarregarItensSimilares(id);
            RealimentarGridSimilaridade();
            // Stored configurations replace the list; a null result becomes an empty list.
            RefTribut = BLLItensEmitenteRT.Listar(id) ?? new List<ItensEmitenteRT>();
            ExibirRefTribut();
            // Remembered so the item keeps its own SKU without txtSKU_Validating rejecting it as a
            // duplicate.
            SKU_inicial = item.SKU ?? string.Empty;
            CustoMedioInicial = item.CustoMedio;
            lblCadastro2.Text = item.Cadastro?.ToString("G") ?? "...";
            lblAtualizacao2.Text = item.Atualizacao?.ToString("G") ?? "...";
            pnCadastro.Visible = pnAtualizacao.Visible = chkInativo.Enabled = true;
            // A stored item's cost, price, margin and quantity are locked until a padlock grants
            // them.
            Travar(true);
        }

        /// <summary>Puts the item's fields on the screen (the reverse of btGravar).</summary>
        private void Preencher(Itens item)
        {
            // Item keeps the object being shown; CarregarItensParaComposicao reads its
            // industrialized flag.
            Item = item;
            // Type 9 becomes "09", which matches the entry starting "09 "; when no entry matches,
            // the first one is taken.
            cboTipo.SelectedIndex = Math.Max(0, IndiceCodigo(cboTipo, item.Tipo.ToString("00")));
            txtDescricao.Text = item.Descricao;
            txtInfoAdicionais.Text = item.InformacaoAdicional;
            // The NCM is zero-padded to eight digits (1234567 shows as "01234567"). CarregarCEST
            // reads this box, so it must be set first.
            txtNCM.Text = item.NCM.ToString("00000000");
            CarregarCEST();
            // CEST zero leaves the list unselected, as CarregarCEST leaves it.
            if (item.CEST > 0) cboCEST.SelectedValue = item.CEST;
            SelecionarValor(cboMarca, item.idMarca);
            SelecionarValor(cboGenero, item.idGenero);
            txtReferencia.Text = item.Referencia;
            txtSKU.Text = item.SKU;
            txtLocalizacao.Text = item.LocalItem;
            SelecionarGrupo(item.idGrupo, tvGrupos.Nodes);
            // A group missing from the tree falls back to the first root node, so a group is
            // always selected when the tree has any.
            if (tvGrupos.SelectedNode == null && tvGrupos.Nodes.Count > 0) tvGrupos.SelectedNode = tvGrupos.Nodes[0];

            // Valores
            txtCustoUltimaAquisicao.Text = item.Custo.ToString();
            txtCustoMedioEstoque.Text = item.CustoMedio.ToString();
            txtPrecoVenda.Text = item.Preco.ToString();
            txtDescontoMaximo.Text = item.DescontoMaximo.ToString();
            chkUsaPauta.Checked = item.UsaPauta;
            txtValPauta.Text = item.ValPauta.ToString();
            txtComisAtendente.Text = item.Comissao_a.ToString();
            txtComisTecnico.Text = item.Comissao_t.ToString();
            txtQtdAtual.Text = item.Quantidade.ToString();
            chkControlaQtdMinima.Checked = item.ControlaQtdMinima;
            txtQtdMinima.Text = item.qtdMinima.ToString();
            txtQtdMaxima.Text = item.qtdMaxima.ToString();
            txtPesoBruto.Text = item.pesoBruto.ToString();
            txtPesoLiquido.Text = item.pesoLiquido.ToString();
            txtMargemLucro.Text = item.MargemLucro.ToString();
            optBaseadoCustoUltimaAquisicao.Checked = item.MargemLucroRef == "U";
            // Any reference other than "U" counts as based on the average cost.
            optBaseadoCustoMedioEstoque.Checked = item.MargemLucroRef != "U";
            chkMargem.Checked = item.MargemLucroManter;
            // Runs after price and maximum discount are set, because the minimum price is derived
            // from both.
            CalcularPrecoMinimo();

            // Complemento
            cboTipoProduto.SetEnum(item.TipoProduto);
            txtQtdProduzida.Text = item.QtdProduzir.ToString();
            chkPerecivel.Checked = item.Perecivel;
            txtValidadeDias.Text = item.ValidadeDias.ToString();
            chkProducaoPropria.Checked = item.IPPT == "P";
            chkInativo.Checked = item.Inativo;
            chkDestacar.Checked = item.xDestacar;
            chkSolInfAdic.Checked = item.xSolInfAdic;
            chkCodigoNFe.Checked = item.xCodNFe;
            txtCodigoNFe.Text = item.cProd;
            chkCarcaca.Checked = item.idCarcaca > 0;
            // The carcass item is kept in the link's Tag; btGravar-side code can read it from
            // there, and lnkCarcaca_LinkClicked replaces it.
            lnkCarcaca.Tag = item.idCarcaca > 0 ? ObjItens.Exibir(item.idCarcaca, 1, 0, 0, false, false, false) : null;
            lnkCarcaca.Text = (lnkCarcaca.Tag as Itens)?.Descricao ?? "(selecionar o item da carcaça)";
            txtSugerir.Text = item.Sugerir;
            txtObservacoes.Text = item.Observacoes;
            usaFoto = item.Foto != null;
            pcImagem.BackgroundImage = pcImagem2.BackgroundImage = item.Foto;

            // ICMS
            cboTabelaA.SelectedValue = item.idTabelaA ?? "0";
            cboTabelaB.SelectedValue = item.idTabelaB ?? string.Empty;
            // Called directly so the ICMS panels match the situation just loaded, even when the
            // selected index did not change.
            AnalisarTabelaB();
            optComPartilha.Checked = item.COM_PART_ICMS_INTER_UF;
            optICMSSTDevido.Checked = item.ICMSST_DEVID_UF;
            txtAACC.Text = item.ALIQT_APLIC_CALC_CREDITO.ToString();
            txtAliquotaICMS.Text = item.ALIQT_ICMS.ToString();
            txtAliquotaICMSST.Text = item.ALIQT_ICMS_ST.ToString();
            txtRedBCICMS.Text = item.P_RED_BC_ICMS.ToString();
            txtRedBCICMSST.Text = item.P_RED_BC_ICMS_ST.ToString();
            txtBCOpeProp.Text = item.P_BC_OPE_PRO.ToString();
            txtMargValICMSST.Text = item.P_MARG_VAL_ADIC_ICMS_ST.ToString();
            cboModDetBCICMS.SelectedIndex = Math.Max(0, IndiceCodigo(cboModDetBCICMS, item.MOD_BC_ICMS.ToString()));
            cboModDetBCICMSST.SelectedIndex = Math.Max(0, IndiceCodigo(cboModDetBCICMSST, item.MOD_BC_ICMS_ST.ToString()));
            cboModDesICMS.SelectedIndex = Math.Max(0, IndiceCodigo(cboModDesICMS, item.MOTIVO_DESON_ICMS.ToString()));
            if (!string.IsNullOrEmpty(item.UF_ICMS_ST_DEVID_OPER)) cboUFDevido.SelectedValue = item.UF_ICMS_ST_DEVID_OPER;
            // One pFCP value fills both the product box and the service box.
            txtpFCPProduto.Text = txtpFCPServico.Text = item.pFCP.ToString();

            // ISSQN
            cboSituacaoTribISS.SelectedIndex = int.TryParse(item.SITTRIBISS, out int sitISS) && sitISS > 0 && sitISS <= cboSituacaoTribISS.Items.Count ? sitISS - 1 : 0;
            txtAliquotaISS.Text = item.ALIQT_ISS.ToString();
            txtCNAE.Text = item.cnaeServico;
            txtCodServico.Text = item.codServico;
            // Descendentes flattens all three levels; with no matching Codigo, FirstOrDefault
            // gives null and nothing is selected.
            tvListaServico.SelectedNode = tvListaServico.Nodes.Cast<TreeNode>().SelectMany(Descendentes)
                .FirstOrDefault(n => ((TabelaListaServico)n.Tag).Codigo == item.listaServico);

            // PIS e COFINS: the CST sets the calculation type, then the item's own type and rates are put back.
            cboCSTPIS.SelectedIndex = Math.Max(0, IndiceCodigo(cboCSTPIS, item.SITTRIBPIS.ToString("00")));
            cboCSTCOFINS.SelectedIndex = Math.Max(0, IndiceCodigo(cboCSTCOFINS, item.SITTRIBCOFINS.ToString("00")));
            // The CST handlers reset both calculation-type combos. The type selectors come after
            // them, and the rates come last, because TipoCalculo writes "0" into any rate box it
            // disables.
            AjustarOpcoesPISCOFINS_SelectedIndexChanged(cboCSTPIS, EventArgs.Empty);
            AjustarOpcoesPISCOFINS_SelectedIndexChanged(cboCSTCOFINS, EventArgs.Empty);
            SelecionarTexto(cboTipoCalculoPIS, item.TipoCalculoPIS);
            SelecionarTexto(cboTipoCalculoPISST, item.TipoCalculoPISST);
            SelecionarTexto(cboTipoCalculoCOFINS, item.TipoCalculoCOFINS);
            SelecionarTexto(cboTipoCalculoCOFINSST, item.TipoCalculoCOFINSST);
            txtPAliquotaPIS.Text = item.PAliquotaPIS.ToString();
            txtVAliquotaPIS.Text = item.VAliquotaPIS.ToString();
            txtPAliquotaPISST.Text = item.PAliquotaPISST.ToString();
            txtVAliquotaPISST.Text = item.VAliquotaPISST.ToString();
            txtPAliquotaCOFINS.Text = item.PAliquotaCOFINS.ToString();
            txtVAliquotaCOFINS.Text = item.VAliquotaCOFINS.ToString();
            txtPAliquotaCOFINSST.Text = item.PAliquotaCOFINSST.ToString();
            txtVAliquotaCOFINSST.Text = item.VAliquotaCOFINSST.ToString();

            // IPI
            cboSitTribIPI.SelectedIndex = string.IsNullOrEmpty(item.SITTRIBIPI) ? 0 : Math.Max(0, IndiceCodigo(cboSitTribIPI, item.SITTRIBIPI));
            txtClasseEnquad.Text = item.ClasseEnquadIPI;
            txtCodigoEnquad.Text = item.CodEnquadIPI;
            txtAliquotaIPI.Text = item.AliquotaIPI.ToString();
            // SelectionChangeCommitted is raised only by a user's choice, so it is called here to
            // enable the rate and classification boxes for the loaded situation.
            cboSitTribIPI_SelectionChangeCommitted(cboSitTribIPI, EventArgs.Empty);

            // Tributação para entrada
            cboOrigemCompra.SelectedValue = item.idTabelaACompra ?? "0";
            // A missing purchase CST falls back to "00", a missing origin to "0".
            cboCSTICMSCompra.SelectedValue = item.idTabelaBCompra ?? "00";
            txtAliquotaICMSCompra.Text = item.AliquotaICMSCompra.ToString();
            cboCSTIPICompra.SelectedIndex = Math.Max(0, IndiceCodigo(cboCSTIPICompra, item.CSTIPICompra));
            cboCSTPISCompra.SelectedIndex = Math.Max(0, IndiceCodigo(cboCSTPISCompra, item.CSTPISCompra.ToString("00")));
            txtAliquotaPISCompra.Text = item.AliquotaPISCompra.ToString();
            cboCSTCOFINSCompra.SelectedIndex = Math.Max(0, IndiceCodigo(cboCSTCOFINSCompra, item.CSTCOFINSCompra.ToString("00")));
            txtAliquotaCOFINSCompra.Text = item.AliquotaCOFINSCompra.ToString();

            // CFOP
            SelecionarCFOP(cboCFOPDE, item.CFOP_DE);
            SelecionarCFOP(cboCFOPFE, item.CFOP_FE);
            SelecionarCFOP(cboCFOPEX, item.CFOP_EX);
            SelecionarCFOP(cboCFOPDE_Entrada, item.CFOP_DE_Entrada);
            SelecionarCFOP(cboCFOPFE_Entrada, item.CFOP_FE_Entrada);
            SelecionarCFOP(cboCFOPEX_Entrada, item.CFOP_EX_Entrada);

            // Combustível
            txtcProdANP.Text = item.cProdANP > 0 ? item.cProdANP.ToString() : string.Empty;
            cboANP.Text = item.DescANP ?? string.Empty;
            txtCODIF.Text = item.CODIF;
            txtpGLP.Text = item.pGLP.ToString();
            txtpGNn.Text = item.pGNn.ToString();
            txtpGNi.Text = item.pGNi.ToString();
            txtvPart.Text = item.vPart.ToString();
            txtunidTrib.Text = item.unidTrib;
            txtqtdTrib.Text = item.qtdTrib.ToString();
            cboIndImport.SelectedIndex = item.indImport ? 1 : 0;
            // Without a stored origin the combo keeps whatever it had.
            if (item.cUFOrig.HasValue) cboUFOrigComb.SelectedValue = item.cUFOrig.Value;

            // Called directly because setting an unchanged SelectedIndex raises no event, and the
            // tabs must still follow the loaded type.
            cboTipo_SelectedIndexChanged(cboTipo, EventArgs.Empty);
            cboTipoProduto_SelectedIndexChanged(cboTipoProduto, EventArgs.Empty);
        }

        /// <summary>
        /// The node itself first, then every node below it, depth-first.
        /// </summary>
        private static IEnumerable<TreeNode> Descendentes(TreeNode node) => new[] { node }.Concat(node.Nodes.Cast<TreeNode>().SelectMany(Descendentes));

        /// <summary>Index of the first entry whose text starts with the code (a combo whose entries begin "code - text"); -1 when none.</summary>
        private static int IndiceCodigo(ComboBox combo, string codigo)
        {
            for (int i = 0; i < combo.Items.Count; i++)
                if (combo.GetItemText(combo.Items[i]).StartsWith(codigo + " ")) return i;
            return -1;
        }

        /// <summary>Selects the row of a DataTable-bound combo whose value is the number given (the first row when none is).</summary>
        private static void SelecionarValor(ComboBox combo, long valor)
        {
            // Rows whose value is DBNull never match. Items must be DataRowView, as the
            // DataTable-bound combos give.
            int i = combo.Items.Cast<DataRowView>().ToList().FindIndex(r => r[combo.ValueMember] != DBNull.Value && Convert.ToInt64(r[combo.ValueMember]) == valor);
            // With an empty combo nothing is selected; otherwise an unmatched value falls to index
            // 0.
            if (i >= 0 || combo.Items.Count > 0) combo.SelectedIndex = Math.Max(0, i);
        }

        private static void SelecionarTexto(ComboBox combo, string texto)
        {
            // A null text is searched as empty; when there is no exact match the current selection
            // stays.
            int i = combo.FindStringExact(texto ?? string.Empty);
            if (i >= 0) combo.SelectedIndex = i;
        }

        private static void SelecionarCFOP(ComboBox combo, short cfop)
        {
            combo.SelectedValue = cfop;
            // A CFOP that is not in the filtered list leaves no selection, so the first entry is
            // taken instead.
            if (combo.SelectedIndex < 0 && combo.Items.Count > 0) combo.SelectedIndex = 0;
        }

        private void CarregarCEST()
        {
            // The CEST list depends on the NCM typed, so it is rebuilt for each NCM.
            Vincular(cboCEST, new BLLTabelaCEST().ListaCESTxNCM(txtNCM.Valor32), "Descricao", "CEST");
            // Starts with no CEST selected; callers choose one afterwards when they have a value.
            cboCEST.SelectedIndex = -1;
        }

        private void txtNCM_Leave(object sender, EventArgs e)
        {
            // The CEST chosen before the NCM changed is kept and put back after the list is
            // rebuilt.
            object cest = cboCEST.SelectedValue;
            CarregarCEST();
            if (cest != null) cboCEST.SelectedValue = cest;
        }

        /// <summary>"Localizar NCM": o NCM escolhido na tabela vai para o campo NCM.</summary>
        private void btLocalizarNCM_Click(object sender, EventArgs e)
        {
            string ncm = ctrRelatTabelaNCM.Localizar(this);
            // A null result (search cancelled) leaves the NCM box unchanged.
            if (ncm == null) return;
            txtNCM.Text = ncm;
            // Focusing the box lets its Leave event rebuild the CEST list when the user moves on.
            txtNCM.Focus();
        }

        #endregion

        #region Navegação

        private void AtualizarNavegacao()
        {
            // Shown only for a caller's grid with at least two rows, since one row leaves nowhere
            // to go.
            pnNavegacao.Visible = dgv != null && dgv.Rows.Count > 1 && indice >= 0;
            if (!pnNavegacao.Visible) return;
            // indice counts from zero, so the first row shows as "1 de N".
            lblRegistro.Text = (indice + 1) + " de " + dgv.Rows.Count;
            btPrimeiro.Enabled = btAnterior.Enabled = indice > 0;
            btProximo.Enabled = btUltimo.Enabled = indice < dgv.Rows.Count - 1;
        }

        private void Navegar(int novo)
        {
            if (dgv == null || dgv.Rows.Count == 0) return;
            // Clamped to the grid: with 5 rows, int.MaxValue from btUltimo becomes 4 and -1 from
            // btAnterior becomes 0.
            indice = Math.Max(0, Math.Min(dgv.Rows.Count - 1, novo));
            // The caller's grid must have a "colIdItem" column holding the item id.
            Exibir(Convert.ToInt64(dgv.Rows[indice].Cells["colIdItem"].Value));
            AtualizarNavegacao();
        }

        private void btPrimeiro_Click(object sender, EventArgs e) => Navegar(0);
        private void btAnterior_Click(object sender, EventArgs e) => Navegar(indice - 1);
        private void btProximo_Click(object sender, EventArgs e) => Navegar(indice + 1);
        private void btUltimo_Click(object sender, EventArgs e) => Navegar(int.MaxValue);

        #endregion

        #region Botões

        private void btNovo_Click(object sender, EventArgs e) => Novo();

        private void btExcluir_Click(object sender, EventArgs e)
        {
            // Only a stored item can be deleted.
            if (tipo != "A") return;
            // The deletion needs the EXC_PRO_EST permission, asked before the confirmation.
            if (!Permissao.Permitir("EXC_PRO_EST", true)) return;
            if (MessageBox.Show("Confirma a exclusão do item " + txtDescricao.Text + "?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                ObjItens.Excluir(idItem);
                // Set only after a successful deletion; the form then moves to a blank new item.
                Alterado = true;
                Novo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro ao excluir o item...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Starts a new item with the fields of the one shown; barcodes keep unit and factor but not their codes.</summary>
        private void btClonar_Click(object sender, EventArgs e)
        {
            // Cloning needs a stored item; afterwards the form holds an unsaved copy with tipo "I"
            // and id 0.
            if (tipo != "A") return;
            tipo = "I";
            idItem = 0;
            // The SKU must be unique, so the copy starts without one; an empty SKU_inicial makes
            // any SKU typed be checked against all items.
            txtSKU.Text = SKU_inicial = string.Empty;
            CustoMedioInicial = 0;
            // Stock quantity is not copied.
            txtQtdAtual.Text = "0";
            controleCodigoBarras.ClonarCodBarras();
            // Configurations lose their item id, so they read as belonging to an item not yet
            // saved.
            RefTribut?.ForEach(x => x.idItem = 0);
            // Similar items are tied to the stored id, and btAddSimilar refuses them until the
            // copy is saved.
            dgvSimilar.DataSource = new List<ItensSimilares>();
            pnCadastro.Visible = pnAtualizacao.Visible = chkInativo.Enabled = false;
            chkInativo.Checked = false;
            // Unlocked: the copy's costs and price can be edited without padlock permissions.
            Travar(false);
            tabItem.SelectedTabPage = tpPrincipal;
            txtDescricao.Focus();
        }

        private void btAddCodBarra_Click(object sender, EventArgs e)
        {
            ItensCodBarras codBarras = ItensCodBarras.Empty;
            // A new item has no id yet, so the barcode is created with 0.
            codBarras.idItem = tipo == "A" ? idItem : 0;
            controleCodigoBarras.AddItemCodBarras(codBarras);
        }

        private void btSelecionarImagem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp;*.gif", Title = "Imagem do item" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                // The image goes to both picture boxes; usaFoto records that one is set.
                pcImagem.BackgroundImage = pcImagem2.BackgroundImage = Image.FromFile(dlg.FileName);
                usaFoto = true;
            }
        }

        private void btExcluirImagem_Click(object sender, EventArgs e)
        {
            pcImagem.BackgroundImage = pcImagem2.BackgroundImage = null;
            usaFoto = false;
        }

        private void lnkCarcaca_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmLocalizarItem frm = new frmLocalizarItem(new PreferenciasLocalizarItem { Exibir_Produtos = true });
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            // Closing the search without choosing, or choosing id 0, keeps the current carcass.
            if (frm.Item == null || frm.Item.idItem == 0) return;
            lnkCarcaca.Tag = frm.Item;
            lnkCarcaca.Text = frm.Item.Descricao;
        }

        private void chkCarcaca_CheckedChanged(object sender, EventArgs e) => lnkCarcaca.Enabled = chkCarcaca.Checked;

        private void chkPerecivel_CheckedChanged(object sender, EventArgs e) => txtValidadeDias.Enabled = chkPerecivel.Checked;

        private void chkCodigoNFe_CheckedChanged(object sender, EventArgs e) => txtCodigoNFe.Enabled = chkCodigoNFe.Checked;

        private void chkUsaPauta_CheckedChanged(object sender, EventArgs e) => lblPauta.Enabled = txtValPauta.Enabled = chkUsaPauta.Checked;

        #endregion

        #region Valores

        /// <summary>
        /// The stored item's costs, price and margin stay locked; each padlock asks for its own
        /// permission (the keys the access groups hold) before its box can be changed.
        /// </summary>
        private Dictionary<zBotao, Tuple<zCaixaValores, string>> Cadeados => new Dictionary<zBotao, Tuple<zCaixaValores, string>>
        {
            { btCadeadoCustoUltAqui, Tuple.Create(txtCustoUltimaAquisicao, "ALT_CUS_ULT_AQU") },
            { btCadeadoCustoMedio, Tuple.Create(txtCustoMedioEstoque, "ALT_CUS_MED_EST") },
            { btCadeadoPrecoVenda, Tuple.Create(txtPrecoVenda, "ALT_PRE_VEN") },
            { btCadeadoMargemLucro, Tuple.Create(txtMargemLucro, "ALT_MAR_LUC") }
        };

        private void Travar(bool travar)
        {
            foreach (var c in Cadeados)
            {
                // Locking makes every box read-only and shows its padlock; unlocking hides the
                // padlocks.
                c.Value.Item1.AceitarEditar = !travar;
                c.Key.Visible = travar;
            }
            // Apply-margin writes the price, so it is locked along with the boxes.
            btAplicarMargem.Enabled = !travar;
            txtQtdAtual.AceitarEditar = !travar;
        }

        private void btCadeado_Click(object sender, EventArgs e)
        {
            var c = Cadeados[(zBotao)sender];
            // Each padlock asks for its own permission key; a refusal leaves the box locked.
            if (!Permissao.Permitir(c.Item2, true)) return;
            c.Item1.AceitarEditar = true;
            ((zBotao)sender).Visible = false;
            // Apply-margin writes the price from the margin, so it is enabled only when the price
            // or margin padlock is opened.
            if (sender == btCadeadoMargemLucro || sender == btCadeadoPrecoVenda) btAplicarMargem.Enabled = true;
            c.Item1.Focus();
        }

        /// <summary>Price from the chosen cost plus the margin: cost 10,00 with 30% gives 13,00.</summary>
        private void btAplicarMargem_Click(object sender, EventArgs e)
        {
            // The cost used depends on the selected margin reference: average stock cost or last
            // purchase cost.
            decimal custo = optBaseadoCustoMedioEstoque.Checked ? txtCustoMedioEstoque.Valor : txtCustoUltimaAquisicao.Valor;
            txtPrecoVenda.Text = Math.Round(custo * (1 + txtMargemLucro.ValorPercentual), 2).ToString();
            CalcularPrecoMinimo();
        }

        /// <summary>
        /// Price less the maximum discount, rounded to cents: price 100,00 with 15% gives 85,00.
        /// </summary>
        private void CalcularPrecoMinimo() => txtPrecoMinimo.Text = Math.Round(txtPrecoVenda.Valor * (1 - txtDescontoMaximo.ValorPercentual), 2).ToString();

        #endregion

        #region Tipo do item e do produto

        private void cboTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's index is compared with the type code: index 9 is the entry "09", which
            // has the same number as its code.
            bool servico = cboTipo.SelectedIndex == TipoServico;
            lblNCMNBS.Text = servico ? "NBS:" : "NCM:";
            tpISSQN.PageVisible = servico;
            // A service item shows the ISSQN tab and hides the ICMS and purchase-tax tabs, the
            // weights and the stock limits.
            tpICMS.PageVisible = tpTributosCompra.PageVisible = !servico;
            txtPesoBruto.Visible = txtPesoLiquido.Visible = lblPesoBruto.Visible = lblPesoLiquido.Visible = !servico;
            txtQtdMinima.Enabled = txtQtdMaxima.Enabled = lblQtdMinima.Enabled = lblQtdMaxima.Enabled = chkControlaQtdMinima.Enabled = !servico;
            lblCEST.Enabled = cboCEST.Enabled = !servico;
        }

        private void cboTipoProduto_SelectedIndexChanged(object sender, EventArgs e)
        {
            TipoProduto tipoProduto = cboTipoProduto.GetSelectedItemEnum<TipoProduto>();
            // These two tests ask whether the chosen type's bits all lie within the company-made
            // sets. The two tests below go the other way and ask whether the chosen type carries a
            // given flag.
            bool composto = TipoProduto.ProdutoGeradoPelaEmpresa.HasFlag(tipoProduto);
            bool fabricado = TipoProduto.ProdutoFabricadoPelaEmpresa.HasFlag(tipoProduto);
            tpComposicao.PageVisible = composto;
            // The produced quantity only shows for manufactured items, and CalcularCustoComposicao
            // divides by it only while it is visible.
            lblQtdProduzida.Visible = txtQtdProduzida.Visible = fabricado;
            tpCombustivel.PageVisible = tipoProduto.HasFlag(TipoProduto.CombustivelLubrificante);
            tpIPI.PageVisible = tipoProduto.HasFlag(TipoProduto.Industrializado);
        }

        #endregion

        #region ICMS

        private void cboTabelaB_SelectedIndexChanged(object sender, EventArgs e) => AnalisarTabelaB();

        /// <summary>Shows the ICMS boxes the chosen situation (CST/CSOSN) uses.</summary>
        private void AnalisarTabelaB()
        {
            // Nothing is decided while the combo's value is still a row object instead of a code,
            // or while it is null.
            if (cboTabelaB.SelectedValue == null || cboTabelaB.SelectedValue is DataRowView) return;
            string codigo = cboTabelaB.SelectedValue.ToString().Trim();
            // The lists below hold three-character codes, so the code goes through toCodigo with
            // length 3 first.
            if (!string.IsNullOrEmpty(codigo)) codigo = Auxiliar.Converter.toCodigo(codigo, 3);

            // Sharing applies to 010 and 090, and ST due to 041 and 060. The options' checked
            // state then decides some of the panels below, so their changes call this method
            // again.
            optComPartilha.Enabled = new[] { "010", "090" }.Contains(codigo);
            optICMSSTDevido.Enabled = new[] { "041", "060" }.Contains(codigo);
            lblAACC.Enabled = txtAACC.Enabled = new[] { "101", "201", "900" }.Contains(codigo);
            pnl_MDBCICMS.Visible = pnl_AICMS.Visible = new[] { "000", "010", "020", "051", "070", "090", "900" }.Contains(codigo);
            // Example: 010 shows the base reduction only when sharing is checked; 020 always shows
            // it.
            pnl_PRBCICMS.Visible = (codigo == "010" && optComPartilha.Checked) || new[] { "020", "051", "070", "090", "900" }.Contains(codigo);
            pnl_PBCOP.Visible = new[] { "010", "090" }.Contains(codigo) && optComPartilha.Checked;
            // 041 shows the desoneration reason only without ST due, and 090 only without sharing.
            pnl_MDICMS.Visible = new[] { "020", "030", "040", "050", "070" }.Contains(codigo) || (codigo == "041" && !optICMSSTDevido.Checked) || (codigo == "090" && !optComPartilha.Checked);
            pnl_MDBCICMSST.Visible = pnl_PMVAICMSST.Visible = pnl_AICMSST.Visible = pnl_PRBCICMSST.Visible =
                new[] { "010", "030", "070", "090", "201", "202", "203", "900" }.Contains(codigo);
            // The UF of ST due shows only for 010 or 090 with sharing checked.
            pnl_UFICMSSTDO.Visible = (codigo == "010" || codigo == "090") && optComPartilha.Checked;
        }

        private void optComPartilha_CheckedChanged(object sender, EventArgs e) => AnalisarTabelaB();

        private void optICMSSTDevido_CheckedChanged(object sender, EventArgs e) => AnalisarTabelaB();

        #endregion

        #region PIS, COFINS e IPI

        /// <summary>
        /// CST 01 and 02 are computed by percentage, 03 by value per unit, 05 (substitution) opens
        /// the ST calculation type and 49 lets the user choose; other CSTs have no rate.
        /// </summary>
        private void AjustarOpcoesPISCOFINS_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cst = (ComboBox)sender;
            // With no selection there is no code to read.
            if (cst.SelectedIndex < 0) return;
            // The first two characters are the code: "01 - ..." gives 1.
            int codigo = Convert.ToInt32(cst.Text.Substring(0, 2));
            bool pis = cst == cboCSTPIS;
            ComboBox tipoCalculo = pis ? cboTipoCalculoPIS : cboTipoCalculoCOFINS;
            ComboBox tipoCalculoST = pis ? cboTipoCalculoPISST : cboTipoCalculoCOFINSST;

            // Only CST 49 lets the user pick the calculation type; every other CST fixes it.
            tipoCalculo.Enabled = (pis ? lblTipoCalculoPIS : lblTipoCalculoCOFINS).Enabled = codigo == 49;
            // Index 1 means percentage and 2 means value per unit. Example: CST 03 selects index
            // 2, and CST 07 selects index 0 (no rate).
            tipoCalculo.SelectedIndex = codigo == 1 || codigo == 2 ? 1 : codigo == 3 ? 2 : 0;
            tipoCalculoST.Enabled = (pis ? lblTipoCalculoPISST : lblTipoCalculoCOFINSST).Enabled = codigo == 5;
            // The ST type always restarts at index 0; it is editable only for CST 05.
            tipoCalculoST.SelectedIndex = 0;
        }

        private void cboTipoCalculoPIS_SelectedIndexChanged(object sender, EventArgs e) =>
            TipoCalculo(cboTipoCalculoPIS, lblPAliquotaPIS, txtPAliquotaPIS, lblVAliquotaPIS, txtVAliquotaPIS);

        private void cboTipoCalculoPISST_SelectedIndexChanged(object sender, EventArgs e) =>
            TipoCalculo(cboTipoCalculoPISST, lblPAliquotaPISST, txtPAliquotaPISST, lblVAliquotaPISST, txtVAliquotaPISST);

        private void cboTipoCalculoCOFINS_SelectedIndexChanged(object sender, EventArgs e) =>
            TipoCalculo(cboTipoCalculoCOFINS, lblPAliquotaCOFINS, txtPAliquotaCOFINS, lblVAliquotaCOFINS, txtVAliquotaCOFINS);

        private void cboTipoCalculoCOFINSST_SelectedIndexChanged(object sender, EventArgs e) =>
            TipoCalculo(cboTipoCalculoCOFINSST, lblPAliquotaCOFINSST, txtPAliquotaCOFINSST, lblVAliquotaCOFINSST, txtVAliquotaCOFINSST);

        /// <summary>"Percentual" opens the % rate, "Em Valor" the value rate; the other box goes back to zero.</summary>
        private static void TipoCalculo(ComboBox tipoCalculo, Label lblP, zCaixaValores txtP, Label lblV, zCaixaValores txtV)
        {
            // Index 1 enables the percentage rate and index 2 the value rate; index 0 enables
            // neither.
            lblP.Enabled = txtP.Enabled = tipoCalculo.SelectedIndex == 1;
            lblV.Enabled = txtV.Enabled = tipoCalculo.SelectedIndex == 2;
            // A disabled rate box is zeroed, so a rate from the previous calculation type cannot
            // stay behind.
            if (!txtP.Enabled) txtP.Text = "0";
            if (!txtV.Enabled) txtV.Text = "0";
        }

        private void cboSitTribIPI_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The first entry means no IPI; any other enables the rate and classification boxes.
            bool ipi = cboSitTribIPI.SelectedIndex > 0;
            lblAliquotaIPI.Enabled = txtAliquotaIPI.Enabled = lblClasseEnquad.Enabled = txtClasseEnquad.Enabled =
                lblCodigoEnquad.Enabled = txtCodigoEnquad.Enabled = ipi;
        }

        /// <summary>
        /// Image 1 marks an expanded node, image 0 a collapsed one.
        /// </summary>
        private void tvListaServico_AfterExpand(object sender, TreeViewEventArgs e) => e.Node.ImageIndex = e.Node.SelectedImageIndex = 1;

        private void tvListaServico_AfterCollapse(object sender, TreeViewEventArgs e) => e.Node.ImageIndex = e.Node.SelectedImageIndex = 0;

        #endregion

        #region Combustível

        private void txtcProdANP_Leave(object sender, EventArgs e)
        {
            // Zero or negative codes do no lookup.
            if (txtcProdANP.Valor32 <= 0) return;
            TabelaANP anp = new BLLTabelaANP().Exibir(txtcProdANP.Valor32, TipoBuscaANP.codigo);
            // An unknown code leaves the description as it was.
            if (anp != null) cboANP.Text = anp.Descricao;
        }

        /// <summary>An imported fuel has origin 99 (exterior); a national one the issuer's state.</summary>
        private void cboIndImport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 means imported.
            if (cboIndImport.SelectedIndex == 1)
                cboUFOrigComb.SelectedValue = (short)99;
            else
                cboUFOrigComb.SelectedValue = EmitentePadrao.codEstado;
        }

        #endregion

        #region SKU

        private void txtSKU_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Whitespace keys are swallowed, so an SKU cannot contain spaces.
            if (char.IsWhiteSpace(e.KeyChar)) e.Handled = true;
        }

        /// <summary>An SKU is unique: one another item already uses is refused before saving.</summary>
        private void txtSKU_Validating(object sender, CancelEventArgs e)
        {
            string sku = txtSKU.Text.Trim();
            eProvider.SetError(txtSKU, string.Empty);
            // An empty SKU, or the item's own starting SKU, is never checked. That comparison is
            // exact, while the search below ignores case.
            if (sku == string.Empty || sku == SKU_inicial) return;
            // Searches every stored SKU; e.g. "abc" is refused when another item has "ABC".
            if (ObjItens.ItensSKU().Rows.Cast<DataRow>().Any(r => string.Equals(r["SKU"]?.ToString(), sku, StringComparison.OrdinalIgnoreCase)))
            {
                eProvider.SetError(txtSKU, "O SKU informado já foi cadastrado para outro item.");
                // Cancelling keeps focus in the box until the SKU changes.
                e.Cancel = true;
            }
        }

        #endregion

        #region Marcas e gêneros

        private void mnuMarcaNova_Click(object sender, EventArgs e) => AbrirCadastro(new frmItensMarca(), CarregarMarcas);

        private void mnuMarcaAlterar_Click(object sender, EventArgs e) => AbrirCadastro(new frmItensMarca(), CarregarMarcas);

        private void mnuMarcaExcluir_Click(object sender, EventArgs e)
        {
            // No choice, or a DBNull row, gives nothing to delete.
            if (cboMarca.SelectedValue == null || cboMarca.SelectedValue == DBNull.Value) return;
            if (MessageBox.Show("Confirma a exclusão da marca " + cboMarca.Text + "?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                new BLLItensMarca().Excluir(Convert.ToInt64(cboMarca.SelectedValue));
                // Index 0 is selected first, so CarregarMarcas does not try to select the deleted
                // brand again.
                cboMarca.SelectedIndex = 0;
                CarregarMarcas();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro ao excluir a marca...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuGeneroNovo_Click(object sender, EventArgs e) => AbrirCadastro(new frmGeneros(), CarregarGeneros);

        private void mnuGeneroAlterar_Click(object sender, EventArgs e) => AbrirCadastro(new frmGeneros(), CarregarGeneros);

        private void mnuGeneroExcluir_Click(object sender, EventArgs e)
        {
            // Unlike brands, only a null value is tested here.
            if (cboGenero.SelectedValue == null) return;
            if (MessageBox.Show("Confirma a exclusão do gênero " + cboGenero.Text + "?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                new BLLGeneros().Excluir(Convert.ToInt64(cboGenero.SelectedValue));
                CarregarGeneros();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro ao excluir o gênero...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static void AbrirCadastro(Form frm, Action recarregar)
        {
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            // The list reloads however the form was closed, so new or changed entries show up.
            recarregar();
        }

        #endregion

        #region Composição

        private void btAddComposicao_Click(object sender, EventArgs e)
        {
            // Needs a DataRowView with a positive id; anything else is ignored.
            if (!(cboItemComposicao.SelectedItem is DataRowView r) || Convert.ToInt64(r["iditem"]) <= 0) return;
            // A part already in the grid is refused instead of added a second time.
            if (dgvComposicao.Rows.Cast<DataGridViewRow>().Any(x => Convert.ToInt64(x.Cells["colIDItem"].Value) == Convert.ToInt64(r["iditem"])))
            {
                MessageBox.Show("Este item já está na composição.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Missing costs and price count as zero.
            decimal custo = Convert.ToDecimal(r["custo"] == DBNull.Value ? 0 : r["custo"]);
            decimal customedio = Convert.ToDecimal(r["customedio"] == DBNull.Value ? 0 : r["customedio"]);
            decimal preco = Convert.ToDecimal(r["preco"] == DBNull.Value ? 0 : r["preco"]);
            // Order is the next row number and quantity starts at 1, so each unit value is also
            // its total.
            dgvComposicao.Rows.Add((short)(dgvComposicao.Rows.Count + 1), Convert.ToInt64(r["iditem"]), r["descricao"], r["idMedida"], 1m, custo, custo, customedio, customedio, preco, preco);
        }

        private void dgvComposicao_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string coluna = dgvComposicao.Columns[e.ColumnIndex].Name;
            if (coluna != "colQuantidade" && coluna != "colPreco") return;
            // Quantity and price must parse and be above zero; otherwise the edit stays open.
            if (!decimal.TryParse(Convert.ToString(e.FormattedValue), out decimal valor) || valor <= 0)
            {
                MessageBox.Show("Informe um valor maior que zero.", "Valor inválido...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }

        private void dgvComposicao_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridViewRow r = dgvComposicao.Rows[e.RowIndex];
            decimal qtd = Convert.ToDecimal(r.Cells["colQuantidade"].Value);
            // Totals are unit times quantity: quantity 2 with unit cost 3,50 gives 7,00.
            r.Cells["colTotal"].Value = Convert.ToDecimal(r.Cells["colCUnit"].Value) * qtd;
            r.Cells["colCMTotal"].Value = Convert.ToDecimal(r.Cells["colCMUnit"].Value) * qtd;
            r.Cells["colPrecoTotal"].Value = Convert.ToDecimal(r.Cells["colPreco"].Value) * qtd;
            // The item's costs follow after each change.
            CalcularCustoComposicao();
        }

        private void dgvComposicao_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The editing control is reused between cells, so the handler is removed before it is
            // added to keep it from running twice.
            e.Control.KeyPress -= SomenteNumeros;
            e.Control.KeyPress += SomenteNumeros;
        }

        private static void SomenteNumeros(object sender, KeyPressEventArgs e)
        {
            // Digits, control keys, comma and dot pass; every other key is swallowed.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.') e.Handled = true;
        }

        private void dgvComposicao_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) => CalcularCustoComposicao();

        private void dgvComposicao_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Remaining rows are renumbered from 1, so the order has no gaps after a removal.
            foreach (DataGridViewRow r in dgvComposicao.Rows) r.Cells["colOrdem"].Value = (short)(r.Index + 1);
            CalcularCustoComposicao();
        }

        private void dgvComposicao_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete during a cell edit belongs to the editor, so the row is not removed then.
            if (e.KeyCode != Keys.Delete || dgvComposicao.CurrentRow == null || dgvComposicao.IsCurrentCellInEditMode) return;
            long idParte = Convert.ToInt64(dgvComposicao.CurrentRow.Cells["colIDItem"].Value);
            // A stored item loses the part in the database at once; a new item only loses the grid
            // row.
            if (tipo == "A") ObjItens.ComposicaoRemove(idItem, idParte);
            dgvComposicao.Rows.Remove(dgvComposicao.CurrentRow);
        }

        /// <summary>
        /// The cost of a composed item is the sum of its parts; a manufactured one spreads it over
        /// the quantity produced (as btGravar does when saving).
        /// </summary>
        private void CalcularCustoComposicao()
        {
            // An empty composition leaves the costs as typed.
            if (dgvComposicao.Rows.Count == 0) return;
            decimal total = dgvComposicao.Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToDecimal(r.Cells["colTotal"].Value));
            decimal totalCM = dgvComposicao.Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToDecimal(r.Cells["colCMTotal"].Value));
            // Divides by the produced quantity only when it is visible and above zero, otherwise
            // by 1. Example: parts totalling 30,00 with 4 produced give a cost of 7,5000.
            decimal qtd = txtQtdProduzida.Visible && txtQtdProduzida.Valor > 0 ? txtQtdProduzida.Valor : 1;
            // Four decimals are kept, while the margin calculation rounds the price to two.
            txtCustoUltimaAquisicao.Text = Math.Round(total / qtd, 4).ToString();
            txtCustoMedioEstoque.Text = Math.Round(totalCM / qtd, 4).ToString();
        }

        #endregion

        #region Similaridade

        private void btAddSimilar_Click(object sender, EventArgs e)
        {
            // Similar items are stored at once under the item's id, so a new item has to be saved
            // first.
            if (tipo != "A")
            {
                MessageBox.Show("Grave o item antes de informar os itens similares.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (cboSimilar.SelectedValue == null) return;
            // The link is written straight to the database, and the grid is reloaded from there.
            ObjItens.IncluirSimilar(idItem, Convert.ToInt64(cboSimilar.SelectedValue));
            RealimentarGridSimilaridade();
        }

        private void dgvSimilar_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a stored item's similar items can be removed; the link is deleted at once.
            if (e.KeyCode != Keys.Delete || dgvSimilar.CurrentRow == null || tipo != "A") return;
            ObjItens.ExcluirSimilar(idItem, Convert.ToInt64(dgvSimilar.CurrentRow.Cells["colidItemSimilar"].Value));
            RealimentarGridSimilaridade();
        }

        #endregion

        #region Reforma Tributária (IBS e CBS)

        /// <summary>
        /// Indexed by cboRTModelo's SelectedIndex: index 0 gives "55" and index 2 gives "SE".
        /// </summary>
        private static readonly string[] ModelosRT = { "55", "65", "SE" };

        private void cboRTCST_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while the CST list is being bound or when nothing is selected.
            if (carregando_CST || !(cboRTCST.SelectedItem is IBSCBS_CST cst)) return;
            carregando_cClassTrib = true;
            cboRTcClassTrib.DisplayMember = "DescricaoDisplay";
            cboRTcClassTrib.ValueMember = "cClassTrib";
            // The class list comes from the chosen CST, sorted by class code.
            cboRTcClassTrib.DataSource = cst.Lista_cClassTrib.OrderBy(x => x.cClassTrib).ToList();
            carregando_cClassTrib = false;
            // Called once after binding, so the reductions follow the first class of the new list.
            cboRTcClassTrib_SelectedIndexChanged(cboRTcClassTrib, EventArgs.Empty);
        }

        private void cboRTcClassTrib_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while the class list is being bound.
            if (carregando_cClassTrib || !(cboRTcClassTrib.SelectedItem is IBSCBS_cClassTrib c)) return;
            txtPRedCBS.Text = c.pRedCBS.ToString();
            txtPRedIBS.Text = c.pRedIBS.ToString();
            // The effective rates are recomputed, since the reductions just changed.
            CalculosIBSCBS_TextChanged(sender, e);
        }

        /// <summary>The effective rates follow the rates and reductions: CBS 0,9% with 60% reduction gives 0,36%.</summary>
        private void CalculosIBSCBS_TextChanged(object sender, EventArgs e)
        {
            txtAliquotaEfetCBS.Text = (txtAliquotaCBS.Valor * (1 - txtPRedCBS.ValorPercentual)).ToString();
            // The two IBS rates are added before the reduction: UF 0,05 plus municipal 0,05 with
            // 60% reduction gives 0,04.
            txtAliquotaEfetIBS.Text = ((txtAliquotaIBSUF.Valor + txtAliquotaIBSMun.Valor) * (1 - txtPRedIBS.ValorPercentual)).ToString();
        }

        private void ExibirRefTribut()
        {
            ListaRefTribut.Items.Clear();
            // A null list shows as empty.
            foreach (ItensEmitenteRT rt in RefTribut ?? new List<ItensEmitenteRT>())
            {
                ListViewItem lvi = new ListViewItem(rt.TipoDFe) { Tag = rt };
                // The CST is shown as three digits and the class as six, with every rate to four
                // decimals.
                lvi.SubItems.AddRange(new[] { rt.cClassTrib?.CST?.CST.ToString("000") ?? string.Empty, rt.cClassTrib?.cClassTrib.ToString("000000") ?? string.Empty,
                    rt.pCBS.ToString("N4"), rt.pDifCBS.ToString("N4"), rt.pRedAliqCBS.ToString("N4"), rt.pAliqEfetCBS.ToString("N4"),
                    rt.pIBSUF.ToString("N4"), rt.pIBSMun.ToString("N4"), rt.pDifIBS.ToString("N4"), rt.pRedAliqIBS.ToString("N4"), rt.pAliqEfetIBS.ToString("N4") });
                ListaRefTribut.Items.Add(lvi);
            }
        }

        /// <summary>Notes the fields as the configuration of the chosen DF-e model, replacing the one it had.</summary>
        private void btRTAnotar_Click(object sender, EventArgs e)
        {
            // Needs a model and a class; otherwise nothing is noted.
            if (cboRTModelo.SelectedIndex < 0 || !(cboRTcClassTrib.SelectedItem is IBSCBS_cClassTrib c)) return;
            // A class with no CST gets the selected CST, so the list can show it.
            if (c.CST == null) c.CST = cboRTCST.SelectedItem as IBSCBS_CST;
            ItensEmitenteRT rt = new ItensEmitenteRT
            {
                idEmitente = EmitentePadrao.idEmitente,
                idItem = tipo == "A" ? idItem : 0,
                Modelo = ModelosRT[cboRTModelo.SelectedIndex],
                cClassTrib = c,
                pCBS = txtAliquotaCBS.Valor,
                pDifCBS = txtPDifCBS.Valor,
                pRedAliqCBS = txtPRedCBS.Valor,
                pAliqEfetCBS = txtAliquotaEfetCBS.Valor,
                pIBSUF = txtAliquotaIBSUF.Valor,
                pIBSMun = txtAliquotaIBSMun.Valor,
                pDifIBS = txtPDifIBS.Valor,
                pRedAliqIBS = txtPRedIBS.Valor,
                pAliqEfetIBS = txtAliquotaEfetIBS.Valor
            };
            RefTribut = RefTribut ?? new List<ItensEmitenteRT>();
            // Remove then Add: an entry equal to rt already in the list is dropped first, so the
            // list keeps a single copy.
            RefTribut.Remove(rt);
            RefTribut.Add(rt);
            ExibirRefTribut();
        }

        private void btRTAlterar_Click(object sender, EventArgs e)
        {
            if (ListaRefTribut.SelectedItems.Count != 1) return;
            ItensEmitenteRT rt = (ItensEmitenteRT)ListaRefTribut.SelectedItems[0].Tag;
            // The model goes first, then the CST, because the class list is rebuilt from the CST
            // before the class can be chosen.
            cboRTModelo.SelectedIndex = rt.ModeloIndex;
            if (rt.cClassTrib?.CST != null) cboRTCST.SelectedValue = rt.cClassTrib.CST.CST;
            if (rt.cClassTrib != null) cboRTcClassTrib.SelectedValue = rt.cClassTrib.cClassTrib;
            // The stored rates and reductions come after the class is selected, so they win over
            // the reductions the class handler writes.
            txtAliquotaCBS.Text = rt.pCBS.ToString();
            txtPDifCBS.Text = rt.pDifCBS.ToString();
            txtPRedCBS.Text = rt.pRedAliqCBS.ToString();
            txtAliquotaIBSUF.Text = rt.pIBSUF.ToString();
            txtAliquotaIBSMun.Text = rt.pIBSMun.ToString();
            txtPDifIBS.Text = rt.pDifIBS.ToString();
            txtPRedIBS.Text = rt.pRedAliqIBS.ToString();
            // Called directly, so the effective rates match the values just restored.
            CalculosIBSCBS_TextChanged(sender, e);
        }

        private void ListaRefTribut_DoubleClick(object sender, EventArgs e) => btRTAlterar_Click(sender, e);

        private void btRTExcluir_Click(object sender, EventArgs e)
        {
            if (ListaRefTribut.SelectedItems.Count != 1) return;
            ItensEmitenteRT rt = (ItensEmitenteRT)ListaRefTribut.SelectedItems[0].Tag;
            if (MessageBox.Show("Excluir a configuração para " + rt.TipoDFe + "?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // A stored item's configuration is deleted in the database at once; a new item's only
            // leaves the list.
            if (tipo == "A") BLLItensEmitenteRT.Excluir(rt, idItem, rt.Modelo);
            RefTribut.Remove(rt);
            ExibirRefTribut();
        }

        private void ListaRefTribut_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete goes through the same confirmation as the button.
            if (e.KeyCode == Keys.Delete) btRTExcluir_Click(sender, e);
        }

        #endregion
    }
}
