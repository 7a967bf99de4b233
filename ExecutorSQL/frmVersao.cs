/*
 * This dialog lists database version scripts from DALGeral.VersoesDB when it is shown. On Ok it
 * downloads the chosen script, copies its text into Comando and closes. Callers read Comando after
 * the dialog closes. Cancel, an empty selection or a failed download leave Comando as it was.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using GENOMA.DAL;

namespace ExecutorSQL
{
    /// <summary>
    /// Escolha de um script de versão da base de dados (a mesma lista e o mesmo endereço que
    /// Dados.AtualizaBancoDados usa) para o console SQL executar (ControleSQL.btAtualizacao_Click):
    /// Comando fica vazio quando nada foi escolhido.
    /// </summary>
    public partial class frmVersao : Form
    {
        /// <summary>
        /// The builder is created once and cleared before each fill, so its contents are replaced
        /// rather than appended.
        /// </summary>
        public StringBuilder Comando { get; } = new StringBuilder();

        /// <summary>
        /// The reader is left at the end of the stream, because ReadToEnd has already consumed the
        /// script for Comando.
        /// </summary>
        public StreamReader ReaderScript { get; private set; }

        public frmVersao()
        {
            InitializeComponent();
        }

        private void frmVersao_Shown(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                lstVersoes.Items.Clear();
                foreach (string versao in DALGeral.VersoesDB())
                    lstVersoes.Items.Add(versao);
                if (lstVersoes.Items.Count == 0)
                    MessageBox.Show(this, "Nenhuma versão da base de dados disponível.\nVerifique a conexão com a internet.", "Versões...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Versões...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // With nothing selected, the click does nothing and the dialog stays open.
            if (lstVersoes.SelectedItem == null) return;
            Cursor = Cursors.WaitCursor;
            try
            {
                // The download address is the selected item's text appended to a fixed base
                // address.
                byte[] script = new WebClient().DownloadData("https://install.vendor.example/versiondb/" + lstVersoes.SelectedItem);
                // StreamReader honours a byte-order mark and otherwise decodes the bytes as UTF-8.
                ReaderScript = new StreamReader(new MemoryStream(script));
                Comando.Clear();
                Comando.Append(ReaderScript.ReadToEnd());
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Baixando versão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
