using System;
using quaviVia.DatabaseSql;

namespace cyneLio.BackupStuff
{
    /// <summary>
    /// Lowers the deadlock flag the sync raised, once per backup cycle, after the terminals service had the time to see it (Sync_Terminal_Deadlock).
    /// </summary>
    internal class TerminalDeadlock
    {
        private string lastError = string.Empty;

        public string LastError { get { return lastError; } }

        public bool DoJob()
        {
            try { Database.ExecuteNonQuery("Sync_Terminal_Deadlock"); }
            catch (Exception ex) { lastError = "Sync_Terminal_Deadlock---" + ex.Message; return false; }

            return true;
        }
    }
}
