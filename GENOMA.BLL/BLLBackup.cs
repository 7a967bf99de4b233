/*
 * Business-layer front for backups. It holds an optional progress bar and label and hands them to
 * DALBackup for the server-path, fetch, backup and restore calls, while Incluir, Relatorio and
 * QtdDiasSemBackup build DALBackup without them. Each method creates its own DALBackup.
 */
using GENOMA.Modelos;
using GENOMA.DAL;

namespace GENOMA.BLL
{
    public class BLLBackup
    {
        System.Windows.Forms.ProgressBar progresso;
        System.Windows.Forms.Label lblprogresso;

        public BLLBackup(System.Windows.Forms.ProgressBar pb, System.Windows.Forms.Label lb)
        {
            progresso = pb;
            lblprogresso = lb;
        }

        /// <summary>
        /// With this constructor both controls stay null, and those null values are what the
        /// progress-aware methods pass on.
        /// </summary>
        public BLLBackup()
        {

        }

        public void Incluir(string NomeBackup, string Caminho, string Usuario, string Computador, int idEmitente)
        {
            DALBackup objBackup = new DALBackup();
            // Names longer than 100 characters are cut to their first 100. For example, a
            // 130-character name keeps characters 0 to 99, and a null name would throw here.
            string Nome = NomeBackup.Length > 100 ? NomeBackup.Substring(0, 100) : NomeBackup;
            objBackup.Incluir(Nome, Caminho, Usuario, Computador, idEmitente);
        }

        public System.Data.DataTable Relatorio()
        {
            DALBackup objBackup = new DALBackup();
            return objBackup.Relatorio();
        }

        /// <summary>
        /// Returns the DAL's nullable day count unchanged, including null.
        /// </summary>
        public long? QtdDiasSemBackup()
        {
            DALBackup objBackup = new DALBackup();
            return objBackup.QtdDiasSemBackup();
        }

        public string CaminhoPadraoBackupServidor()
        {
            DALBackup objBackup = new DALBackup(progresso, lblprogresso);
            return objBackup.CaminhoPadraoBackupServidor();
        }

        public byte[] TrazerBackup(string NomeBackup)
        {
            DALBackup objBackup = new DALBackup(progresso, lblprogresso);
            return objBackup.TrazerBackup(NomeBackup);
        }

        public bool ExecutarBackup(Conexoes conexao, string NomeBackup, bool compactSQLServer)
        {
            DALBackup objBackup = new DALBackup(progresso, lblprogresso);
            return objBackup.ExecutarBackup(conexao, NomeBackup, compactSQLServer);
        }

        public bool ExecutarRestore(Conexoes conexao, string NomeBackup)
        {
            DALBackup objBackup = new DALBackup(progresso, lblprogresso);
            return objBackup.ExecutarRestore(conexao, NomeBackup);
        }
    }
}
