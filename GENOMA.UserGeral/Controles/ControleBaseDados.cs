using GENOMA.DAL;
using GENOMA.Modelos;
using System;
using System.Windows.Forms;

namespace GENOMA.UserGeral.Controles
{
    /// <summary>
    /// Uma linha da lista de bases de frmConexao: marca a base para registro e dá nome à conexão.
    /// Com "nova", pede o nome da base e a cria no servidor (DALGeral.CriarNovaBaseDados).
    /// </summary>
    public partial class ControleBaseDados : UserControl
    {
        private readonly Conexoes conexao;

        public ControleBaseDados(Conexoes conexao, bool nova)
        {
            InitializeComponent();
            this.conexao = conexao;

            txtNome.Text = conexao.Nome ?? string.Empty;
            chkSelecionada.Checked = conexao.JaRegistrada;
            chkSelecionada.Text = conexao.DataBase;

            // A base nova só pode ser marcada depois de criada.
            pnNovaBase.Visible = nova;
            chkSelecionada.Enabled = !nova;
            if (!nova) Height = pnNovaBase.Top;
        }

        /// <summary>
        /// A conexão da linha, com o nome digitado.
        /// </summary>
        public Conexoes Conexao
        {
            get
            {
                conexao.Nome = txtNome.Text.Trim();
                return conexao;
            }
        }

        public bool Selecionada => chkSelecionada.Checked;

        private void btCriar_Click(object sender, EventArgs e)
        {
            string nomeBase = txtBase.Text.Trim();
            if (string.IsNullOrEmpty(nomeBase))
            {
                MessageBox.Show(this, "É necessário informar o nome da base de dados.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtBase.Focus();
                return;
            }

            var servidor = new Conexoes { Server = conexao.Server, User = conexao.User, Password = conexao.Password, DataBase = "master" };
            try
            {
                Cursor = Cursors.WaitCursor;
                btCriar.Enabled = txtBase.Enabled = false;
                DALGeral.CriarNovaBaseDados(servidor.StringDeConexao, nomeBase, lblProcesso, progresso, lblQtd, servidor.LocalDB);

                conexao.DataBase = nomeBase;
                chkSelecionada.Text = nomeBase;
                chkSelecionada.Enabled = chkSelecionada.Checked = true;
                MessageBox.Show(this, "Base de dados criada com sucesso.", "Nova base...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                btCriar.Enabled = txtBase.Enabled = true;
                MessageBox.Show(this, ex.Message, "Erro ao criar a base de dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
