/*
 * The constructor shows the server and database and proposes a backup name, then Carregar fills in
 * the server folder, the list of backups and the days since the last one. btExecutar_Click has the
 * server write the backup. If a destination folder is filled in, it also fetches the file's bytes
 * and writes them there. It then records the backup with either that local path or the server
 * path, and reloads the list.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Backup da base em uso (menu, botão da tela principal e lembrete "BACKUP"): o servidor grava
    /// o arquivo na sua pasta padrão de backups; se um destino for escolhido, o arquivo é trazido
    /// do servidor e copiado para lá. Cada backup fica registrado (nome, caminho, usuário,
    /// computador) e a lista mostra os já feitos.
    /// </summary>
    public partial class frmBackup : Form
    {
        public frmBackup()
        {
            InitializeComponent();
            lblBase.Text = "Servidor: " + Util.conexao.Server + "    Base de dados: " + Util.conexao.DataBase;
            // The name is the database plus date, hour and minute, so two runs in the same minute
            // propose the same name.
            txtNome.Text = Util.conexao.DataBase + "_" + DateTime.Now.ToString("yyyyMMdd_HHmm");
            Carregar();
        }

        private void Carregar()
        {
            try
            {
                var objBackup = new BLLBackup();
                txtPastaServidor.Text = objBackup.CaminhoPadraoBackupServidor();
                dgvBackups.DataSource = objBackup.Relatorio();
                long? dias = objBackup.QtdDiasSemBackup();
                // null means no backup has ever been recorded, 0 means today, and any other value
                // is shown as a count of days.
                lblUltimo.Text = dias == null ? "Nenhum backup registrado." : dias == 0 ? "Último backup: hoje." : "Último backup há " + dias + " dia(s).";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btDestino_Click(object sender, EventArgs e)
        {
            using (var dlg = new FolderBrowserDialog { Description = "Pasta para onde o backup será copiado" })
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    txtDestino.Text = dlg.SelectedPath;
        }

        private void btExecutar_Click(object sender, EventArgs e)
        {
            string nome = txtNome.Text.Trim();
            try
            {
                Cursor = Cursors.WaitCursor;
                btExecutar.Enabled = false;
                var objBackup = new BLLBackup(pbProgresso, lblProgresso);
                objBackup.ExecutarBackup(Util.conexao, nome, chkCompactar.Checked);
                string caminho = Path.Combine(txtPastaServidor.Text, nome + ".bak");
                // A destination made only of spaces counts as none, so the server path is what
                // gets recorded.
                if (txtDestino.Text.Trim() != string.Empty)
                {
                    caminho = Path.Combine(txtDestino.Text.Trim(), nome + ".bak");
                    File.WriteAllBytes(caminho, objBackup.TrazerBackup(nome));
                    lblProgresso.Text = "Backup copiado para " + caminho;
                }
                // The recorded path is the local copy when one was made, otherwise the file in the
                // server folder. With no current user, the user name is recorded as empty.
                objBackup.Incluir(nome, caminho, Util.UsuarioAtual?.Nome ?? string.Empty, Environment.MachineName, Util.EmitentePadrao.idEmitente);
                Carregar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs even when the backup fails, so the button and cursor never stay locked.
                btExecutar.Enabled = true;
                Cursor = Cursors.Default;
            }
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
