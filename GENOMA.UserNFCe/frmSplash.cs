/*
 * Runs the whole program startup when the splash form is first shown, on the UI thread, and
 * reports each step in lblInfo with Application.DoEvents so the label repaints between blocking
 * calls. It first settles on a working database connection, either the single registered one or
 * one the user picks in frmListaConexoes. It then updates the schema, loads the default issuer and
 * configuration into the shared Util state, checks the contract and licence, loads the lookup
 * tables and can ask for a login. The caller reads abrirSistema, objPF and ListaItensPDV after the
 * form closes. Fatal conditions end the process with Environment.Exit(0) rather than closing the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Licenca;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using GENOMA.UserInterface;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Linq;
using System.Threading.Tasks;
using static GENOMA.Modelos.Util;
using InfoContratos;
using Clientes = InfoContratos.Clientes;


namespace GENOMA.UserNFCe
{
    public partial class frmSplash : Form
    {
        /// <summary>
        /// Version text shown in lblVersao and also kept in its Tag.
        /// </summary>
        private string versao;
        /// <summary>
        /// Sent to the contract lookup twice: as OutrasInformacoes.Assembly and as the APP of the
        /// single terminal entry.
        /// </summary>
        private string Assembly;

        /// <summary>
        /// Win32 call used to push the connection and login dialogs in front of the borderless
        /// splash; the window handle is passed as an int.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern Int32 SetForegroundWindow(int hWnd);

        public PendenciaFinanceira objPF { get; set; }
        public List<ItensPDV> ListaItensPDV { get; set; }

        /// <summary>
        /// Set to true only on the paths that should open the main system; any other Close leaves
        /// it false for the caller to act on.
        /// </summary>
        public bool abrirSistema = false;

        /// <summary>
        /// Kept as fields so frmSplash_Activated can bring forward whichever of these dialogs has
        /// been created.
        /// </summary>
        frmListaConexoes frmListaConexoes = null;
        frmNewLogin frmLogin = null;

        /// <summary>
        /// Only stores the arguments; all startup work waits for the Shown event.
        /// </summary>
        public frmSplash(string _versao, string _assembly)
        {
            InitializeComponent();
            versao = _versao;
            Assembly = _assembly;            
        }

        /// <summary>
        /// Undoes the wait cursor set at the start of frmSplash_Shown.
        /// </summary>
        private void frmSplash_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cursor = Cursors.Default;
        }


        /// <summary>
        /// Tests the connection currently held in conexao. Any exception is shown in a message box
        /// and turned into false, so callers only have to deal with a bool.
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
        /// Sends the issuer's identity, the assembly, the local connection string and one terminal
        /// entry to Validar. When the call succeeds and the limit is not reached, the licensed
        /// terminal count is synced from the contract. When it fails with Falhou, the local UUID is
        /// recorded if there is room. Any exception is ignored so startup continues.
        /// </summary>
        private void BuscarInfoContrato()
        {
            try
            {
                Validar objIC = new Validar();
                objIC.BuscarInfoContrato(new Clientes
                {
                    CPFCNPJ = EmitentePadrao.CNPJ_SemFormatacao,
                    Razao = EmitentePadrao.RazaoSocial,
                    Fantasia = EmitentePadrao.NomeFantasia,
                    OutrasInformacoes = new OutrosDados
                    {
                        Assembly = Assembly,
                        ConexaoLocal = conexao.StringDeConexao,
                    },
                    UUIDs = new List<Terminais>()
                    {
                        new Terminais()
                        {
                            APP = Assembly
                        }
                    }
                });

                if (objIC.Return.Ok)
                {
                    if (!objIC.Return.LimiteAtingido)
                    {
                        // Writes only when the count differs. Example: stored 2, contract 3 gives
                        // Licenca.UUIDs = 3, and the encrypted licence data is then saved through
                        // AlterarLicenca.
                        if (Modelos.Util.Config.Licenca.UUIDs != objIC.Return.Cliente.QtdTerminais)
                        {
                            Modelos.Util.Config.Licenca.UUIDs = objIC.Return.Cliente.QtdTerminais;

                            BLLConfiguracoes bLLConfiguracoes = new BLLConfiguracoes();
                            bLLConfiguracoes.AlterarLicenca(Modelos.Util.Config.Licenca.DadosEncriptados);
                        }
                    }
                }
                else
                {
                    if (objIC.Return.Falhou)
                    {
                        // Example: Licenca.UUIDs is 3 and EmitentePadrao.UUIDs holds 2 entries
                        // without the local UUID, so 3 > 2 and the terminal is saved. With 3
                        // entries, the result gets the limit flag and message and the method
                        // returns.
                        if(!EmitentePadrao.UUIDs.Exists(x => x == objIC.Return.UUIDLocal))
                        {
                            if(Config.Licenca.UUIDs > EmitentePadrao.UUIDs.Count)
                            {
                                InfoContratos.DAL.GravarTerminalLocal(objIC.Return.UUIDLocal, conexao.StringDeConexao);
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
            }
            catch
            {

            }
        }


        private void frmSplash_Shown(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            lblInfo.Text = string.Empty;
            lblInfo.Visible = true;
            Application.DoEvents();

            lblVersao.Text = "Versão: " + versao;
            lblVersao.Tag = versao;
            lblVersao.Visible = true;
            Application.DoEvents();

            lblInfo.Text = "Verificando conexão com o banco de dados...";
            Application.DoEvents();
            // ok means the connection in conexao has been checked. A null or empty list, a failed
            // check, or a declined pick all set ok to false, which leads to the manual selection
            // block below.
            bool ok = true;
            while (ok)
            {
                List<Conexoes> lista = BLLGeral.DadosConexoesERP();
                if (lista != null)
                {
                    if (lista.Count() == 1)
                    {
                        conexao = lista.FirstOrDefault();
                        ok = verificar_conexao();
                    }
                    else
                    {
                        if (lista.Count() > 1)
                        {
                            // Reading Handle forces the dialog's window to be created, so
                            // SetForegroundWindow has a real window before ShowDialog.
                            frmListaConexoes = new frmListaConexoes(true, new frmRestore());
                            SetForegroundWindow(frmListaConexoes.Handle.ToInt32());
                            frmListaConexoes.ShowInTaskbar = false;
                            frmListaConexoes.ShowDialog();
                            if (frmListaConexoes.Conexao != null)
                            {
                                conexao = frmListaConexoes.Conexao;
                                ok = verificar_conexao();

                                if (!ok)
                                    if (MessageBox.Show("Ocorreu um erro durante a conexão com o banco de dados.\nDeseja tentar conectar novamente?", "Erro de Conexão...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                                        Environment.Exit(0);
                            }
                            else
                            {
                                // Yes sets ok to false, which runs the selection dialog below; it
                                // does not read the registered list again.
                                if (MessageBox.Show("Nenhuma base de dados foi selecionada!\nDeseja tentar novamente?", "Erro de Conexão...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                                    ok = false;
                                else
                                {
                                    lblInfo.Text = "Base de dados não conectada...";
                                    Application.DoEvents();
                                    Environment.Exit(0);
                                }
                            }
                        }
                        else
                        {
                            ok = false;
                        }
                    }
                }
                else
                {
                    ok = false;
                }

                // Manual selection. A good connection sets ok and breaks out. A failed one asks
                // the user: Yes sets ok to true and the loop reads the registered connections
                // again, No leaves ok false, so the loop ends and the process exits.
                if (!ok)
                {
                    frmListaConexoes = new frmListaConexoes(true, new frmRestore());
                    SetForegroundWindow(frmListaConexoes.Handle.ToInt32());
                    frmListaConexoes.ShowInTaskbar = false;
                    frmListaConexoes.ShowDialog();
                    conexao = frmListaConexoes.Conexao;
                    if (!verificar_conexao())
                    {
                        if (MessageBox.Show("Ocorreu um erro durante a conexão com o banco de dados.\nDeseja tentar conectar novamente?", "Erro de Conexão...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                            ok = true;
                    }
                    else
                    {
                        ok = true;
                        break;
                    }
                }
                else
                {
                    // The connection picked in the branches above checked out, so ok is still
                    // true.
                    break;
                }
            }

            // The order matters. The schema update comes before any data reads, and EmitentePadrao
            // and Config must be loaded before the contract and licence steps, which read both.
            if (ok)
            {
                lblInfo.Text = "Atualizando o Banco de Dados...";
                Application.DoEvents();
                VerificarVersaoBD();

                lblInfo.Text = "Analisando inventário de estoque...";
                Application.DoEvents();
                if (!BLLGeral.Gravar_inventario())
                    MessageBox.Show("Não foi possível armazenar dados para geração de inventário de estoque.\nEntre em contato com o suporte técnico.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);

                lblInfo.Text = "Analisando e executando Resumo Diário...";
                Application.DoEvents();
                BLLResumoDiario.ExecutarRegistro();

                lblInfo.Text = "Buscando Emitente padrão...";
                Application.DoEvents();
                BLLEmitentes objE = new BLLEmitentes();
                try
                {
                    // Any exception is ignored here; the null check below stops startup when there
                    // is no issuer.
                    EmitentePadrao = objE.EmitentePadrao();
                }
                catch
                { }

                if (EmitentePadrao == null)
                {
                    MessageBox.Show("É necessário cadastrar os dados do Emitente para continuar.\nAcesse o GENOMA Empresarial e faça as configurações necessárias.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    System.Environment.Exit(0);
                }

                BLLConfiguracoes objC = new BLLConfiguracoes();
                Config = objC.Exibir();

                if (Config == null)
                {
                    MessageBox.Show("É necessário configurar o sistema antes de utilizá-lo.\nAcesse o GENOMA Empresarial e faça as configurações necessárias.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    System.Environment.Exit(0);
                }

                // logotipo.png in the startup folder is always written, from the issuer's logo or
                // the bundled default.
                if (EmitentePadrao.LogoTipo != null)
                    EmitentePadrao.LogoTipo.Save(Application.StartupPath + "\\logotipo.png", System.Drawing.Imaging.ImageFormat.Png);
                else
                    Properties.Resources.LogotipoPadrao.Save(Application.StartupPath + "\\logotipo.png", System.Drawing.Imaging.ImageFormat.Png);

                lblInfo.Text = "Buscando informações do contrato...";
                Application.DoEvents();
                BuscarInfoContrato();

                lblInfo.Text = "Verificando Licença de Uso...";
                Application.DoEvents();
                objPF = new PendenciaFinanceira(EmitentePadrao.CNPJ);

                // Util.PlanoConta is only loaded when a positive idVersao is set; otherwise it is
                // left unchanged.
                if (Config.idVersao > 0)
                {
                    BLLPlanoContasVersoes objPlano = new BLLPlanoContasVersoes();
                    Util.PlanoConta = objPlano.Exibir(Config.idVersao);
                }

                lblInfo.Text = "Carregando Tabela LC 116...";
                Application.DoEvents();
                Util.TabelaLC116 = BLLTabelaListaServico.Relatorio();

                lblInfo.Text = "Carregando lista de itens...";
                Application.DoEvents();
                Carregar_ItensPDV();

                Util.ListaUsuarios = new BLLPessoas().Usuarios();

                Util.TabelaCFOP = BLLGeral.ListaCFOP(0);

                // Asks for a login only when LogarAtendimento is off and users exist; in every
                // other case the system opens directly.
                if (!Config.ConfigVR.LogarAtendimento)
                {
                    if (ExisteUsuarios)
                    {
                        lblInfo.Text = "Aguardando identificação do usuário...";
                        Application.DoEvents();
                        frmLogin = new frmNewLogin(new frmRestore());
                        SetForegroundWindow(frmLogin.Handle.ToInt32());
                        frmLogin.ShowDialog();
                        // frmNewLogin signals success through Util.UsuarioAtual; null means no
                        // user was identified.
                        if (Util.UsuarioAtual != null)
                        {
                            lblInfo.Text = "Usuário identificado...";
                            Application.DoEvents();

                            // The async void call returns at its first await, so the one-second
                            // pause and Close can go ahead while the email is still being sent.
                            EnvioAutomaticoXml();
                            Thread.Sleep(1000);

                            abrirSistema = true;
                            Close();
                        }
                        else
                        {
                            // abrirSistema stays false here, so the caller does not open the
                            // system.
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
                    abrirSistema = true;
                    Close();
                }
            }
            else
                System.Environment.Exit(0);
        }

        
        /// <summary>
        /// Fills ListaItensPDV for the caller to read after the form closes.
        /// </summary>
        private void Carregar_ItensPDV()
        {
            BLLItens objIt = new BLLItens();
            ListaItensPDV = objIt.ListarItensPDV(true);
        }


        /// <summary>
        /// Picks the current user's profile email, falling back to the issuer's. Sends only when a
        /// send is pending and documents exist for the current time. The send runs on a worker
        /// task, and files are saved to the folder only after it succeeds.
        /// </summary>
        private async void EnvioAutomaticoXml()
        {
            BLLEnvioAutomaticoXml bllEnvioAutomaticoXml = new BLLEnvioAutomaticoXml();

            Emails email = Util.UsuarioAtual?.Perfil?.MeuEmail ?? Util.EmitentePadrao?.MeuEmail;

            if (email == null) return;

            ConfiguracaoEnvioAutomaticoXml config = new BLLConfiguracaoEnvioAutomaticoXml().Read();

            if (!bllEnvioAutomaticoXml.TemEnvioAutomaticoPendente(config)) return;

            EnvioAutomaticoXml envioAutomaticoXml =
                bllEnvioAutomaticoXml.BuscarEnvio(config, DateTime.Now);

            // An empty document list means nothing is sent.
            if (!envioAutomaticoXml.ListaDocumentosFiscaisArquivosXml.Any()) return;

            lblInfo.Text = "Enviando Arquivos XML...";

            try
            {
                await Task.Factory.StartNew(() => bllEnvioAutomaticoXml.EnviarEmail(envioAutomaticoXml, email));
            }
            catch
            {
                return;
            }

            if (envioAutomaticoXml.ConfiguracaoDeEnvio.GravarArquivosAposEnvio)
                bllEnvioAutomaticoXml.GravarArquivosNaPasta(envioAutomaticoXml);
        }


        /// <summary>
        /// Errors are shown and then swallowed, so startup goes on with the schema as it stands.
        /// </summary>
        private void VerificarVersaoBD()
        {
            try
            {
                BLLGeral.AtualizaBancoDados();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro ao atualizar o banco de dados.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n"
                    + ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                    "Atualizando Banco de Dados...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// When the splash gains focus, this pushes any open dialog forward; unset dialogs pass 0.
        /// The login call runs last, so it wins when both dialogs exist.
        /// </summary>
        private void frmSplash_Activated(object sender, EventArgs e)
        {
            SetForegroundWindow(frmListaConexoes?.Handle.ToInt32() ?? 0);
            SetForegroundWindow(frmLogin?.Handle.ToInt32() ?? 0);
        }
    }
}
