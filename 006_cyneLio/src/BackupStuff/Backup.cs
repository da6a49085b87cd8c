using System;
using quaviVia.DatabaseSql;

namespace cyneLio.BackupStuff
{
    /// <summary>
    /// Local housekeeping (Sync_Backup): drops the sync error rows and the sent logs older than their keeping time.
    /// </summary>
    internal class Backup : IDisposable
    {
        private string lastError = string.Empty;

        public string LastError { get { return lastError; } }

        public bool DoJob()
        {
            try { Database.ExecuteNonQuery("Sync_Backup"); }
            catch (Exception ex) { lastError = "Sync_Backup---" + ex.Message; return false; }

            return true;
        }

        public void Dispose()
        { }
    }
}
