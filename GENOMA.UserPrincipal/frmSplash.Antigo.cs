/*
 * Runs the program's startup sequence from the Shown handler, blocking the UI thread and pumping
 * messages so the status label repaints between steps. It checks online for a newer release and
 * the NCM table version, then picks and tests a database connection. It then updates the database
 * and runs maintenance jobs, and loads the emitter, configuration and lookup data that later steps
 * read. It refreshes contract and terminal data and finally shows the login. The caller reads
 * AbrirSistema, ObjPF and VersaoNCM after the form closes, while several failure paths end the
 * process with Environment.Exit instead.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Net;
using GENOMA.UserPrincipal.Properties;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.BLL;
using GENOMA.UserGeral;
using GENOMA.UserInterface;
using Auxiliar;
using zFerramentas;

namespace GENOMA.UserPrincipal
{
    public partial class frmSplash : Form
    {
        /// <summary>
        /// Set to true only after a user logs in, or when no users exist; otherwise stays false so
        /// the caller can decide not to open the system.
        /// </summary>
        private bool abrirSistema = false;
        /// <summary>
        /// Stays null when there is no internet or the download fails.
        /// </summary>
        private string versaoNCM;
        /// <summary>
        /// The two dialogs are kept in fields so the Activated handler can bring them in front of
        /// the splash while they are open.
        /// </summary>
        private frmListaConexoes frmListaConexoes = null;
        private frmNewLogin frmLogin = null;

        /// <summary>
        /// Takes the window handle as an int, so callers convert Handle with ToInt32.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        public static extern int SetForegroundWindow(int hWnd);

        private string VersaoSistema { get; set; }
        private string Assembly { get; set; }
        public bool AbrirSistema => abrirSistema;
        private Licenca.PendenciaFinanceira ObjPendenciaFinanceira { get; set; }
        public Licenca.PendenciaFinanceira ObjPF => ObjPendenciaFinanceira;
        public string VersaoNCM => versaoNCM;

        /// <summary>
        /// The version is shown on the label and compared with the online version; the assembly
        /// name is sent with the contract data.
        /// </summary>
        public frmSplash(string _versao, string _assembly)
        {
            InitializeComponent();
            VersaoSistema = _versao;
            Assembly = _assembly;
        }

        /// <summary>
        /// Restores the cursor that Shown switched to the wait cursor.
        /// </summary>
        private void frmSplash_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows any exception and returns false, so the connection loop treats a thrown error the
        /// same as a failed check.
        /// </summary>
        private bool verificar_conexao()
        {
            try { return BLLGeral.VerificarConexao(); }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        
        /// <summary>
        /// Any failure is swallowed, leaving versaoNCM unchanged.
        /// </summary>
        private void VerificandoVersaoNCM()
        {
            try 
            {
                if (Verificar.IsInternet(false) == false) return;
            
                WebClient pegarNCM = new WebClient();
                versaoNCM = pegarNCM.DownloadString("http://instalar.example/tabelancm/versao.txt");

            }
            catch{}
        }

        /// <summary>
        /// Both texts pass through Converter.toNumeros and are compared as longs, e.g. 1203 online
        /// against 1202 locally returns true. Empty online text counts as 0, and any error,
        /// including no internet, returns false so startup continues.
        /// </summary>
        private bool Desatualizado()
        {
            try 
            {
                if (Verificar.IsInternet(false) == false) return false;

                WebClient client = new WebClient();
                string txt = client.DownloadString("http://instalar.example/erp/versaoERP.txt");

                txt = Converter.toNumeros(txt);

                long versaoWeb = string.IsNullOrEmpty(txt) ? 0 : Convert.ToInt64(txt);
                long versaoLocal = Convert.ToInt64(Converter.toNumeros(VersaoSistema));

                return versaoWeb > versaoLocal;
			}
			catch { return false; }
        }

        /// <summary>
        /// Sends the emitter, assembly and connection string, then either syncs the license
        /// terminal count or registers this terminal, depending on the result; every exception is
        /// swallowed.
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
                    UUIDs = new List<InfoContratos.Terminais>() { new InfoContratos.Terminais() { APP = Assembly } }
                });

                if(objIC.Return.Ok)
                {
                    if (!objIC.Return.LimiteAtingido)
                    {
                        // With Config.Licenca null the ?? makes both sides equal, so nothing is
                        // written; otherwise a license of 3 against a server count of 5 sets 5 and
                        // saves the encrypted license data.
                        if ((Config.Licenca?.UUIDs ?? objIC.Return.Cliente.QtdTerminais) != objIC.Return.Cliente.QtdTerminais)
                        {
                            Config.Licenca.UUIDs = objIC.Return.Cliente.QtdTerminais;

                            BLLConfiguracoes bllConfig = new BLLConfiguracoes();
                            bllConfig.AlterarLicenca(Config.Licenca.DadosEncriptados);
                        }
                    }
                }
                else if (objIC.Return.Falhou)
                {
                    // For an unknown local UUID, a license of 3 with 2 recorded terminals stores
                    // this one; with 3 already recorded the result is marked as limit reached
                    // instead.
                    if (!EmitentePadrao.UUIDs.Exists(x => x == objIC.Return.UUIDLocal))
                    {
                        if (Config.Licenca.UUIDs > EmitentePadrao.UUIDs.Count)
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
            catch { }
        }

        /// <summary>
        /// Order matters: the connection must work before any database step, and the emitter and
        /// configuration must load before the contract lookup and the financial-pending check use
        /// them.
        /// </summary>
        private void frmSplash_Shown(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            
            lblInfo.Text = string.Empty;
            lblInfo.Visible = true;

            // All work runs on the UI thread, so DoEvents is what lets the labels repaint.
            Application.DoEvents();

            lblVersao.Text = "Versão: " + VersaoSistema;
            lblVersao.Tag = VersaoSistema;
            lblVersao.Visible = true;

            Application.DoEvents();

            lblInfo.Text = "Verificando se há atualizações...";

            Application.DoEvents();

            if(Desatualizado())
            {
                GENOMA.UserPrincipal.frmAtualizacao objAtualizar = new GENOMA.UserPrincipal.frmAtualizacao();
                objAtualizar.ShowInTaskbar = false;
                objAtualizar.ShowDialog();

                // The process ends when the user chose to update.
                if (objAtualizar.atualizar)
                    System.Environment.Exit(0);
            }

            lblInfo.Text = "Verificando versão da Tabela NCM";
            Application.DoEvents();

            VerificandoVersaoNCM();

            lblInfo.Text = "Verificando conexão com o banco de dados...";

            Application.DoEvents();

            bool verificar;
            verificar = true;

            // Repeats until a tested connection exists or the user gives up. A break leaves
            // verificar true, while declining the retry leaves it false and falls through to
            // Environment.Exit below.
            while(verificar) {
				//VERIFICA SE A LISTA TEM ALGUMA CONEXÃO PARA FAZER A CHAMADA AUTOMÁTICA SE TIVER MAIS DE UMA ELE ABRE O FORM
				List<Conexoes> listaConexao = BLLGeral.DadosConexoesERP();				
				// A single stored connection is tested without showing any dialog.
				if(listaConexao != null && listaConexao.Count() == 1)
				{
					conexao = listaConexao[0];
					verificar = verificar_conexao();
				}
				else if(listaConexao != null && listaConexao.Count() > 1)
				{
					frmListaConexoes = new frmListaConexoes(true, new GENOMA.UserInterface.frmRestore());
					SetForegroundWindow(frmListaConexoes.Handle.ToInt32());
					frmListaConexoes.ShowInTaskbar = false;
					frmListaConexoes.ShowDialog();
					
					// When the picked connection fails and the user answers Yes, verificar stays
					// false and the fallback dialog below opens.
					if(frmListaConexoes.Conexao != null) {
						GENOMA.Modelos.Util.conexao = frmListaConexoes.Conexao;
						verificar = verificar_conexao();
						if(!verificar)
						{
							if(MessageBox.Show("Ocorreu um erro durante a conexão com o banco de dados.\nDeseja tentar conectar novamente?", "Erro de Conexão...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) != DialogResult.Yes) {
								Environment.Exit(0);
							}
						}
					}
					else
					{
						// Answering Yes sets verificar to false, which also leads to the fallback
						// dialog.
						if(MessageBox.Show("Nenhuma base de dados foi selecionada!\nDeseja tentar novamente?", "Erro de Conexão...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No) {
							lblInfo.Text = "Base de dados não conectada...";
							Application.DoEvents();

							Environment.Exit(0);
						}
						else
							verificar = false;
					}
				}
				else
				{
					verificar = false;
				}

				// Reached with no stored connections or after any failure above. This dialog uses
				// a local variable, so Activated does not raise it.
				if(!verificar)
				{
					frmListaConexoes FListaConexao = new frmListaConexoes(true, new GENOMA.UserInterface.frmRestore());
					SetForegroundWindow(FListaConexao.Handle.ToInt32());
					FListaConexao.ShowInTaskbar = false;
					FListaConexao.ShowDialog();
					GENOMA.Modelos.Util.conexao = FListaConexao.Conexao;
					if(!verificar_conexao())
					{
						// Any answer other than No restarts the loop, which reads the stored
						// connection list again.
						if(MessageBox.Show("Ocorreu um erro durante a conexão com o banco de dados.\nDeseja tentar conectar novamente?", "Erro de Conexão...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) != DialogResult.No)
						{
							verificar = true;
							continue;
						}
					}
					else
					{
						// Set so the check after the loop proceeds with startup.
						verificar = true;

						break;
					}
				}
				else
					break;
            }

            // True only when a connection passed verificar_conexao.
            if (verificar)
            {
				lblInfo.Text = "Atualizando o Banco de Dados...";
				Application.DoEvents();

				VerificarVersaoBD();

				lblInfo.Text = "Analisando inventário de estoque...";
				Application.DoEvents();

				// Each maintenance step reports failure but startup continues.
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

				BLLContratos objContrato = new BLLContratos();
				// Titles are registered from the server's current day to the same day two months
				// later.
				DateTime dtInicio = BLLGeral.DataHoraServidor.Date;
				DateTime dtFim = dtInicio.AddMonths(2);

				objContrato.RegistrarTitulosRecorrentes(dtInicio, dtFim);

				lblInfo.Text = "Verificando se há usuários cadastrados...";
				Application.DoEvents();

				lblInfo.Text = "Buscando Emitente padrão...";
				Application.DoEvents();

				BLLEmitentes bllEmitente = new BLLEmitentes();

				try
				{
					EmitentePadrao = bllEmitente.EmitentePadrao();
				}
				catch { }

				// A missing emitter opens the registration form once; if it is still missing the
				// process exits.
				if (EmitentePadrao == null)
				{
					frmEmitentes FormEmitente = new frmEmitentes(false);
					FormEmitente.ShowInTaskbar = false;
					FormEmitente.ShowDialog();

					try
					{
						EmitentePadrao = bllEmitente.EmitentePadrao();
					}
					catch { }

					if (EmitentePadrao == null)
					{
						MessageBox.Show("É necessário cadastrar os dados do Emitente para continuar.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
						Environment.Exit(0);
					}
				}

				lblInfo.Text = "Carregando Configuração do Sistema...";
				Application.DoEvents();

				BLLConfiguracoes bllConfig = new BLLConfiguracoes();
				Config = bllConfig.Exibir();

				// Same retry rule as the emitter: one configuration dialog, then exit.
				if (Config == null)
				{
					new frmConfiguracao().ShowDialog();
					Config = bllConfig.Exibir();

					if (Config == null)
					{
						MessageBox.Show("É necessário configurar o sistema antes de utilizá-lo.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
						Environment.Exit(0);
					}
				}

				StatusCotacoes = BLLCotacoes.ListaStatus();

				lblInfo.Text = "Carregando Tabela LC 116...";
				Application.DoEvents();

				TabelaLC116 = BLLTabelaListaServico.Relatorio();

				// Rewrites logotipo.png in the startup folder on every start, using the default
				// resource when the emitter has no logo.
				if (EmitentePadrao.LogoTipo != null)
					EmitentePadrao.LogoTipo.Save(Application.StartupPath + "\\logotipo.png", System.Drawing.Imaging.ImageFormat.Png);
				else
					Resources.LogotipoPadrao.Save(Application.StartupPath + "\\logotipo.png", System.Drawing.Imaging.ImageFormat.Png);

				lblInfo.Text = "Buscando informações do contrato...";
				Application.DoEvents();

				BuscarInfoContrato();

				lblInfo.Text = "Verificando Licença de Uso...";
				Application.DoEvents();

				// Needs the emitter loaded above for its CNPJ.
				ObjPendenciaFinanceira = new Licenca.PendenciaFinanceira(EmitentePadrao.CNPJ);

				// The chart of accounts loads only for a positive version id.
				if (Config.idVersao > 0)
				{
					BLLPlanoContasVersoes PlanoContasVersoes = new BLLPlanoContasVersoes();
					PlanoConta = PlanoContasVersoes.Exibir(Config.idVersao);
				}

				TabelaCFOP = BLLGeral.ListaCFOP(0);

				BLLPessoas bllPessoa = new BLLPessoas();
				ListaUsuarios = bllPessoa.Usuarios();

				// With no users the login is skipped and the system opens directly.
				if (ExisteUsuarios)
				{
					lblInfo.Text = "Aguardando identificação do usuário...";
					Application.DoEvents();

					frmLogin = new frmNewLogin(new GENOMA.UserInterface.frmRestore());
					SetForegroundWindow(frmLogin.Handle.ToInt32());
					frmLogin.ShowDialog();

					// Checked after the login dialog closes.
					if (UsuarioAtual != null)
					{
						lblInfo.Text = "Usuário identificado...";
						Application.DoEvents();

						// Keeps the message visible for one second before closing.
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
					abrirSistema = true;

				// Closing returns control to the caller, which reads AbrirSistema.
				Close();
			}
			else
				System.Environment.Exit(0);
        }

        /// <summary>
        /// Update errors are shown unless the message mentions that host; either way startup
        /// continues.
        /// </summary>
        private void VerificarVersaoBD()
        {
            try
            {
                BLLGeral.AtualizaBancoDados();
            }
            catch (Exception ex)
            {
                if(!ex.Message.Contains("ftp.hospedagem.example"))
                    MessageBox.Show("Ocorreu um erro ao atualizar o banco de dados.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Atualizando Banco de Dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Brings any created list or login dialog above the splash, passing 0 when a field is
        /// null.
        /// </summary>
        private void frmSplash_Activated(object sender, EventArgs e)
        {
            SetForegroundWindow(frmListaConexoes?.Handle.ToInt32() ?? 0);
            SetForegroundWindow(frmLogin?.Handle.ToInt32() ?? 0);
        }
    }
}
