/*
 * Changes one kind of setting on a whole set of items at once. When the form is shown, it fills
 * its combos and trees from business-layer lookups and primes the dependent fields by calling
 * their change handlers directly. Pressing Aplicar checks the permission and asks for
 * confirmation. Aplicar then reads only the controls of the selected tab and passes them, with a
 * filter built from the deduplicated ids, to one BLLItens batch method. The IBS/CBS tab is the
 * exception: it writes one ItensEmitenteRT row per id instead of using the filter. The flags
 * carregando_CST and carregando_cClassTrib mute selection handlers while a combo's DataSource is
 * replaced, so the CST → cClassTrib → rates cascade runs once, explicitly, after binding.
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
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Main code of the batch change of items (the lists of items and of supplier item codes open
    /// it with the chosen ids): the page shown decides what Aplicar changes in every chosen item,
    /// through BLLItens' batch methods. Atualizou tells the caller to reload.
    /// </summary>
    public partial class frmItensAlterar : System.Windows.Forms.Form
    {
        /// <summary>
        /// Deduplicated in the constructor, so the title, the confirmation count and Filtro each
        /// count an item once.
        /// </summary>
        private readonly List<long> ids;
        private readonly BLLItens ObjItens = new BLLItens();
        private readonly BLLGrupos objGrupo = new BLLGrupos();
        /// <summary>
        /// Flat list of groups with idGrupo &gt; 0 that MontaArvore walks recursively to build
        /// tvGrupos.
        /// </summary>
        private List<Grupos> ListaGrupos;
        /// <summary>
        /// Set by the toggle image; while false, Aplicar on the IBS/CBS tab returns false without
        /// writing anything.
        /// </summary>
        private bool InformRT;
        /// <summary>
        /// Raised around DataSource assignments so the SelectedIndexChanged events fired by binding
        /// return early instead of cascading half-built lists.
        /// </summary>
        private bool carregando_CST, carregando_cClassTrib;
        /// <summary>
        /// Indexed by cboRTModelo.SelectedIndex, so the combo's item order must match these three
        /// entries; an index of -1 is clamped to 0 in Aplicar.
        /// </summary>
        private static readonly string[] ModelosRT = { "55", "65", "SE" };

        /// <summary>True once Aplicar changed the items.</summary>
        public bool Atualizou { get; private set; }

        public frmItensAlterar(List<long> ids)
        {
            InitializeComponent();
            // Null becomes an empty list, which makes btAplicar return at once; duplicates go,
            // e.g. {5, 5, 7} becomes {5, 7} and the title reads "Alterar 2 itens".
            this.ids = (ids ?? new List<long>()).Distinct().ToList();
        }

        /// <summary>
        /// Rebuilt on each read, e.g. ids {5, 7} give " and idItem in (5, 7)"; it starts with " and
        /// " as an added condition, and btAplicar never reaches Aplicar with an empty list.
        /// </summary>
        private string Filtro => " and idItem in (" + string.Join(", ", ids) + ")";

        private void frmItensAlterar_HelpButtonClicked(object sender, CancelEventArgs e) => PedirAjuda.Ajudar();

        private void frmItensAlterar_Shown(object sender, EventArgs e)
        {
            // Any exception in the loading below stops the remaining steps, shows its message, and
            // the finally block still restores the cursor.
            Cursor = Cursors.WaitCursor;
            try
            {
                lblTitulo.Text = "Alterar " + ids.Count + (ids.Count == 1 ? " item" : " itens");
                CarregarTabelaA();
                CarregarTabelaB();
                ajustarCombos();

                // cboUFDevido keeps every state from the list, keyed by idEstado, and Aplicar
                // treats index 0 as "use the emitter's state"; cboUFOrigComb drops entries with an
                // empty idEstado and is keyed by codEstado.
                List<Estados> estados = BLLEstados.ListarEstados(string.Empty, true, false);
                Vincular(cboUFDevido, estados, "Descricao", "idEstado");
                Vincular(cboUFOrigComb, estados.Where(x => !string.IsNullOrEmpty(x.idEstado)).ToList(), "Descricao", "codEstado");

                // Return and transfer CFOPs are left out; the rest are sorted by number and split
                // into six combos by Tipo ("S" for the first three, "E" for the Compra ones) and
                // Destino (DE, FE, EX). Each combo gets its own list, so each has its own
                // selection.
                List<CFOP> cfops = new BLLCfop().Exibir().Where(x => !x.xDevol && !x.xTransf).OrderBy(x => x.NumCFOP).ToList();
                Vincular(cboCFOPDE, cfops.Where(x => x.Tipo == "S" && x.Destino == "DE").ToList(), "DescricaoDisplay", "NumCFOP");
                Vincular(cboCFOPFE, cfops.Where(x => x.Tipo == "S" && x.Destino == "FE").ToList(), "DescricaoDisplay", "NumCFOP");
                Vincular(cboCFOPEX, cfops.Where(x => x.Tipo == "S" && x.Destino == "EX").ToList(), "DescricaoDisplay", "NumCFOP");
                Vincular(cboCFOPDECompra, cfops.Where(x => x.Tipo == "E" && x.Destino == "DE").ToList(), "DescricaoDisplay", "NumCFOP");
                Vincular(cboCFOPFECompra, cfops.Where(x => x.Tipo == "E" && x.Destino == "FE").ToList(), "DescricaoDisplay", "NumCFOP");
                Vincular(cboCFOPEXCompra, cfops.Where(x => x.Tipo == "E" && x.Destino == "EX").ToList(), "DescricaoDisplay", "NumCFOP");

                // The ANP combo is also filled by text from txtcProdANP_Leave when a known code is
                // typed.
                Vincular(cboANP, new BLLTabelaANP().RelatTabelaANP(true), "Descricao", "cProdANP");
                CarregarMarcas();
                CarregarGrupos();
                tvGeneros.Nodes.Clear();
                // The id is stored as a long because Aplicar unboxes the Tag with a (long) cast,
                // which needs exactly that type.
                foreach (DataRow r in new BLLGeneros().Relatorio(true).Rows)
                    tvGeneros.Nodes.Add(r["descricao"].ToString()).Tag = Convert.ToInt64(r["idgenero"]);

                tvListaServico.Nodes.Clear();
                // Builds a three-level tree: Principal entries at the root, Secundario entries
                // under the root with the same idPrincipal, and Terciario entries under the
                // matching idPrincipal and idSecundario. A null report gives an empty tree.
                List<TabelaListaServico> servicos = BLLTabelaListaServico.Relatorio() ?? new List<TabelaListaServico>();
                foreach (TabelaListaServico p in servicos.Where(x => x.Principal))
                {
                    TreeNode np = tvListaServico.Nodes.Add(p.Descricao);
                    // The whole object is kept in Tag, so Aplicar can read Codigo from a node at
                    // any level.
                    np.Tag = p;
                    foreach (TabelaListaServico s in servicos.Where(x => x.Secundario && x.idPrincipal == p.idPrincipal))
                    {
                        TreeNode ns = np.Nodes.Add(s.Descricao);
                        ns.Tag = s;
                        foreach (TabelaListaServico t in servicos.Where(x => x.Terciario && x.idPrincipal == p.idPrincipal && x.idSecundario == s.idSecundario))
                            ns.Nodes.Add(t.Descricao).Tag = t;
                    }
                }

                // Index 0 selects ModelosRT[0] for the IBS/CBS rows.
                cboRTModelo.SelectedIndex = 0;
                // Assigning DataSource raises SelectedIndexChanged; the flag makes that call
                // return, and the handler is run once explicitly after binding.
                carregando_CST = true;
                cboRTCST.DisplayMember = "DescricaoDisplay";
                cboRTCST.ValueMember = "CST";
                cboRTCST.DataSource = BLLIBSCBS.TabelaClassificacaoIBSCBS();
                carregando_CST = false;
                cboRTCST_SelectedIndexChanged(cboRTCST, EventArgs.Empty);
                // SelectionChangeCommitted is not raised by code, so these calls set the
                // calculation-type combos and the enabled rate boxes for the initial CSTs.
                cboCSTPIS_SelectionChangeCommitted(cboCSTPIS, EventArgs.Empty);
                cboCSTCOFINS_SelectionChangeCommitted(cboCSTCOFINS, EventArgs.Empty);
                // When the index changes, cboIndImport_SelectedIndexChanged points cboUFOrigComb
                // at the emitter's state.
                cboIndImport.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro ao carregar...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private static void Vincular(ComboBox combo, object lista, string exibir, string valor)
        {
            // The members are set before DataSource so the list binds with them already in place.
            combo.DisplayMember = exibir;
            combo.ValueMember = valor;
            combo.DataSource = lista;
        }

        /// <summary>
        /// Also called after the brand dialogs close, so new or deleted brands show up.
        /// </summary>
        private void CarregarMarcas() => Vincular(cboMarca, new BLLItensMarca().Relatorio(true), "Descricao", "idMarca");

        private void CarregarGrupos()
        {
            tvGrupos.Nodes.Clear();
            // A null result gives an empty tree; groups with idGrupo ≤ 0 are never shown.
            ListaGrupos = (objGrupo.Listar() ?? new List<Grupos>()).Where(x => x.idGrupo > 0).ToList();
            // -1 starts the recursion at the roots.
            MontaArvore(-1, null);
        }

        private void MontaArvore(long idPai, TreeNode pNode)
        {
            // With idPai ≤ 0 it picks groups whose idSuperior ≤ 0 and adds them at the root;
            // otherwise it picks the children of idPai. E.g. group 3 with idSuperior 0 is a root,
            // and group 8 with idSuperior 3 goes under it.
            foreach (Grupos grupo in ListaGrupos.Where(x => idPai > 0 ? x.idSuperior == idPai : x.idSuperior <= 0))
            {
                TreeNode node = pNode == null ? tvGrupos.Nodes.Add(grupo.Descricao) : pNode.Nodes.Add(grupo.Descricao);
                node.Tag = grupo;
                MontaArvore(grupo.idGrupo, node);
            }
        }

        #region Aplicar

        private void btAplicar_Click(object sender, EventArgs e)
        {
            // With no ids or without the "ALT_CAD_PRO" permission nothing happens.
            if (!ids.Any() || !Permissao.Permitir("ALT_CAD_PRO")) return;
            if (MessageBox.Show(lblInfo.Text + "\n\nConfirma a alteração de " + ids.Count + (ids.Count == 1 ? " item?" : " itens?"), "Alterar itens...",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            Cursor = Cursors.WaitCursor;
            try
            {
                // When Aplicar returns false (e.g. no node chosen), no message is shown and
                // Atualizou stays as it was.
                if (!Aplicar()) return;
                // Set only after a successful Aplicar; an exception goes to the catch and leaves
                // it unchanged.
                Atualizou = true;
                MessageBox.Show("Alterações aplicadas com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro ao alterar os itens...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>Applies what the page shown holds; false when nothing was chosen on it.</summary>
        private bool Aplicar()
        {
            // Only the selected top tab decides what is written; a tab not listed below returns
            // false.
            var pagina = tabItem.SelectedTabPage;
            Itens item = new Itens();
            if (pagina == tpICMS)
            {
                item.idTabelaA = cboTabelaA.SelectedValue?.ToString() ?? string.Empty;
                item.idTabelaB = cboTabelaB.SelectedValue?.ToString() ?? string.Empty;
                // Fields that are disabled or in hidden panels are sent as 0, so a value typed
                // before its panel was hidden is not stored.
                item.ALIQT_APLIC_CALC_CREDITO = txtAACC.Enabled ? txtAACC.Valor : 0;
                item.ALIQT_ICMS = pnl_AICMS.Visible ? txtAliquotaICMS.Valor : 0;
                item.ALIQT_ICMS_ST = pnl_AICMSST.Visible ? txtAliquotaICMSST.Valor : 0;
                item.P_RED_BC_ICMS = pnl_PRBCICMS.Visible ? txtRedBCICMS.Valor : 0;
                item.P_RED_BC_ICMS_ST = pnl_PRBCICMSST.Visible ? txtRedBCICMSST.Valor : 0;
                item.P_BC_OPE_PRO = pnl_PBCOP.Visible ? txtBCOpeProp.Valor : 0;
                item.P_MARG_VAL_ADIC_ICMS_ST = pnl_PMVAICMSST.Visible ? txtMargValICMSST.Valor : 0;
                // Only the first character of the combo text is used as the code, e.g. a text
                // beginning "3" gives 3.
                item.MOD_BC_ICMS = Convert.ToInt16(cboModDetBCICMS.Text.Substring(0, 1));
                item.MOD_BC_ICMS_ST = Convert.ToInt16(cboModDetBCICMSST.Text.Substring(0, 1));
                item.MOTIVO_DESON_ICMS = Convert.ToInt16(cboModDesICMS.Text.Substring(0, 1));
                item.COM_PART_ICMS_INTER_UF = optComPartilha.Checked;
                item.ICMSST_DEVID_UF = optICMSSTDevido.Checked;
                // Index 0 or less falls back to the emitter's state.
                item.UF_ICMS_ST_DEVID_OPER = cboUFDevido.SelectedIndex > 0 ? cboUFDevido.SelectedValue.ToString() : EmitentePadrao.idEstado;
                return ObjItens.AlterarICMS(item, Filtro);
            }
            if (pagina == tpIBSCBS)
            {
                // Needs the switch on and a cClassTrib object selected; otherwise the page counts
                // as unchanged.
                if (!InformRT || !(cboRTcClassTrib.SelectedItem is IBSCBS_cClassTrib c)) return false;
                // Writes one row per id for the default emitter with the same rates; returns true
                // once Gravar returns, and an exception reaches btAplicar's catch.
                BLLItensEmitenteRT.Gravar(ids.Select(id => new ItensEmitenteRT
                {
                    idEmitente = EmitentePadrao.idEmitente,
                    idItem = id,
                    Modelo = ModelosRT[Math.Max(0, cboRTModelo.SelectedIndex)],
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
                }).ToList());
                return true;
            }
            if (pagina == tpISSQN)
            {
                // The ISS sub-tab chooses the field: the first character of the situation, the
                // rate, the CNAE, or else the selected service-list node, which is required.
                if (tabISS.SelectedTabPage == tpISS_SitTrib) return ObjItens.AlterarISSQN_SitTrib(cboSituacaoTribISS.Text.Substring(0, 1), Filtro);
                if (tabISS.SelectedTabPage == tpISS_Aliquota) return ObjItens.AlterarISSQN_Aliquota(txtAliquotaISS.Valor, Filtro);
                if (tabISS.SelectedTabPage == tpISS_CNAE) return ObjItens.AlterarISSQN_CNAE(txtCNAE.Text, Filtro);
                if (tvListaServico.SelectedNode == null) return false;
                return ObjItens.AlterarISSQN_ListaServico(((TabelaListaServico)tvListaServico.SelectedNode.Tag).Codigo, Filtro);
            }
            if (pagina == tpPISCOFINS)
            {
                // The CST is the two-digit prefix of the text, e.g. "01…" gives 1; rate boxes that
                // are disabled are sent as 0.
                item.SITTRIBPIS = Convert.ToInt16(cboCSTPIS.Text.Substring(0, 2));
                item.TipoCalculoPIS = cboTipoCalculoPIS.Text;
                item.PAliquotaPIS = txtPAliquotaPIS.Enabled ? txtPAliquotaPIS.Valor : 0;
                item.VAliquotaPIS = txtVAliquotaPIS.Enabled ? txtVAliquotaPIS.Valor : 0;
                item.SITTRIBCOFINS = Convert.ToInt16(cboCSTCOFINS.Text.Substring(0, 2));
                item.TipoCalculoCOFINS = cboTipoCalculoCOFINS.Text;
                item.PAliquotaCOFINS = txtPAliquotaCOFINS.Enabled ? txtPAliquotaCOFINS.Valor : 0;
                item.VAliquotaCOFINS = txtVAliquotaCOFINS.Enabled ? txtVAliquotaCOFINS.Valor : 0;
                return ObjItens.AlterarPISCOFINS(item, Filtro);
            }
            if (pagina == tpCFOP)
            {
                // All six CFOPs must be chosen, since both the sale and the purchase CFOPs are
                // written together.
                if (cboCFOPDE.SelectedIndex < 0 || cboCFOPFE.SelectedIndex < 0 || cboCFOPEX.SelectedIndex < 0 ||
                    cboCFOPDECompra.SelectedIndex < 0 || cboCFOPFECompra.SelectedIndex < 0 || cboCFOPEXCompra.SelectedIndex < 0)
                {
                    MessageBox.Show("Nenhum campo de CFOP pode ficar sem preenchimento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                item.CFOP_DE = Convert.ToInt16(cboCFOPDE.SelectedValue);
                item.CFOP_FE = Convert.ToInt16(cboCFOPFE.SelectedValue);
                item.CFOP_EX = Convert.ToInt16(cboCFOPEX.SelectedValue);
                item.CFOP_DE_Entrada = Convert.ToInt16(cboCFOPDECompra.SelectedValue);
                item.CFOP_FE_Entrada = Convert.ToInt16(cboCFOPFECompra.SelectedValue);
                item.CFOP_EX_Entrada = Convert.ToInt16(cboCFOPEXCompra.SelectedValue);
                // The purchase CFOPs are written only if AlterarCFOP returned true, because &&
                // short-circuits.
                return ObjItens.AlterarCFOP(item, Filtro) && ObjItens.AlterarTributacaoCompra(item, Filtro, "CFOP");
            }
            if (pagina == tpTribCompra)
            {
                // Unlike the ICMS tab, an empty selection here gives null rather than an empty
                // string.
                item.idTabelaACompra = cboOrigemCompra.SelectedValue?.ToString();
                item.idTabelaBCompra = cboCSTICMSCompra.SelectedValue?.ToString();
                item.AliquotaICMSCompra = txtAliquotaICMSCompra.Valor;
                item.CSTIPICompra = cboCSTIPICompra.Text.Substring(0, 2);
                item.CSTPISCompra = Convert.ToInt16(cboCSTPISCompra.Text.Substring(0, 2));
                item.AliquotaPISCompra = txtAliquotaPISCompra.Valor;
                item.CSTCOFINSCompra = Convert.ToInt16(cboCSTCOFINSCompra.Text.Substring(0, 2));
                item.AliquotaCOFINSCompra = txtAliquotaCOFINSCompra.Valor;
                // The caption of the selected purchase sub-tab is passed as the selector, so
                // renaming a sub-tab changes what is sent.
                return ObjItens.AlterarTributacaoCompra(item, Filtro, tabTributacaoCompra.SelectedTabPage.Text);
            }
            if (pagina == tpComissao) return ObjItens.AlterarComissao(txtComisAtendente.Valor, txtComisTecnico.Valor, Filtro);
            // The cost base is "M" when the average stock cost option is chosen and "U" otherwise;
            // the last two flags are "apply to prices" (false only for optNaoAplicarMargem) and
            // "only when larger".
            if (pagina == tpMargem)
                return ObjItens.AlterarMargem(chkMargem.Checked, txtMargemLucro.Valor, optBaseadoCustoMedioEstoque.Checked ? "M" : "U", Filtro,
                    !optNaoAplicarMargem.Checked, optAplicarMargemSeMaior.Checked);
            if (pagina == tpDescontoMaximo) return ObjItens.AlterarDescontoMaximo(txtDescontoMaximo.Valor, Filtro);
            if (pagina == tpNCM) return ObjItens.AlterarNCM(txtNCM.Text, cboCEST.SelectedValue?.ToString(), Filtro);
            if (pagina == tpInativo) return ObjItens.AlterarStatus(optInativar.Checked, Filtro);
            if (pagina == tpQtdMinima) return ObjItens.AlterarControlaQtdMinima(chkControlaQtdMinima.Checked, Filtro);
            if (pagina == tpGrupos)
            {
                // A group must be chosen; its Tag holds the Grupos object set in MontaArvore.
                if (tvGrupos.SelectedNode == null) return false;
                return ObjItens.AlterarGrupoSubgrupo(((Grupos)tvGrupos.SelectedNode.Tag).idGrupo, Filtro);
            }
            if (pagina == tpGeneros)
            {
                if (tvGeneros.SelectedNode == null) return false;
                return ObjItens.AlterarGenero((long)tvGeneros.SelectedNode.Tag, Filtro);
            }
            if (pagina == tpFCP) return ObjItens.AlterarFCP(txtpFCP.Valor, Filtro);
            if (pagina == tpDestacar) return ObjItens.AlterarDestacar(chkDestacar.Checked, Filtro);
            // With the box unchecked, every fuel argument goes as zero, empty, null or false. The
            // import flag is index 1 of cboIndImport, and the (short?) cast needs SelectedValue to
            // be a boxed short (codEstado) or null.
            if (pagina == tpCombustivel)
                return ObjItens.AlterarCombustivel(chkCombustivel.Checked, chkCombustivel.Checked ? txtcProdANP.Valor32 : 0, chkCombustivel.Checked ? cboANP.Text : string.Empty,
                    chkCombustivel.Checked ? txtCODIF.Text : null, Filtro, chkCombustivel.Checked && cboIndImport.SelectedIndex == 1,
                    chkCombustivel.Checked ? (short?)cboUFOrigComb.SelectedValue : null);
            if (pagina == tpIPI)
            {
                // Index 0 means no IPI situation: the class, code and rate are cleared as well.
                bool ipi = cboSitTribIPI.SelectedIndex > 0;
                item.SITTRIBIPI = ipi ? cboSitTribIPI.Text.Substring(0, 2) : string.Empty;
                item.ClasseEnquadIPI = ipi ? txtClasseEnquad.Text : string.Empty;
                item.CodEnquadIPI = ipi ? txtCodigoEnquad.Text : string.Empty;
                item.AliquotaIPI = ipi ? txtAliquotaIPI.Valor : 0;
                return ObjItens.AlterarIPI(item, Filtro);
            }
            if (pagina == tpLocalitem) return ObjItens.AlterarLocalItem(txtLocalItem.Text, Filtro);
            // The combo indexes are passed as they are, so the item order of both combos is part
            // of the contract; "+" raises and "-" lowers.
            if (pagina == tpCustos)
                return ObjItens.AlterarCustos(cboCustosAlterar.SelectedIndex, cboCustosTipo.SelectedIndex, txtCustosValor.Valor,
                    rbCustosAumentar.Checked ? "+" : "-", chkCustosPreco.Checked, Filtro);
            if (pagina == tpMarcas)
                return ObjItens.AlterarMarca(cboMarca.SelectedValue == null || cboMarca.SelectedValue == DBNull.Value ? -1 : Convert.ToInt32(cboMarca.SelectedValue), Filtro);
            return false;
        }

        #endregion

        #region Campos

        /// <summary>
        /// Sub-tab changes go through the same handler as the main tab.
        /// </summary>
        private void tabISS_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) => tabItem_SelectedPageChanged(sender, e);

        private void tabTributacaoCompra_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) => tabItem_SelectedPageChanged(sender, e);

        private void chkMargem_CheckedChanged(object sender, EventArgs e)
        {
            // Without the price following the margin on new entries, "apply only on new entries" means nothing.
            optNaoAplicarMargem.Enabled = chkMargem.Checked;
            // Leaves no disabled option checked, by moving the choice to "all".
            if (!chkMargem.Checked && optNaoAplicarMargem.Checked) optAplicarMargemTodos.Checked = true;
        }

        private void chkCombustivel_CheckedChanged(object sender, EventArgs e)
        {
            // All fuel fields are enabled or disabled with the check box.
            lblCodANP.Enabled = txtcProdANP.Enabled = cboANP.Enabled = lblCODIF.Enabled = txtCODIF.Enabled =
                lblIndImport.Enabled = cboIndImport.Enabled = lblUFOrigComb.Enabled = cboUFOrigComb.Enabled = chkCombustivel.Checked;
        }

        /// <summary>
        /// Index 0 switches the value box to percentage mode.
        /// </summary>
        private void cboCustosTipo_SelectedIndexChanged(object sender, EventArgs e) => txtCustosValor.Porcentagem = cboCustosTipo.SelectedIndex == 0;

        private void txtcProdANP_Leave(object sender, EventArgs e)
        {
            // Only positive codes are looked up; an unknown code leaves the combo text as it is.
            if (txtcProdANP.Valor32 <= 0) return;
            TabelaANP anp = new BLLTabelaANP().Exibir(txtcProdANP.Valor32, TipoBuscaANP.codigo);
            if (anp != null) cboANP.Text = anp.Descricao;
        }

        private void cboIndImport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 sets the origin to the value 99; any other index sets it to the emitter's
            // codEstado.
            if (cboIndImport.SelectedIndex == 1)
                cboUFOrigComb.SelectedValue = (short)99;
            else
                cboUFOrigComb.SelectedValue = EmitentePadrao.codEstado;
        }

        /// <summary>
        /// Rebinds the CEST list to the codes listed for the NCM just typed.
        /// </summary>
        private void txtNCM_Leave(object sender, EventArgs e) => Vincular(cboCEST, new BLLTabelaCEST().ListaCESTxNCM(txtNCM.Valor32), "Descricao", "CEST");

        /// <summary>"Localizar NCM": o NCM escolhido na tabela vai para o campo NCM.</summary>
        private void btLocalizarNCM_Click(object sender, EventArgs e)
        {
            string ncm = ctrRelatTabelaNCM.Localizar(this);
            // A null result leaves the NCM as it was.
            if (ncm == null) return;
            txtNCM.Text = ncm;
            // Focusing the box means leaving it later runs txtNCM_Leave, which reloads the CEST
            // list.
            txtNCM.Focus();
        }

        /// <summary>
        /// Image 1 marks an expanded node and image 0 a collapsed one.
        /// </summary>
        private void tvListaServico_AfterExpand(object sender, TreeViewEventArgs e) => e.Node.ImageIndex = e.Node.SelectedImageIndex = 1;

        private void tvListaServico_AfterCollapse(object sender, TreeViewEventArgs e) => e.Node.ImageIndex = e.Node.SelectedImageIndex = 0;

        #endregion

        #region PIS e COFINS

        /// <summary>CST 01 and 02 are computed by percentage, 03 by value, 05 opens the ST type and 49 lets the user choose.</summary>
        private void AjustarCST(ComboBox cst, ComboBox tipoCalculo, Control lblTipoCalculo, ComboBox tipoCalculoST, Control lblTipoCalculoST)
        {
            if (cst.SelectedIndex < 0) return;
            // The code is the two-digit prefix, e.g. "03…" gives 3 and selects calculation type 2;
            // any code not listed in the summary selects 0 and leaves the type disabled.
            int codigo = Convert.ToInt32(cst.Text.Substring(0, 2));
            tipoCalculo.Enabled = lblTipoCalculo.Enabled = codigo == 49;
            tipoCalculo.SelectedIndex = codigo == 1 || codigo == 2 ? 1 : codigo == 3 ? 2 : 0;
            tipoCalculoST.Enabled = lblTipoCalculoST.Enabled = codigo == 5;
            // The ST type always restarts at index 0 when the CST changes.
            tipoCalculoST.SelectedIndex = 0;
        }

        private void cboCSTPIS_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // AjustarCST sets the indexes in code, which does not raise SelectionChangeCommitted,
            // so the rate boxes are updated here by calling both handlers.
            AjustarCST(cboCSTPIS, cboTipoCalculoPIS, lblTipoCalculoPIS, cboTipoCalculoPISST, lblTipoCalculoPISST);
            cboTipoCalculoPIS_SelectionChangeCommitted(sender, e);
            cboTipoCalculoPISST_SelectionChangeCommitted(sender, e);
        }

        private void cboCSTCOFINS_SelectionChangeCommitted(object sender, EventArgs e)
        {
            AjustarCST(cboCSTCOFINS, cboTipoCalculoCOFINS, label5, cboTipoCalculoCOFINSST, label1);
            cboTipoCalculoCOFINS_SelectionChangeCommitted(sender, e);
            cboTipoCalculoCOFINSST_SelectionChangeCommitted(sender, e);
        }

        /// <summary>
        /// Index 1 enables only the percentage box, index 2 only the value box, and index 0
        /// neither; a disabled box is reset to "0", so Aplicar never sends a hidden rate.
        /// </summary>
        private static void TipoCalculo(ComboBox tipoCalculo, zFerramentas.zCaixaValores txtP, zFerramentas.zCaixaValores txtV)
        {
            txtP.Enabled = tipoCalculo.SelectedIndex == 1;
            txtV.Enabled = tipoCalculo.SelectedIndex == 2;
            if (!txtP.Enabled) txtP.Text = "0";
            if (!txtV.Enabled) txtV.Text = "0";
        }

        private void cboTipoCalculoPIS_SelectionChangeCommitted(object sender, EventArgs e) => TipoCalculo(cboTipoCalculoPIS, txtPAliquotaPIS, txtVAliquotaPIS);
        private void cboTipoCalculoPISST_SelectionChangeCommitted(object sender, EventArgs e) => TipoCalculo(cboTipoCalculoPISST, txtPAliquotaPISST, txtVAliquotaPISST);
        private void cboTipoCalculoCOFINS_SelectionChangeCommitted(object sender, EventArgs e) => TipoCalculo(cboTipoCalculoCOFINS, txtPAliquotaCOFINS, txtVAliquotaCOFINS);
        private void cboTipoCalculoCOFINSST_SelectionChangeCommitted(object sender, EventArgs e) => TipoCalculo(cboTipoCalculoCOFINSST, txtPAliquotaCOFINSST, txtVAliquotaCOFINSST);

        #endregion

        #region Reforma Tributária

        private void pbInfoRT_Click(object sender, EventArgs e) => AtivarRT(!InformRT);

        /// <summary>The IBS and CBS fields are used only while the switch is on.</summary>
        private void AtivarRT(bool opcao)
        {
            InformRT = opcao;
            // The image and the enabled state of the IBS/CBS fields follow InformRT; the model
            // combo is not affected.
            pbInfoRT.Image = InformRT ? Properties.Resources.toggle_on18 : Properties.Resources.toggle_off18;
            cboRTCST.Enabled = cboRTcClassTrib.Enabled = txtAliquotaCBS.Enabled = txtPDifCBS.Enabled = txtPRedCBS.Enabled = txtAliquotaEfetCBS.Enabled =
                txtAliquotaIBSUF.Enabled = txtAliquotaIBSMun.Enabled = txtPDifIBS.Enabled = txtPRedIBS.Enabled = txtAliquotaEfetIBS.Enabled = InformRT;
        }

        private void cboRTCST_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the cClassTrib list of the chosen CST, sorted by code, then runs its
            // handler once explicitly.
            if (carregando_CST || !(cboRTCST.SelectedItem is IBSCBS_CST cst)) return;
            carregando_cClassTrib = true;
            cboRTcClassTrib.DisplayMember = "DescricaoDisplay";
            cboRTcClassTrib.ValueMember = "cClassTrib";
            cboRTcClassTrib.DataSource = cst.Lista_cClassTrib.OrderBy(x => x.cClassTrib).ToList();
            carregando_cClassTrib = false;
            cboRTcClassTrib_SelectedIndexChanged(cboRTcClassTrib, EventArgs.Empty);
        }

        private void cboRTcClassTrib_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (carregando_cClassTrib || !(cboRTcClassTrib.SelectedItem is IBSCBS_cClassTrib c)) return;
            // The classification's reduction percentages overwrite what the user typed, and the
            // effective rates are then recomputed.
            txtPRedCBS.Text = c.pRedCBS.ToString();
            txtPRedIBS.Text = c.pRedIBS.ToString();
            CalculosIBSCBS_TextChanged(sender, e);
        }

        private void CalculosIBSCBS_TextChanged(object sender, EventArgs e)
        {
            // Effective rate = rate × (1 − reduction); e.g. if ValorPercentual is 0.6, a CBS rate
            // of 0.9 gives 0.9 × 0.4 = 0.36. For IBS, the UF and municipal rates are added first,
            // e.g. 0.1 + 0 with 0.6 gives 0.04.
            txtAliquotaEfetCBS.Text = (txtAliquotaCBS.Valor * (1 - txtPRedCBS.ValorPercentual)).ToString();
            txtAliquotaEfetIBS.Text = ((txtAliquotaIBSUF.Valor + txtAliquotaIBSMun.Valor) * (1 - txtPRedIBS.ValorPercentual)).ToString();
        }

        #endregion

        #region Grupos e marcas

        private void mnuGrupoGerenciar_Click(object sender, EventArgs e)
        {
            frmGrupos frm = new frmGrupos { ShowInTaskbar = false };
            frm.ShowDialog();
            // The tree is rebuilt after the dialog closes, so the previous selection is lost.
            CarregarGrupos();
        }

        private void mnuGrupoExcluir_Click(object sender, EventArgs e)
        {
            if (tvGrupos.SelectedNode == null) return;
            if (MessageBox.Show("Confirma a exclusão do grupo " + tvGrupos.SelectedNode.Text + ".", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                // On success the tree is rebuilt; on failure the message is shown and the tree
                // stays as it was.
                objGrupo.Excluir(((Grupos)tvGrupos.SelectedNode.Tag).idGrupo);
                CarregarGrupos();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro ao excluir...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuMarcaNova_Click(object sender, EventArgs e)
        {
            // New and Alterar open the same dialog; the brand list is reloaded afterwards.
            new frmItensMarca { ShowInTaskbar = false }.ShowDialog();
            CarregarMarcas();
        }

        private void mnuMarcaAlterar_Click(object sender, EventArgs e) => mnuMarcaNova_Click(sender, e);

        private void mnuMarcaExcluir_Click(object sender, EventArgs e)
        {
            // Nothing happens when no brand is selected or its value is DBNull.
            if (cboMarca.SelectedValue == null || cboMarca.SelectedValue == DBNull.Value) return;
            if (MessageBox.Show("Confirma a exclusão da marca " + cboMarca.Text + "?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                new BLLItensMarca().Excluir(Convert.ToInt64(cboMarca.SelectedValue));
                CarregarMarcas();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro ao excluir a marca...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
