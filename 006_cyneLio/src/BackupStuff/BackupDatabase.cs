using System;
using System.Data;
using System.IO;

using quaviVia.DatabaseSql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;

using cyneLio.Util;

namespace cyneLio.BackupStuff
{
    /// <summary>
    /// Weekly copy of the local database: the rows Sync_Backup_Database returns are written with
    /// their schema to the database backup folder as database_yyyyMMdd.xml and, when UploadDatabase is on, uploaded to the
    /// database storage under /database/ftpLocationID/.
    /// </summary>
    internal class BackupDatabase : StorageJob
    {
        private const string C_FTP_FOLDER_DATABASE = "database";

        private bool uploadDatabase;

        public bool UploadDatabase { set { uploadDatabase = value; } }

        public BackupDatabase() : base(string.Empty)
        { }

        public bool DoJob()
        {
            lastError = string.Empty;

            string fileName = "database_" + DateTime.Now.ToString("yyyyMMdd") + ".xml";
            string filePath = PathSettingsExt.GetSettings(PathSettings.SqlDatabaseBackupFolder) + fileName;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filePath));
                using (DataSet backup = Database.ExecuteDataSet("Sync_Backup_Database"))
                    backup.WriteXml(filePath, XmlWriteMode.WriteSchema);
            }
            catch (Exception ex)
            {
                lastError = "Sync_Backup_Database---" + ex.Message;
                return false;
            }

            if (!uploadDatabase)
                return true;

            Ftp ftp = ConnectStorage(out lastError);
            if (ftp == null)
                return false;

            bool res = ftp.UploadFile(filePath, "/" + C_FTP_FOLDER_DATABASE + "/" + ftpLocationID + "/" + fileName);
            if (!res)
                lastError = ftp.LastError;
            ftp.Dispose();

            return res;
        }
    }
}
