/*
 * Lets the user pick a local or server connection, lists the databases found there and saves the
 * ones they tick. BuscarBases copies the typed credentials into ConexaoBusca and starts a worker
 * thread, which asks BLLGeral for the database list and hands it back to preencheControles on the
 * UI thread. That method fills pnBases with one ControleBaseDados per database, using IncluirBases
 * to restore names from JaRegistradas. btGravar_Click then replaces every registered entry for the
 * current server with the ticked controls and saves the whole list.
 */
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral.Controles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace GENOMA.UserGeral
{
    public partial class frmConexao : Form
    {
        public frmConexao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the first entry of cnx fills the fields, and a search starts at once when cnx has
        /// any entries; with null or empty cnx the form opens blank.
        /// </summary>
        public frmConexao(List<Conexoes> jaRegistradas, List<Conexoes> cnx = null)
        {
            InitializeComponent();
            Cnn = cnx;
            JaRegistradas = jaRegistradas;
            ExibirDadosConexao();
        }

        /// <summary>
        /// Latest database list returned by a search; it replaces the one passed to the
        /// constructor.
        /// </summary>
        private List<Conexoes> Cnn { get; set; }
        /// <summary>
        /// Every connection already saved, for all servers; btGravar_Click rewrites the entries for
        /// one server and persists the whole list.
        /// </summary>
        private List<Conexoes> JaRegistradas { get; set; }
        /// <summary>
        /// Set on the UI thread before the worker starts, so the worker never reads the text boxes
        /// itself.
        /// </summary>
        private Conexoes ConexaoBusca { get; set; }

        private void ExibirDadosConexao()
        {
            if (Cnn?.Any() == true)
            {
                // A local entry only ticks optLocal, whose handler clears and disables the
                // credential fields.
                if (Cnn.First().LocalDB)
                {
                    optLocal.Checked = true;
                }
                else
                {
                    txtServer.Text = Cnn.First().Server;
                    txtUser.Text = Cnn.First().User;
                    txtPassword.Text = Cnn.First().Password;
                }

                BuscarBases();
            }
        }

        private void BuscarBases()
        {
            Thread SubThread = new Thread(new ThreadStart(ThreadSecundaria));
            Cursor = Cursors.WaitCursor;
            // BeginInvoke needs a window handle, and this may run from the constructor before the
            // form is shown, so reading Handle creates it first.
            _ = Handle;
            // An empty server name becomes "(LocalDB)", the same key btGravar_Click and
            // btNovaBase_Click use for local connections.
            ConexaoBusca = new Conexoes { Server = !string.IsNullOrEmpty(txtServer.Text) ? txtServer.Text : "(LocalDB)", User = txtUser.Text, Password = txtPassword.Text };
            SubThread.Start();
        }

        private delegate void PreencheControles(List<Conexoes> conexoes);
        /// <summary>
        /// Runs on the UI thread through BeginInvoke. An empty or null result clears the panel and
        /// shows a message but leaves Cnn unchanged.
        /// </summary>
        private void preencheControles(List<Conexoes> conexoes)
        {
            pnBases.Controls.Clear();
            if (conexoes?.Any() == true)
            {
                Cnn = conexoes;
                IncluirBases(Cnn);
            }
            else
            {
                _ = MessageBox.Show(this, "Nenhuma base de dados encontrada.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Runs on the worker thread; the result reaches the controls only through BeginInvoke,
        /// because controls must be touched on the thread that created them.
        /// </summary>
        private void ThreadSecundaria()
        {
            try
            {
                BLLTitulos titulos = new BLLTitulos();
                PreencheControles contr = new PreencheControles(preencheControles);
                _ = BeginInvoke(contr, BLLGeral.ListarBasesMesmaInstancia(ConexaoBusca, false));
            }
            catch (Exception log)
            {
                MessageBox.Show(this, log.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The cast in foreach assumes pnBases holds only ControleBaseDados; any other control
        /// there would throw InvalidCastException.
        /// </summary>
        private List<ControleBaseDados> ListaConexoes()
        {
            List<ControleBaseDados> controleBaseDados = new List<ControleBaseDados>();
            foreach (ControleBaseDados controle in pnBases.Controls)
            {
                controleBaseDados.Add(controle);
            }

            return controleBaseDados;
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            if (optServidor.Checked && (string.IsNullOrEmpty(txtServer.Text) || string.IsNullOrEmpty(txtUser.Text) || string.IsNullOrEmpty(txtPassword.Text)))
            {
                _ = MessageBox.Show(this, "É necessário informar Nome do Servidor, Usuário e Senha.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Only ticked controls need a name; unticked ones with a blank name pass.
            List<ControleBaseDados> bases = ListaConexoes().Where(x => string.IsNullOrWhiteSpace(x.Conexao.Nome) && x.Selecionada)?.ToList();
            if (bases?.Any() == true)
            {
                _ = MessageBox.Show(this, "É necessário informar o nome da conexão." +
                                                   "\n\nVerifique e tente novamente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (JaRegistradas == null) JaRegistradas = new List<Conexoes>();
            string servidor = string.IsNullOrEmpty(txtServer.Text) ? "(LocalDB)" : txtServer.Text;
            // Entries for this server are removed first, so unticking a database drops it. E.g.
            // registered A on srv1 and B on srv2, saving srv1 with only C ticked leaves B and C.
            _ = JaRegistradas.RemoveAll(x => x.Server == servidor);
            foreach (ControleBaseDados controleDados in pnBases.Controls)
            {
                if (controleDados.Selecionada) JaRegistradas.Add(controleDados.Conexao);
            }

            try
            {
                Cursor = Cursors.WaitCursor;
                // Disabled during the save so it cannot be clicked twice; finally turns it back on
                // whether the save works, fails or throws.
                btGravar.Enabled = false;
                if (BLLGeral.GravarDadosConexoesERP(JaRegistradas))
                {
                    Close();
                }
                else
                {
                    _ = MessageBox.Show(this, "Ocorreu um erro ao tentar cadastrar a conexão.", "SELTAVAN Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(this, ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
                btGravar.Enabled = true;
            }
        }

        private void frmConexao_Shown(object sender, EventArgs e)
        {
            if (optServidor.Checked) _ = txtServer.Focus();
        }

        private void optLocal_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the fields makes an empty server name, which later code turns into
            // "(LocalDB)".
            lblServer.Enabled = txtServer.Enabled = lblUser.Enabled = txtUser.Enabled = lblPassword.Enabled = txtPassword.Enabled = !optLocal.Checked;
            if (optLocal.Checked)
            {
                txtServer.Text = txtUser.Text = txtPassword.Text = string.Empty;
            }
        }

        private void opt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on either option button is marked handled and goes no further.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
            }
        }

        private void frmConexao_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void IncluirBases(List<Conexoes> bases)
        {
            foreach (var item in bases)
            {
                // A found database is matched to a saved entry by both Server and DataBase; with
                // no match the name is empty and JaRegistrada is false.
                item.Nome = JaRegistradas?.Where(y => y.Server == item.Server && y.DataBase == item.DataBase)?.Select(x => x.Nome)?.FirstOrDefault() ?? string.Empty;
                item.JaRegistrada = JaRegistradas?.Where(y => y.Server == item.Server && y.DataBase == item.DataBase)?.Any() ?? false;
                pnBases.Controls.Add(new ControleBaseDados(item, false) { Dock = DockStyle.Top });
            }
        }

        private void btBuscarBases_Click(object sender, EventArgs e)
        {
            // The server option needs all three fields; the local option needs none.
            if (optServidor.Checked && (string.IsNullOrEmpty(txtServer.Text) || string.IsNullOrEmpty(txtUser.Text) || string.IsNullOrEmpty(txtPassword.Text)))
            {
                _ = MessageBox.Show(this, "É necessário informar Nome do Servidor, Usuário e Senha.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            BuscarBases();
        }

        private void btNovaBase_Click(object sender, EventArgs e)
        {
            if (optServidor.Checked && (string.IsNullOrEmpty(txtServer.Text) || string.IsNullOrEmpty(txtUser.Text) || string.IsNullOrEmpty(txtPassword.Text)))
            {
                _ = MessageBox.Show(this, "É necessário informar Servidor, Usuário e Senha.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Adds a blank entry to the list, carrying the current server (or "(LocalDB)") and
            // credentials, so btGravar_Click can save it once it is named and ticked.
            pnBases.Controls.Add(new ControleBaseDados(new Conexoes { Server = string.IsNullOrEmpty(txtServer.Text) ? "(LocalDB)" : txtServer.Text, User = txtUser.Text, Password = txtPassword.Text }, true)
            {
                Dock = DockStyle.Top
            });
        }
    }
}
