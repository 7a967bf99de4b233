/*
 * Launches Suporte.exe from the application folder, passing the connection string, the default
 * issuer's unformatted CNPJ and the user's first name as quoted command-line arguments, and shows
 * any launch error in a message box.
 */
using static GENOMA.Modelos.Util;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserGeral {
    public static class PedirAjuda {
        public static void Ajudar() {
            var caminhoApp = Path.Combine(Application.StartupPath, "Suporte.exe");
            // A missing connection or user yields an empty slot, but the join still keeps the
            // positions; the first name is the text before the first space, so "Ana Souza" gives
            // "Ana".
            var args = new[] {
                conexao != null ? "\"" + conexao.StringDeConexao + "\"" : string.Empty,
                "\"" + EmitentePadrao?.CNPJ_SemFormatacao + "\"",
                UsuarioAtual != null && !string.IsNullOrWhiteSpace(UsuarioAtual.Nome) ?
                "\"" + UsuarioAtual.Nome.Trim().Trim().Split(' ')[0] + "\"" : string.Empty
            };

            try {
                // executa o processo
                var processo = new Process {
                    StartInfo = new ProcessStartInfo(caminhoApp, string.Join(" ", args)) {
                        UseShellExecute = true
                    }
                };
                processo.Start();
            }
            catch (Exception e) {
                MessageBox.Show(e.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
