using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Restauração de um backup sobre uma base de dados (nova ou existente) do servidor. A lista
    /// de conexões, o login e os splashes a recebem para abrir antes de haver conexão; por isso o
    /// servidor, o usuário, a senha e a base são informados aqui (uma conexão registrada os preenche).
    /// Restaurada, a base entra na lista de conexões se ainda não estiver nela, e a lista que abriu
    /// esta tela a mostra ao recarregar.
    /// </summary>
    public partial class frmRestore : Form
    {
        public frmRestore()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A mesma instância abre mais de uma vez (a lista de conexões e o login a guardam): a
        /// cada abertura as conexões registradas são lidas de novo e a em uso (ou a primeira) vem escolhida.
        /// </summary>
        private void frmRestore_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) return;
            List<Conexoes> conexoes = BLLGeral.DadosConexoesERP() ?? new List<Conexoes>();
            cboConexoes.DataSource = conexoes;
            int emUso = Util.conexao == null ? -1 : conexoes.FindIndex(c => c.Server == Util.conexao.Server && c.DataBase == Util.conexao.DataBase);
            if (emUso >= 0) cboConexoes.SelectedIndex = emUso;
        }

        private void cboConexoes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!(cboConexoes.SelectedItem is Conexoes conexao)) return;
            txtServidor.Text = conexao.Server;
            txtUsuario.Text = conexao.User;
            txtSenha.Text = conexao.Password;
            txtBase.Text = conexao.DataBase;
        }

        private void btArquivo_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog { Filter = "Backup (*.bak)|*.bak|Todos os arquivos|*.*", Title = "Arquivo de backup" })
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    txtArquivo.Text = dlg.FileName;
        }

        private void btRestaurar_Click(object sender, EventArgs e)
        {
            var conexao = new Conexoes { Server = txtServidor.Text.Trim(), User = txtUsuario.Text.Trim(), Password = txtSenha.Text, DataBase = txtBase.Text.Trim(), Nome = txtBase.Text.Trim() };
            if (conexao.Server == string.Empty || conexao.User == string.Empty || conexao.DataBase == string.Empty || txtArquivo.Text.Trim() == string.Empty)
            {
                MessageBox.Show("É necessário informar Servidor, Usuário, Base de Dados e o Arquivo de backup.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("A base de dados " + conexao.DataBase + " será substituída pelo conteúdo do backup.\nDeseja continuar?", "Restauração...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Restaurar(conexao, txtArquivo.Text.Trim());
        }

        private void Restaurar(Conexoes conexao, string arquivo)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                btRestaurar.Enabled = false;
                new BLLBackup(pbProgresso, lblProgresso).ExecutarRestore(conexao, arquivo);

                List<Conexoes> conexoes = BLLGeral.DadosConexoesERP() ?? new List<Conexoes>();
                if (!conexoes.Any(c => c.Server.Trim().ToUpper() == conexao.Server.ToUpper() && c.DataBase == conexao.DataBase))
                {
                    conexoes.Add(conexao);
                    BLLGeral.GravarDadosConexoesERP(conexoes);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                btRestaurar.Enabled = true;
                Cursor = Cursors.Default;
            }
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
