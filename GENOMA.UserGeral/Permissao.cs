/*
 * Decides whether the current user may use a feature identified by a key. It first confirms the
 * session still belongs to this machine, then checks the user's permission. A granted check is
 * written to a permission audit. When prompting is allowed, a denied user can still get access
 * through frmNewLogin.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Util;
using System.Windows.Forms;

namespace GENOMA.UserGeral {
    public class Permissao {

        public static bool Permitir(string Chave, bool SolicitarPermissao = true) {

            // A missing user maps to -100, so it and any negative id skip every check and are
            // allowed.
            if ((UsuarioAtual?.idPessoa ?? -100) < 0)
                return true;

            DadosMaquinaUsuario resp = new BLLAcesso().MesmaMaquina(UsuarioAtual.idPessoa);

            // An empty machine name means the session was ended outright, while a filled one names
            // the terminal now holding it; both deny without offering a login.
            if (!resp.MesmaMaquina) {
                if (string.IsNullOrEmpty(resp.NomeMaquina)) {
                    MessageBox.Show("O usuário: " + UsuarioAtual.Nome +
                                    "\nfoi desconectado do sistema." +
                                    "\n\nPara continuar usando o sistema, será necessário fazer logon novamente.",
                                    "Usuário desconectado...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else {
                    MessageBox.Show("O usuário: " + UsuarioAtual.Nome +
                                    "\nfoi desconectado deste terminal e conectado no terminal: " + resp.NomeMaquina +
                                    ".\n\nSaia do sistema e entre com seu usuário.",
                                    "Usuário conectado em outro terminal...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }

            bool permitir = UsuarioAtual.TemPermissao(Chave);

            // The audit is written only when access is granted and SolicitarPermissao is true, so
            // silent checks leave no record; user and master are the same person because nobody
            // else authorized.
            if (permitir & SolicitarPermissao) {
                new BLLAuditoria().IncluirAuditoriaPermissao(new AuditoriaPermissoes {
                    idEmitente = EmitentePadrao.idEmitente,
                    idPessoaUser = UsuarioAtual.idPessoa,
                    idPessoaMaster = UsuarioAtual.idPessoa,
                    Chave = Chave,
                    Maquina = SystemInformation.ComputerName
                });
            }
            // A denied request opens a modal login for the same key, and its Permitir value
            // becomes the result; the form is disposed afterwards.
            if (SolicitarPermissao && !permitir) {
                using (var f = new frmNewLogin(Chave)) {
                    f.ShowDialog();
                    permitir = f.Permitir;
                }
            }

            return permitir;
        }
    };
}
