using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Tests.SqlServer;
using GENOMA.UserInterface;
using GENOMA.UserPrincipal;
using Microsoft.Win32;
using Xunit;

namespace GENOMA.Tests.UserPrincipal
{
    /// <summary>
    /// S1, ERP.exe's start: on the first run the splash connects through the connection list,
    /// opens the issuer screen, loads the configuration the issuer job made, queries the licence
    /// and, with no user registered, hands on an open system with that state.
    /// </summary>
    [Collection("DAL")]
    public class InicioTests : IClassFixture<BaseGenoma>
    {
        readonly BaseGenoma _base;
        public InicioTests(BaseGenoma b) { _base = b; }

        /// <summary>A window thread's queue for awaits (Mono's WindowsFormsSynchronizationContext posts to the thread of the first test that made one).</summary>
        internal sealed class FilaDaJanela : System.Threading.SynchronizationContext
        {
            public readonly System.Collections.Concurrent.ConcurrentQueue<Action> Fila = new System.Collections.Concurrent.ConcurrentQueue<Action>();
            public override void Post(System.Threading.SendOrPostCallback d, object state) => Fila.Enqueue(() => d(state));

            /// <summary>Runs acao with this queue as the thread's context and runs what it posts until evento is set or limite passes.</summary>
            public static bool Esperar(Action acao, System.Threading.ManualResetEventSlim evento, TimeSpan limite)
            {
                var contexto = System.Threading.SynchronizationContext.Current;
                bool instalar = WindowsFormsSynchronizationContext.AutoInstall;
                var fila = new FilaDaJanela();
                WindowsFormsSynchronizationContext.AutoInstall = false;
                System.Threading.SynchronizationContext.SetSynchronizationContext(fila);
                try
                {
                    acao();
                    for (var fim = DateTime.Now + limite; !evento.IsSet && DateTime.Now < fim; System.Threading.Thread.Sleep(10))
                        while (fila.Fila.TryDequeue(out var continuacao)) continuacao();
                    return evento.IsSet;
                }
                finally
                {
                    System.Threading.SynchronizationContext.SetSynchronizationContext(contexto);
                    WindowsFormsSynchronizationContext.AutoInstall = instalar;
                }
            }
        }

        static T Campo<T>(object frm, string nome) => (T)frm.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);

        /// <summary>What a user does in the issuer screen the splash opens: fills it and saves.</summary>
        static void CadastrarEmitente(frmEmitentes frm)
        {
            Campo<TextBox>(frm, "txtRazaoSocial").Text = "COMERCIAL EXEMPLO LTDA";
            Campo<TextBox>(frm, "txtNomeFantasia").Text = "EXEMPLO";
            Campo<TextBox>(frm, "txtApelido").Text = "MATRIZ";
            Campo<TextBox>(frm, "txtCNPJ").Text = "11.444.777/0001-61";
            Campo<CheckBox>(frm, "chkIEIsento").Checked = true;
            Campo<TextBox>(frm, "txtLogradouro").Text = "RUA DAS FLORES";
            Campo<TextBox>(frm, "txtNumero").Text = "100";
            Campo<TextBox>(frm, "txtBairro").Text = "CENTRO";
            Campo<TextBox>(frm, "txtCEP").Text = "13015100";
            Campo<ComboBox>(frm, "cboUF").SelectedValue = "SP";
            Campo<ComboBox>(frm, "cboCidade").SelectedValue = 28;
            Campo<TextBox>(frm, "txtFone").Text = "(19) 3333-4444";
            typeof(frmEmitentes).GetMethod("btGravar_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void PrimeiraExecucao_SplashCadastraOEmitenteEAbreOSistemaComALicencaNaoConfirmada()
        {
            // the first run: a base just made by the create job, with no issuer (the fixture's holds one)
            var primeira = new Conexoes { Nome = "Inicio", Server = _base.Conexao.Server, DataBase = "GENOMA_INICIO", User = "sa", Password = "x" };
            DALGeral.CriarNovaBaseDados(new Conexoes { Server = primeira.Server, DataBase = "master", User = "sa", Password = "x" }.StringDeConexao,
                primeira.DataBase, new Label(), new ProgressBar(), new Label(), false);
            var conexoes = BLLGeral.DadosConexoesERP();
            // one base in the connection list: the splash uses it without asking
            BLLGeral.GravarDadosConexoesERP(new List<Conexoes> { primeira });
            Util.conexao = null; Util.EmitentePadrao = null; Util.Config = null; Util.UsuarioAtual = null;
            var legendas = new List<string>();
            var preenchidos = new HashSet<Form>();
            // the splash's awaits come back to this thread, as under Application.Run (Mono's WindowsFormsSynchronizationContext
            // posts to the thread of the first test that made one)
            var contexto = System.Threading.SynchronizationContext.Current;
            var fila = new FilaDaJanela();
            bool instalar = WindowsFormsSynchronizationContext.AutoInstall;
            WindowsFormsSynchronizationContext.AutoInstall = false;
            System.Threading.SynchronizationContext.SetSynchronizationContext(fila);
            try
            {
                var splash = new frmSplash("1.0.0.0");
                using (var t = new Timer { Interval = 200 })
                {
                    t.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                            if (f.GetType().Name == "MessageBoxForm") { legendas.Add(f.Text); f.Close(); }
                            // posted, so that this timer goes on closing the message boxes the issuer job shows
                            else if (f is frmEmitentes emitentes && emitentes.Visible && preenchidos.Add(emitentes))
                                emitentes.BeginInvoke(new Action(() => CadastrarEmitente(emitentes)));
                    };
                    t.Start();
                    splash.Show();
                    var relogio = Stopwatch.StartNew();
                    while (!splash.IsDisposed && relogio.Elapsed < TimeSpan.FromMinutes(3))
                    {
                        Application.DoEvents();
                        while (fila.Fila.TryDequeue(out var continuacao)) continuacao();
                        System.Threading.Thread.Sleep(20);
                    }
                }

                Assert.True(splash.IsDisposed, "the splash did not finish: " + string.Join(" | ", legendas.Concat(Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " " + f.Text)).Append(Campo<Label>(splash, "lblInfo").Text)));
                Assert.True(splash.AbrirSistema);
                Assert.Equal(primeira.DataBase, Util.conexao.DataBase);
                Assert.Equal("MATRIZ", Util.EmitentePadrao.Apelido);
                Assert.Equal(Util.EmitentePadrao.idEmitente, Util.Config.idEmitente);
                Assert.False(Util.ExisteUsuarios);
                // the licence server can't be reached: the query reports the failure and no licence is active
                Assert.True(splash.Retorno_Novo_Controle.Ocorreu_Erro);
                Assert.False(splash.Retorno_Novo_Controle.Ativo);
                Assert.False(Util.EmitentePadrao.LicencaOk);
            }
            finally
            {
                System.Threading.SynchronizationContext.SetSynchronizationContext(contexto);
                WindowsFormsSynchronizationContext.AutoInstall = instalar;
                Util.conexao = _base.Conexao;
                if (conexoes != null) BLLGeral.GravarDadosConexoesERP(conexoes);
                else Registry.CurrentUser.DeleteSubKeyTree(@"SELTAVAN\ConexoesERP", false);
            }
        }

