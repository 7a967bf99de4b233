/*
 * Runs the point-of-sale startup sequence while showing progress text on a splash screen. On Shown
 * it first loops until a working database connection is chosen, either the single configured one
 * or one picked in a connection list, and it exits the process if the user gives up. It then
 * updates the schema and loads global state in a fixed order: emitter, configuration, contract and
 * license data, account plan, service table, item list, CFOP table and users. Finally it asks for
 * a login, and it sets abrirSistema to true only when a user logs in or no users exist.
 * Application.DoEvents after each label change repaints the label, because all of this work runs
 * on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserPreVenda
{
    public partial class frmSplash : Form
    {
        /// <summary>
        /// versao is shown in the version label. Assembly identifies this application in the
        /// contract lookup.
        /// </summary>
        private string versao, Assembly;
        /// <summary>
        /// Read after the form closes. It becomes true only at the two successful exits of the
        /// startup sequence.
        /// </summary>
        public bool abrirSistema = false;

        /// <summary>
        /// Win32 call used to bring a dialog window to the front. The window handle is passed as an
        /// int.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int SetForegroundWindow(int hWnd);

        GENOMA.UserGeral.frmListaConexoes frmListaConexoes = null;
        GENOMA.UserGeral.frmNewLogin frmLogin = null;
        /// <summary>
        /// Filled by Carregar_ItensPDV during startup.
        /// </summary>
        public List<GENOMA.Modelos.ItensPDV> ListaItensPDV { get; set; }

        public frmSplash(string _versao, string _assembly)
        {
            InitializeComponent();

            versao = _versao;
            Assembly = _assembly;
        }

        private void frmSplash_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns whatever BLLGeral.VerificarConexao reports for the current global conexao. Any
        /// exception is shown to the user and counted as a failed connection, so callers only ever
        /// see true or false.
        /// </summary>
        private bool verificar_conexao()
        {
            try
            {
                return BLLGeral.VerificarConexao();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Sends the emitter's data, the local connection string and one terminal entry for this
        /// application to the contract service, then reconciles the licensed terminal count. It
        /// needs EmitentePadrao and Config to be loaded already, which is why the Shown handler
        /// calls it after both. Every exception is swallowed, so startup continues whatever
        /// happens.
        /// </summary>
        private void BuscarInfoContrato()
        {
            try
            {
                InfoContratos.Validar objIC = new InfoContratos.Validar();
                objIC.BuscarInfoContrato(new InfoContratos.Clientes()
                {
                    CPFCNPJ = EmitentePadrao.CNPJ_SemFormatacao,
                    Razao = EmitentePadrao.RazaoSocial,
                    Fantasia = EmitentePadrao.NomeFantasia,
                    OutrasInformacoes = new InfoContratos.OutrosDados()
                    {
                        Assembly = Assembly,
                        ConexaoLocal = conexao.StringDeConexao
                    },
                    UUIDs = new List<InfoContratos.Terminais>() 
                    { 
                        new InfoContratos.Terminais() { APP = Assembly }
                    }
                });

                if (objIC.Return.Ok)
                {
                    if (!objIC.Return.LimiteAtingido)
                    {
                        // The terminal count stored in the license is overwritten only when it
                        // differs from the service's count, and then the encrypted license data is
                        // persisted.
                        if (Config.Licenca.UUIDs != objIC.Return.Cliente.QtdTerminais)
                        {
                            Config.Licenca.UUIDs = objIC.Return.Cliente.QtdTerminais;

                            BLL.BLLConfiguracoes objC = new BLLConfiguracoes();
                            objC.AlterarLicenca(Config.Licenca.DadosEncriptados);
                        }
                    }
                }
                else if (objIC.Return.Falhou)
                {
                    // Reached when the lookup failed. A local UUID that is not yet registered is
                    // recorded only while the license allows more terminals. For example, a
                    // license of 3 with 2 registered UUIDs records the new one, while 3 registered
                    // UUIDs marks the limit as reached on the result.
                    if (!EmitentePadrao.UUIDs.Exists(x => x == objIC.Return.UUIDLocal))
                    {
                        if (Config.Licenca.UUIDs > EmitentePadrao.UUIDs.Count)
                        {
                            InfoContratos.DAL.GravarTerminalLocal(objIC.Return.UUIDLocal, Util.conexao.StringDeConexao);
                        }
                        else
                        {
                            objIC.Return.LimiteAtingido = true;
                            objIC.Return.Mensagem = "Quantidade de terminais atingida!";
                            return;
                        }
                    }
                }
            }
            catch { }
        }

        private void frmSplash_Shown(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            lblInfo.Text = string.Empty;
            lblInfo.Visible = true;
            Application.DoEvents();

            lblVersao.Text = "Versão: " + versao;
            lblVersao.Tag = versao;
            lblVersao.Visible = true;
            Application.DoEvents();

            lblInfo.Text = "Verificando conexão com o banco de dados...";
            Application.DoEvents();

            // Fim means "connection established". The loop repeats only when the fallback
            // connection list also fails to connect and the user answers Yes to retrying, and each
            // pass rereads the configured connections.
            bool Fim = true;
            while (Fim)
            {
                List<Conexoes> lstConfig = BLLGeral.DadosConexoesERP();

                // Exactly one configured connection is used directly, without asking the user.
                if (lstConfig != null && lstConfig.Count() == 1)
                {
                    conexao = lstConfig[0];

                    Fim = verificar_conexao();
                }
                else if (lstConfig != null && lstConfig.Count() > 1)
                {
                    frmListaConexoes = new GENOMA.UserGeral.frmListaConexoes(true, new UserInterface.frmRestore());
                    SetForegroundWindow(frmListaConexoes.Handle.ToInt32());
                    frmListaConexoes.ShowInTaskbar = false;
                    frmListaConexoes.ShowDialog();

                    if (frmListaConexoes.Conexao != null)
                    {
                        conexao = frmListaConexoes.Conexao;
                        Fim = verificar_conexao();

                        if (!Fim)
                            if (MessageBox.Show("Ocorreu um erro durante a conexão com o banco de dados.\nDeseja tentar conectar novamente?", "Erro de Conexão...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                                System.Environment.Exit(0);
                    }
                    else
                    {
                        if (MessageBox.Show("Nenhuma base de dados foi selecionada!\nDeseja tentar novamente?", "Erro de Conexão...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                        {
                            lblInfo.Text = "Base de dados não conectada...";
                            Application.DoEvents();
                            System.Environment.Exit(0);
                        }
                        else
                        {
                            // Declining to choose but asking to retry clears Fim, so control falls
                            // into the fallback connection list below.
                            Fim = false;
                        }
                    }
                }
                else
                {
                    // A null or empty configuration list goes straight to the fallback connection
                    // list.
                    Fim = false;
                }

                
                // This is a second chance after any failure above. Success breaks out with Fim
                // true. Failure followed by No leaves Fim false, which ends the loop and exits the
                // process at the bottom of this method.
                if (!Fim)
                {
                    GENOMA.UserGeral.frmListaConexoes frmConexoes = new GENOMA.UserGeral.frmListaConexoes(true, new UserInterface.frmRestore());
                    SetForegroundWindow(frmConexoes.Handle.ToInt32());
                    frmConexoes.ShowInTaskbar = false;
                    frmConexoes.ShowDialog();

                    conexao = frmConexoes.Conexao;
                    if (!verificar_conexao())
                    {
                        if (MessageBox.Show("Ocorreu um erro durante a conexão com o banco de dados.\nDeseja tentar conectar novamente?", "Erro de Conexão...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                            Fim = true;
                    }
                    else
                    {
                        Fim = true;
                        break;
                    }
                }
                else
                {
                    break;
                }
            }

            

            if (Fim)
            {
                //Atualizar Banco de Dados
                lblInfo.Text = "Atualizando o Banco de Dados...";
                Application.DoEvents();
                // The schema update runs before the inventory, daily summary and other loads that
                // read the database. Its errors are only reported, and startup goes on.
                VerificarVersaoBD();

                lblInfo.Text = "Analisando inventário de estoque...";
                Application.DoEvents();
                if (!BLLGeral.Gravar_inventario())
                    MessageBox.Show("Não foi possível armazenar dados para geração de inventário de estoque.\nEntre em contato com o suporte técnico.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);

                lblInfo.Text = "Analisando e executando Resumo Diário...";
                Application.DoEvents();
                BLLResumoDiario.ExecutarRegistro();

                //Buscar os dados do Emitente
                lblInfo.Text = "Buscando Emitente padrão...";
                Application.DoEvents();
                BLLEmitentes objE = new BLLEmitentes();
                // A lookup exception leaves EmitentePadrao unset, so the null check below handles
                // it.
                try { EmitentePadrao = objE.EmitentePadrao(); }
                catch { }
                
                // Without an emitter or a configuration, the process exits, because later steps
                // dereference both.
                if (EmitentePadrao == null)
                {
                    MessageBox.Show("É necessário cadastrar os dados do Emitente para continuar.\nAcesse o SELTAVAN Empresarial e faça as configurações necessárias.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    System.Environment.Exit(0);
                }

                //Buscar Dados das Configurações do Sistema
                BLLConfiguracoes objC = new BLLConfiguracoes();
                Config = objC.Exibir();
                
                if (Config == null)
                {
                    MessageBox.Show("É necessário configurar o sistema antes de utilizá-lo.\nAcesse o SELTAVAN Empresarial e faça as configurações necessárias.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    System.Environment.Exit(0);
                }

                lblInfo.Text = "Preparando pastas dos arquivos NFCe's...";
                BLLNFe.PrepararPastaXMLs(false,EmitentePadrao.LogoNFe);

                // logotipo.png in the startup folder is rewritten on each start, from the
                // emitter's logo or from the built-in default.
                if (EmitentePadrao.LogoTipo != null)
                    EmitentePadrao.LogoTipo.Save(Application.StartupPath + "\\logotipo.png", System.Drawing.Imaging.ImageFormat.Png);
                else
                    Properties.Resources.LogotipoPadrao.Save(Application.StartupPath + "\\logotipo.png", System.Drawing.Imaging.ImageFormat.Png);

                //Buscar info dos Contratos
                lblInfo.Text = "Buscando informações do contrato...";
                Application.DoEvents();
                BuscarInfoContrato();

                //Carregar Tabela de Planos de Contas da versão de Configurações
                if (Config.idVersao > 0)
                {
                    BLLPlanoContasVersoes objVPC = new BLLPlanoContasVersoes();
                    PlanoConta = objVPC.Exibir(Config.idVersao);
                }

                lblInfo.Text = "Carregando Tabela LC 116...";
                Application.DoEvents();
                TabelaLC116 = BLLTabelaListaServico.Relatorio();

                lblInfo.Text = "Carregando lista de itens...";
                Application.DoEvents();
                Carregar_ItensPDV();

                TabelaCFOP = BLLGeral.ListaCFOP(0);

                ListaUsuarios = new BLLPessoas().Usuarios();
                // With users registered, a login dialog decides the result. UsuarioAtual being set
                // after the dialog counts as a successful login.
                if (ExisteUsuarios)
                {
                    lblInfo.Text = "Aguardando identificação do usuário...";
                    Application.DoEvents();
                    frmLogin = new UserGeral.frmNewLogin(new UserInterface.frmRestore());
                    SetForegroundWindow(frmLogin.Handle.ToInt32());
                    frmLogin.ShowDialog();

                    if (UsuarioAtual != null)
                    {
                        lblInfo.Text = "Usuário identificado...";
                        Application.DoEvents();
                        // The one-second pause keeps the status message visible before the splash
                        // closes.
                        Thread.Sleep(1000);

                        // This async void method returns to this point at its first await, so the
                        // splash closes while the XML e-mail continues in the background.
                        EnvioAutomaticoXml();

                        abrirSistema = true;
                        Close();
                    }
                    else
                    {
                        lblInfo.Text = "Usuário não identificado.\nO sistema será finalizado.";
                        Application.DoEvents();
                        Thread.Sleep(1000);

                        Close();
                    }
                }
                else
                {
                    abrirSistema = true;
                    Close();
                }
            }
            else
            {
                System.Environment.Exit(0);
            }
        }

        /// <summary>
        /// Stores the PDV item list in ListaItensPDV.
        /// </summary>
        private void Carregar_ItensPDV()
        {
            BLLItens objI = new BLLItens();
            ListaItensPDV = objI.ListarItensPDV(true);
        }

        /// <summary>
        /// Sends pending fiscal XML files by e-mail. It returns early when no address is available,
        /// when nothing is pending, or when the pending batch has no files.
        /// </summary>
        private async void EnvioAutomaticoXml()
        {
            BLL.BLLEnvioAutomaticoXml bllEnvioAutomaticoXml = new BLL.BLLEnvioAutomaticoXml();

            // The logged-in user's profile e-mail takes priority, and the emitter's e-mail is used
            // when the profile has none.
            var email = UsuarioAtual?.Perfil?.MeuEmail ?? EmitentePadrao?.MeuEmail;
            if (email == null) return;

            Modelos.ConfiguracaoEnvioAutomaticoXml config = new BLLConfiguracaoEnvioAutomaticoXml().Read();
            if (!bllEnvioAutomaticoXml.TemEnvioAutomaticoPendente(config)) return;

            var envio = bllEnvioAutomaticoXml.BuscarEnvio(config, DateTime.Now);
            if (!envio.ListaDocumentosFiscaisArquivosXml.Any()) return;

            lblInfo.Text = "Enviando Arquivos XML...";

            try
            {
                // The send runs on a thread-pool task. If it throws, the method returns without
                // saving the files.
                await Task.Factory.StartNew(() => bllEnvioAutomaticoXml.EnviarEmail(envio, email));
            }
            catch { return; }

            // Files are written to the folder only after a send that did not throw, and only when
            // the send configuration asks for it.
            if (envio.ConfiguracaoDeEnvio.GravarArquivosAposEnvio)
                bllEnvioAutomaticoXml.GravarArquivosNaPasta(envio);
        }

        /// <summary>
        /// Applies database schema updates. A failure is shown with its exception message but does
        /// not stop startup.
        /// </summary>
        private void VerificarVersaoBD()
        {
            try
            {
                BLLGeral.AtualizaBancoDados();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro ao atualizar o banco de dados.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Atualizando Banco de Dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Brings the connection list and then the login form to the front when they exist, passing
        /// 0 for any that is null.
        /// </summary>
        private void frmSplash_Activated(object sender, EventArgs e)
        {
            SetForegroundWindow(frmListaConexoes?.Handle.ToInt32() ?? 0);
            SetForegroundWindow(frmLogin?.Handle.ToInt32() ?? 0);
        }
    }
}
