using System;
using quaviVia.DatabaseSql;

namespace cyneLio.BackupStuff
{
    /// <summary>
    /// Clears the deadlock flag (SyncDataDeadlocks) once it has been up for an hour, so the terminals service reacts to it once (Sync_Terminal_Deadlock).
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