        /// <summary>
        /// The main window's NFS-e entry opens the screen of the configured API, as the fiscal
        /// documents list's "new" button maps them: PlugNotas frmNFSe, ACBr frmNFSeACBrAPI, Focus frmNFSeFocus.
        /// </summary>
        [Fact]
        public void MenuNFSe_AbreATelaDaApiConfigurada()
        {
            using (new GENOMA.Tests.BLL.EstadoUtil())
            using (var principal = new frmPrincipal("1.0.0.0", new GENOMA.Licenca.Retorno_Consulta_Novo_Controle(), string.Empty))
            using (var t = new Timer { Interval = 200 })
            {
                Util.Config = new DALConfiguracoes().Exibir();
                Util.Config.UsaNFSe = true;
                var abertas = new List<Type>();
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != principal).ToList())
                    {
                        if (f.GetType().Name != "MessageBoxForm") abertas.Add(f.GetType());
                        f.Close();
                    }
                };
                t.Start();
                foreach (var api in new[] { Enums.ApiNFSe.PlugNotas, Enums.ApiNFSe.ACBr, Enums.ApiNFSe.Focus })
                {
                    Util.Config.ApiNFSe = api;
                    typeof(frmPrincipal).GetMethod("btNFServicos_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(principal, new object[] { null, EventArgs.Empty });
                }
                Assert.Equal(new[] { typeof(frmNFSe), typeof(frmNFSeACBrAPI), typeof(frmNFSeFocus) }, abertas);
            }
        }

        /// <summary>
        /// The issuer job gives the issuer its daily summary configuration, active with nothing ticked, so the main
        /// window's menu offers the summary and its configuration on a new base.
        /// </summary>
        [Fact]
        public void NovaBase_MenuOfereceOResumoDiario()
        {
            using (new GENOMA.Tests.BLL.EstadoUtil())
            using (var principal = new frmPrincipal("1.0.0.0", new GENOMA.Licenca.Retorno_Consulta_Novo_Controle(), string.Empty))
            {
                ResumoConfiguracao conf = BLLResumoDiario.ExibirConfResumo(Util.EmitentePadrao.idEmitente);
                Assert.Equal((false, "", ""), (conf.Inativo, conf.Bancos, conf.GFinanceiros));
                IEnumerable<string> Nos(TreeNodeCollection nos) => nos.Cast<TreeNode>().SelectMany(n => Nos(n.Nodes).Prepend(n.Text));
                Assert.Empty(new[] { "Resumo do Dia", "Resumo Diário", "Configurar Resumo Diário" }.Except(Nos(Campo<TreeView>(principal, "tvMenu").Nodes)));
            }
        }

        /// <summary>With no user logged in yet, entering the menu search box clears its placeholder, in the start's white text.</summary>
        [Fact]
        public void PesquisaNoMenuSemUsuario_LimpaOTexto()
        {
            using (new GENOMA.Tests.BLL.EstadoUtil())
            using (var principal = new frmPrincipal("1.0.0.0", new GENOMA.Licenca.Retorno_Consulta_Novo_Controle(), string.Empty))
            {
                Util.UsuarioAtual = null;
                typeof(frmPrincipal).GetMethod("txtPesquisarMenu_Enter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(principal, new object[] { null, EventArgs.Empty });
                var pesquisa = Campo<TextBox>(principal, "txtPesquisarMenu");
                Assert.Equal((string.Empty, System.Drawing.Color.White), (pesquisa.Text, pesquisa.ForeColor));
            }
        }

        /// <summary>
        /// A logged-in user's favourites, added from the side menu, stand under its "Favoritos"
        /// folder (image 5), also in the next start's window, open from there and are removed there; one
        /// added while a screen is open goes into that folder and the open screens' folder stays, also
        /// when it makes the folder anew; one removed from the menu search's results leaves the folder.
        /// </summary>
        [Fact]
        public void Favoritos_PastaNoMenuLateral()
        {
            using (new GENOMA.Tests.BLL.EstadoUtil())
            {
                // a user registered (by the support user, as with no user yet) and logged in
                Util.UsuarioAtual = Util.UsuarioSuporte;
                Util.UsuarioAtual = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "USUARIO FAVORITOS", CPFCNPJ = "390.533.447-05", xFuncionario = true });
                TreeNode No(TreeNodeCollection nos, string texto) => nos.Cast<TreeNode>().Select(n => n.Text == texto ? n : No(n.Nodes, texto)).FirstOrDefault(n => n != null);
                void Clicar(frmPrincipal f, string metodo, TreeNode no)
                {
                    Campo<TreeView>(f, "tvMenu").SelectedNode = no;
                    typeof(frmPrincipal).GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, metodo == "ExecutarItemMenu" ? null : new object[] { null, EventArgs.Empty });
                }
                using (var principal = new frmPrincipal("1.0.0.0", new GENOMA.Licenca.Retorno_Consulta_Novo_Controle(), string.Empty))
                {
                    var tv = Campo<TreeView>(principal, "tvMenu");
                    Clicar(principal, "mnuAdicionarFavoritos_Click", No(tv.Nodes, "Marca"));
                    Clicar(principal, "mnuAdicionarFavoritos_Click", No(tv.Nodes, "Recebimentos por Atendente"));
                }
                using (var principal = new frmPrincipal("1.0.0.0", new GENOMA.Licenca.Retorno_Consulta_Novo_Controle(), string.Empty))
                {
                    TreeNode favoritos = Campo<TreeView>(principal, "tvMenu").Nodes[0];
                    Assert.Equal(("Favoritos", 5, "Marca|Recebimentos por Atendente"), (favoritos.Text, favoritos.ImageIndex, string.Join("|", favoritos.Nodes.Cast<TreeNode>().Select(n => n.Text))));
                    Clicar(principal, "ExecutarItemMenu", favoritos.Nodes[1]);
                    Assert.IsType<ctrRelatRecebPorAtend>(Campo<Panel>(principal, "pnFormularios").Controls.Cast<Control>().Single());
                    Clicar(principal, "mnuRemoverFavorito_Click", favoritos.Nodes[0]);
                    Assert.Equal(new[] { "Recebimentos por Atendente" }, favoritos.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    Assert.Equal("Recebimentos por Atendente", BLLGeral.MenuFavoritos(Util.UsuarioAtual.idPessoa).Single(m => m.idMenuSuperior == 0).Descricao);
                    var tv = Campo<TreeView>(principal, "tvMenu");
                    Clicar(principal, "mnuAdicionarFavoritos_Click", No(tv.Nodes, "Marca"));
                    Assert.Equal(new[] { "Abertos", "Favoritos" }, tv.Nodes.Cast<TreeNode>().Take(2).Select(n => n.Text));
                    Assert.Contains("Marca", favoritos.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    Campo<TextBox>(principal, "txtPesquisarMenu").Text = "Marca";
                    Clicar(principal, "btPesquisarMenu_Click", null);
                    var remover = Campo<ContextMenuStrip>(principal, "mnuStripFavoritosRemove");
                    Clicar(principal, "mnuRemoverFavorito_Click", No(tv.Nodes, "Resultado da pesquisa").Nodes.Cast<TreeNode>().Single(n => n.ContextMenuStrip == remover));
                    Assert.Equal(new[] { "Recebimentos por Atendente" }, favoritos.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    Clicar(principal, "mnuRemoverFavorito_Click", favoritos.Nodes[0]);
                    Clicar(principal, "mnuAdicionarFavoritos_Click", No(tv.Nodes, "Marca"));
                    Assert.Equal(new[] { "Abertos", "Favoritos" }, tv.Nodes.Cast<TreeNode>().Take(2).Select(n => n.Text));
                    Assert.Single(tv.Nodes[0].Nodes);
                }
            }
        }
    }
}
