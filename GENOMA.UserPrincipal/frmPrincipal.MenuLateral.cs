/*
 * Builds and drives the main form's side menu: link and click handlers open forms or report
 * controls, and a tree view is filled from menu records, given folder icons and searched by text.
 * CarregarMenuLateral loads the records once at the root call, keeps them in dtMenu and recurses
 * per parent id, skipping entries whose feature is off. PesquisarMenu clears old results, lets
 * selecionaMenu collect matches into nosEncontrados and then shows copies of them under a result
 * node. Two background loops poll for pending requests and answers, sending each check to the UI
 * thread with BeginInvoke. The vSolic field stops and restarts the request loop.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using Auxiliar;
using System.Diagnostics;

using System.Linq;

using System.Threading;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using GENOMA.UserInterface;
using GENOMA.UserPreVenda;
using zFerramentas;
using frmExecutarSQL = GENOMA.Suporte.frmExecutarSQL;

namespace GENOMA.UserPrincipal
{
    public partial class frmPrincipal : Form
    {

        #region Formulários

        /// <summary>
        /// Report controls (ctrRelat...) go through ChamarFormulario with an empty second argument;
        /// plain forms go through AbrirFormulario; frmSelecionarContrato alone uses
        /// AbrirFormularioFlutuante.
        /// </summary>
        private void btRelatCondicionais_LinkClicked(object sender, EventArgs e)
        {
            ChamarFormulario(new ctrRelatCondicionais(false), string.Empty);
        }
        private void btRelatDevolucoes_LinkClicked(object sender, EventArgs e)
        {
            ChamarFormulario(new ctrRelatDevolucoes(), string.Empty);
        }
        private void btNFTransp_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormulario(new frmNFTransp());
        }
        private void btNotaContrato_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormularioFlutuante(new frmSelecionarContrato(), true);
        }
        private void btNFEnergia_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormulario(new frmNFEnergia());
        }
        private void btTributacoes_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormulario(new frmTributacoes());
        }
        private void btItensConsumo_LinkClicked(object sender, EventArgs e)
        {
            ChamarFormulario(new ctrRelatAtendimentosItensConsumo(), string.Empty);
        }
        private void btAtendPorAtendentes_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormulario(new frmAtendimentosPorAtendente());
        }
        private void btRelatAtendObjetos_LinkClicked(object sender, EventArgs e)
        {
            ChamarFormulario(new ctrRelatAtendObjetos(), string.Empty);
        }
        private void btRelatAtendTecnico_LinkClicked(object sender, EventArgs e)
        {
            ChamarFormulario(new ctrRelatAtendTecnicos(), string.Empty);
        }
        private void btPessoasDePara_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormulario(new frmPessoasDePara());
        }
        private void btNFTelecom_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormulario(new frmNFTelefone());
        }
        private void btExportarBalanca_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormulario(new frmExportarBalanca());
        }
        private void btItensInseridosAgrupados_LinkClicked(object sender, EventArgs e)
        {
            ChamarFormulario(new ctrRelatItensInseridosAgrupados(), string.Empty);
        }
        private void btRelatConsultaOpiniao_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormulario(new frmConsultaOpniaoResultado());
        }
        private void btMDe_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormulario(new frmNFeMDe());
        }
        private void btMDFe_LinkClicked(object sender, EventArgs e)
        {
            // The MDFe form is built with a zero long argument, the same pattern used for
            // frmStatusServico and frmAgenda below.
            AbrirFormulario(new frmMDFe(0L));
        }
        private void btStatusServico_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormulario(new frmStatusServico(0));
        }
        private void btResultado_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormulario(new frmResultado());
        }
        private void btProtocolo_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormulario(new frmProtocolo());
        }
        private void btRelatProtocolos_LinkClicked(object sender, EventArgs e)
        {
            ChamarFormulario(new ctrRelatProtocolos(), string.Empty);
        }
        private void btRelatRecebAtend_LinkClicked(object sender, EventArgs e)
        {
            ChamarFormulario(new ctrRelatRecebPorAtend(), string.Empty);
        }
        private void btCartoesBandeiras_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormulario(new frmCartoesBandeiras());
        }
        private void btCartoes_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormulario(new frmCartoes());
        }
        private void btRelatRequisicoesCompras_LinkClicked(object sender, EventArgs e)
        {
            ChamarFormulario(new ctrRelatRequisicoes(), string.Empty);
        }
        private void btDIFAL_LinkClicked(object sender, EventArgs e)
        {
            ChamarFormulario(new ctrRelatDIFAL(), string.Empty);
        }
        private void btNFEntradaItemDePara_LinkClicked(object sender, EventArgs e)
        {
            ChamarFormulario(new ctrRelatNFEntradaItemDePara(), string.Empty);
        }
        private void btCentro_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormulario(new frmCentros());
        }
        private void btAgendamento_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormulario(new frmAgenda(0));
        }
        private void btAjustEstoq_LinkClicked(object sender, EventArgs e)
        {
            ChamarFormulario(new ctrRelatAjustEstoq(), string.Empty);
        }
        private void btRedes_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormulario(new frmCartoesRedes());
        }
        private void btRegEntrega_LinkClicked(object sender, EventArgs e)
        {
            // Delivery and future pickup share frmAtendimentosRetirada; only the EntregaTipo value
            // passed differs.
            AbrirFormulario(new frmAtendimentosRetirada(Modelos.Enums.EntregaTipo.Entrega));
        }
        private void btRegioes_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormulario(new frmRegioes());
        }
        private void btRegRetirada_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormulario(new frmAtendimentosRetirada(Modelos.Enums.EntregaTipo.RetiradaFutura));
        }
        private void btJaltevia_LinkClicked(object sender, EventArgs e)
        {
            ChamarFormulario(new ctrRelatCatalogoJaltevia(), string.Empty);
        }
        private void btJalteviaAccera_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormulario(new frmJalteviaAccera());
        }
        private void btEstoqueAPI_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormulario(new frmAPIEstoqueAtualizar());
        }
        private void btEstoqueAPIConsultar_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormulario(new frmAPIEstoqueConsultaQtde());
        }

        #endregion

        /// <summary>
        /// Runs on a background thread and loops while vSolic is true. Each pass waits 3 s, queues
        /// a check and waits 7 s, so checks happen at about 3 s, 13 s, 23 s and so on. The flag is
        /// read only at the top of the loop, so after VerSolicitacoes clears it the thread ends
        /// once the 7 s wait is over.
        /// </summary>
        private void ThreadSolicitacoes()
        {
            while (vSolic)
            {
                Thread.Sleep(3000);
                DelegateSolicitacoes d = VerSolicitacoes;
                // BeginInvoke runs VerSolicitacoes on the form's UI thread without blocking,
                // because that method changes controls.
                BeginInvoke(d);
                Thread.Sleep(7000);
            }
        }

        /// <summary>
        /// Runs on the UI thread. A pending request stops polling, shows painelPendente and starts
        /// the timer that flashes the window. Any exception, including one from the BLL call, is
        /// ignored, and the panel keeps its last state.
        /// </summary>
        private void VerSolicitacoes()
        {
            try
            {
                BLLSolicitacoes solic = new BLLSolicitacoes();
                if (solic.VerificarSolicitacoes())
                {
                    // Clearing vSolic ends the polling loop; pbSolic_Click sets it again and
                    // starts a new thread.
                    vSolic = false;
                    painelPendente.Visible = true;
                    timerPiscarForm.Enabled = true;
                }
                else
                    painelPendente.Visible = false;
                Application.DoEvents();
            }
            catch { }

        }

        /// <summary>
        /// Does nothing when no user is set. The Tag of the clicked PictureBox or Label is passed
        /// to the request report form; any other sender leaves the tag empty. A Tag of null would
        /// throw at ToString.
        /// </summary>
        private void pbSolic_Click(object sender, EventArgs e)
        {
            if (Util.UsuarioAtual == null)
                return;

            string tag = string.Empty;
            if (sender is PictureBox)
                tag = ((PictureBox)sender).Tag.ToString();
            else if (sender is Label) tag = ((Label)sender).Tag.ToString();

            AbrirFormulario(new frmRelatSolicitacoes(tag));

            // After the report form is opened, polling restarts, since VerSolicitacoes turned it
            // off when it found pending requests.
            vSolic = true;
            Thread threadSolic = new Thread(new ThreadStart(ThreadSolicitacoes))
            {
                IsBackground = true
            };
            threadSolic.Start();
        }

        /// <summary>
        /// Same 3 s plus 7 s cycle as ThreadSolicitacoes, but with no exit condition: the loop runs
        /// until the process ends.
        /// </summary>
        private void ThreadRespostas()
        {
            while (true)
            {
                Thread.Sleep(3000);
                DelegateRespostas d = VerRespostas;
                BeginInvoke(d);
                Thread.Sleep(7000);
            }
        }

        /// <summary>
        /// Shows painelAutorizada exactly when the BLL reports answers for the current user's
        /// idPessoa. If UsuarioAtual is null, the exception is swallowed and the panel is left as
        /// it was.
        /// </summary>
        private void VerRespostas()
        {
            try
            {
                BLLSolicitacoes solic = new BLLSolicitacoes();
                painelAutorizada.Visible = solic.VerificarRespostas(Util.UsuarioAtual.idPessoa);
                Application.DoEvents();
            }
            catch { }

        }

        /// <summary>
        /// Only explains the countdown panel; it changes no state.
        /// </summary>
        private void TempoUso_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Seu grupo de acesso está limitado para um tempo de uso específico." +
                "\nO quadro no canto inferior direito, exibe o tempo que falta para que o sistema seja finalizado automaticamente." +
                "\n\nSe desejar obter maiores informações a respeito do tempo de uso, entre em contato com seu supervisor.",
                "Tempo restante para finalização automática...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void pbAtendimentoOnline_Click(object sender, EventArgs e)
        {
            ChamaSuporte();
        }
        private void btAlterarDadosLogin_LinkClicked(object sender, EventArgs e)
        {
            AlterarDadosLogin();
        }
        private void btTrocarUsuario_LinkClicked(object sender, EventArgs e)
        {
            TrocarUsuario();
        }
        /// <summary>
        /// Shared by four handlers: the link, two picture boxes and the menu item.
        /// </summary>
        private void PerfilUsuario()
        {
            try
            {
                // This first check covers the case where users exist but nobody is logged in, or
                // the logged user has no valid id.
                if (Util.ExisteUsuarios && (Util.UsuarioAtual == null || Util.UsuarioAtual.idPessoa <= 0))
                {
                    MessageBox.Show(@"Nenhum usuário logado no sistema.
É necessário entrar no sistema com um usuário cadastrado.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // This second check is reached when no users exist. It offers to open the person
                // form in FUNCIONARIO mode so a first user can be registered.
                if ((Util.UsuarioAtual == null || (Util.UsuarioAtual.idPessoa <= 0) && Util.UsuarioAtual.DescricaoGrupoAcesso != "SUPORTE"))
                {
                    if (MessageBox.Show(@"Não há usuário cadastrado no sistema.

Você poderá cadastrar um usuário indo até o menu Recursos Humanos e clicando na opção Funcionário.

Deseja cadastrar um usuário agora?", "Nenhum usuário cadastrado...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        AbrirFormulario(new frmPessoas("FUNCIONARIO"));

                    return;
                }

                frmPerfilUsuario frm = new frmPerfilUsuario
                {
                    ShowInTaskbar = false
                };
                // Modal. The profile is applied again only if the dialog reports it saved
                // (Gravou), using the current user's Perfil.
                frm.ShowDialog();
                if (frm.Gravou)
                    ConfigurarPerfilUsuario(Util.UsuarioAtual.Perfil);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btPerfilUsuario_LinkClicked(object sender, EventArgs e)
        {
            PerfilUsuario();
        }
        private void pbPerfilUsuarioTopo_Click(object sender, EventArgs e)
        {
            PerfilUsuario();
        }
        private void mnuPerfilUsuario_Click(object sender, EventArgs e)
        {
            PerfilUsuario();
        }
        private void pbPerfilUsuario_Click(object sender, EventArgs e)
        {
            PerfilUsuario();
        }
        private void pbInstagram_Click(object sender, EventArgs e)
        {
            // UseShellExecute must be true so the operating system opens the address in the
            // default browser; a URL cannot be started as an executable.
            var startInfo = new ProcessStartInfo("https://www.instagram.com/empresaexemplo")
            {
                UseShellExecute = true
            };
            Process cmd = new Process
            {
                StartInfo = startInfo
            };
            cmd.Start();
        }
        private void btCotacao_LinkClicked(object sender, EventArgs e)
        {
            // Quotes need a logged user with a positive idPessoa; otherwise an error box is shown
            // and nothing opens.
            if (Util.UsuarioAtual == null || Util.UsuarioAtual.idPessoa <= 0)
            {
                MessageBox.Show(@"Não será possível realizar cotações, pois, não há usuário logado no sistema neste momento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            AbrirFormulario(new frmCotacao());
        }
        private void pbCotacaoAguardando_Click(object sender, EventArgs e)
        {
            AbrirAlertaCotacoes();
        }
        /// <summary>
        /// Each tick flashes the main window's taskbar entry. The timer is started by
        /// VerSolicitacoes and stopped when the form is activated.
        /// </summary>
        private void timerPiscarForm_Tick(object sender, EventArgs e)
        {
            FlashWindow(Handle, 1);
        }
        private void frmPrincipal_Activated(object sender, EventArgs e)
        {
            timerPiscarForm.Enabled = false;
            // When frmaviso is null, 0 is passed instead of a window handle.
            SetForegroundWindow(frmaviso?.Handle.ToInt32() ?? 0);
        }
        /// <summary>
        /// UsaConsultaPlaca picks the auto-center form over frmAtendimento2. Both take
        /// Util.Config.TipoDAVPadrao. When xAtendFlutuante is set, the form is shown as its own
        /// free window through Show, not through AbrirFormulario.
        /// </summary>
        private void btAtendimento_LinkClicked(object sender, EventArgs e)
        {
            if (Util.Config.UsaConsultaPlaca)
            {
                if (!Util.Config.xAtendFlutuante)
                    AbrirFormulario(new frmAtendimentoAutoCentro(Util.Config.TipoDAVPadrao));
                else
                {
                    frmAtendimentoAutoCentro frmAutoCentro = new frmAtendimentoAutoCentro(Util.Config.TipoDAVPadrao);
                    frmAutoCentro.Show();
                }
                return;
            }

            if (!Util.Config.xAtendFlutuante)
                AbrirFormulario(new frmAtendimento2(Util.Config.TipoDAVPadrao));
            else
            {
                frmAtendimento2 frmAtend = new frmAtendimento2(Util.Config.TipoDAVPadrao);
                frmAtend.Show();
            }
        }
        /// <summary>
        /// frmNewLogin with key BDIndice is shown modally, and the index form opens only when it
        /// sets Permitir.
        /// </summary>
        private void btIndices_LinkClicked(object sender, EventArgs e)
        {
            frmNewLogin newLogin = new frmNewLogin("BDIndice");
            newLogin.ShowDialog();
            if (newLogin.Permitir)
                AbrirFormulario(new frmReorganizarIndices());
        }
        private void btAtendPorRegiao_LinkClicked(object sender, EventArgs e)
        {
            frmRegiaoSelecionar frmregiao = new frmRegiaoSelecionar();
            frmregiao.ShowDialog();
            // A closed or cancelled selection leaves regiaoSelecionada null or with id 0, and then
            // nothing opens.
            if (frmregiao.regiaoSelecionada != null && frmregiao.regiaoSelecionada.idRegiao > 0)
            {
                frmAtendimentoRegional frm = new frmAtendimentoRegional(frmregiao.regiaoSelecionada) { ShowInTaskbar = false };
                frm.ShowDialog();
            }
        }
        private void btAntecipBoletos_LinkClicked(object sender, EventArgs e)
        {
            ChamarFormulario(new ctrRelatTitulosAntecipacao(), string.Empty);
        }
        private void btExecutarSQL_LinkClicked(object sender, EventArgs e)
        {
            // Same gate as the index tool, with key ExecSQL. The SQL console opens modeless.
            frmNewLogin newLogin = new frmNewLogin("ExecSQL");
            newLogin.ShowDialog();
            if (newLogin.Permitir)
            {
                // The console is Suporte.exe's, which reads its own Util.conexao.
                GENOMA.Suporte.Util.conexao = Util.conexao.StringDeConexao;
                frmExecutarSQL frmSQL = new frmExecutarSQL();
                frmSQL.Show();
            }
        }
        /// <summary>
        /// Ctrl+L moves focus to the menu search box and selects its text. Marking the event
        /// handled keeps the key from reaching the focused control.
        /// </summary>
        private void frmPrincipal_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Control || e.KeyCode != Keys.L)
                return;

            e.Handled = true;
            txtPesquisarMenu.Focus();
            txtPesquisarMenu.SelectAll();
        }


        /// <summary>
        /// Call with only favoritos to build the tree. The root call loads every record into dtMenu
        /// and takes those with no idMenuSuperior. Each recursive call passes the parent's idMenu
        /// and node, and picks children from dtMenu. The dr argument is always replaced before use.
        /// Favorites need a current user, since they are loaded by idPessoa.
        /// </summary>
        private void CarregarMenuLateral(bool favoritos, int? idPai = null, TreeNode pNode = null, List<MenuLateral> dr = null)
        {
            if (favoritos && Util.UsuarioAtual == null)
                return;

            if (!idPai.HasValue)
            {
                // dtMenu is loaded only here, so every deeper level reads the same list as the
                // root call.
                dtMenu = favoritos ? BLLGeral.MenuFavoritos(Util.UsuarioAtual.idPessoa) : BLLGeral.Menu();
                dr = dtMenu?.Where(x => !x.idMenuSuperior.HasValue).ToList();
            }
            else
                dr = dtMenu.Where(x => x.idMenuSuperior == idPai.Value).ToList();

            // Only the root call can end up with null here, when the BLL returns no list.
            if (dr == null)
                return;

            Font fBold = new Font(tvMenu.Font.Name, tvMenu.Font.Size, FontStyle.Bold);
            Font fNormal = new Font(tvMenu.Font.Name, tvMenu.Font.Size, FontStyle.Regular);

            foreach (MenuLateral menu in dr)
            {
                // These flags hide named entries when their feature is off in Util.EmitentePadrao,
                // Util.Config, rConfig or uCotacao. Because the loop skips the entry before
                // recursing, its whole subtree is left out too.
                bool naoUsaJaltevia = menu.Descricao == "Importar Catálogo Jaltevia" && !Util.EmitentePadrao.UsaJaltevia;
                bool naoUsaJalteviaAccera = menu.Descricao == "Exportar Jaltevia-Accera" && !Util.EmitentePadrao.UsaJaltevia;
                bool naoUsaResumoDia = (menu.Descricao == "Resumo do Dia" ||
                    menu.Descricao == "Resumo Diário" ||
                    menu.Descricao == "Configurar Resumo Diário") && (rConfig == null || rConfig.Inativo);
                bool naoUsaCotacao = (menu.Descricao == "Relação de Cotações" ||
                    menu.Descricao == "Cotação") && !uCotacao;

                bool naoUsaPrestaServico = menu.Descricao == "Objetos em Atendimentos" && !Util.Config.PrestaServico;

                bool naoUsaAPIEstoque = (menu.Descricao == "Atualizar Estoque API" ||
                    menu.Descricao == "Consultar Estoque API") && !Util.EmitentePadrao.UsaAPIEstoque;

                bool naoUsaChamado = menu.Descricao == "Relação de Chamados" && !Util.EmitentePadrao.UsaChamado;

                // Backup is hidden only when the connection's Server equals this fixed address.
                bool naoUsaBackup = menu.Descricao == "Backup" && Util.conexao.Server == "203.0.113.10";

                bool naoUsaAutomovel = menu.Descricao == "Cadastro de Veículo" && !Util.Config.autoCentro;

                bool ocultaNivelMenu = naoUsaJaltevia ||
                    naoUsaJalteviaAccera ||
                    naoUsaResumoDia ||
                    naoUsaCotacao ||
                    naoUsaPrestaServico ||
                    naoUsaAPIEstoque ||
                    naoUsaChamado ||
                    naoUsaBackup ||
                    naoUsaAutomovel;

                if (ocultaNivelMenu)
                    continue;

                TreeNode nMenu = pNode == null ? tvMenu.Nodes.Add(menu.Descricao) : pNode.Nodes.Add(menu.Descricao);

                // Icons: 0 for form, 1 for report, 2 for management, else a folder, with 5 for
                // favorites and 3 for the rest. MudarIconePasta later replaces folder icons on
                // nodes that have children.
                if (menu.xFormulario)
                    nMenu.ImageIndex = nMenu.SelectedImageIndex = 0;
                else if (menu.xRelatorio)
                    nMenu.ImageIndex = nMenu.SelectedImageIndex = 1;
                else if (menu.xGerencia)
                    nMenu.ImageIndex = nMenu.SelectedImageIndex = 2;
                else
                    nMenu.ImageIndex = nMenu.SelectedImageIndex = favoritos ? 5 : 3;
                // Top-level nodes are bold. Only child nodes get a context menu, which removes
                // from favorites in the favorites tree and adds to it otherwise.
                nMenu.NodeFont = pNode == null ? fBold : fNormal;
                if (pNode != null)
                    nMenu.ContextMenuStrip = favoritos ? mnuStripFavoritosRemove : mnuStripFavoritosAdd;

                // The MenuLateral record is kept in Tag so handlers can read the entry behind a
                // clicked node.
                nMenu.Tag = menu;

                // Recursing with this entry's idMenu adds its children under nMenu before moving
                // to the next sibling.
                CarregarMenuLateral(favoritos, menu.idMenu, nMenu, dr);

                // In the favorites tree every node is expanded once its children are loaded.
                if (favoritos)
                    nMenu.Expand();
            }

        }

        /// <summary>
        /// Walks the whole tree from the roots when pNode is null, or from pNode otherwise. Each
        /// node with children gets icon 4 if expanded and 3 if collapsed; the search result root
        /// always gets 6. Leaf nodes keep the icon set by CarregarMenuLateral.
        /// </summary>
        private void MudarIconePasta(TreeNode pNode)
        {
            if (pNode == null)
                foreach (TreeNode menu in tvMenu.Nodes)
                {
                    // Contains tests whether the node text is a substring of this string, so
                    // Abertos and Favoritos are skipped. Their children are skipped too, because
                    // this happens before the recursion.
                    if ("Abertos|Favoritos".Contains(menu.Text))
                        continue;

                    if (menu.Nodes.Count <= 0)
                        continue;

                    int imgIndex = menu.Text == "Resultado da pesquisa" ? 6 : (menu.IsExpanded ? 4 : 3);

                    menu.ImageIndex = menu.SelectedImageIndex = imgIndex;
                    MudarIconePasta(menu);
                }
            else
                foreach (TreeNode menu in pNode.Nodes)
                {
                    if ("Abertos|Favoritos".Contains(menu.Text))
                        continue;

                    if (menu.Nodes.Count <= 0)
                        continue;

                    int imgIndex = menu.Text == "Resultado da pesquisa" ? 6 : (menu.IsExpanded ? 4 : 3);

                    menu.ImageIndex = menu.SelectedImageIndex = imgIndex;
                    MudarIconePasta(menu);
                }
        }

        /// <summary>
        /// Any expand or collapse redraws every folder icon, not just the changed node's.
        /// </summary>
        private void tvMenu_ExpandCollapse(object sender, TreeViewEventArgs e)
        {
            MudarIconePasta(null);
        }
        /// <summary>
        /// Clears old results before each search. An empty box just takes focus. A hit adds a new
        /// result root at the end of the tree, expands it and selects its first child; a miss
        /// selects the typed text for editing.
        /// </summary>
        private void PesquisarMenu()
        {
            nosEncontrados = new System.Collections.ArrayList();

            foreach (TreeNode nMenu in tvMenu.Nodes)
            {
                if (nMenu.Text == "Resultado da pesquisa")
                    tvMenu.Nodes.Remove(nMenu);
                else
                    nMenu.Collapse();
            }
            if(String.IsNullOrEmpty(txtPesquisarMenu.Text))
            {
                txtPesquisarMenu.Focus();
                return;
            }
            // Typing favoritos in any case also expands the first root node, but only if that node
            // is Favoritos; the normal search still runs afterwards.
            if (txtPesquisarMenu.Text.Trim().ToUpper() == "FAVORITOS")
            {
                if (tvMenu.Nodes[0].Text == "Favoritos")
                    tvMenu.Nodes[0].Expand();
            }
            selecionaMenu(txtPesquisarMenu.Text.ToUpper(), null);
            if (nosEncontrados.Count > 0)
            {
                TreeNode nRaiz = tvMenu.Nodes.Add("Resultado da pesquisa");
                nRaiz.SelectedImageIndex = nRaiz.ImageIndex = 6;
                foreach (TreeNode no in nosEncontrados)
                {
                    // Clones are added because a TreeNode can belong to only one tree position at
                    // a time, so the originals stay where they are.
                    nRaiz.Nodes.Add((TreeNode)no.Clone());
                }

                nRaiz.Expand();
                tvMenu.SelectedNode = nRaiz.Nodes[0];
                tvMenu.Focus();
            }
            else
            {
                txtPesquisarMenu.Focus();
                txtPesquisarMenu.SelectAll();
            }
        }
        /// <summary>
        /// Matches are case-insensitive substring tests. For example, text REL matches a node named
        /// Relação de Cotações. Every node is visited, matched or not, so a match inside a matched
        /// folder is listed as well. At the root, the Favoritos node is never listed itself, but
        /// its children are searched like any others.
        /// </summary>
        private void selecionaMenu(string texto, TreeNode pNode)
        {
            if (pNode == null)
                foreach (TreeNode menu in tvMenu.Nodes)
                {
                    if (menu.Text != "Favoritos")
                    {
                        if (menu.Text.ToUpper().IndexOf(texto.ToUpper()) >= 0)
                        {
                            nosEncontrados.Add(menu);
                            if (menu.Nodes.Count > 0)
                                selecionaMenu(texto, menu);
                        }
                        else
                            selecionaMenu(texto, menu);
                    }
                    else
                        selecionaMenu(texto, menu);
                }
            else
                foreach (TreeNode menu in pNode.Nodes)
                {

                    if (menu.Text.ToUpper().IndexOf(texto.ToUpper()) >= 0)
                    {
                        nosEncontrados.Add(menu);
                        if (menu.Nodes.Count > 0)
                            selecionaMenu(texto, menu);
                    }
                    else
                        selecionaMenu(texto, menu);

                }
        }

        private void btPesquisarMenu_Click(object sender, EventArgs e)
        {
            PesquisarMenu();
        }

    }
}
