/*
 * Hosts a web chat in a WebView2 control and adds support tools around it: a remote-support
 * program unpacked from resources, a SQL window behind a login, the startup folder, and a paste
 * flow that updates program files. The chat control is placed and initialized once the form is
 * first shown, and its address gains the CNPJ and PrimeiroNome that Main stored in Util. The paste
 * flow can be started from the context menu or the V key. It stops the program it finds in the
 * startup folder, copies the clipboard files there, restarts that program and closes this form.
 */
using DevExpress.XtraEditors;
using Microsoft.Web.WebView2.Core;
using Suporte;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GENOMA.Suporte
{
    public partial class frmSuporte : Form
    {
        /// <summary>
        /// Win32 show command passed to ShowWindow by BringToFront.
        /// </summary>
        private const int SW_SHOWMAXIMIZED = 3;

        #region DLL

        /// <summary>
        /// These user32 imports are used only by BringToFront.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern bool ShowWindow(IntPtr hWnd, Int32 nCmdShow);

        [System.Runtime.InteropServices.DllImport("USER32.DLL", CharSet = CharSet.Unicode)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [System.Runtime.InteropServices.DllImport("USER32.DLL")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        #endregion

        /// <summary>
        /// Created with the form, but only added to pnMain in frmSuporte_Shown, so
        /// InitializeComponent never lays it out.
        /// </summary>
        private Microsoft.Web.WebView2.WinForms.WebView2 WbSuporte = new Microsoft.Web.WebView2.WinForms.WebView2 { Dock = DockStyle.Fill, };
        /// <summary>
        /// WbSuporte_CoreWebView2InitializationCompleted appends its parameters to this field
        /// itself, and btNavagador_Click opens whatever the field holds at that moment.
        /// </summary>
        private string URL = "https://chat.suporte-online.example/?embed=1&chave=CHAVE_DO_CHAT";
        /// <summary>
        /// Matched without regard to case against file names in the startup folder; in
        /// ColarArquivos the first match in directory order decides which program is stopped,
        /// updated and restarted.
        /// </summary>
        string[] SistemasBrivilia = { "ERP.exe", "VendaRapida.exe", "NFCe.exe" };

        public frmSuporte()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The address is extended before IsSuccess is checked, then navigation happens only on
        /// success. For example, CNPJ "123" and name "Ana Maria" give an address ending in
        /// "&amp;cnpj=123&amp;nome=Ana%20Maria"; only the name is escaped.
        /// </summary>
        private void WbSuporte_CoreWebView2InitializationCompleted(object sender, CoreWebView2InitializationCompletedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Util.CNPJ))
            {
                URL += $"&cnpj={Util.CNPJ}";
            }

            if (!string.IsNullOrWhiteSpace(Util.PrimeiroNome))
            {
                URL += $"&nome={Uri.EscapeDataString(Util.PrimeiroNome)}";
            }

            if (e.IsSuccess)
            {
                WbSuporte.CoreWebView2.Navigate(URL);
            }

        }

        /// <summary>
        /// The handler is subscribed before EnsureCoreWebView2Async so it is attached when
        /// initialization completes. The profile folder sits under the local application data
        /// folder, and the option lets media play without a prior user gesture.
        /// </summary>
        private async void frmSuporte_Shown(object sender, EventArgs e)
        {
            pnMain.Controls.Add(WbSuporte);
            WbSuporte.CoreWebView2InitializationCompleted += WbSuporte_CoreWebView2InitializationCompleted;
            WbSuporte.Focus();
            string userDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Brivilia", "chat");
            var opcoes = new CoreWebView2EnvironmentOptions("--autoplay-policy=no-user-gesture-required");
            try
            {
                // A null browser folder makes WebView2 use the installed runtime.
                var env = await CoreWebView2Environment.CreateAsync(null, userDataFolder, opcoes);
                await WbSuporte.EnsureCoreWebView2Async(env);
            }
            catch (Exception)
            {
                // Without the runtime the context menu still offers Edge and the browser.
                return;
            }
            // Attached only after initialization, because CoreWebView2 is null before that; focus
            // returns to the control after each successful navigation.
            WbSuporte.CoreWebView2.NavigationCompleted += (s, ea) =>
            {
                if (ea.IsSuccess) WbSuporte.Focus();
            };

        }

        /// <summary>
        /// Every close passes through this prompt, including Sair, Escape and the Close at the end
        /// of ColarArquivos; answering No keeps the form open.
        /// </summary>
        private void frmSuporte_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("Deseja realmente encerrar o atendimento online agora?", "Atendimento Online...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                e.Cancel = true;
        }

        /// <summary>
        /// Finds the window whose title equals the process name, not the process's own window
        /// handle; when no window has that exact title it does nothing.
        /// </summary>
        public void BringToFront(Process processo)
        {
            // Obtém o handle da janela principal
            var handle = FindWindow(null, processo.ProcessName);

            // Verifica se o handle é válido
            if (handle == IntPtr.Zero)
                return;

            // Tenta focar e maximizar a janela
            SetForegroundWindow(handle);
            ShowWindow(handle, SW_SHOWMAXIMIZED); // Modifica o estado (Maximiza)
        }

        private void btSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btSplashtop_Click(object sender, EventArgs e)
        {
            // The embedded executable is written to the temp folder only when no file of that name
            // exists there, so an existing file is reused as it is.
            var suporte = Path.GetTempPath();
            var suporteFilename = "BriviliaSuporte";
            var suporteFileExtension = "exe";
            var suporteFullFileName = Path.Combine(suporte, suporteFilename + "." + suporteFileExtension);

            if (!File.Exists(suporteFullFileName))
            {
                using (FileStream _FileStream = File.Create(suporteFullFileName))
                {
                    _FileStream.Write(global::Suporte.Properties.Resources.BriviliaSuporte1, 0, global::Suporte.Properties.Resources.BriviliaSuporte1.Length);
                    _FileStream.Close();
                }
            }

            // Processos já em execução
            var processosEmExecucao = Process.GetProcessesByName(suporteFilename);

            // Procura os processos já em execução ativos (processo.MainWindowHandle != IntPtr.Zero)
            Process processo = processosEmExecucao.Where(p => p.MainWindowHandle != IntPtr.Zero).FirstOrDefault()
                // Inicia o processo (caso o primeiro processo não esteja ativo)
                ?? Process.Start(suporteFullFileName);

            // Faz a janela aparecer na tela, caso esteja minimizada
            BringToFront(processo);
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form before the focused
        /// control. KeyCode ignores modifiers, so both V and Ctrl+V start the paste flow.
        /// </summary>
        private void frmSuporte_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            if (e.KeyCode == Keys.V) ColarArquivos();
        }

        private void btSQL_Click(object sender, EventArgs e)
        {
            // conexao is cast from the first command-line argument in Main.
            if (Util.conexao == null)
            {
                MessageBox.Show("Como vou conectar ao Banco de Dados se não selecionou um banco de dados?\nMe ajuda a te ajudar. 😕", "Sem Conexão Ativa", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // ShowDialog blocks, so Permitir is read only after the login closes; the SQL window
            // then opens without blocking this form.
            frmLogin f = new frmLogin();
            f.ShowDialog();

            if (f.Permitir)
            {
                new frmExecutarSQL().Show();
            }
        }

        private void btPath_Click(object sender, EventArgs e)
        {
            Process.Start(Application.StartupPath);
        }

        private void btColar_Click(object sender, EventArgs e)
        {
            ColarArquivos();
        }

        /// <summary>
        /// Order matters: validate, confirm, stop the system's instances in this session, copy, restart, then
        /// close.
        /// </summary>
        public void ColarArquivos()
        {
            // Each check shows its own warning and stops before anything is stopped or copied.
            if (!Clipboard.ContainsFileDropList())
            {
                MessageBox.Show($"Tem certeza que o que você copiou é arquivo?\nAcho que não, heim! 😕", "Copie arquivos para colar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var arquivosNoDiretorioAtual = Directory.GetFiles(Application.StartupPath).Select(x => x).ToList();
            var executavelSistema = arquivosNoDiretorioAtual.FirstOrDefault(x => SistemasBrivilia.Any(y => (Path.GetFileName(x).Equals(y, StringComparison.OrdinalIgnoreCase))));

            if (executavelSistema == null)
            {
                MessageBox.Show($"Cadê o sistema para eu colar? ", "Sistema não encontrado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // TypeFile wraps each copied path, and only those whose Existe is true are kept.
            var arquivos = Clipboard.GetFileDropList().Cast<string>().Select(fileFullName => new TypeFile(fileFullName)).Where(arquivo => arquivo.Existe).ToArray();

            if (!arquivos.Any())
            {
                MessageBox.Show($"Os arquivos copiados não existem mais!", "Arquivos deletados", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Used only for the emptiness check: copying only a folder that holds no files gives
            // zero entries and the warning below. The copy itself uses arquivos.
            var todosArquivos = arquivos.SelectMany(x => x.TodosArquivos).Where(x => !x.IsDirectory);

            if (!todosArquivos.Any())
            {
                MessageBox.Show($"Não estou apto a trabalhar com vácuos.\n\nVocê só copiou Pastas!", "Faltam arquivos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The confirmation lists the top-level copied items by their string form.
            var msg = $"Confirmação de Transferência ({Path.GetFileNameWithoutExtension(executavelSistema)})\n\n" +
                      $"{string.Join("\n", arquivos.Select(x => x))}";

            var question = MessageBox.Show(msg, $"Confira os Arquivos", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (question != DialogResult.Yes)
            {
                MessageBox.Show("Eu disse SIM e você disse NÃO\n\nDeste modo, cancelamos Operação", "Operação Cancelada", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Limited to the current session, so instances of other users on the same machine keep
            // running.
            var sessaoAtual = Process.GetCurrentProcess().SessionId;
            var processos = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(executavelSistema));

            foreach (var processo in processos.Where(p => p.SessionId == sessaoAtual))
            {
                try
                {
                    processo.Kill();
                    // Waiting for each process to exit is needed before its files can be
                    // overwritten. Errors from a process that already ended or cannot be stopped
                    // are ignored so the loop continues.
                    processo.WaitForExit();
                }
                catch (Exception ex) when (ex is System.ComponentModel.Win32Exception || ex is InvalidOperationException)
                {
                }
            }

            // SaveAs on the TypeFile array writes the copied items into the startup folder.
            arquivos.SaveAs(Application.StartupPath);
            Process.Start(executavelSistema);
            // Close triggers the FormClosing prompt after the program has already been restarted.
            Close();
        }

        private void btEdge_Click(object sender, EventArgs e)
        {
            // Opens the WebView2 runtime download page, for machines where the chat could not
            // start.
            Process.Start("https://go.microsoft.com/fwlink/p/?LinkId=2124703");
        }

        private void btNavagador_Click(object sender, EventArgs e)
        {
            // Opens the chat address in the default browser, with parameters only if
            // initialization has already appended them.
            Process.Start(URL);
        }
    }
}
