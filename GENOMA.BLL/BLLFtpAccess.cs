/*
 * Passes FTP operations to one DALFtpAccess held by each instance. Uploading runs only when
 * ConnectToDirectory returns true.
 */
using GENOMA.Modelos;
using GENOMA.DAL;


namespace GENOMA.BLL
{
    public class BLLFtpAccess
    {
        public bool EnviarArquivoAoFTP(FtpAccess ftpAccess) => ConnectToDirectory(ftpAccess) && dalFtpAccess.EnviarArquivoAoFTP(ftpAccess);
        public bool ConnectToDirectory(FtpAccess ftpAccess) => dalFtpAccess.ConnectToDirectory(ftpAccess);
        public void DownloadFtpDirectory(FtpAccess ftpAccess) => dalFtpAccess.DownloadFtpDirectory(ftpAccess);
        public void DeleteFile(FtpAccess ftpAccess) => dalFtpAccess.DeleteFile(ftpAccess);

        DALFtpAccess dalFtpAccess = new DALFtpAccess();
    }
}
