using System;
using quaviVia.DatabaseSql;

namespace cyneLio.BackupStuff
{
    /// <summary>
    /// Closes the router connections that have had no news for longer than the check time (Sync_Routers_Connections_Check).
    /// </summary>
    internal class RoutersConnections
    {
        private string lastError = string.Empty;

        public string LastError { get { return lastError; } }

        public bool DoJob()
        {
            try { Database.ExecuteNonQuery("Sync_Routers_Connections_Check"); }
            catch (Exception ex) { lastError = "Sync_Routers_Connections_Check---" + ex.Message; return false; }

            return true;
        }
    }
}
