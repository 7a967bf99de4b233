/*
 * Runs SQL Server backups and restores through SMO, records and lists backup history in the
 * Backups table, and reports progress to a WinForms ProgressBar and Label. Backup files are
 * written to and read from the path that dbo.BackupPath() returns on the server, so every path
 * here is on the server's disk, not the client's. ExecutarBackup and ExecutarRestore attach the
 * PercentComplete handlers, which move the bar and text one percent at a time.
 * Application.DoEvents calls keep the form repainting while these long calls block the UI thread.
 */
using GENOMA.Modelos;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace GENOMA.DAL
{
    public class DALBackup
    {
        /// <summary>
        /// Both controls are set only by the two-argument constructor; TrazerBackup,
        /// ExecutarBackup, ExecutarRestore and the progress handlers write to them, so those need
        /// an instance built that way.
        /// </summary>
        private ProgressBar progresso;
        private Label lblprogresso;

        public DALBackup(ProgressBar pb, Label lb)
        {
            progresso = pb;
            lblprogresso = lb;
        }

        /// <summary>
        /// Leaves the progress controls null, which suits only the methods that touch no UI:
        /// Incluir, Relatorio, QtdDiasSemBackup and CaminhoPadraoBackupServidor.
        /// </summary>
        public DALBackup() { }

        public void Incluir(string NomeBackup, string Caminho, string Usuario, string Computador, int idEmitente)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // For an integer idBackup, the new key takes the highest sequence
                // (idBackup/10000), adds one and puts idEmitente in the last four digits. For
                // example, max idBackup 30002 with idEmitente 5 gives (3+1)*10000+5 = 40005. An
                // empty table gives 10000+idEmitente.
                string sql = " insert into Backups(idBackup, NomeBackup, Caminho, Usuario, Computador) " +
                             " values((select (coalesce(max(idBackup/10000), 0) + 1) * 10000 + @idEmitente from Backups), " +
                             " @NomeBackup, @Caminho, @Usuario, @Computador);";
                SqlCommand cmd = new SqlCommand(sql, cn);
                cmd.Parameters.AddWithValue("@idEmitente", idEmitente);
                cmd.Parameters.AddWithValue("@NomeBackup", NomeBackup);
                cmd.Parameters.AddWithValue("@Caminho", Caminho);
                cmd.Parameters.AddWithValue("@Usuario", Usuario);
                cmd.Parameters.AddWithValue("@Computador", Computador);

                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally { cn.Close(); }
        }

        public DataTable Relatorio()
        {
            try
            {
                string sql = "select * from Backups order by Data;";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Returns how many whole calendar days have passed since the newest backup, or null when
        /// there is no backup row or its Data is NULL.
        /// </summary>
        public long? QtdDiasSemBackup()
        {
            try
            {
                // Both sides are cast to date before DATEDIFF, so a backup made yesterday at 23:59
                // and checked today at 00:01 counts as 1 day.
                string sql = "select top 1 DATEDIFF(day, cast(Data as date), cast(getdate() as date)) from Backups order by Data desc";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                    return Convert.ToInt64(dt.Rows[0][0]);
                else
                    return null;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// The folder comes from a scalar function on the server, so it names a location the SQL
        /// Server service sees, not the client.
        /// </summary>
        public string CaminhoPadraoBackupServidor()
        {
            try
            {
                string sql = "select dbo.BackupPath();";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                // Returns the text of the first cell; a NULL result from the function gives an
                // empty string.
                return dt.Rows[0][0].ToString();
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Reads the .bak file from the server's backup folder back to the client as bytes, so it
        /// can be saved somewhere the client chooses.
        /// </summary>
        public byte[] TrazerBackup(string NomeBackup)
        {
            try
            {
                lblprogresso.Text = "Copiando Backup para destino escolhido. Aguarde...";
                Application.DoEvents();
                // OPENROWSET BULK takes the file name as a literal, so the folder and name are
                // spliced into the string with single quotes doubled. SINGLE_BLOB returns the
                // whole file as one varbinary cell.
                string sql = String.Format("select * from openrowset(BULK N'{0}\\{1}.bak', single_blob) as BackupFile",
                    (CaminhoPadraoBackupServidor() ?? String.Empty).Replace("'", "''"),
                    (NomeBackup ?? String.Empty).Replace("'", "''"));
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return (byte[])dt.Rows[0][0];
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Makes a full, non-incremental backup of conexao.DataBase into &lt;server backup
        /// folder&gt;\NomeBackup.bak. It returns true on success, and any failure is thrown, so the
        /// method never returns false.
        /// </summary>
        public bool ExecutarBackup(Conexoes conexao, string NomeBackup, bool compactSQLServer)
        {
            try
            {
                progresso.Value = 0;
                lblprogresso.Text = String.Empty;

                string path = CaminhoPadraoBackupServidor();

                SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
                ServerConnection connection = new ServerConnection(conn);
                Microsoft.SqlServer.Management.Smo.Server sqlServer = new Microsoft.SqlServer.Management.Smo.Server(connection);

                Backup backup = new Backup();

                backup.Action = BackupActionType.Database;
                backup.Database = conexao.DataBase;
                backup.Devices.Add(new BackupDeviceItem(Path.Combine(path, (NomeBackup + ".bak")), DeviceType.File));
                // Initialize overwrites any backup sets already in a file with the same name
                // instead of appending to it.
                backup.Initialize = true;
                backup.Checksum = true;
                backup.ContinueAfterError = true;
                backup.Incremental = false;
                // A notification every 1% drives backup_PercentComplete, which sets the bar's
                // value straight from the percent.
                backup.PercentCompleteNotification = 1;
                backup.LogTruncation = BackupTruncateLogType.Truncate;

                // Compression is switched on only when asked for; otherwise the server's default
                // setting applies.
                if (compactSQLServer)
                    backup.CompressionOption = BackupCompressionOptions.On;

                backup.PercentComplete += new PercentCompleteEventHandler(backup_PercentComplete);
                backup.SqlBackup(sqlServer);
                lblprogresso.Text = "Backup concluído com sucesso no Servidor!";
                Application.DoEvents();
                return true;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        public void backup_PercentComplete(object sender, PercentCompleteEventArgs e)
        {
            progresso.Value = e.Percent;
            Application.DoEvents();
            // At 100% the data has been written, but the call has not yet returned, so the label
            // reports validation.
            if (e.Percent < 100)
                lblprogresso.Text = String.Format("Executando backup: {0}% concluído.", e.Percent.ToString());
            else
                lblprogresso.Text = "Validando backup... Aguarde!";
            Application.DoEvents();
        }

        /// <summary>
        /// Checks a backup file on the server, then restores it over conexao.DataBase and moves its
        /// data and log files into the server's master database folder. It returns true or throws.
        /// </summary>
        public bool ExecutarRestore(Conexoes conexao, string arquivo)
        {
            // The connection goes to master with the stored credentials, so this session does not
            // hold the database that is about to be replaced.
            SqlConnection cn = new SqlConnection(String.Format("Server = {0}; Database = master; User Id = {1}; Password = {2};", conexao.Server, conexao.User, conexao.Password));
            try
            {
                progresso.Value = 0;
                lblprogresso.Text = String.Empty;

                lblprogresso.Text = "Verificando a integridade do arquivo de Backup... Aguarde!";
                Application.DoEvents();

                // RESTORE VERIFYONLY throws here if the file is unreadable or damaged, so the
                // restore below never starts on a bad file.
                SqlCommand cmd = new SqlCommand("RESTORE VERIFYONLY FROM DISK = @arquivo;", cn);
                cmd.Parameters.AddWithValue("@arquivo", (object)arquivo ?? DBNull.Value);
                cn.Open();
                cmd.ExecuteNonQuery();
                cn.Close();


                Restore restore = new Restore();
                ServerConnection conn = new ServerConnection(conexao.Server, conexao.User, conexao.Password);
                Microsoft.SqlServer.Management.Smo.Server sqlServer = new Microsoft.SqlServer.Management.Smo.Server(conn);

                restore.Database = conexao.DataBase;
                restore.Action = RestoreActionType.Database;
                restore.Devices.AddDevice(arquivo, DeviceType.File);
                restore.PercentCompleteNotification = 1;
                // ReplaceDatabase overwrites an existing database of the same name. NoRecovery
                // false leaves it online once the restore ends.
                restore.ReplaceDatabase = true;
                restore.NoRecovery = false;

                lblprogresso.Text = "Lendo informações do local de destino... Aguarde!";
                Application.DoEvents();

                // cn was closed above; Fill opens the closed connection for this query and closes
                // it again.
                SqlDataAdapter da = new SqlDataAdapter("RESTORE FILELISTONLY FROM DISK = @arquivo;", cn);
                da.SelectCommand.Parameters.AddWithValue("@arquivo", (object)arquivo ?? DBNull.Value);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                String logicalMDFFileName = "";
                String logicalLDFFileName = "";

                // Rows of type "L" are log files; any other type is taken as data. If the backup
                // has more than one file of a kind, only the last name read is kept and relocated.
                foreach (DataRow row in dt.Rows)
                    if (row["Type"].ToString() != "L")
                        logicalMDFFileName = row["LogicalName"].ToString();
                    else
                        logicalLDFFileName = row["LogicalName"].ToString();

                // The files are renamed after the target database in MasterDBPath, so restoring a
                // backup taken from another database does not reuse that database's file paths.
                restore.RelocateFiles.Add(new RelocateFile(logicalMDFFileName, String.Format("{0}\\{1}", (sqlServer.MasterDBPath), (conexao.DataBase + ".mdf"))));
                restore.RelocateFiles.Add(new RelocateFile(logicalLDFFileName, String.Format("{0}\\{1}", (sqlServer.MasterDBPath), (conexao.DataBase + ".ldf"))));

                restore.PercentComplete += new PercentCompleteEventHandler(restore_PercentComplete);
                lblprogresso.Text = "Preparando servidor para iniciar a restauração... Aguarde!";
                Application.DoEvents();

                restore.SqlRestore(sqlServer);

                lblprogresso.Text = "Restauração concluída com suscesso!";
                Application.DoEvents();
                return true;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                cn.Close();
            }
        }

        public void restore_PercentComplete(object sender, PercentCompleteEventArgs e)
        {
            progresso.Value = e.Percent;
            Application.DoEvents();
            if (e.Percent < 100)
                lblprogresso.Text = String.Format("Executando restauração: {0}% concluído.", e.Percent.ToString());
            else
                lblprogresso.Text = "Validando restauração... Aguarde!";
            Application.DoEvents();
        }
    }
}
