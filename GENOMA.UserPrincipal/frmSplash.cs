/*
 * Runs the application's startup sequence behind a borderless splash screen and tells its caller
 * whether the main system may open. When the form is shown, the Shown handler checks for a newer
 * program build and reads the NCM table version. It then picks and tests a database connection,
 * updates the database and runs several recording routines, loads the default emitente,
 * configuration and lookup tables into Util, queries NovoControle, and finally asks for a login.
 * Mandatory steps that fail end the process with Environment.Exit; otherwise the form closes and
 * the caller reads AbrirSistema, VersaoNCM and Retorno_Novo_Controle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Licenca;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using GENOMA.UserInterface;

namespace GENOMA.UserPrincipal
{
    public partial class frmSplash : Form
    {
        /// <summary>
        /// Native call used to push the connection list and login dialogs in front of other
        /// windows; the handle is passed as an int.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int SetForegroundWindow(int hWnd);

        /// <summary>
        /// Becomes true in only two cases: a user logs in, or no users are registered. In every
        /// other path it stays false when the form closes.
        /// </summary>
        private bool abrirSistema = false;

        public bool AbrirSistema
        {
            get { return abrirSistema; }
        }

        /// <summary>
        /// Stays null when there is no internet or the download throws, because
        /// VerificandoVersaoNCM swallows every error.
        /// </summary>
        private string versaoNCM;

        public string VersaoNCM
        {
            get { return versaoNCM; }
        }

        /// <summary>
        /// Build string received from the caller; it is shown in lblVersao and compared against the
        /// remote build in Desatualizado.
        /// </summary>
        private string VersaoSistema { get; set; }

        /// <summary>
        /// Filled by the awaited BuscarInfoContrato near the end of startup. It is unset if the
        /// form closes or exits before that point.
        /// </summary>
        public Retorno_Consulta_Novo_Controle Retorno_Novo_Controle { get; private set; }

        /// <summary>
        /// Kept as a field, not a local, so frmSplash_Activated can bring this dialog back to the
        /// front when the splash is re-activated.
        /// </summary>
        private frmListaConexoes frmListaConexoes = null;

        private frmNewLogin frmLogin = null;

        /// <summary>
        /// The version string is stored only here. The startup work waits for the Shown event, so
        /// nothing runs until the form is displayed.
        /// </summary>
        public frmSplash(string _versao)
        {
            InitializeComponent();

            this.VersaoSistema = _versao;
        }

        private void frmSplash_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Restores the normal cursor, because frmSplash_Shown switches to WaitCursor and never
            // resets it on the way to Close.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// tenta estabelecer conexão com o banco de dados
        /// </summary>
        private bool verificar_conexao()
        {
            try
            {
                // Any exception is shown to the user and turned into false, so callers only need
                // to test the result.
                return BLLGeral.VerificarConexao();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void VerificandoVersaoNCM()
        {
            try
            {
                if (!Verificar.IsInternet(false))
                    return;

                // Runs synchronously on the UI thread, so the splash stops responding until the
                // download returns.
                System.Net.WebClient wc = new System.Net.WebClient();
                versaoNCM = wc.DownloadString("http://instalar.fornecedor.example/tabelancm/versao.txt");
            }
            catch
            { }
        }

        private bool Desatualizado()
        {
            try
            {
                if (!Verificar.IsInternet(false))
                    return false;

                System.Net.WebClient wc = new System.Net.WebClient();

                // Both build strings pass through Converter.toNumeros and are compared as Int64.
                // An empty remote value counts as 0, which never looks newer than the running
                // build.
                string versaoNova = Converter.toNumeros(wc.DownloadString("http://instalar.fornecedor.example/erp/versaoERP.txt"));

                long verNova = String.IsNullOrEmpty(versaoNova) ? 0 : Convert.ToInt64(versaoNova);
                long versaoExec = Convert.ToInt64(Converter.toNumeros(VersaoSistema));

                return verNova > versaoExec;
            }
            catch
            {
                // A missing connection, a failed download or a failed number conversion all count
                // as "not outdated", so startup carries on.
                return false;
            }
        }

        private async Task BuscarInfoContrato()
        {
            NovoControle objNC = new NovoControle();
            // Depends on Util.EmitentePadrao, so this must run only after the emitente has been
            // loaded and checked for null in frmSplash_Shown.
            Retorno_Novo_Controle = await objNC.Consultar(Util.EmitentePadrao.CNPJ_SemFormatacao);
        }

        /// <summary>
        /// realiza o acesso ao sistema
        /// </summary>
        private async void frmSplash_Shown(object sender, EventArgs e)
        {
            // Everything up to the first await runs synchronously on the UI thread. That is why
            // each label change is followed by Application.DoEvents, which repaints the text.
            this.Cursor = Cursors.WaitCursor;

            lblInfo.Text = String.Empty;
            lblInfo.Visible = true;
            Application.DoEvents();

            lblVersao.Text = "Versão: " + VersaoSistema;
            lblVersao.Tag = VersaoSistema;
            lblVersao.Visible = true;
            Application.DoEvents();

            lblInfo.Text = "Verificando se há atualizações...";
            Application.DoEvents();

            if (Desatualizado())
            {
                // If the user declines the update, frm.atualizar stays false and startup continues
                // with the current build.
                frmAtualizacao frm = new frmAtualizacao();
                frm.ShowDialog();

                // a atualização será realizada e a aplicação fechará
                if (frm.atualizar)
                    Environment.Exit(0);
            }

            lblInfo.Text = "Verificando versão da Tabela NCM";
            Application.DoEvents();
            VerificandoVersaoNCM();

            lblInfo.Text = "Verificando conexão com o banco de dados...";
            Application.DoEvents();

            bool acessar = true;

            // With exactly one stored connection it is used automatically. With several, the user
            // picks one. With none, the list dialog opens straight away. The loop exits with
            // acessar true on a working connection, and with acessar false when the user refuses
            // to retry after a failed attempt.
            while (acessar)
            {
                // lista as conexões disponíveis
                List<Conexoes> conexoes = BLLGeral.DadosConexoesERP();

                // caso haja somente 1 conexão, forçar acesso automático
                if (conexoes != null && conexoes.Count() == 1)
                {
                    Util.conexao = conexoes[0];

                    acessar = this.verificar_conexao();
                }
                else if (conexoes != null && conexoes.Count() > 1)
                {
                    frmListaConexoes = new frmListaConexoes(true, new frmRestore());
                    SetForegroundWindow(frmListaConexoes.Handle.ToInt32());
                    frmListaConexoes.ShowInTaskbar = false;
                    frmListaConexoes.ShowDialog();

                    if (frmListaConexoes.Conexao != null)
                    {
                        Util.conexao = frmListaConexoes.Conexao;
                        acessar = this.verificar_conexao();

                        if (!acessar && MessageBox.Show("Ocorreu um erro durante a conexão com o banco de dados.\nDeseja tentar conectar novamente?", "Erro de Conexão...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) != System.Windows.Forms.DialogResult.Yes)
                            Environment.Exit(0);
                    }
                    else
                        if (MessageBox.Show("Nenhuma base de dados foi selecionada!\nDeseja tentar novamente?", "Erro de Conexão...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) != System.Windows.Forms.DialogResult.No)
                    {
                        acessar = false;
                    }
                    else
                    {
                        lblInfo.Text = "Base de dados não conectada...";
                        Application.DoEvents();

                        Environment.Exit(0);
                    }
                }
                else
                {
                    // A null or empty connection list falls through to the fallback dialog.
                    acessar = false;
                }
                
                if(acessar)
                {
                    break;
                }
                else
                {
                    frmListaConexoes frm = new frmListaConexoes(true, new frmRestore());
                    SetForegroundWindow(frm.Handle.ToInt32());
                    frm.ShowInTaskbar = false;
                    frm.ShowDialog();

                    // The fallback dialog's choice replaces Util.conexao even when nothing was
                    // picked; verificar_conexao then reports the failure.
                    Util.conexao = frm.Conexao;
                    if (!this.verificar_conexao())
                    {
                        // Yes keeps the loop running. Any other answer leaves acessar false, so
                        // the loop ends and the process exits below.
                        if (MessageBox.Show("Ocorreu um erro durante a conexão com o banco de dados.\nDeseja tentar conectar novamente?", "Erro de Conexão...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == System.Windows.Forms.DialogResult.Yes)
                            acessar = true;
                    }
                    else
                    {
                        acessar = true;
                        break;
                    }
                }
            }

            if (acessar)
            {
                lblInfo.Text = "Atualizando o Banco de Dados...";
                Application.DoEvents();

                // Update errors are reported but not fatal, so startup continues with the existing
                // schema.
                this.VerificarVersaoBD();

                lblInfo.Text = "Analisando inventário de estoque...";
                Application.DoEvents();

                if (!BLLGeral.Gravar_inventario())
                    MessageBox.Show("Não foi possível armazenar dados para geração de inventário de estoque.\nEntre em contato com o suporte técnico.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);

                lblInfo.Text = "Analisando previsões financeiras...";
                Application.DoEvents();

                if (!BLLGeral.Gravar_prevfinanc())
                    MessageBox.Show("Não foi possível armazenar dados das previsões financeiras.\nEntre em contato com o suporte técnico.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);

                lblInfo.Text = "Analisando metas...";
                Application.DoEvents();

                if (!BLLGeral.Gravar_metas())
                    MessageBox.Show("Não foi possível armazenar posição das metas.\nEntre em contato com o suporte técnico.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);

                lblInfo.Text = "Analisando e executando Resumo Diário...";
                Application.DoEvents();
                BLLResumoDiario.ExecutarRegistro();

                lblInfo.Text = "Desautorizando solicitações expiradas...";
                Application.DoEvents();

                BLLSolicitacoes objSol = new BLLSolicitacoes();
                objSol.DesautorizarAutomaticamente();

                lblInfo.Text = "Registrando títulos recorrentes...";
                Application.DoEvents();

                BLLContratos objC = new BLLContratos();
                // The window starts at midnight of the date from BLLGeral.DataHoraServidor and
                // ends two calendar months later. A start on the 31st ends on the last day of a
                // shorter month, because AddMonths clamps the day.
                DateTime dataIni = BLLGeral.DataHoraServidor.Date;
                DateTime dataFim = dataIni.AddMonths(2);
                objC.RegistrarTitulosRecorrentes(dataIni, dataFim);

                lblInfo.Text = "Verificando se há usuários cadastrados...";
                Application.DoEvents();

                lblInfo.Text = "Buscando Emitente padrão...";
                Application.DoEvents();

                BLLEmitentes objEmitente = new BLLEmitentes();

                try
                {
                    Util.EmitentePadrao = objEmitente.EmitentePadrao();
                }
                catch { }

                // A missing emitente gets one chance to be registered through frmEmitentes. The
                // load is retried once, and startup exits if it is still null.
                if (Util.EmitentePadrao == null)
                {
                    new frmEmitentes(false).ShowDialog();

                    try
                    {
                        Util.EmitentePadrao = objEmitente.EmitentePadrao();
                    }
                    catch { }

                    if (Util.EmitentePadrao == null)
                    {
                        MessageBox.Show("É necessário cadastrar os dados do Emitente para continuar.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Environment.Exit(0);
                    }
                }

                lblInfo.Text = "Carregando Configuração do Sistema...";
                Application.DoEvents();

                BLLConfiguracoes objConfig = new BLLConfiguracoes();
                Util.Config = objConfig.Exibir();

                // Same pattern as the emitente: one configuration dialog, one reload, then exit.
                // Later steps read Util.Config without further null checks.
                if (Util.Config == null)
                {
                    new frmConfiguracao().ShowDialog();
                    Util.Config = objConfig.Exibir();

                    if (Util.Config == null)
                    {
                        MessageBox.Show("É necessário configurar o sistema antes de utilizá-lo.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Environment.Exit(0);
                    }
                }

                Util.StatusCotacoes = BLLCotacoes.ListaStatus();

                lblInfo.Text = "Carregando Tabela LC 116...";
                Application.DoEvents();
                Util.TabelaLC116 = BLLTabelaListaServico.Relatorio();


                // Util.EmitentePadrao is non-null here, because the earlier check exits otherwise.
                // The stored logo is written, or the default resource when none exists.
                if (Util.EmitentePadrao.LogoTipo != null)
                    Util.EmitentePadrao.LogoTipo.Save(Application.StartupPath + @"\logotipo.png", System.Drawing.Imaging.ImageFormat.Png);
                else
                    Properties.Resources.LogotipoPadrao.Save(Application.StartupPath + @"\logotipo.png", System.Drawing.Imaging.ImageFormat.Png);

                lblInfo.Text = "Verificando Licença de Uso...";
                Application.DoEvents();

                // Control returns to the message loop during the await and resumes on the UI
                // thread afterwards.
                await this.BuscarInfoContrato();

                // An idVersao of zero or less skips loading, leaving Util.PlanoConta as it was.
                if (Util.Config.idVersao > 0)
                {
                    BLLPlanoContasVersoes objPlanoConta = new BLLPlanoContasVersoes();
                    Util.PlanoConta = objPlanoConta.Exibir(Util.Config.idVersao);
                }

                Util.TabelaCFOP = BLLGeral.ListaCFOP();

                BLLPessoas objPessoa = new BLLPessoas();
                Util.ListaUsuarios = objPessoa.Usuarios();

                // Checked after Util.ListaUsuarios has just been loaded. When no users exist, the
                // system opens without a login.
                if (Util.ExisteUsuarios)
                {
                    lblInfo.Text = "Aguardando identificação do usuário...";
                    Application.DoEvents();

                    frmLogin = new frmNewLogin(new frmRestore());
                    SetForegroundWindow(frmLogin.Handle.ToInt32());
                    frmLogin.ShowDialog();

                    if (Util.UsuarioAtual != null)
                    {
                        lblInfo.Text = "Usuário identificado...";
                        Application.DoEvents();
                        // Blocks the UI thread for one second so the status text stays readable
                        // before the splash closes.
                        System.Threading.Thread.Sleep(1000);

                        abrirSistema = true;
                    }
                    else
                    {
                        lblInfo.Text = "Usuário não identificado.\nO sistema será finalizado.";
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                else
                {
                    abrirSistema = true;
                }

                // Closing returns control to whoever showed the splash; AbrirSistema tells it
                // whether to continue.
                this.Close();
            }
            else
                Environment.Exit(0);
        }

        /// <summary>
        /// Verifica se o banco de dados a ser utilizado é da versão mais atual, caso não seja, executará o script
        /// </summary>
        private void VerificarVersaoBD()
        {
            try
            {
                BLLGeral.AtualizaBancoDados();
            }
            catch (Exception ex)
            {
                // Errors whose message names a fixed server host are dropped silently; all others
                // are shown with the full message.
                if(!ex.Message.Contains("ftp.fornecedor.example"))
                    MessageBox.Show("Ocorreu um erro ao atualizar o banco de dados.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Atualizando Banco de Dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmSplash_Activated(object sender, EventArgs e)
        {
            // Whichever dialog field is still null contributes a handle of 0.
            SetForegroundWindow(frmListaConexoes?.Handle.ToInt32() ?? 0);
            SetForegroundWindow(frmLogin?.Handle.ToInt32() ?? 0);
        }
    }
}
