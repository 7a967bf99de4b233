/*
 * Hosts a support chat page in an embedded WebView2 and offers helper actions: launching
 * remote-access tools unpacked from embedded resources, running SQL after a login, and replacing
 * files of a local system executable with files copied to the clipboard. The WebView2 control is
 * created with the form but is only attached and initialized when the form is first shown, and it
 * navigates once initialization succeeds. The SQL action depends on Util.conexao having been set
 * at startup. Every close, including the one after a paste, passes through a Yes/No confirmation
 * in FormClosing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Suporte;

namespace GENOMA.Suporte
{
    public partial class frmSuporte : Form
    {
        /// <summary>
        /// Win32 nCmdShow value passed to ShowWindow to show the window maximized.
        /// </summary>
        private const int SW_SHOWMAXIMIZED = 3;

        [DllImport("user32.dll")]
        static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("USER32.DLL", CharSet = CharSet.Unicode)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("USER32.DLL")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        #region Construtor
        public frmSuporte()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Created with the form but not placed on screen until frmSuporte_Shown adds it to pnMain,
        /// where Dock Fill makes it fill that panel.
        /// </summary>
        Microsoft.Web.WebView2.WinForms.WebView2 wbSuporte = new Microsoft.Web.WebView2.WinForms.WebView2 { Dock = DockStyle.Fill };
        /// <summary>
        /// Executable names ColarArquivos looks for in the startup folder; the match ignores case,
        /// and the first directory entry that matches wins, not the first name in this array.
        /// </summary>
        string[] SistemasBrivilia = new string[] { "ERP.exe", "VendaRapida.exe", "NFCe.exe" };
        private void WbSuporte_CoreWebView2InitializationCompleted(object sender, Microsoft.Web.WebView2.Core.CoreWebView2InitializationCompletedEventArgs e)
        {
            // A failed initialization leaves the panel blank and shows no error.
            if (!e.IsSuccess || wbSuporte.CoreWebView2 == null)
                return;
            wbSuporte.CoreWebView2.Navigate("https://jivo.chat/JIVO_WIDGET_ID");
        }

        #region Eventos do Form
        private void frmSuporte_Shown(object sender, EventArgs e)
        {
            // The call is not awaited; navigation happens in the completion handler subscribed on
            // the next line.
            wbSuporte.EnsureCoreWebView2Async(null, null);
            wbSuporte.CoreWebView2InitializationCompleted += WbSuporte_CoreWebView2InitializationCompleted;
            pnMain.Controls.Add(wbSuporte);
            return;
        }

        void frmSuporte_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No cancels the close, so a close from Esc, Sair or the end of
            // ColarArquivos can be refused here.
            if (MessageBox.Show("Deseja realmente encerrar o atendimento online agora?"
                               , "Atendimento Online..."
                               , MessageBoxButtons.YesNo
                               , MessageBoxIcon.Question)
                == DialogResult.No)
                e.Cancel = true;
        }

        /// <summary>
        /// Looks for a top-level window whose title equals the process name, for example "AnyDesk";
        /// if none is found, nothing is focused or maximized.
        /// </summary>
        public void BringToFront(Process processo)
        {
            var findWind = FindWindow(null, processo.ProcessName);
            if (findWind == IntPtr.Zero)
                return;
            else
            {
                SetForegroundWindow(findWind);
                ShowWindow(findWind, SW_SHOWMAXIMIZED); // Maximiza a janela
            }
        }
        private void btSair_Click(object sender, EventArgs e) => Close();

        private void btAnyDesk_Click(object sender, EventArgs e)
        {
            // The tool is written to the temp folder only once; an existing file with that name is
            // reused as is, not overwritten.
            var temp = Path.GetTempPath();
            var name = "AnyDesk";
            var exe = "exe";

            var tempPath = Path.Combine(temp, name + "." + exe);

            if (!File.Exists(tempPath))
                using (FileStream fs = File.Create(tempPath))
                {
                    fs.Write(global::Suporte.Properties.Resources.AnyDesk_7_0_14, 0, global::Suporte.Properties.Resources.AnyDesk_7_0_14.Length);
                    fs.Close();
                }

            // Only an instance that has a main window counts as running; otherwise the extracted
            // copy is started and passed on instead.
            var proccess = Process.GetProcessesByName(name).Where(processo => processo.MainWindowHandle != IntPtr.Zero).FirstOrDefault();
            BringToFront(proccess ?? Process.Start(tempPath));
        }

        private void btRustDesk_Click(object sender, EventArgs e)
        {
            var temp = Path.GetTempPath();
            // The process lookup below uses this full name, so a running instance is found only
            // when its process name is exactly this name.
            var name = "RustDesk_1_4_2_x86";
            var exe = "exe";

            var tempPath = Path.Combine(temp, name + "." + exe);

            if (!File.Exists(tempPath))
                using (FileStream fs = File.Create(tempPath))
                {
                    fs.Write(global::Suporte.Properties.Resources.RustDesk_1_4_2_x86, 0, global::Suporte.Properties.Resources.RustDesk_1_4_2_x86.Length);
                    fs.Close();
                }


            var proccess = Process.GetProcessesByName(name).Where(processo => processo.MainWindowHandle != IntPtr.Zero).FirstOrDefault();
            BringToFront(proccess ?? Process.Start(tempPath));
        }

        private void frmSuporte_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview set on the form, these keys are seen even when a child control has
            // focus; KeyCode ignores modifiers, so both V and Ctrl+V start a paste.
            if (e.KeyCode == Keys.Escape)
                Close();
            if (e.KeyCode == Keys.V)
                ColarArquivos();
        }

        private void btSQL_Click(object sender, EventArgs e)
        {
            // Executing SQL needs the connection passed as the first start argument.
            if (Util.conexao == null)
            {
                MessageBox.Show("Como vou conectar ao Banco de Dados se não selecionou um banco de dados?\n" +
                    "Me ajuda a te ajudar. 😕",
                    "Sem Conexão Ativa",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            frmLogin login = new frmLogin();
            login.ShowInTaskbar = false;
            login.ShowDialog();

            // The SQL window opens modeless only after the login dialog sets Permitir.
            if (!login.Permitir)
                return;

            frmExecutarSQL formSQL = new frmExecutarSQL();
            formSQL.ShowInTaskbar = false;
            formSQL.Show();
        }

        private void btPath_Click(object sender, EventArgs e) => Process.Start(Application.StartupPath);

        private void btColar_Click(object sender, EventArgs e) => ColarArquivos();

        public void ColarArquivos()
        {
            // Each check below stops with a message box before anything is closed or written.
            if (!Clipboard.ContainsFileDropList())
            {
                MessageBox.Show("Tem certeza que o que você copiou é arquivo?\n" +
                                  "Acho que não, heim! 😕",
                                  "Copie arquivos para colar",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Exclamation);
                return;
            }

            // Only the top level of the startup folder is searched; the first file whose name
            // matches SistemasBrivilia, in the order GetFiles returns them, becomes the program to
            // restart, for example ERP.exe.
            var allFileNameExe = Directory.GetFiles(Application.StartupPath).Select(x => x).ToList();

            var nameFileExe = allFileNameExe.FirstOrDefault(x => SistemasBrivilia.Any(y => Path.GetFileName(x).Equals(y, StringComparison.OrdinalIgnoreCase)));

            if (nameFileExe == null)
            {
                MessageBox.Show("Cadê o sistema para eu colar? ",
                                  "Sistema não encontrado",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Exclamation);
                return;
            }

            // Clipboard paths are wrapped in TypeFile, and those whose Existe is false are
            // dropped.
            var files = Clipboard.GetFileDropList().Cast<string>().Select(fileFullName => new TypeFile(fileFullName))
                .Where(arquivo => arquivo.Existe)
                .ToArray();

            if (!files.Any())
            {
                MessageBox.Show("Os arquivos copiados não existem mais!",
                                 "Arquivos deletados",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Exclamation);
                return;
            }

            var filesExists = files.SelectMany(x => x.TodosArquivos).Where(x => !x.IsDirectory).Any();
            if (!filesExists)
            {
                MessageBox.Show("Não estou apto a trabalhar com vácuos.\n\nVocê só copiou Pastas!",
                                 "Faltam arquivos",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Exclamation);
                return;
            }

            // The list shows each TypeFile in its string form, one per line, under the target
            // program's name.
            var resp = MessageBox.Show($"Confirmação de Transferência ({Path.GetFileNameWithoutExtension(nameFileExe)})\n\n{string.Join("\n", files.Select(x => x))}",
                                       $"Confira os Arquivos",
                                       MessageBoxButtons.YesNo,
                                       MessageBoxIcon.Exclamation);

            if (resp != DialogResult.Yes)
            {
                MessageBox.Show("Eu disse SIM e você disse NÃO\n\nDeste modo, cancelamos Operação",
                                 "Operação Cancelada",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Exclamation);
                return;
            }

            // Only instances in this user's session are ended; for ERP.exe the name searched is
            // ERP. Kill failures from access errors or an already exited process are ignored, and
            // the copy goes ahead.
            var sessaoAtual = Process.GetCurrentProcess().SessionId;
            var processesToKill = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(nameFileExe));
            foreach (var process in processesToKill.Where(p => p.SessionId == sessaoAtual))
            {
                try
                {
                    process.Kill();
                    process.WaitForExit();
                }
                catch (Exception ex) when (ex is System.ComponentModel.Win32Exception || ex is InvalidOperationException)
                {
                }
            }

            // The files are written into the startup folder after the target instances have been
            // ended, and then the target is started again.
            files.SaveAs(Application.StartupPath);

            Process.Start(nameFileExe);
            // This close still goes through the FormClosing confirmation.
            Close();
        }

        #endregion

        /// <summary>
        /// Opens the link with the shell's default handler.
        /// </summary>
        private void btEdge_Click(object sender, EventArgs e) => Process.Start("https://go.microsoft.com/fwlink/p/?LinkId=2124703");

        /// <summary>
        /// Opens the same chat page as the embedded view, but in the external browser.
        /// </summary>
        private void btNavagador_Click(object sender, EventArgs e) => Process.Start("https://jivo.chat/JIVO_WIDGET_ID");
    }
}
