/*
 * Connects the main window's menu links and buttons to the screens they open, and handles
 * switching or editing the logged-in user. Report controls (ctrRelat…) go to ChamarFormulario,
 * sometimes with a tag. Forms (frm…) go to AbrirFormulario, except the metas panel, which uses
 * AbrirFormularioFlutuante. Several user-menu shortcuts first check a permission key with
 * Permissao.Permitir and return silently when it is denied. TrocarUsuario and AlterarDadosLogin
 * share form state through Util.UsuarioAtual and Util.ExisteUsuarios, the user labels, the side
 * menu tree and the usage-time thread thTempoUso with its panel. After a login that changes the
 * shown name, both methods flash the user panel, reset the usage-time display and restart
 * thTempoUso when the user's access group has a Tempo.
 */
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Licenca;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using GENOMA.UserGeral;
using GENOMA.UserInterface;
using GENOMA.UserPreVenda;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserPrincipal
{
    public partial class frmPrincipal : Form
    {
        #region SISTEMA...
        #region TrocarUsuario...
        /// <summary>
        /// Loads the user list only if none is known yet, then takes one of three paths. If users
        /// exist, it asks for confirmation, closing all open screens first when there are any. If
        /// none exist and nobody valid is logged in, it offers employee registration and stops.
        /// Otherwise it continues to the login screen, which runs only while users exist.
        /// </summary>
        private void TrocarUsuario()
        {
            // ExisteUsuarios is tested again just below, after this load, so that test sees the
            // freshly fetched list.
            if (Util.ExisteUsuarios == false)
                Util.ListaUsuarios = new BLL.BLLPessoas().Usuarios();

            if (Util.ExisteUsuarios)
            {
                // Only UserControl children of pnFormularios count as open screens; other control
                // types in the panel don't trigger the close-all prompt.
                var telasAbertas = this.pnFormularios.Controls.OfType<UserControl>().ToArray();                
                if (telasAbertas?.Count() > 0)
                {
                    // Answering No leaves every screen and the current user untouched; Yes closes
                    // them through FecharTodos before the login screen is shown.
                    if (MessageBox.Show($"Todas as telas serão fechadas.\nDeseja continuar com a troca de usuário?", "GENOMA Empresarial...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                    this.FecharTodos();
                }
                else
                    if (Util.UsuarioAtual != null && Util.UsuarioAtual.idPessoa > 0 && MessageBox.Show($"Deseja realmente trocar de usuário?", "GENOMA Empresarial...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            }
            else
                if (Util.UsuarioAtual == null || (Util.UsuarioAtual.idPessoa <= 0 && Util.UsuarioAtual.DescricaoGrupoAcesso != "SUPORTE"))
                {
                    // Reached when no users exist and either no one is logged in, or the logged-in
                    // entry has idPessoa <= 0 and a group other than "SUPORTE". A SUPORTE session
                    // with no users skips this prompt and then returns at the ExisteUsuarios check
                    // below.
                    if (MessageBox.Show("Não há usuário cadastrado no sistema.\n\nVocê poderá cadastrar um usuário indo até o menu Recursos Humanos e clicando na opção Funcionário.\n\nDeseja cadastrar um usuário agora?", "Nenhum usuário cadastrado...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                    // The method returns right after the registration screen without opening the
                    // login, so a newly created user needs a second switch.
                    this.AbrirFormulario(new UserInterface.frmPessoas(tpPes: "FUNCIONARIO"));
                    return;
                }

            //Chama tela de informação dos dados de acesso.
            if (Util.ExisteUsuarios == false) { return; }
            // Util.UsuarioAtual is compared below with lblUsuario to decide whether the user
            // really changed.
            this.AbrirFormulario(new UserGeral.frmNewLogin(_formRestore: new UserInterface.frmRestore()));
            // Names are compared trimmed and lower-cased, so a label " Ana " and a name "ana"
            // count as the same user, and nothing below runs.
            if (this.lblUsuario.Text.Trim().ToLower() != Util.UsuarioAtual.Nome.Trim().ToLower())
            {
                // Nodes are removed from index 0 until the tree is empty, so the menus below are
                // rebuilt on a clear tree rather than appended.
                while (tvMenu.Nodes.Count > 0) { tvMenu.Nodes.Remove(tvMenu.Nodes[0]); }
                // Favorites are loaded before the full menu, and both follow the tooltip refresh
                // and the permission setup for the new profile.
                this.CarregarMenuLateral(favoritos: true);
                this.CarregarMenuLateral(favoritos: false);
                this.CarregarInfoToolTipUsuario();

                //Setar permissões do novo usuário.
                this.ConfigurarPerfilUsuario(Util.UsuarioAtual.Perfil);

                //Revive a identificação do novo usuário com um efeito em caso de mudança...
                Application.DoEvents();
                // The original colors are saved so they can be put back after the flashing loop.
                var cor1 = lblNomeUsuario.BackColor;
                var cor2 = gpUsuario.BackColor;
                var cor3 = Color.Orange;
                // Fifteen steps of 50 ms, about 750 ms. Even x (0, 2, … 14) paints orange and odd
                // x restores the originals, so the loop ends on orange and the two lines after it
                // restore the colors. DoEvents repaints between sleeps because the sleep blocks
                // the UI thread.
                for (Int32 x = 0; x < 15; x++)
                {
                    lblNomeUsuario.BackColor = (x % 2 != 0 ? cor1 : cor3);
                    gpUsuario.BackColor = (x % 2 != 0 ? cor2 : cor3);
                    Application.DoEvents();
                    Thread.Sleep(millisecondsTimeout: 50);
                }
                lblNomeUsuario.BackColor = cor1;
                gpUsuario.BackColor = cor2;
                Application.DoEvents();

                // Clears the last-time-warning flag and returns the usage-time panel and label to
                // transparent and black. The server time is read again before any new timing
                // thread starts.
                this.informadoUltimoTempo = false;
                this.gpTempoUso.BackColor = this.lblTempo.BackColor = Color.Transparent;
                this.lblTempo.ForeColor = Color.Black;
                Application.DoEvents();
                this.DataHoraAtualServidor = BLLGeral.DataHoraServidor;
                // The panel shows and ThreadTempoUso runs only when the user's access group has a
                // Tempo; otherwise the panel is hidden. A running thread is aborted before the
                // field is replaced, and IsBackground keeps the new one from holding the process
                // open on exit.
                if (Util.UsuarioAtual != null && Util.UsuarioAtual.GrupoAcesso != null && Util.UsuarioAtual.GrupoAcesso.Tempo != null)
                {
                    this.painelTempoUso.Visible = true;
                    if (this.thTempoUso != null) this.thTempoUso.Abort();
                    this.thTempoUso = new Thread(ThreadTempoUso) { IsBackground = true };
                    this.thTempoUso.Start();
                }
                else this.painelTempoUso.Visible = false;
            }
        }
        #endregion

        /// <summary>
        /// Clicking the user area goes through the same confirmation and login flow as any other
        /// user switch.
        /// </summary>
        private void Usuario_Click(object sender, EventArgs e) => this.TrocarUsuario();

        /// <summary>
        /// Three cases. With users but no logged-in user with idPessoa &gt; 0, it only shows a
        /// message. With no users and no valid login, it offers registration and then the login
        /// screen. With a valid login, it opens that user's access options.
        /// </summary>
        private void AlterarDadosLogin()
        {
            // The idPessoa > 0 test treats a missing user and a non-positive id alike as "nobody
            // logged in".
            if (Util.ExisteUsuarios && (Util.UsuarioAtual == null || !(Util.UsuarioAtual.idPessoa > 0)))
            {
                MessageBox.Show("Nenhum usuário logado no sistema.\nÉ necessário entrar no sistema com um usuário cadastrado.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                if (Util.UsuarioAtual == null || !(Util.UsuarioAtual.idPessoa > 0))
                {
                    // Unlike TrocarUsuario, a Yes here continues to the login screen right after
                    // registration, but only if users now exist.
                    if (MessageBox.Show("Não há usuário cadastrado no sistema.\n\nVocê poderá cadastrar um usuário indo até o menu Recursos Humanos e clicando na opção Funcionário.\n\nDeseja cadastrar um usuário agora?", "Nenhum usuário cadastrado...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                    this.AbrirFormulario(new UserInterface.frmPessoas("FUNCIONARIO"));
                    if (Util.ExisteUsuarios)
                    {
                        this.AbrirFormulario(new UserGeral.frmNewLogin(_formRestore: new UserInterface.frmRestore()));
                        // Same trimmed, lower-cased name comparison as TrocarUsuario. Here the
                        // side menu and permissions are not rebuilt; only the tooltip, the flash
                        // and the usage-time reset run.
                        if (this.lblUsuario.Text.Trim().ToLower() != Util.UsuarioAtual.Nome.Trim().ToLower())
                        {
                            this.CarregarInfoToolTipUsuario();

                            //Revive a identificação do novo usuário com um efeito em caso de mudança...
                            Application.DoEvents();
                            var cor1 = lblNomeUsuario.BackColor;
                            var cor2 = gpUsuario.BackColor;
                            var cor3 = Color.Orange;
                            // Same 15-step, 50 ms alternation as in TrocarUsuario: orange on even
                            // steps, restored on odd, then reset after the loop.
                            for (Int32 x = 0; x < 15; x++)
                            {
                                lblNomeUsuario.BackColor = (x % 2 != 0 ? cor1 : cor3);
                                gpUsuario.BackColor = (x % 2 != 0 ? cor2 : cor3);
                                Application.DoEvents();
                                Thread.Sleep(millisecondsTimeout: 50);
                            }
                            lblNomeUsuario.BackColor = cor1;
                            gpUsuario.BackColor = cor2;
                            Application.DoEvents();

                            this.informadoUltimoTempo = false;
                            this.gpTempoUso.BackColor = this.lblTempo.BackColor = Color.Transparent;
                            this.lblTempo.ForeColor = Color.Black;
                            Application.DoEvents();
                            this.DataHoraAtualServidor = BLLGeral.DataHoraServidor;
                            // Like the check in TrocarUsuario, this one tests
                            // GrupoAcesso for null before reading Tempo.
                            if (Util.UsuarioAtual != null && Util.UsuarioAtual.GrupoAcesso != null && Util.UsuarioAtual.GrupoAcesso.Tempo != null)
                            {
                                this.painelTempoUso.Visible = true;
                                if (this.thTempoUso != null) this.thTempoUso.Abort();
                                this.thTempoUso = new Thread(ThreadTempoUso) { IsBackground = true };
                                this.thTempoUso.Start();
                            }
                            else this.painelTempoUso.Visible = false;
                        }
                    }
                }
                else
                {
                    // The logged-in user is passed to the access-options form, and the tooltip is
                    // refreshed afterwards so it shows any change made there.
                    this.AbrirFormulario(new UserGeral.frmRedefinirOpcoesAcesso(Util.UsuarioAtual));
                    this.CarregarInfoToolTipUsuario();
                }
        }
        private void pbDadosLogin_Click(object sender, EventArgs e) => this.AlterarDadosLogin();
        #endregion

        #region CONFIGURAR...

        private void btGrupoAcesso_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new UserInterface.frmAcessoGrupos());

        private void btVersaoPlanoContas_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new UserInterface.frmPlanoContasVersao());

        private void btConfigMetas_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new UserInterface.frmMetasConfig());

        private void btVisualizarMetas_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new frmMetasVisualizar());

        /// <summary>
        /// The only handler in this file that opens its form through AbrirFormularioFlutuante
        /// instead of AbrirFormulario.
        /// </summary>
        private void btPainelMetas_LinkClicked(object sender, EventArgs e) => this.AbrirFormularioFlutuante(new frmMetasPainel());
        
        private void btCoresTamanhos_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new UserInterface.frmItensGradeLinhaColuna());

        private void btRelatChamados_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatChamados());

        /// <summary>
        /// The import form gets a fixed list of six codes, passed as they stand.
        /// </summary>
        private void btBasesTintas_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new frmImportarBaseDeTinta(new string[] { "CBZ", "CRL", "SHW", "MXV", "LKS", "BRZ" }));
        #endregion

        #region FINANCEIRO...

        private void btPlanoContas_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new UserInterface.frmPlanoContas());

        private void btPlanoContasLancamento_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new frmPCLancamentos());

        private void btRelatLancamentosContabeis_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatLancamentosContabeis());

        /// <summary>
        /// Receivables and payables share ctrRelatTitulos. The letter "R" or "P" goes both to the
        /// control and to ChamarFormulario as its second argument; the same pairs are used by
        /// AbrirTelaRelatReceber and AbrirTelaRelatPagar.
        /// </summary>
        private void btRelatTitulosReceber_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatTitulos("R"), "R");

        private void btRelatOrdemProd_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatProducoes());

        private void btRelatTitulosPagar_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatTitulos("P"), "P");

        private void btRelatCartoes_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatCartoes());

        private void btLancamento_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new UserInterface.frmLancamentos());

        private void btNFFornecedor_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new frmNFEntrada());

        /// <summary>
        /// When UsaNFSe is on, the configured ApiNFSe value picks one of three service-invoice
        /// forms, and any other value opens nothing. When it is off, frmNFServico opens.
        /// </summary>
        private void btNFServicos_LinkClicked(object sender, EventArgs e)
        {
            if (Util.Config.UsaNFSe)
            {
                if (Util.Config.ApiNFSe == ApiNFSe.PlugNotas)
                    this.AbrirFormulario(new UserInterface.frmNFSe());
                else
                if (Util.Config.ApiNFSe == ApiNFSe.ACBr)
                    this.AbrirFormulario(new UserInterface.frmNFSeACBrAPI());
                else
                if (Util.Config.ApiNFSe == ApiNFSe.Focus)
                    this.AbrirFormulario(new frmNFSeFocus());
            }
            else
                this.AbrirFormulario(new frmNFServico());
        }

        private void btRelatLancamentos_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatLancamentos());

        /// <summary>
        /// The support, ticket and remote-connection links and the form's help button all end in
        /// PedirAjuda.Ajudar.
        /// </summary>
        private void ChamaSuporte() => PedirAjuda.Ajudar();

        private void btSuporte_LinkClicked(object sender, EventArgs e) => this.ChamaSuporte();

        private void btTicket_LinkClicked(object sender, EventArgs e) => this.ChamaSuporte();
        #endregion

        #region INVENTÁRIO...

        private void btRelatItensInseridos_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatItensInseridos());

        private void btRelatItensRetirados_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatItensRetirados());
        #endregion

        #region MENU DO USUÁRIO...

        /// <summary>
        /// The date panel is hidden first and shown only when the profile's ExibirData is set, so
        /// it doesn't stay visible after a switch to a profile without it. For day 5 the label
        /// shows "05". Month and weekday text come from DetalharData, lower-cased.
        /// </summary>
        private void Exibir_Data_Apelido()
        {
            LblApelido.Text = Util.EmitentePadrao.Apelido;
            lblDia.Visible = false;
            pnData.Visible = false;

            if (Util.UsuarioAtual.Perfil.ExibirData)
            {
                lblDia.Visible = true;
                pnData.Visible = true;
                lblDia.Text = DateTime.Today.Day.ToString("00");
                lblMesAno.Text = $"{DetalharData.Mes(DateTime.Today).ToLower()} de {DateTime.Today.Year}";
                lblSemana.Text = DetalharData.DiaDaSemana(DateTime.Today).ToLower();
            }

            Application.DoEvents();
        }

        /// <summary>
        /// The AbrirTelaRelat… helpers below share one pattern: a denied permission key returns
        /// without any message, and otherwise the report control opens through ChamarFormulario.
        /// </summary>
        private void AbrirTelaRelatPessoas()
        {
            if (!Permissao.Permitir("VIS_LIS_PES_CAD")) return;
            this.ChamarFormulario(new ctrRelatPessoas(false));
        }

        private void AbrirTelaRelatItens()
        {
            // With the permission granted, the quote settings for the default emitter are read. If
            // they block price lookup, the user is an attendant and idPessoa isn't -100, the user
            // is only offered the quotes list; otherwise the items report opens. The else belongs
            // to the inner if, so a denied permission opens nothing.
            if (Permissao.Permitir("VIS_LIS_PRO_CAD"))
                if (BLLCotacoes.ExibirConfiguracao(Util.EmitentePadrao.idEmitente).BloqueiaConsultaPreco && Util.UsuarioAtual.xAtendente && !(Util.UsuarioAtual.idPessoa == -100))
                {
                    if (MessageBox.Show("O sistema está configurado para obrigar atendentes a consultar estoque somente através da Cotação.\n\nDeseja abrir a relação de Cotações agora?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) this.ChamarFormulario(new ctrRelatCotacoes());
                }
                else this.ChamarFormulario(new ctrRelatItens(false, false));
        }

        private void AbrirTelaRelatReceber()
        {
            if (!Permissao.Permitir("VIS_REL_CON_REC")) return;
            this.ChamarFormulario(new ctrRelatTitulos("R"), "R");
        }

        private void AbrirTelaRelatPagar()
        {
            if (!Permissao.Permitir("VIS_REL_CON_PAG")) return;
            this.ChamarFormulario(new ctrRelatTitulos("P"), "P");
        }

        private void AbrirTelaRelatLancamentos()
        {
            if (!Permissao.Permitir("VIS_REL_LAN_CON_BAN")) return;
            this.ChamarFormulario(new ctrRelatLancamentos());
        }

        /// <summary>
        /// The tag defaults to an empty string. tpOrcam and entregaPendente go straight to the
        /// report control.
        /// </summary>
        private void AbrirTelaRelatOutrosDocumentos(Boolean tpOrcam, Boolean entregaPendente, String tag="")
        {
            if (!Permissao.Permitir("VIS_REL_ATE")) return;
            this.ChamarFormulario(new UserInterface.ctrRelatOutrosDocumentos(tpOrcam, entregaPendente), tag);
        }

        private void AbrirTelaRelatItensInseridos()
        {
            if (!Permissao.Permitir("VIS_LIS_PRO_INS")) return;
            this.ChamarFormulario(new ctrRelatItensInseridos());
        }

        private void AbrirTelaRelatItensRetirados()
        {
            if (!Permissao.Permitir("VIS_LIS_PRO_RET")) return;
            this.ChamarFormulario(new ctrRelatItensRetirados());
        }

        private void AbrirTelaRelatDFiscais()
        {
            if (!Permissao.Permitir("VIS_REL_DOC_FIS")) return;
            this.ChamarFormulario(new ctrRelatDocFiscais());
        }

        private void AbrirTelaRelatCotacoes()
        {
            if (!Permissao.Permitir("VIS_REL_COT")) return;
            this.ChamarFormulario(new ctrRelatCotacoes());
        }

        private void btPrincipalRelatPessoas_Click(object sender, EventArgs e) => this.AbrirTelaRelatPessoas();

        private void btPrincipalRelatItens_Click(object sender, EventArgs e) => this.AbrirTelaRelatItens();

        private void btPrincipalRelatReceber_Click(object sender, EventArgs e) => AbrirTelaRelatReceber();

        private void btPrincipalRelatPagar_Click(object sender, EventArgs e) => this.AbrirTelaRelatPagar();

        private void btPrincipalRelatLancamentos_Click(object sender, EventArgs e) => this.AbrirTelaRelatLancamentos();

        /// <summary>
        /// Opens the other-documents report with both flags false and the default empty tag.
        /// </summary>
        private void btPrincipalRelatOutrosDoc_Click(object sender, EventArgs e) => this.AbrirTelaRelatOutrosDocumentos(false, false);

        private void btPrincipalRelatDFiscais_Click(object sender, EventArgs e) => this.AbrirTelaRelatDFiscais();

        private void btPrincipalRelatItensInseridos_Click(object sender, EventArgs e) => this.AbrirTelaRelatItensInseridos();

        private void btPrincipalRelatItensRetirados_Click(object sender, EventArgs e) => this.AbrirTelaRelatItensRetirados();

        private void btPrincipalBackup_Click(object sender, EventArgs e) => this.AbrirFormulario(new UserInterface.frmBackup());

        private void btPrincipalRelatCotacoes_Click(object sender, EventArgs e) => this.AbrirTelaRelatCotacoes();

        /// <summary>
        /// UseShellExecute hands the address to the shell, which opens it with the default handler
        /// instead of trying to run it as an executable.
        /// </summary>
        private void btWhats_LinkClicked(object sender, EventArgs e)
        {
            Process p = new Process();
            p.StartInfo = new ProcessStartInfo("http://wa.me/5500000000000");
            p.StartInfo.UseShellExecute = true;
            p.Start();
        }

        /// <summary>
        /// Same shell-launch pattern as the link above, here for the usage contract page.
        /// </summary>
        private void btContratoUso_LinkClicked(object sender, EventArgs e)
        {
            Process p = new Process();
            p.StartInfo = new ProcessStartInfo("http://helpdesk.example/services/gcInf.php?ch=CONTRACT_DOC_ID&cc=96&sl=hd&ca=6");
            p.StartInfo.UseShellExecute = true;
            p.Start();
        }

        /// <summary>
        /// Same shell-launch pattern, here for the manual page.
        /// </summary>
        private void btManual_LinkClicked(object sender, EventArgs e)
        {
            Process p = new Process();
            p.StartInfo = new ProcessStartInfo("http://helpdesk.example/services/gcInf.php?ch=MANUAL_DOC_ID&ca=6&cc=8&sl=hd");
            p.StartInfo.UseShellExecute = true;
            p.Start();
        }

        private void btTituloBrivilia_LinkClicked(object sender, EventArgs e)
        {
            // The titles form opens only when the default emitter's LicencaOk is true, and it
            // receives the emitter's unformatted CNPJ; otherwise only an invalid-CNPJ error is
            // shown.
            if (!Util.EmitentePadrao.LicencaOk)
                MessageBox.Show("Há um erro com o CNPJ cadastrado.\nVerifique e tente novamente.", "CNPJ inválido...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else this.AbrirFormulario(new frmTitulosBrivilia(Util.EmitentePadrao.CNPJ_SemFormatacao));
        }

        private void btDupAvulsa_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new frmDuplicataAvulsa());

        private void btRelatConfEstoque_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatConfEstoque());

        private void btDocFiscais_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatDocFiscais());

        private void btRelatCFOP_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatCFOP());

        private void btVendAtend_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatComisAtendente());

        private void btVendTec_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatComisTecnico());

        private void btRelatBalancete_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatBalancete());

        private void btGFinanceiroDePara_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new frmGFinanceiroDePara());

        private void btInventario_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatInventarios());

        private void btRelatInutilizadas_LinkCliked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatInutilizadas());

        private void btRelatArqRemessa_LinkCliked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatArquivoRemessa());

        private void btItensRetiradosAgrupados_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatItensRetiradosAgrupados());

        private void btItensRetiradosCaixa_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatItensRetiradosCaixa());

        private void btRelatEFD_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new frmRelatSpedNovo());

        /// <summary>
        /// Double-clicking the version label copies the application's startup folder path to the
        /// clipboard.
        /// </summary>
        private void lblVersao_DoubleClick(object sender, EventArgs e) => Clipboard.SetDataObject(Application.StartupPath);

        private void btConfiguracoes_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new frmConfiguracao());

        private void btLiquidaBoletoAPI_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new frmBoletosBaixar());

        /// <summary>
        /// Shows the change list as HTML through BLLAvisoAlteracoes directly, without opening a
        /// form in the panel.
        /// </summary>
        private void btListaAlteracoes_LinkClicked(object sender, EventArgs e) => BLL.BLLAvisoAlteracoes.ExibirHtml();

        private void btListaItensAlteracoes_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatItensAlteracoes());

        private void btListarPreVendas_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new UserPreVenda.frmPreVendaListar());

        private void btPedidoCompra_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new frmPedidoCompra());

        private void btRelatPedidosCompras_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatPedidosCompras());

        private void btBackup_LinkClicked(object sender, EventArgs e) => AbrirFormulario(new frmBackup());

        private void btRelatSintegra_LinkClicked(object sender, EventArgs e) => AbrirFormulario(new frmRelatSintegra());

        private void btNF_LinkClicked(object sender, EventArgs e) => AbrirFormulario(new frmNF());

        private void btRelatContas_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatContas());

        /// <summary>
        /// The pre-sale form is created with false as its only argument; the listing at
        /// btListarPreVendas is a separate form.
        /// </summary>
        private void btPreVenda_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new frmPreVenda(false));

        /// <summary>
        /// The attendance form opens with "TR" as its type argument.
        /// </summary>
        private void btOutroDocumento_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new UserInterface.frmAtendimento("TR"));

        private void btRelacaoOutrosDoc_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new UserInterface.ctrRelatAtendimentos(false));

        /// <summary>
        /// Both this link and LicencaRenovar open a new license form.
        /// </summary>
        private void btLicenca_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new Licenca.frmLicenca());

        private void LicencaRenovar_Click(object sender, EventArgs e) => this.AbrirFormulario(new Licenca.frmLicenca());

        private void btRelatCheques_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatCheques());

        private void btRelatItensQtdManual_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatQtdManual());

        /// <summary>
        /// The solicitations form receives "P" as its argument.
        /// </summary>
        private void btSolicitacoes_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new UserGeral.frmRelatSolicitacoes("P"));

        private void btConfResumo_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new UserInterface.frmResumoConfiguracao());

        private void btCadNCM_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new UserInterface.frmNCM());

        private void btCadVeiculo_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new UserInterface.frmVeiculos());

        private void btRelatNCM_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatTabelaNCM());

        private void btRelatMDFe_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatMDFe());

        private void btResumoDiario_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatResumoDiario());

        private void btResumoDoDia_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new UserInterface.frmResumoDiario());

        private void btRestauracao_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new frmRestore());

        private void btRelatCotacoes_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatCotacoes());

        private void btIndicadores_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new UserInterface.frmIndicadores());

        private void btRelatAuditoriaPermissoes_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new UserInterface.ctrRelatAuditoriaPermissoes());

        private void btRelatResumoCFOP_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new UserInterface.ctrRelatResumoCFOP());

        /// <summary>
        /// Uses the same control and flags as btPrincipalRelatOutrosDoc, with no tag.
        /// </summary>
        private void btRelatAtendimento_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new UserInterface.ctrRelatOutrosDocumentos(false, false));

        /// <summary>
        /// Passing true as the first flag, with tag "OR", opens the same control in its budget
        /// mode.
        /// </summary>
        private void btRelatOrcam_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new UserInterface.ctrRelatOutrosDocumentos(true, false), "OR");

        private void btRelatLancExcluidos_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new UserInterface.ctrRelatLancExcluidos());

        private void btConexaoRemota_LinkClicked(object sender, EventArgs e) => this.ChamaSuporte();

        private void frmPrincipal_HelpButtonClicked(object sender, CancelEventArgs e) => PedirAjuda.Ajudar();

        private void btObservacoes_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new frmObservacoes());

        private void btRelatNatOperacao_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatNatOperacao());

        private void btRelatItensAtendCancelados_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatItensAtendCancelados());

        private void btRelatItensAtendCancAnalitico_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatItensAtendCanceladosAnalitico());

        private void btRelatFluxoCaixa_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatFluxoCaixa());
        #endregion

        #region CONTRATOS...

        /// <summary>
        /// Contract objects, contracts and their report sit here with the return-file report and
        /// the XML recovery screen.
        /// </summary>
        private void btContratoObjeto_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new frmContratosObjetos());

        private void btContrato_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new frmContratos());

        private void btRelatContratos_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatContratos());

        private void btRelatArqRetorno_LinkClicked(object sender, EventArgs e) => this.ChamarFormulario(new ctrRelatArquivoRetorno());

        private void btRecuperarNFe_LinkClicked(object sender, EventArgs e) => this.AbrirFormulario(new frmArquivosXML());
        #endregion
    }
}
