/*
 * Lets the user run, bookmark and close screens from the side menu tree (tvMenu) of the main
 * window, and handles a few other clicks, timers and start-up steps of that window.
 * ExecutarItemMenu is the single entry point for running a node: the tree's double-click and
 * Enter/Space keys both call it. It either dispatches a menu item's command string to the matching
 * handler or reopens an already open screen listed under the "Abertos" folder. Root folders are
 * looked up by their visible Text ("Favoritos", "Abertos"), so renaming them breaks those lookups.
 * The "Abertos" folder is filled by pnFormularios_ControlAdded and emptied by RemoverItemEmAbertos
 * and FecharTodos's Delete-key path. Favourites are written through BLLGeral, and the tree is then
 * refreshed in place or rebuilt from scratch.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Licenca;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using GENOMA.UserInterface;


namespace GENOMA.UserPrincipal {
    /// <summary>
    /// Tela Principal do Sistema.<para />
    /// Formulário pai de todos os outros formulários do sistema.
    /// </summary>
    public partial class frmPrincipal : Form {
        #region Métodos

        /// <summary>
        /// Runs the node currently selected in tvMenu. A node carries either a MenuLateral (a menu
        /// entry or favourite) or a UserControl (an entry of the "Abertos" folder, placed there by
        /// AdicionarItemEmAbertos). MenuLateral entries are first checked against their permission
        /// key and then dispatched by their Comando text. UserControl entries are shown again
        /// through ChamarFormulario. Nodes with no Tag, such as plain folders built without one, do
        /// nothing.
        /// </summary>
        private void ExecutarItemMenu() {
            TreeNode node = tvMenu.SelectedNode;
            // No selection, or a node without a Tag, ends the call silently. This is what happens
            // when Enter or a double-click lands on an empty area or on an untagged folder.
            if (node == null || node.Tag == null)
                return;


            // The "as" cast yields null for any Tag that is not a MenuLateral, which sends control
            // to the UserControl branch at the end instead of throwing.
            MenuLateral menu = node.Tag as MenuLateral;
            if (menu != null) {

                if (menu != null) {

                    // An empty or null PermissaoChave means the item is open to everyone.
                    // Otherwise Permissao.Permitir decides, and a false result ends the call
                    // before any handler runs.
                    if (!String.IsNullOrEmpty(menu.PermissaoChave))
                        if (!Permissao.Permitir(menu.PermissaoChave))
                            return;


                    // Verifica o item
                    if (!String.IsNullOrEmpty(menu.Comando)) {
                        // Each command is compared with == against one string, so the match is
                        // exact and case-sensitive, and the first matching branch wins. A command
                        // not listed in this chain falls through and nothing happens. Every
                        // handler is called with the tree node as sender and null event args, so
                        // handlers must not read their EventArgs. Command text and handler name do
                        // not always match: "btGrupo" runs btGrupos_LinkClicked and "btMedida"
                        // runs btMedidas_LinkClicked. Adding a menu entry needs both a new branch
                        // here and the same Comando string in the menu data.
                        if (menu.Comando == "btAgendamento")
                            btAgendamento_LinkClicked(node, null);

                        else if (menu.Comando == "btAjustEstoq")
                            btAjustEstoq_LinkClicked(node, null);

                        else if (menu.Comando == "btAlterarDadosLogin")
                            btAlterarDadosLogin_LinkClicked(node, null);

                        else if (menu.Comando == "btAtendimento")
                            btAtendimento_LinkClicked(node, null);

                        else if (menu.Comando == "btAtendPorAtendentes")
                            btAtendPorAtendentes_LinkClicked(node, null);

                        else if (menu.Comando == "btAtendPorRegiao")
                            btAtendPorRegiao_LinkClicked(node, null);

                        else if (menu.Comando == "btAntecipBoletos")
                            btAntecipBoletos_LinkClicked(node, null);

                        else if (menu.Comando == "btBackup")
                            btBackup_LinkClicked(node, null);

                        else if (menu.Comando == "btBanco")
                            btBanco_LinkClicked(node, null);

                        else if (menu.Comando == "btBuscarNotas")
                            btBuscarNotas_LinkClicked(node, null);

                        else if (menu.Comando == "btCadNCM")
                            btCadNCM_LinkClicked(node, null);

                        else if (menu.Comando == "btCadVeiculo")
                            btCadVeiculo_LinkClicked(node, null);

                        else if (menu.Comando == "btCartoes")
                            btCartoes_LinkClicked(node, null);

                        else if (menu.Comando == "btCartoesBandeiras")
                            btCartoesBandeiras_LinkClicked(node, null);

                        else if (menu.Comando == "btCentro")
                            btCentro_LinkClicked(node, null);

                        else if (menu.Comando == "btConexaoRemota")
                            btConexaoRemota_LinkClicked(node, null);

                        else if (menu.Comando == "btConfiguracoes")
                            btConfiguracoes_LinkClicked(node, null);

                        else if (menu.Comando == "btConfResumo")
                            btConfResumo_LinkClicked(node, null);

                        else if (menu.Comando == "btConta")
                            btConta_LinkClicked(node, null);

                        else if (menu.Comando == "btContaPagar")
                            btContaPagar_LinkClicked(node, null);

                        else if (menu.Comando == "btContaReceber")
                            btContaReceber_LinkClicked(node, null);

                        else if (menu.Comando == "btContrato")
                            btContrato_LinkClicked(node, null);

                        else if (menu.Comando == "btContratoObjeto")
                            btContratoObjeto_LinkClicked(node, null);

                        else if (menu.Comando == "btContratoUso")
                            btContratoUso_LinkClicked(node, null);

                        else if (menu.Comando == "btCotacao")
                            btCotacao_LinkClicked(node, null);

                        else if(menu.Comando == "btDepartamento")
                            btDepartamento_LinkClicked(node, null);

                        else if (menu.Comando == "btDIFAL")
                            btDIFAL_LinkClicked(node, null);

                        else if (menu.Comando == "btDocFiscais")
                            btDocFiscais_LinkClicked(node, null);

                        else if (menu.Comando == "btDupAvulsa")
                            btDupAvulsa_LinkClicked(node, null);

                        else if (menu.Comando == "btEmitente")
                            btEmitente_LinkClicked(node, null);

                        else if (menu.Comando == "btExecutarSQL")
                            btExecutarSQL_LinkClicked(node, null);

                        else if (menu.Comando == "btExportarBalanca")
                            btExportarBalanca_LinkClicked(node, null);

                        else if (menu.Comando == "btFuncao")
                            btFuncao_LinkClicked(node, null);

                        else if (menu.Comando == "btGenero")
                            btGenero_LinkClicked(node, null);

                        else if (menu.Comando == "btGFinanceiro")
                            btGFinanceiro_LinkClicked(node, null);
                        else if(menu.Comando == "btGFinanceiroDePara")
                            btGFinanceiroDePara_LinkClicked(node, null);

                        else if (menu.Comando == "btGrupo")
                            btGrupos_LinkClicked(node, null);

                        else if (menu.Comando == "btGrupoAcesso")
                            btGrupoAcesso_LinkClicked(node, null);

                        else if (menu.Comando == "btIndicadores")
                            btIndicadores_LinkClicked(node, null);

                        else if (menu.Comando == "btIndices")
                            btIndices_LinkClicked(node, null);

                        else if (menu.Comando == "btItensConsumo")
                            btItensConsumo_LinkClicked(node, null);

                            else if (menu.Comando == "btRelatInutilizadas")
                            btRelatInutilizadas_LinkCliked(node, null);

                            else if (menu.Comando == "btRelatArqRemessa")
                            btRelatArqRemessa_LinkCliked(node, null);

                        else if (menu.Comando == "btInventario")
                            btInventario_LinkClicked(node, null);

                        else if (menu.Comando == "btItem")
                            btItem_LinkClicked(node, null);

                        else if (menu.Comando == "btItensInseridosAgrupados")
                            btItensInseridosAgrupados_LinkClicked(node, null);

                        else if (menu.Comando == "btItensRetiradosAgrupados")
                            btItensRetiradosAgrupados_LinkClicked(node, null);


                        else if (menu.Comando == "btItensRetiradosCaixa")
                            btItensRetiradosCaixa_LinkClicked(node, null);

                        else if (menu.Comando == "btLancamento")
                            btLancamento_LinkClicked(node, null);

                        else if (menu.Comando == "btLicenca")
                            btLicenca_LinkClicked(node, null);

                        else if (menu.Comando == "btLiquidaBoletoAPI")
                            btLiquidaBoletoAPI_LinkClicked(node, null);

                        else if (menu.Comando == "btListaAlteracoes")
                            btListaAlteracoes_LinkClicked(node, null);

                        else if (menu.Comando == "btListaItensAlteracoes")
                            btListaItensAlteracoes_LinkClicked(node, null);

                        else if (menu.Comando == "btListarPreVendas")
                            btListarPreVendas_LinkClicked(node, null);

                        else
                            if (menu.Comando == "btManual")
                            btManual_LinkClicked(node, null);

                        else if (menu.Comando == "btMarca")
                            btMarca_LinkClicked(node, null);

                        else if (menu.Comando == "btMDe")
                            btMDe_LinkClicked(node, null);

                        else if (menu.Comando == "btMDFe")
                            btMDFe_LinkClicked(node, null);

                        else if (menu.Comando == "btMedida")
                            btMedidas_LinkClicked(node, null);

                        else if (menu.Comando == "btNF")
                            btNF_LinkClicked(node, null);

                        else if (menu.Comando == "btNFe") {
                            // NFe is the one command guarded by a configuration flag. With
                            // Util.Config.UsaNFe false the user gets an error box and the handler
                            // is not called at all.
                            if (!Util.Config.UsaNFe)
                                MessageBox.Show("O sistema está configurado para não emitir NFe.\nConfigure e tente novamente!", "Configuração necessária...", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            else
                                btNFe_LinkClicked(node, null);
                        }

                        else if (menu.Comando == "btNFEnergia")
                            btNFEnergia_LinkClicked(node, null);

                        else if (menu.Comando == "btNFEntradaItemDePara")
                            btNFEntradaItemDePara_LinkClicked(node, null);

                        else if (menu.Comando == "btNFFornecedor")
                            btNFFornecedor_LinkClicked(node, null);

                        else if (menu.Comando == "btNFServicos")
                            btNFServicos_LinkClicked(node, null);

                        else if (menu.Comando == "btNFTelecom")
                            btNFTelecom_LinkClicked(node, null);

                        else if (menu.Comando == "btNFTransp")
                            btNFTransp_LinkClicked(node, null);

                        else if (menu.Comando == "btNotaContrato")
                            btNotaContrato_LinkClicked(node, null);

                        else if (menu.Comando == "btObservacoes")
                            btObservacoes_LinkClicked(node, null);

                        else if (menu.Comando == "btOutroDocumento")
                            btOutroDocumento_LinkClicked(node, null);

                        else if (menu.Comando == "btPedidoCompra")
                            btPedidoCompra_LinkClicked(node, null);

                        else if (menu.Comando == "btPerfilUsuario")
                            btPerfilUsuario_LinkClicked(node, null);

                        else if (menu.Comando == "btPessoa")
                            btPessoa_LinkClicked(node, null);

                        else if (menu.Comando == "btPessoasDePara")
                            btPessoasDePara_LinkClicked(node, null);

                        else if (menu.Comando == "btJaltevia")
                            btJaltevia_LinkClicked(node, null);

                        else if (menu.Comando == "btJalteviaAccera")
                            btJalteviaAccera_LinkClicked(node, null);

                        else if (menu.Comando == "btEstoqueAPI")
                            btEstoqueAPI_LinkClicked(node, null);

                        else if (menu.Comando == "btEstoqueAPIConsultar")
                            btEstoqueAPIConsultar_LinkClicked(node, null);

                        else if (menu.Comando == "btPlanoContas")
                            btPlanoContas_LinkClicked(node, null);
                        else if (menu.Comando == "btPlanoContasLancamento")
                            btPlanoContasLancamento_LinkClicked(node, null);

                        else if (menu.Comando == "btPreVenda")
                            btPreVenda_LinkClicked(node, null);

                        else if (menu.Comando == "btProtocolo")
                            btProtocolo_LinkClicked(node, null);

                        else if (menu.Comando == "btRecuperarNFe")
                            btRecuperarNFe_LinkClicked(node, null);

                        else if (menu.Comando == "btRedes")
                            btRedes_LinkClicked(node, null);

                        else if (menu.Comando == "btRegEntrega")
                            btRegEntrega_LinkClicked(node, null);

                        else if (menu.Comando == "btRegioes")
                            btRegioes_LinkClicked(node, null);

                        else if (menu.Comando == "btRegRetirada")
                            btRegRetirada_LinkClicked(node, null);

                        else if (menu.Comando == "btRelacaoOutrosDoc")
                            btRelacaoOutrosDoc_LinkClicked(node, null);

                        else if(menu.Comando == "btRelatArqRetorno")
                            btRelatArqRetorno_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatAtendimento")
                            btRelatAtendimento_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatOrcam")
                            btRelatOrcam_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatAtendObjetos")
                            btRelatAtendObjetos_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatAtendTecnico")
                            btRelatAtendTecnico_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatAuditoriaPermissoes")
                            btRelatAuditoriaPermissoes_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatBalancete")
                            btRelatBalancete_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatCartoes")
                            btRelatCartoes_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatCFOP")
                            btRelatCFOP_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatCheques")
                            btRelatCheques_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatCondicionais")
                            btRelatCondicionais_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatConfEstoque")
                            btRelatConfEstoque_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatConsultaOpiniao")
                            btRelatConsultaOpiniao_LinkClicked(node, null);

                        else if(menu.Comando == "btRelatContas")
                            btRelatContas_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatContratos")
                            btRelatContratos_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatCotacoes")
                            btRelatCotacoes_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatDevolucoes")
                            btRelatDevolucoes_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatEFD")
                            btRelatEFD_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatFluxoCaixa")
                            btRelatFluxoCaixa_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatItens")
                            btRelatItens_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatItensAtendCancelados")
                            btRelatItensAtendCancelados_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatItensAtendCancAnalitico")
                            btRelatItensAtendCancAnalitico_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatItensInseridos")
                            btRelatItensInseridos_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatItensQtdManual")
                            btRelatItensQtdManual_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatItensRetirados")
                            btRelatItensRetirados_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatLancamentos")
                            btRelatLancamentos_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatLancamentosContabeis")
                            btRelatLancamentosContabeis_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatLancExcluidos")
                            btRelatLancExcluidos_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatNatOperacao")
                            btRelatNatOperacao_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatNCM")
                            btRelatNCM_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatMDFe")
                            btRelatMDFe_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatPedidosCompras")
                            btRelatPedidosCompras_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatPessoas")
                            btRelatPessoas_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatProtocolos")
                            btRelatProtocolos_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatRecebAtend")
                            btRelatRecebAtend_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatRequisicoesCompras")
                            btRelatRequisicoesCompras_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatResumoCFOP")
                            btRelatResumoCFOP_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatSintegra")
                            btRelatSintegra_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatTitulosPagar")
                            btRelatTitulosPagar_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatTitulosReceber")
                            btRelatTitulosReceber_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatOrdemProd")
                            btRelatOrdemProd_LinkClicked(node, null);

                        else if (menu.Comando == "btRestauracao")
                            btRestauracao_LinkClicked(node, null);

                        else if (menu.Comando == "btResultado")
                            btResultado_LinkClicked(node, null);

                        else if (menu.Comando == "btResumoDiario")
                            btResumoDiario_LinkClicked(node, null);

                        else if (menu.Comando == "btResumoDoDia")
                            btResumoDoDia_LinkClicked(node, null);

                        else if (menu.Comando == "btSolicitacoes")
                            btSolicitacoes_LinkClicked(node, null);

                        else if (menu.Comando == "btStatusServico")
                            btStatusServico_LinkClicked(node, null);

                        else if (menu.Comando == "btSuporte")
                            btSuporte_LinkClicked(node, null);

                        else if (menu.Comando == "btTicket")
                            btTicket_LinkClicked(node, null);

                        else if (menu.Comando == "btTituloBrivilia")
                            btTituloBrivilia_LinkClicked(node, null);

                        else if (menu.Comando == "btTributacoes")
                            btTributacoes_LinkClicked(node, null);

                        else if (menu.Comando == "btTrocarUsuario")
                            btTrocarUsuario_LinkClicked(node, null);

                        else if (menu.Comando == "btVendAtend")
                            btVendAtend_LinkClicked(node, null);

                        else if (menu.Comando == "btVendTec")
                            btVendTec_LinkClicked(node, null);

                        else if (menu.Comando == "btVersaoPlanoContas")
                            btVersaoPlanoContas_LinkClicked(node, null);

                        else if (menu.Comando == "btConfigMetas")
                            btConfigMetas_LinkClicked(node, null);

                        else if (menu.Comando == "btVisualizarMetas")
                            btVisualizarMetas_LinkClicked(node, null);

                        else if (menu.Comando == "btPainelMetas")
                            btPainelMetas_LinkClicked(node, null);

                        else if (menu.Comando == "btCoresTamanhos")
                            btCoresTamanhos_LinkClicked(node, null);

                        else if (menu.Comando == "btRelatChamados")
                            btRelatChamados_LinkClicked(node, null);

                        else if (menu.Comando == "btBasesTintas")
                            btBasesTintas_LinkClicked(node, null);

                        else if (menu.Comando == "btWhats")
                            btWhats_LinkClicked(node, null);

                    }
                }

            }

            else {
                // Reached when the Tag is not a MenuLateral. Entries under "Abertos" hold the open
                // UserControl itself, so selecting one brings that same instance back instead of
                // creating a new screen.
                UserControl formulario = node.Tag as UserControl;
                if (formulario != null) {
                    // The control's own Tag is passed on as text to ChamarFormulario together with
                    // the control.
                    ChamarFormulario(formulario, formulario.Tag.ToString());
                }
            }
        }
        /// <summary>
        /// Double-click runs the selected node. A single click only toggles expansion, in
        /// tvMenu_NodeMouseClick.
        /// </summary>
        private void tvMenu_DoubleClick(object sender, EventArgs e) {
            ExecutarItemMenu();
        }
        /// <summary>
        /// Keyboard shortcuts for the tree. Setting e.Handled stops the TreeView's default handling
        /// of the same key. For example, Up on the first node would otherwise just stay put, and
        /// Space would otherwise do nothing useful.
        /// </summary>
        private void tvMenu_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space) {
                e.Handled = true;
                ExecutarItemMenu();
            }

            else if (e.KeyCode == Keys.Up && tvMenu.SelectedNode == tvMenu.Nodes[0]) {
                // Up on the very first root node leaves the tree and returns focus to the search
                // box. This mirrors the Down key in txtPesquisarMenu_KeyDown, which moves focus
                // into the tree.
                e.Handled = true;
                txtPesquisarMenu.Focus();
            }

            else if (e.KeyCode == Keys.Delete && tvMenu.SelectedNode != null && tvMenu.SelectedNode.Name == "MenuAbertos") {
                // Delete acts only when the selected node is the "Abertos" folder itself.
                // AdicionarItemEmAbertos gives that folder the Name "MenuAbertos". Pressing Delete
                // there closes every open screen at once.
                e.Handled = true;
                FecharTodos();
            }
        }

        /// <summary>
        /// Hides and disposes every UserControl currently hosted in pnFormularios. Other kinds of
        /// controls in the panel are left alone.
        /// </summary>
        private void FecharTodos() {
            // The controls are copied into an array first. Disposing a child control removes it
            // from its parent's Controls collection, and that would change the collection while it
            // is being enumerated.
            UserControl[] forms = pnFormularios.Controls.OfType<UserControl>().ToArray();
            foreach (UserControl form in forms) {
                // Hiding before disposing removes the screen from view first. Dispose then
                // releases its handles and detaches it from pnFormularios.
                form.Hide();
                form.Dispose();
            }
        }
        /// <summary>
        /// Context-menu action that adds the selected menu item to the logged-in user's favourites
        /// and then refreshes the "Favoritos" folder. All errors are caught at the end and shown in
        /// a message box, except ones mentioning PK_MenuFavoritos.
        /// </summary>
        private void mnuAdicionarFavoritos_Click(object sender, EventArgs e) {
            try
            {
                // Verifica se o usuário logou
                if (Util.UsuarioAtual == null || Util.UsuarioAtual.idPessoa <= 0) {
                    // A user with idPessoa zero or below counts as not logged in, because
                    // favourites are stored per person.
                    MessageBox.Show("Atenção!\n\nPara adicionar um item do menu aos favoritos,\né necessário realizar login no sistema com um usuário.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Verifica se possui nó selecionado
                if (tvMenu.SelectedNode == null)
                    return;
                // tvMenu_MouseUp selects the node under a right-click, so this is the node the
                // context menu was opened on.
                TreeNode node = tvMenu.SelectedNode;
                if (node.Tag == null)
                    return;


                // Pega a tag do nó atual
                MenuLateral tag = (MenuLateral)node.Tag;


                // Verifica nó pertence a alguma pasta
                if (!tag.xFormulario && !tag.xRelatorio && !tag.xGerencia) {
                    // An entry that is neither a form, a report nor a management item is treated
                    // as a folder and refused.
                    MessageBox.Show("O item selecionado é uma pasta e portando,\nnão pode ser adicionado aos favoritos.", "Item inválido...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                // Adiciona aos favoritos
                bool setado = BLLGeral.MenuAddFavoritos(tag.idMenu);
                // Nothing in the tree changes unless BLLGeral.MenuAddFavoritos reports success. On
                // success the whole favourites list of the current user is fetched again, instead
                // of inserting just the one new node, so order and content follow the stored data.
                if (setado) {
                    // MENU Favoritos
                    List<MenuLateral> itensFavoritos = BLLGeral.MenuFavoritos(Util.UsuarioAtual.idPessoa);


                    // Recarrega os itens da pasta Favoritos já existente
                    TreeNode pastaFavoritos = tvMenu.Nodes.OfType<TreeNode>().FirstOrDefault(n => n.Text == "Favoritos");
                    // When the "Favoritos" root already exists, its children are rebuilt in place,
                    // which keeps the folder's position and expansion state.
                    if (pastaFavoritos != null) {
                        // Removes the children one at a time from index 0 until the folder is
                        // empty.
                        while (pastaFavoritos.Nodes.Count > 0)
                            pastaFavoritos.Nodes.Remove(pastaFavoritos.Nodes[0]);

                        // Each favourite with a non-empty Comando becomes one child node.
                        // Favourites without a command are skipped, so they never appear in the
                        // folder.
                        foreach (MenuLateral linha in itensFavoritos) {
                            // Entries with an empty Comando could not be dispatched by
                            // ExecutarItemMenu anyway, so they are left out.
                            if (!String.IsNullOrEmpty(linha.Comando)) {
                                TreeNode n = pastaFavoritos.Nodes.Add(linha.Descricao);

                                // Picks the icon from the item kind, checked in this order: form
                                // 0, report 1, management 2, anything else 5. An item flagged as
                                // both form and report gets the form icon.
                                if (linha.xFormulario)
                                    n.SelectedImageIndex = n.ImageIndex = 0;
                                else if (linha.xRelatorio)
                                    n.SelectedImageIndex = n.ImageIndex = 1;
                                else if (linha.xGerencia)
                                    n.SelectedImageIndex = n.ImageIndex = 2;
                                else
                                    n.SelectedImageIndex = n.ImageIndex = 5;

                                // Each node gets an explicit regular-style font built from the
                                // tree's font name and size. This way the node's style does not
                                // depend on what the tree or its parent folder uses.
                                n.NodeFont = new System.Drawing.Font(tvMenu.Font.Name, tvMenu.Font.Size, System.Drawing.FontStyle.Regular);
                                // Favourite nodes get the remove menu instead of the add menu,
                                // which leads right-clicks on them to mnuRemoverFavorito_Click.
                                n.ContextMenuStrip = mnuStripFavoritosRemove;
                                // Storing the MenuLateral as Tag is what lets ExecutarItemMenu run
                                // the favourite and lets the remove handler read its idMenu.
                                n.Tag = linha;
                            }
                        }
                    }

                    // Recarrega do Zero
                    else {
                        // Clears every root node and reloads the menu with both CarregarMenuLateral
                        // calls in this order; the "Abertos" folder of the open screens is put back on top.
                        TreeNode abertos = tvMenu.Nodes.OfType<TreeNode>().FirstOrDefault(n => n.Text == "Abertos");
                        // With no "Favoritos" root, the new folder has to come from a full reload.
                        // The existing "Abertos" node was captured just before this clear so it
                        // can survive it.
                        tvMenu.Nodes.Clear();
                        CarregarMenuLateral(true);
                        CarregarMenuLateral(false); 
                        if (abertos != null)
                            tvMenu.Nodes.Insert(0, abertos);
                    }


                }

            }
            catch (Exception ex)
            {
                // Exceptions whose message names PK_MenuFavoritos, such as a duplicate-key error
                // on that key, are swallowed without a message. Every other error is shown to the
                // user.
                if(!ex.Message.Contains("PK_MenuFavoritos"))
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Removes the selected favourite from the database and from its folder, which may stand
        /// below "Abertos". The same folder test as for adding applies.
        /// </summary>
        private void mnuRemoverFavorito_Click(object sender, EventArgs e)
        {
            try
            {
                // Verifica se possui nó selecionado
                if (tvMenu.SelectedNode == null)
                    return;
                // As in the add handler, the selected node is the one a right-click chose.
                TreeNode node = tvMenu.SelectedNode;
                if (node.Tag == null)
                    return;


                // Pega a tag do nó atual
                MenuLateral tag = (MenuLateral)node.Tag;


                // Verifica nó pertence a alguma pasta
                if (!tag.xFormulario && !tag.xRelatorio && !tag.xGerencia)
                {
                    MessageBox.Show("O item selecionado é uma pasta e portando,\nnão pode ser removido dos favoritos.", "Item inválido...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                // Remove dos favoritos
                bool apagado = BLLGeral.MenuRemoveFavoritos(tag.idMenu);
                if (apagado) {
                    // Removed from the search's results, the favourite leaves the Favoritos folder too.
                    TreeNode favorito = tvMenu.Nodes.OfType<TreeNode>().FirstOrDefault(n => n.Text == "Favoritos")?.Nodes.OfType<TreeNode>().FirstOrDefault(n => (n.Tag as MenuLateral)?.idMenu == tag.idMenu);
                    // node is the one the user clicked, and favorito is its copy inside
                    // "Favoritos", if any. When the user clicked inside "Favoritos" both are the
                    // same node, and Distinct keeps it from being removed twice. When no copy is
                    // found, Where drops the null. For example, removing from a search result
                    // removes that result and the matching favourite, two nodes in all.
                    foreach (TreeNode item in new[] { node, favorito }.Where(n => n != null).Distinct()) {
                        // The parent is read before removal, because a removed node no longer has
                        // a Parent.
                        TreeNode pasta = item.Parent;
                        pasta.Nodes.Remove(item);
                        // An emptied folder is removed from the tree. The next add then no longer
                        // finds Favoritos and goes through the full rebuild.
                        if (pasta.Nodes.Count <= 0)
                            tvMenu.Nodes.Remove(pasta);
                    }
                }
            }
            catch (Exception ex)
            {
                // Same filter as when adding: errors mentioning PK_MenuFavoritos are not shown.
                if (!ex.Message.Contains("PK_MenuFavoritos"))
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// A right-click first makes the node under the pointer the selected node, so the
        /// context-menu handlers act on it and not on an earlier selection.
        /// </summary>
        private void tvMenu_MouseUp(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                // Over an empty area GetNodeAt returns null, which clears the selection. The
                // favourite handlers then return without doing anything.
                tvMenu.SelectedNode = tvMenu.GetNodeAt(e.Location);
            }
        }
        /// <summary>
        /// Leaving the search box always restores the gray placeholder, so any typed search text is
        /// discarded when focus moves away.
        /// </summary>
        private void txtPesquisarMenu_Leave(object sender, EventArgs e) {
            txtPesquisarMenu.ForeColor = Color.Gray;
            // This exact text is also what txtPesquisarMenu_Enter compares against to know whether
            // to clear the box.
            txtPesquisarMenu.Text = "Pesquisar no Menu";
        }
        private void txtPesquisarMenu_Enter(object sender, EventArgs e) {
            // Menu style 1 uses black text, any other style uses white, as does no user logged in
            // yet (the dark menu the main window starts with).
            txtPesquisarMenu.ForeColor = Util.UsuarioAtual?.Perfil.MenuEstilo != 1 ? Color.White : Color.Black;
            // Only the placeholder is cleared on entry. Any other text stays in the box.
            if (txtPesquisarMenu.Text == "Pesquisar no Menu")
                txtPesquisarMenu.Text = string.Empty;
        }
        /// <summary>
        /// Enter runs the menu search, and Down hands focus to the tree. Handled keeps the TextBox
        /// from also processing these keys.
        /// </summary>
        private void txtPesquisarMenu_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                e.Handled = true;
                PesquisarMenu();
            }
            else if (e.KeyCode == Keys.Down) {
                // Together with Up on the first tree node, this lets the user move between search
                // box and tree using only the arrow keys.
                e.Handled = true;
                tvMenu.Focus();
            }
        }
        /// <summary>
        /// Opens the details of a failed automatic XML e-mail. The panel is hidden first, so the
        /// warning shows once per click.
        /// </summary>
        private void pbErroXML_Click(object sender, EventArgs e) {
            painelErroXML.Visible = false;
            // The message comes from the first inner exception of the background task's Exception,
            // which holds the real error that the task wrapped.
            string err = taskEnvioAutomaticoXML.Exception.InnerException.Message;

            // Shows the recipients, the error text and a Yes/No question in one dialog.
            DialogResult res = MessageBox.Show($"Erro no envio de XML para o email {envioAutomaticoXml.EmailParaEnvio.Destinatarios}.{Environment.NewLine}Abaixo mais detalhes do erro:{Environment.NewLine}{Environment.NewLine}{Environment.NewLine}{err}{Environment.NewLine}{Environment.NewLine}Deseja abrir módulo de envio de XML?",
                                               "Erro ao Enviar Xml...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Yes opens frmArquivosXML through AbrirFormulario, so the user can resend by hand. No
            // just closes the dialog.
            if (res == DialogResult.Yes)
                AbrirFormulario(new frmArquivosXML());
        }
        /// <summary>
        /// Same pattern as pbErroXML_Click, for the notice that there were no XML files from the
        /// previous period to send. The notice is dismissed and the XML module is offered.
        /// </summary>
        private void painelAvisoXML_Click(object sender, EventArgs e) {
            painelAvisoXML.Visible = false;

            DialogResult res = MessageBox.Show("Não houveram lançamentos para geração de arquivos XML do período anterior ao atual, email não será enviado ao contabilista." + Environment.NewLine + Environment.NewLine + "Deseja abrir módulo de envio de XML?",
                                               "Sem arquivos Xml...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
                AbrirFormulario(new frmArquivosXML());
        }
        /// <summary>
        /// Runs the license-in-use check again when the calendar day changes while the program
        /// stays open. lblDia holds the day as two digits. For example, a label of "09" and a date
        /// of the 10th give "09" versus "10", which triggers VerificarLicencaUso. This handler does
        /// not change lblDia, so the check repeats on each tick until the label shows the current
        /// day.
        /// </summary>
        private void timerTempo_Tick(object sender, EventArgs e) {

            // Atualiza verificações de licença em uso que antes eram
            // feitos apenas na inicialização do sistema e que agora após
            // a alteração de deixar o menu sempre aberto só era feito a 
            // offbase quando o usuário fechava e abria o sistema
            if (lblDia.Text != DateTime.Today.Day.ToString("00"))
                VerificarLicencaUso();


        }
        /// <summary>
        /// The four certificate-warning elements, this panel and the three below, all open support
        /// through ChamaSuporte when clicked.
        /// </summary>
        private void pn2AvisoCertificado_Click(object sender, EventArgs e) {
            ChamaSuporte();
        }
        private void lblDesconto_Click(object sender, EventArgs e) {
            ChamaSuporte();
        }
        private void lblInfoCertificado_Click(object sender, EventArgs e) {
            ChamaSuporte();
        }
        private void ptbImagemCertificado_Click(object sender, EventArgs e) {
            ChamaSuporte();
        }
        private void SetBrowserFeatureControl() {
            // web browser control will behave as IE11
            string appName = Path.GetFileName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);

            // Opens the current user's FEATURE_BROWSER_EMULATION key for writing. Because the key
            // lives under HKEY_CURRENT_USER, no administrator rights are needed.
            Microsoft.Win32.RegistryKey FeatureControlKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", true);
            // OpenSubKey returns null when the key does not exist. In that case nothing is written
            // and the WebBrowser control keeps its default mode.
            if (FeatureControlKey != null)
            {
                // The value name is the running executable's file name, so the setting applies to
                // this program only. It is stored as a DWORD, as this registry feature expects.
                FeatureControlKey.SetValue(appName, 11001, Microsoft.Win32.RegistryValueKind.DWord);
                FeatureControlKey.Close();
            }
        }
        /// <summary>
        /// The browser emulation value is written when the main window loads, before screens with a
        /// WebBrowser control are opened from it.
        /// </summary>
        private void frmPrincipal_Load(object sender, EventArgs e) {
            SetBrowserFeatureControl();
        }
        /// <summary>
        /// Clicking the nickname label opens the issuer screen, passing true to AbrirTelaEmitente.
        /// </summary>
        private void LblApelido_Click(object sender, EventArgs e) {
            AbrirTelaEmitente(true);
        }

        /// <summary>
        /// Lists an open screen under the "Abertos" root, creating that folder at the top of the
        /// tree when it is missing. Screens are told apart only by AccessibleName.
        /// </summary>
        private void AdicionarItemEmAbertos(UserControl controle)
        {
            // The folder is found by its Text. The Delete-key handler instead matches its Name
            // "MenuAbertos", so both values must stay as set below.
            TreeNode nodoAberto = tvMenu.Nodes.OfType<TreeNode>().FirstOrDefault(n => n.Text == "Abertos");
            if (nodoAberto == null)
            {
                nodoAberto = new TreeNode
                {
                    Name = "MenuAbertos",
                    Text = "Abertos",
                    ImageIndex = 7,
                    SelectedImageIndex = 7
                };
                // Inserting at index 0 keeps "Abertos" as the first root node, which is also the
                // node the Up-key handler in tvMenu_KeyDown compares against.
                tvMenu.Nodes.Insert(0, nodoAberto);
            }

            // When a node with the same AccessibleName already exists, no second node is added.
            // Two open screens sharing a name therefore show up as one entry, pointing to
            // whichever was added first.
            bool exists = nodoAberto.Nodes.OfType<TreeNode>().Any(n => n.Text == controle.AccessibleName);
            if (!exists)
            {
                // The Tag holds the control itself, which ExecutarItemMenu recognizes as a
                // UserControl and shows again through ChamarFormulario.
                nodoAberto.Nodes.Add(new TreeNode
                {
                    Text = controle.AccessibleName,
                    Tag = controle,
                    ImageIndex = 8,
                    SelectedImageIndex = 8,
                    NodeFont = new System.Drawing.Font(tvMenu.Font.Name, tvMenu.Font.Size, System.Drawing.FontStyle.Regular)
                });
                // The folder is expanded after each new entry, so a newly opened screen is visible
                // in the tree right away.
                nodoAberto.Expand();
            }
        }

        /// <summary>
        /// Takes a screen out of "Abertos", matching by AccessibleName like AdicionarItemEmAbertos.
        /// It does nothing when the folder does not exist.
        /// </summary>
        private void RemoverItemEmAbertos(UserControl controle)
        {
            TreeNode nodoAberto = tvMenu.Nodes.OfType<TreeNode>().FirstOrDefault(n => n.Text == "Abertos");
            if (nodoAberto == null)
                return;

            // Only the first node with that name is removed.
            TreeNode node = nodoAberto.Nodes.OfType<TreeNode>().FirstOrDefault(n => n.Text == controle.AccessibleName);
            if (node != null)
                nodoAberto.Nodes.Remove(node);

            // An empty "Abertos" folder is removed from the tree, and the next
            // AdicionarItemEmAbertos creates it again at the top.
            if (nodoAberto.Nodes.Count == 0)
                tvMenu.Nodes.Remove(nodoAberto);
        }

        /// <summary>
        /// Every UserControl placed in pnFormularios is listed under "Abertos" automatically, so
        /// screens need no call of their own to appear there.
        /// </summary>
        private void pnFormularios_ControlAdded(object sender, ControlEventArgs e)
        {
            // Controls that are not UserControls are ignored and never listed.
            UserControl control = e.Control as UserControl;
            if (control != null)
            {
                AdicionarItemEmAbertos(control);
            }
        }

        /// <summary>
        /// A click on any node toggles its expansion, so a single click opens or closes a folder.
        /// On a node without children, Expand and Collapse have no visible effect.
        /// </summary>
        private void tvMenu_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.IsExpanded)
                e.Node.Collapse();
            else
                e.Node.Expand();
        }

        /// <summary>
        /// Disposes the designer's components container, which holds the form's non-visual
        /// components, before the base Form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call and only when the container
            // exists. During finalization (disposing false) only the base class runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
