// Stand-in for the SQL Server Management Objects backup and restore types (Microsoft.SqlServer.Management.Smo):
// Backup.SqlBackup sends BACKUP DATABASE and Restore.SqlRestore sends RESTORE DATABASE to the server.
using System;
using System.Collections.Generic;
using System.Text;

namespace Microsoft.SqlServer.Management.Smo
{
    public enum DeviceType { LogicalDevice, Tape, File, Pipe, VirtualDevice, Url }
    public enum BackupActionType { Database, Files, Log }
    public enum RestoreActionType { Database, Files, OnlinePage, OnlineFiles, Log }
    public enum BackupTruncateLogType { TruncateOnly, NoTruncate, Truncate }
    public enum BackupCompressionOptions { Default, On, Off }

    public class PercentCompleteEventArgs : EventArgs
    {
        public PercentCompleteEventArgs(int percent) { Percent = percent; }
        public int Percent { get; }
    }

    public delegate void PercentCompleteEventHandler(object sender, PercentCompleteEventArgs e);

    public class BackupDeviceItem
    {
        public BackupDeviceItem(string name, DeviceType deviceType)
        {
            Name = name;
            DeviceType = deviceType;
        }

        public string Name { get; set; }
        public DeviceType DeviceType { get; set; }
    }

    public class BackupDeviceList : List<BackupDeviceItem>
    {
        public void AddDevice(string name, DeviceType deviceType) => Add(new BackupDeviceItem(name, deviceType));
    }

    public class RelocateFile
    {
        public RelocateFile(string logicalFileName, string physicalFileName)
        {
            LogicalFileName = logicalFileName;
            PhysicalFileName = physicalFileName;
        }

        public string LogicalFileName { get; set; }
        public string PhysicalFileName { get; set; }
    }

    public abstract class BackupRestoreBase
    {
        public string Database { get; set; }
        public BackupDeviceList Devices { get; } = new BackupDeviceList();
        public int PercentCompleteNotification { get; set; } = 10;
        public bool ContinueAfterError { get; set; }
        public bool Checksum { get; set; }
        public event PercentCompleteEventHandler PercentComplete;

        protected void Avisar(int percent) => PercentComplete?.Invoke(this, new PercentCompleteEventArgs(percent));

        /// <summary>"TO|FROM DISK = @d0, DISK = @d1 ..." with the device names as parameters.</summary>
        protected string Dispositivos(List<KeyValuePair<string, object>> parametros)
        {
            if (Devices.Count == 0)
                throw new InvalidOperationException("Nenhum dispositivo de backup informado.");
            var partes = new List<string>();
            foreach (BackupDeviceItem d in Devices)
            {
                string nome = "@d" + parametros.Count;
                parametros.Add(new KeyValuePair<string, object>(nome, d.Name));
                partes.Add((d.DeviceType == DeviceType.Tape ? "TAPE" : d.DeviceType == DeviceType.Url ? "URL" : d.DeviceType == DeviceType.LogicalDevice ? "" : "DISK") +
                    (d.DeviceType == DeviceType.LogicalDevice ? nome : " = " + nome));
            }
            return String.Join(", ", partes);
        }

        protected void Executar(Server srv, string sql, List<KeyValuePair<string, object>> parametros)
        {
            srv.Executar(sql, cmd =>
            {
                foreach (var p in parametros)
                    cmd.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value);
            }, Avisar);
        }
    }

    public class Backup : BackupRestoreBase
    {
        public BackupActionType Action { get; set; }
        public bool Initialize { get; set; }
        public bool Incremental { get; set; }
        public BackupTruncateLogType LogTruncation { get; set; } = BackupTruncateLogType.Truncate;
        public BackupCompressionOptions CompressionOption { get; set; }

        public void SqlBackup(Server srv)
        {
            var parametros = new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>("@db", Database) };
            // Every action other than Log sends a whole BACKUP DATABASE in this stub, so
            // BackupActionType.Files also backs up the full database. SMO backs up only the files
            // and filegroups that are named for the backup.
            var sql = new StringBuilder(Action == BackupActionType.Log ? "BACKUP LOG @db TO " : "BACKUP DATABASE @db TO ");
            sql.Append(Dispositivos(parametros));
            var opcoes = new List<string> { Initialize ? "INIT" : "NOINIT" };
            if (Incremental && Action == BackupActionType.Database) opcoes.Add("DIFFERENTIAL");
            if (Checksum) opcoes.Add("CHECKSUM");
            if (ContinueAfterError) opcoes.Add("CONTINUE_AFTER_ERROR");
            if (CompressionOption == BackupCompressionOptions.On) opcoes.Add("COMPRESSION");
            else if (CompressionOption == BackupCompressionOptions.Off) opcoes.Add("NO_COMPRESSION");
            if (Action == BackupActionType.Log && LogTruncation == BackupTruncateLogType.NoTruncate) opcoes.Add("NO_TRUNCATE");
            if (PercentCompleteNotification > 0) opcoes.Add("STATS = " + PercentCompleteNotification);
            sql.Append(" WITH ").Append(String.Join(", ", opcoes));
            Executar(srv, sql.ToString(), parametros);
        }
    }

    public class Restore : BackupRestoreBase
    {
        public RestoreActionType Action { get; set; }
        public bool ReplaceDatabase { get; set; }
        public bool NoRecovery { get; set; }
        public List<RelocateFile> RelocateFiles { get; } = new List<RelocateFile>();

        public void SqlRestore(Server srv)
        {
            var parametros = new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>("@db", Database) };
            // Every action other than Log becomes RESTORE DATABASE in this stub, so Files,
            // OnlineFiles and OnlinePage restore the whole database. SMO restores only the named
            // files or pages for these actions.
            var sql = new StringBuilder(Action == RestoreActionType.Log ? "RESTORE LOG @db FROM " : "RESTORE DATABASE @db FROM ");
            sql.Append(Dispositivos(parametros));
            var opcoes = new List<string>();
            foreach (RelocateFile rf in RelocateFiles)
            {
                string l = "@l" + parametros.Count;
                parametros.Add(new KeyValuePair<string, object>(l, rf.LogicalFileName));
                string f = "@f" + parametros.Count;
                parametros.Add(new KeyValuePair<string, object>(f, rf.PhysicalFileName));
                opcoes.Add("MOVE " + l + " TO " + f);
            }
            if (ReplaceDatabase) opcoes.Add("REPLACE");
            if (Checksum) opcoes.Add("CHECKSUM");
            if (ContinueAfterError) opcoes.Add("CONTINUE_AFTER_ERROR");
            opcoes.Add(NoRecovery ? "NORECOVERY" : "RECOVERY");
            if (PercentCompleteNotification > 0) opcoes.Add("STATS = " + PercentCompleteNotification);
            sql.Append(" WITH ").Append(String.Join(", ", opcoes));
            Executar(srv, sql.ToString(), parametros);
        }
    }
}
