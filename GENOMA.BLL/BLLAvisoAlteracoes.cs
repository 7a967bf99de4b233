using System.Diagnostics;
using GENOMA.DAL;

namespace GENOMA.BLL
{
    /// <summary>
    /// Tracks which system versions the user has already been told about, and opens the release
    /// notes.
    /// </summary>
    public static class BLLAvisoAlteracoes
    {
        /// <summary>
        /// Inclui a versão do sistema que o usuário já foi avisado sobre as alterações.
        /// </summary>
        /// <param name="Versao">Versão a ser incluida</param>
        public static void Incluir(string Versao) => DALAvisoAlteracoes.Incluir(Versao);

        /// <summary>
        /// Verifica se o usuário já foi avisado sobre as alterações da versão.
        /// </summary>
        /// <param name="Versao">Versão a ser consultada</param>
        /// <returns>Retorna True caso o usuário já tenha sido avisado.</returns>
        public static bool Avisado(string Versao) => DALAvisoAlteracoes.Avisado(Versao);

        /// <summary>
        /// Exibe as alterações em um HTML
        /// </summary>
        public static void ExibirHtml()
        {
            // UseShellExecute hands the address to the default browser. Without it, Process.Start
            // would try to run the address as an executable.
            Process processo = new Process
            {
                StartInfo = new ProcessStartInfo
                    (
                    $"https://instalar.example/versoes/"
                    )
                { UseShellExecute = true }
            };
            processo.Start();
        }
    }
}
