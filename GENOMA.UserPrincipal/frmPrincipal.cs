/*
 * Runs the application's main window. The constructor loads settings for the default emitter,
 * checks the NCM table version, builds the side menu, keeps the license query result, arms a
 * one-minute notification timer and starts the automatic XML e-mail. Each notification tick
 * gathers due notifications, queues them and shows them one by one as modal dialogs; closing a
 * dialog removes it from the queue. License checks loop until the license matches the emitter,
 * then exit the process or update the stored license data. Embedded user controls stack inside
 * pnFormularios, and only the control brought to the front keeps its menu shortcut keys. A
 * usage-time routine computes the remaining time and then posts a check to the UI thread every
 * second.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Licenca;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using GENOMA.Modelos.Base.Infraestructure.Events.Handler;
using GENOMA.UserGeral;
using GENOMA.UserInterface;
using zFerramentas;

namespace GENOMA.UserPrincipal
{
    public partial class frmPrincipal : Form
    {
        /// <summary>
        /// Win32 FlashWindow: a nonzero bInvert flips the window's caption and taskbar highlight
        /// once per call.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int FlashWindow(IntPtr hwnd, int bInvert);
        /// <summary>
        /// Declared with an int handle, so callers pass IntPtr.ToInt32(), as the notification tick
        /// does with the dialog handle.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern int SetForegroundWindow(int hWnd);
        /// <summary>
        /// All timing constants are milliseconds; for example QUINZE_MINUTOS is 15 × 60 × 1000 =
        /// 900000 and UM_MINUTO is 60 × 1000.
        /// </summary>
        const int UM_MILISSEGUNDO = 1;
        const int UM_SEGUNDO = 1000;
        const int TRINTA_SEGUNDOS = 30000;
        const int UM_MINUTO = 60000;
        const int QUINZE_MINUTOS = 900000;
        /// <summary>
        /// Daily-summary settings read once for the default emitter, so Util.EmitentePadrao must
        /// already be set when the form is built.
        /// </summary>
        private readonly ResumoConfiguracao rConfig;
        /// <summary>
        /// License query result handed in by the constructor; VerificarLicencaUso reads
        /// Ocorreu_Erro, Ativo and FaltaPagamento from it, so it must be assigned before that check
        /// runs.
        /// </summary>
        private Retorno_Consulta_Novo_Controle
            Retorno_Novo_Controle
        {
            get;
            set;
        }
        #region Variaveis para a Thread de cotações
        /// <summary>
        /// Assigned only in the constructor from the emitter's quotation settings.
        /// </summary>
        private readonly bool uCotacao = false;
        /// <summary>
        /// Used by AtualizarData to store the encrypted license data.
        /// </summary>
        private readonly BLLConfiguracoes objConfigPrincipal = new BLLConfiguracoes();
        /// <summary>
        /// A WinForms timer, so Tick runs on the UI thread and can open dialogs directly.
        /// </summary>
        private readonly System.Windows.Forms.Timer timerNotificacoes = new System.Windows.Forms.Timer();
        /// <summary>
        /// Notifications already queued or on screen. The tick uses it with Except so nothing is
        /// queued twice, and the close handler filters entries out. Equality comes from
        /// NotificacaoChamado's Equals/GetHashCode.
        /// </summary>
        private IEnumerable<NotificacaoChamado> notificacoesEmFilaParaSeremExibidos = Enumerable.Empty<NotificacaoChamado>();
        private readonly IEnumerable<NotificacaoChamado> notificacoesJaExibidas = Enumerable.Empty<NotificacaoChamado>();
        #endregion
        /// <summary>
        /// Send job found by BuscarEnvio; after a successful send the same object is passed to
        /// GravarArquivosNaPasta.
        /// </summary>
        private EnvioAutomaticoXml envioAutomaticoXml;
        /// <summary>
        /// Runs EnviarEmail on the thread pool; the exceptions it throws surface when it is
        /// awaited.
        /// </summary>
        private Task taskEnvioAutomaticoXML = null;
        /// <summary>
        /// Set once the two-minute warning has been shown; from then on ThreadTempoUso uses 1:59 as
        /// the remaining time instead of the value derived from FimGeral.
        /// </summary>
        private bool informadoUltimoTempo = false;
        private bool ThreadCotacoesIniciou = false;

        #region Variáveis de controle para a apresentação do MenuLateral e Cabeçalho
        /// <summary>
        /// Remaining usage time, derived in ThreadTempoUso from server time and the access group's
        /// schedule.
        /// </summary>
        private TimeSpan tempoRestante;
        /// <summary>
        /// Thread running ThreadTempoUso; both usage-time message methods abort it before showing
        /// their warning.
        /// </summary>
        private Thread thTempoUso;
        private Thread trdCotacao;

        private frmAviso frmaviso = null;

        /// <summary>
        /// Server clock value that ThreadTempoUso uses as "now", instead of the local clock.
        /// </summary>
        private DateTime DataHoraAtualServidor;
        private List<MenuLateral> dtMenu;
        private readonly Microsoft.Web.WebView2.WinForms.WebView2 WebLembretes = new Microsoft.Web.WebView2.WinForms.WebView2() { Dock = DockStyle.Fill, Name = "WebLembretes" };
        private ArrayList nosEncontrados;
        private bool vSolic = true;
        #endregion

        #region Controles
        private System.ComponentModel.IContainer components = null;
        private zPainel pnCabecalho;
        private Panel pnData;
        private Panel panel1;
        private Panel pcStatus;
        private Label lblEmitentePadrao;
        private Label label1;
        private Panel panel3;
        private Panel gpServer;
        private Label lblServer;
        private PictureBox pbServer;
        private Panel pnDivisorDadosRodape;
        private Panel gpUsuario;
        private PictureBox pbUsuario;
        private Panel pnFormularios;
        private Panel panel5;
        private Panel panel6;
        private zBotao btPrincipalRelatItens;
        private zBotao btPrincipalRelatPagar;
        private zBotao btPrincipalRelatLancamentos;
        private zBotao btPrincipalRelatReceber;
        private zBotao btPrincipalRelatItensInseridos;
        private zBotao btPrincipalRelatPessoas;
        private zBotao btPrincipalRelatItensRetirados;
        private Panel pnVersao;
        private Label lblVersao;
        private Label lblTituloVersao;
        private Label lblUsuario;
        private Panel pnLicenca;
        private zPainel zpnLicenca;
        private PictureBox pbCadeado;
        private Panel panel11;
        private Label label6;
        private Label lblLicencaRenovar;
        private PictureBox pbChave;
        private Panel panel10;
        private Label label3;
        private Label lblLicencaDias;
        private zBotao btPrincipalRelatDFiscais;
        private PictureBox pbDadosLogin;
        private Panel pn2;
        private Panel painelPendente;
        private Panel pnSolicPendente;
        private Label label5;
        private Panel painelAutorizada;
        private Panel pnSolicAutorizada;
        private Label label2;
        private Label lblVersãoBD;
        private Panel painelTempoUso;
        private Panel gpTempoUso;
        private Label lblTempo;
        private PictureBox pcbTempo;
        private Panel pnPrincipalMenuLateral;
        private Panel pnUsuario;
        private PictureBox pbFoto;
        private ContextMenuStrip mnuStripUsuario;
        private ToolStripMenuItem mnuAlterarDadosLogin;
        private ToolStripMenuItem mnuTrocarUsuario;
        private Label lblGrupoAcesso;
        private Label label7;
        private Label lblNomeUsuario;
        private Panel panel12;
        private PictureBox pbDadosLoginTopo;
        private Panel panel13;
        private PictureBox pbUsuarioTopo;
        private Panel pnDivisorLateral;
        private Panel pnPesquisarMenu1;
        private Panel panel4;
        private PictureBox pbPerfilUsuarioTopo;
        private ToolStripMenuItem mnuPerfilUsuario;
        private PictureBox pbPerfilUsuario;
        private Panel panel14;
        private PictureBox pbInstagram;
        private zBotao btPrincipalRelatCotacoes;
        private Panel painelCotacoes;
        private Panel pnCotacaoAguardando;
        private Label label8;
        private System.Windows.Forms.Timer timerPiscarForm;
        private zBotao btPrincipalRelatOutrosDoc;
        private zBotao btPrincipalBackup;
        private TreeView tvMenu;
        private ImageList mnuImagens;
        private Panel panel15;
        private Panel pnPesquisarMenu2;
        private zCaixaTexto txtPesquisarMenu;
        private zBotao btPesquisarMenu;
        private ContextMenuStrip mnuStripFavoritosAdd;
        private ToolStripMenuItem mnuAdicionarFavoritos;
        private ContextMenuStrip mnuStripFavoritosRemove;
        private ToolStripMenuItem mnuRemoverFavorito;
        private Panel painelAvisoXML;
        private Panel pnNenhumXML;
        private Label label11;
        private Panel painelErroXML;
        private Panel pnErroXML;
        private Label label10;
        private Panel panel8;
        private PictureBox pbAtendimentoOnline;
        private System.Windows.Forms.Timer timerTempo;
        private ToolTip toolTip1;
        private Panel panel9;
        private Panel pn2AvisoCertificado;
        private Label lblDesconto;
        private Label lblInfoCertificado;
        private PictureBox ptbImagemCertificado;
        private Panel pn1AvisoCertificado;
        private Label LblApelido;
        private Label lblDia;
        private Panel panel2;
        private Label lblSemana;
        private Label lblMesAno;
        private System.Windows.Forms.Timer timerPermissao;
        #endregion

        /// <summary>
        /// Order matters: InitializeComponent must run before any control is touched, and the
        /// emitter-based reads need Util.EmitentePadrao. The NCM prompt can show a modal dialog
        /// before the main window appears.
        /// </summary>
        public frmPrincipal(string versao, Retorno_Consulta_Novo_Controle retorno, string versaoNCM)
        {
            InitializeComponent();
            this.rConfig = BLLResumoDiario.ExibirConfResumo(Util.EmitentePadrao.idEmitente);
            this.uCotacao = BLLCotacoes.ExibirConfiguracao(Util.EmitentePadrao.idEmitente).UtilizaCotacao;
            // The backup button is hidden when the connection points at one fixed server address.
            btPrincipalBackup.Visible = Util.conexao.Server != "203.0.113.10";

            VersaoNCM(versaoNCM);
            // The side menu is loaded twice, first with true and then with false.
            CarregarMenuLateral(true);
            CarregarMenuLateral(false);
            this.Retorno_Novo_Controle = retorno;
            lblVersãoBD.Text = "Base:" + Util.EmitentePadrao.VersaoBaseDados;
            // The chained assignment stores the version both in the global Util.VersaoGenoma and
            // in the label.
            lblVersao.Text = Util.VersaoGenoma = versao;

            timerNotificacoes.Tick += TimerNotificacoes_Tick;
            // The timer runs only when the emitter uses tickets, and its first tick comes one
            // minute after start.
            timerNotificacoes.Enabled = Util.EmitentePadrao.UsaChamado;
            timerNotificacoes.Interval = UM_MINUTO;

            // async void: the constructor continues as soon as the method reaches its first await
            // or returns early.
            this.EnvioAutomaticoXml();
        }


        /// <summary>
        /// Queues newly due notifications and shows each one as a modal dialog. It turns the timer
        /// off first because ShowDialog runs a nested message loop in which the timer would
        /// otherwise keep firing and stack further dialogs.
        /// </summary>
        private void TimerNotificacoes_Tick(object sender, EventArgs e)
        {
            timerNotificacoes.Enabled = false;
            var bllNotificacaoChamado = new BLLNotificacaoChamado();
            //Dizemos que todo notificação tem no máximo 30 segundos de tolerância (135757) após o seu tempo agendado um aviso será exibido
            var notificacoesDoDia = bllNotificacaoChamado.ListarNotificacoesPorMargemDeData(
                Util.UsuarioAtual.idPessoa,
                DateTime.Now.AddMilliseconds(QUINZE_MINUTOS), //Buscamos os 15 minutos
                TRINTA_SEGUNDOS //15 minutos + 30 segundos de tolerância
                );

            //Obtemos todas as notificações que devem ser exibidas nos próximos 30 segundos
            var notificacoesNaoNotificadas = bllNotificacaoChamado.ListarNaoNotificadoPorCodigoAtendente(Util.UsuarioAtual.idPessoa, DateTime.Now.AddSeconds(30));

            //Se as notificação que já está na tela atualmente, não sera exibida novamente até o usuario finalizar
            var notificacoesFiltradasDoDia = notificacoesDoDia
                .Concat(notificacoesNaoNotificadas)
                .Except(notificacoesEmFilaParaSeremExibidos);

            //Adicionamos a notificações em fila
            notificacoesEmFilaParaSeremExibidos = notificacoesEmFilaParaSeremExibidos.Concat(notificacoesFiltradasDoDia).ToList();

            // Each candidate is re-read from the database by id. A null read counts as not yet
            // notified, so the notification is shown. The dialogs are modal, so they appear one
            // after another.
            notificacoesFiltradasDoDia.ToList()
                    .ForEach(notificacao =>
                    {
                        //Captura a notificação inserida no banco de dados, visto que o parametro nãoNotificado
                        //da requisiçaõ api/v1/chamadocliente para o wapper consome o campo e não notifica o GENOMA
                        notificacao.JaFoiNotificadoWapper = bllNotificacaoChamado.ReadById(notificacao.IdNotificacaoChamado)?.JaFoiNotificadoWapper ?? false;
                        // Skipped notifications still stay in the queue, because only the close
                        // handler removes entries, so later ticks exclude them as well.
                        if (!notificacao.JaFoiNotificadoWapper)
                        {
                            var notificacaoForm = new frmMostrarNotificacao(notificacao);
                            notificacaoForm.OnClose += FrmMostrarNotificacao_OnClose;
                            notificacaoForm.Text = notificacao.ToString();
                            // Reading Handle creates the window handle, so the dialog can be
                            // raised to the foreground before ShowDialog displays it.
                            SetForegroundWindow(notificacaoForm.Handle.ToInt32());
                            notificacaoForm.ShowDialog();
                            notificacoesJaExibidas.ToList().Add(notificacao);
                        }
                        else
                        {
                            notificacoesJaExibidas.ToList().Remove(notificacao);
                        }
                    });
            // Turned back on only after every dialog of this tick has closed; the next check comes
            // a minute later.
            timerNotificacoes.Enabled = true;
        }

        /// <summary>
        /// Raised when a notification dialog closes. Where is lazy, so each close wraps the queue
        /// in one more filter until the next tick calls ToList on it.
        /// </summary>
        private void FrmMostrarNotificacao_OnClose(object sender, DataItemEventArgs<NotificacaoChamado> e)
        {
            //Retiramos a notificação da fila de itens que já foram apresentados
            notificacoesEmFilaParaSeremExibidos = notificacoesEmFilaParaSeremExibidos.Where(x => !x.Equals(e.DataItem));
        }

        #region Rotinas para o Envio Automático de XML
        /// <summary>
        /// Sends the fiscal XML files by e-mail when a send is due. It exits early when there is no
        /// e-mail address or no pending send. If the send is due but has no files, it shows the "no
        /// XML" panel. Otherwise it sends the e-mail off the UI thread, shows the error panel on
        /// failure, and on success saves the files if the configuration asks for it.
        /// </summary>
        private async void EnvioAutomaticoXml()
        {
            var bllEnvioAutomaticoXml = new BLLEnvioAutomaticoXml();

            //Pega o E-mail do emitente padrão se não o usuário atual não tiver um E-mail de apoio para o envio
            var email = Util.UsuarioAtual?.Perfil?.MeuEmail ?? Util.EmitentePadrao?.MeuEmail;
            if (email == null)
                return;

            ConfiguracaoEnvioAutomaticoXml config = new BLLConfiguracaoEnvioAutomaticoXml().Read();

            //Se não houver envio pendente não faz nada
            if (!bllEnvioAutomaticoXml.TemEnvioAutomaticoPendente(config)) return;

            //Se a primeira condição for aceita verifica se os XML do XML foram baixados
            envioAutomaticoXml = bllEnvioAutomaticoXml.BuscarEnvio(config, DateTime.Now);
            if (!envioAutomaticoXml.ListaDocumentosFiscaisArquivosXml.Any())
            {
                painelAvisoXML.Visible = true;
                return;
            }

            // Running EnviarEmail on the thread pool keeps the form responsive. The await resumes
            // on the UI thread, so the panels can be changed afterwards.
            taskEnvioAutomaticoXML = Task.Factory.StartNew(() =>
            {
                return bllEnvioAutomaticoXml.EnviarEmail(envioAutomaticoXml, email);
            });

            try
            {
                // Any exception thrown by EnviarEmail lands in the catch, which shows the error
                // panel and skips saving the files.
                await taskEnvioAutomaticoXML;
            }
            catch
            {
                painelErroXML.Visible = true;
                return;
            }

            // Files are written to the folder only after a send that completed without an
            // exception, and only when GravarArquivosNaPasta is enabled in the send configuration.
            if( envioAutomaticoXml.ConfiguracaoDeEnvio.GravarArquivosAposEnvio ) bllEnvioAutomaticoXml.GravarArquivosNaPasta(envioAutomaticoXml);
        }
        #endregion

        /// <summary>
        /// First loops until the license matches the emitter's CNPJ. No reopens the emitter
        /// registration and the certificate check, Yes opens the license form, and Cancel ends the
        /// process. Opening frmLicenca through AbrirFormulario calls this method again after the
        /// dialog closes, so the check runs nested before the outer loop tests LicencaOk again. It
        /// then acts on the query result, or on the locally stored license when the query failed.
        /// </summary>
        private void VerificarLicencaUso()
        {
            StringBuilder sbLicenca = new StringBuilder();
            sbLicenca.AppendLine("A licença de uso registrada neste sistema não confere");
            sbLicenca.AppendLine("com o CNPJ informado no cadastro de Emitente.");
            sbLicenca.AppendLine("Se o CNPJ informado estiver correto você poderá solicitar uma licença para o mesmo.");
            sbLicenca.AppendLine("");
            sbLicenca.AppendLine("Deseja licenciar o CNPJ " + Util.EmitentePadrao.CNPJ + " agora?");
            while ( !Util.EmitentePadrao.LicencaOk )
            {
                DialogResult pergunta = MessageBox.Show(sbLicenca.ToString(), @"Licença Inválida...", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Stop);
                if ( pergunta == DialogResult.No )
                {
                    AbrirFormulario( new frmEmitentes(true) );
                    VerificarCertificadoDigital();
                }
                else if ( pergunta == DialogResult.Yes )
                    AbrirFormulario(new frmLicenca());
                else
                    Environment.Exit(0);
            }
            // No query error: the server reply decides. An inactive license always ends the
            // process. An active one resets the local license record.
            if (!this.Retorno_Novo_Controle.Ocorreu_Erro)
            {
                if (!this.Retorno_Novo_Controle.Ativo)
                {
                    MessageBox.Show($"{this.Retorno_Novo_Controle}\n\n" + "Entre em contato com a equipe da Brivilia Sistemas\npara maiores informações.\n\nTelefone de contato e WhatsApp: (11) 5555 0100.", @"Licença não encontrada...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    // With payment pending, only users holding VIS_INF_LIC_USO are offered the
                    // pending fees. Otherwise the local license is marked inactive and saved
                    // before the exit.
                    if ( this.Retorno_Novo_Controle.FaltaPagamento )
                    {
                        if ( Util.UsuarioAtual.TemPermissao("VIS_INF_LIC_USO") )
                        {
                            var r = MessageBox.Show("Deseja visualizar as mensalidades pendentes?", "Brivilia Sistemas...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if ( r == DialogResult.Yes )
                                btTituloBrivilia_LinkClicked(null, null);
                        }
                    }
                    else
                    {
                        Util.Config.Licenca.Inativo = true;
                        AtualizarData( Util.Config.Licenca );
                    }
                    Environment.Exit(0);
                }
                else
                {
                    // Replaces the local record with the server date as LastRead, Inativo false
                    // and DiasRestante 10, then saves its encrypted form.
                    Util.Config.Licenca = new Modelos.Licenca()
                    {
                        LastRead = BLLGeral.DataHoraServidor.Date,
                        Inativo = false, DiasRestante = 10
                    };
                    AtualizarData( Util.Config.Licenca );
                }
            }
            else
            {
                // Query error: the decision falls back to the flags of Util.Config.Licenca instead
                // of the server reply.
                if ( Util.Config.Licenca.DataInvalida )
                {
                    MessageBox.Show("Há um problema com a data deste computador.\nFale com o suporte da Brivilia Sistemas.\n\nTelefone de contato e WhatsApp: (11) 5555 0100.", @"Data inválida...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(0);
                }
                else if ( Util.Config.Licenca.Expirada || Util.Config.Licenca.Inativo )
                {
                    MessageBox.Show("Sua licença de uso expirou ou está inativa.\nFale com o suporte da Brivilia Sistemas.\n\nTelefone de contato e WhatsApp: (11) 5555 0100.", @"Licença expirada ou inativada...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The inactive flag is saved only when it was not already set; then the
                    // license form is shown and the process ends anyway.
                    if ( !Util.Config.Licenca.Inativo )
                    {
                        Util.Config.Licenca.Inativo = true;
                        AtualizarData( Util.Config.Licenca );
                    }
                    new frmLicenca().ShowDialog();
                    Environment.Exit(0);
                }
                else if ( Util.Config.Licenca.DiasParaExpirar <= 5 )
                {
                    pnLicenca.Visible = true;
                    lblLicencaDias.Text = $"A licença de uso irá expirar em {Util.Config.Licenca.DataFinal:d}.";
                }
            }
        }

        /// <summary>
        /// Only the encrypted form of the license is passed on for storage.
        /// </summary>
        private void AtualizarData(Modelos.Licenca licenca)
        {
            objConfigPrincipal.AlterarLicenca( licenca.DadosEncriptados );
        }
        /// <summary>
        /// A null or empty version skips the check. An update starts only when the given version
        /// differs from the local NCM table version and the user answers Yes.
        /// </summary>
        private void VersaoNCM(string vNCM)
        {
            if ( !string.IsNullOrEmpty( vNCM ) && vNCM != BLLTabelaNCM.VersaoNCM() )
            {
                if (MessageBox.Show("Atenção!\nExiste uma nova versão da Tabela NCM.\nDeseja atualizar agora?", $"Tabela NCM, versão {vNCM}...", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    new frmNCM( vNCM ).ShowDialog();
            }
        }
        #region Métodos de manipulação dos formulários na interface principal (Principal é o Pai)
        /// <summary>
        /// Embeds a user control in pnFormularios. An open control counts as the same when both its
        /// Name and its Tag text match. The match is brought to the front with its shortcut keys
        /// restored. Controls visited before the match lose their shortcuts, and controls after it
        /// are left untouched. When nothing matches, every open control has already lost its
        /// shortcuts and the new control is docked, tagged and placed on top.
        /// </summary>
        private void ChamarFormulario(UserControl frm, string tag)
        {
            bool abriu = false;
            foreach (var item in pnFormularios.Controls)
            {
                UserControl form = item as UserControl;
                if ( form != null )
                {
                    if (form.Name == frm.Name && form.Tag.ToString() == tag)
                    {
                        MoverKeys( form, "A" );
                        form.BringToFront();
                        abriu = true;
                        break;
                    }
                    else
                        MoverKeys( form, "R" );
                }
            }
            if ( !abriu )
            {
                frm.Dock = DockStyle.Fill;
                // Every control added here gets a Tag, which the Name/Tag comparison above reads
                // with ToString.
                frm.Tag = tag;
                pnFormularios.Controls.Add(frm);
                frm.BringToFront();
                frm.Show();
            }

        }
        /// <summary>
        /// Walks a control tree recursively through Panels and MenuStrips to reach items named
        /// "mnuOpcoes". Action "R" clears the shortcut keys of their drop-down items. Any other
        /// action restores each shortcut from its Tag, cast to Keys. For example, an item tagged
        /// Keys.F5 gets None with "R" and F5 back with "A". Items with a null Tag are left as they
        /// are on restore.
        /// </summary>
        private void MoverKeys(object frm, string acao)
        {
            UserControl form = frm as UserControl;
            if ( form != null )
            {
                foreach (var cont in form.Controls)
                {
                    if ( cont is Panel || cont is MenuStrip )
                        MoverKeys( cont, acao );
                }
            }
            else
            {
                Panel pn = frm as Panel;
                if ( pn != null )
                {
                    foreach (var cont in pn.Controls)
                    {
                        if ( cont is Panel || cont is MenuStrip )
                            MoverKeys( cont, acao );
                    }
                }
                else
                {
                    MenuStrip ms = frm as MenuStrip;
                    if ( ms != null )
                    {
                        // The foreach casts every top-level strip item to ToolStripMenuItem, so
                        // each item in these strips must be one.
                        foreach (ToolStripMenuItem key in ms.Items)
                        {
                            if ( key.Name == "mnuOpcoes" )
                            {
                                foreach (var item in key.DropDownItems)
                                {
                                    ToolStripMenuItem tem = item as ToolStripMenuItem;
                                    if ( tem != null )
                                    {
                                        if ( acao == "R" )
                                            tem.ShortcutKeys = Keys.None;
                                        else if ( tem.Tag != null )
                                            tem.ShortcutKeys = ( Keys ) tem.Tag;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// When an embedded control leaves the panel, it is removed from the open-items list and
        /// its own shortcut keys are restored.
        /// </summary>
        private void pnFormularios_ControlRemoved(object sender, ControlEventArgs e)
        {
            UserControl frm = e.Control as UserControl;
            if ( frm != null )
            {
                RemoverItemEmAbertos( frm );
                MoverKeys( frm, "A" );
            }
        }
        /// <summary>
        /// Opens a modal window kept out of the taskbar. After it closes, some forms trigger
        /// follow-up checks, so changes made in them take effect without restarting the
        /// application.
        /// </summary>
        private void AbrirFormulario(Form frm)
        {
            //Define se o formulário aparece ou não na barra de tarefas do windows
            frm.ShowInTaskbar = false;
            //Abre o formulario como modal
            frm.ShowDialog();

            //Faz que algumas verificações se repitam para acertar novamente o sistema caso haja mudanças cadastrais evitando assim necessidade de reiniciar...
            if ( frm is frmLicenca ) VerificarLicencaUso();
            else if ( frm is frmConfiguracao ) VerificarUtilizaCotacao();
        }
        /// <summary>
        /// Non-modal: returns right away and leaves the window running alongside the main form.
        /// </summary>
        private void AbrirFormularioFlutuante(Form frm, bool showInTaskBar = false)
        {
            frm.ShowInTaskbar = showInTaskBar;
            frm.Show();
        }
        /// <summary>
        /// The permission check runs only when verPermissao is true. After the modal closes, the
        /// nickname label and the certificate check are refreshed, because the emitter may have
        /// changed.
        /// </summary>
        private void AbrirTelaEmitente(bool verPermissao)
        {
            if ( verPermissao && !Permissao.Permitir("GER_CAD_EMI", true) ) return;
            AbrirFormulario( new frmEmitentes( true ) );
            LblApelido.Text = Util.EmitentePadrao.Apelido;
            VerificarCertificadoDigital();
        }
        #endregion
        #region Chamar as telas atravez da TreeView (Menu Lateral)
        private void btEmitente_LinkClicked(object sender, EventArgs e) => AbrirTelaEmitente( false );
        /// <summary>
        /// The sender is cast to TreeNode, so this handler must be raised from the tree menu. The
        /// node text is uppercased and stripped of accents before it is passed on.
        /// </summary>
        private void btPessoa_LinkClicked(object sender, EventArgs e) =>
           AbrirFormulario( new frmPessoas( Converter.toSemAcento(((TreeNode) sender).Text.ToUpper()) ) );
        private void btGrupos_LinkClicked(object sender, EventArgs e) => AbrirFormulario( new frmGrupos() );
        private void btItem_LinkClicked(object sender, EventArgs e) => AbrirFormulario( new frmItens() );
        private void btGenero_LinkClicked(object sender, EventArgs e) => AbrirFormulario( new frmGeneros() );
        private void btMedidas_LinkClicked(object sender, EventArgs e) => AbrirFormulario( new frmMedidas() );
        private void btMarca_LinkClicked(object sender, EventArgs e) => AbrirFormulario( new frmItensMarca() );
        private void btContaReceber_LinkClicked(object sender, EventArgs e)
        {
            // The receivable entry opens frmTitulosIncluir with "R"; the payable entry below
            // passes "P".
            AbrirFormulario( new frmTitulosIncluir("R") );
        }
        private void btContaPagar_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormulario( new frmTitulosIncluir("P") );
        }
        private void btFuncao_LinkClicked(object sender, EventArgs e) => AbrirFormulario( new frmFuncao() );
        private void btBanco_LinkClicked(object sender, EventArgs e) => AbrirFormulario( new frmBancos() );
        private void btBuscarNotas_LinkClicked(object sender, EventArgs e) => AbrirFormulario( new frmNFeBuscar() );
        private void btConta_LinkClicked(object sender, EventArgs e) => AbrirFormulario( new frmContas(0L) );
        private void btDepartamento_LinkClicked(object sender, EventArgs e) => AbrirFormulario( new frmDepartamentos() );
        #endregion

        #region Chamar as telas atravez dos Botões do Relatórios (Aba Relatórios do Menu Lateral)
        private void btRelatItens_LinkClicked(object sender, EventArgs e) => AbrirTelaRelatItens();
        /// <summary>
        /// Uses an empty Tag, so a second click finds the open ctrRelatPessoas by Name and empty
        /// Tag and brings it to the front instead of creating another one.
        /// </summary>
        private void btRelatPessoas_LinkClicked(object sender, EventArgs e) => ChamarFormulario( new ctrRelatPessoas(false), String.Empty );
        #endregion



        #region Thread Lembretes
        /// <summary>
        /// Loads the reminder data on the calling thread, then posts Lembretes to the UI thread
        /// with that data as its only argument. BeginInvoke needs the form's handle to exist.
        /// </summary>
        private void ThreadLembretes()
        {
            DelegateLembrete delDadosLembrete = new DelegateLembrete( Lembretes );
            this.BeginInvoke( delDadosLembrete, new object[] { BLLGeral.DadosLembretes() } );
        }
        #endregion
        /// <summary>
        /// Sets tempoRestante once, then posts VerificarTempoUso to the UI thread every second.
        /// When access is blocked or allowed all day, tempoRestante keeps its current value.
        /// Because the comparisons are strict, a time exactly equal to InicioIntervalo or
        /// FimIntervalo matches no branch and also leaves it unchanged.
        /// </summary>
        private void ThreadTempoUso()
        {
            if ( !Util.UsuarioAtual.GrupoAcesso.Tempo.ImpedirAcesso )
            {
                if ( !Util.UsuarioAtual.GrupoAcesso.Tempo.DiaTodo )
                {
                    if ( Util.UsuarioAtual.GrupoAcesso.Tempo.Intervalo )
                    {
                        TimeSpan inicioF = Util.UsuarioAtual.GrupoAcesso.Tempo.InicioIntervalo.Value;
                        TimeSpan fimF = Util.UsuarioAtual.GrupoAcesso.Tempo.FimIntervalo.Value;
                        TimeSpan agora = new TimeSpan( DataHoraAtualServidor.Hour, DataHoraAtualServidor.Minute, DataHoraAtualServidor.Second );
                        // Inside the break window, no time is left.
                        if ( agora > inicioF && agora < fimF )
                            tempoRestante = new TimeSpan( 0, 0, 0 );
                        else if ( agora < inicioF )
                        {
                            // Before the break, the time left is measured up to the break start.
                            // For example, at 10:30:00 with InicioIntervalo 12:00:00 it is
                            // 01:30:00.
                            tempoRestante =
                            Util.UsuarioAtual.GrupoAcesso.Tempo.InicioIntervalo.Value -
                            new TimeSpan( DataHoraAtualServidor.Hour, DataHoraAtualServidor.Minute, DataHoraAtualServidor.Second );
                        }
                        else if ( agora > fimF )
                        {
                            // After the break, the time left runs up to FimGeral. Once the warning
                            // has been shown it is 1 minute 59 seconds instead.
                            if ( !informadoUltimoTempo )
                                tempoRestante =
                                Util.UsuarioAtual.GrupoAcesso.Tempo.FimGeral.Value -
                                new TimeSpan( DataHoraAtualServidor.Hour, DataHoraAtualServidor.Minute, DataHoraAtualServidor.Second );
                            else
                                tempoRestante = new TimeSpan( 0, 1, 59 );
                        }
                    }
                    else
                    {
                        if ( !informadoUltimoTempo )
                            tempoRestante =
                                Util.UsuarioAtual.GrupoAcesso.Tempo.FimGeral.Value -
                                new TimeSpan( DataHoraAtualServidor.Hour, DataHoraAtualServidor.Minute, DataHoraAtualServidor.Second );
                        else
                            tempoRestante = new TimeSpan( 0, 1, 59 );
                    }
                }
            }
            // The loop never ends by itself; it stops only when the thread is aborted or the
            // process ends.
            while ( true )
            {
                Thread.Sleep( UM_SEGUNDO );
                DelegateTempoUso delVerificarTempo = new DelegateTempoUso( VerificarTempoUso );
                this.BeginInvoke( delVerificarTempo, new object[] { } );
            }
        }
        /// <summary>
        /// Aborts the time thread first so no further checks are posted while the message is open,
        /// then closes the application.
        /// </summary>
        private void MensagemTempoUsoImpedido()
        {
            thTempoUso.Abort();
            MessageBox.Show("Atenção!\n\nSeu grupo de acesso não lhe permite utilizar o sistema hoje.\nSeu grupo de acesso é: " + Util.UsuarioAtual.DescricaoGrupoAcesso, @"Dia sem atividade...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            Application.Exit();
        }
        /// <summary>
        /// Aborts the time thread and sets informadoUltimoTempo, so any later run of ThreadTempoUso
        /// uses 1:59 instead of recomputing from FimGeral.
        /// </summary>
        private void MensagemTempoUsoEsgotando()
        {
            thTempoUso.Abort();
            informadoUltimoTempo = true;
            MessageBox.Show("Atenção!\n\nSeu grupo de acesso está limitado para um tempo de uso específico.\nRestam apenas dois minutos para que o sistema seja finalizado automaticamente.\nGrave o que estiver fazendo para que não perca informações importantes.\n\nSeu grupo de acesso é: " + Util.UsuarioAtual.DescricaoGrupoAcesso, @"Tempo quase esgotado...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
