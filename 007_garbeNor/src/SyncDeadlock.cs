/*
 * Checks a database setting that flags a stuck sync service, restarts that Windows service if the
 * flag is set, and then clears the flag. DoJob runs the three steps in order and stops early when
 * no flag is found or the service fails to start, so the flag is cleared only after a successful
 * Start. Database and service errors are swallowed, so each step reports failure instead of
 * throwing.
 */
namespace garbeNor
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceProcess;
    using System.Threading;
    using quaviVia.DatabaseSql;

    class SyncDeadlock
    {
        #region Methods (4) 

        // Public Methods (1) 

        public static void DoJob()
        {
            if (!SyncDeadlock.FoundDeadlock())
            {
                return;
            }

            if (!RestartSyncService())
            {
                return;
            }

            DeadlockSolved();
        }

        // Private Methods (3) 

        private static bool FoundDeadlock()
        {
            string settingsName = quaviVia.Settings.SettingsType.SyncDeadlock.ToString();
            List<object> parameters = new List<object>();
            parameters.Add(settingsName);
            parameters.Add(DBNull.Value);
            bool result = false;

            try
            {
                // Only a stored value that converts to 1 counts as set. A missing value or a
                // failed query leaves result false, and DoJob then does nothing.
                object val = Database.ExecuteScalar("Common_Settings_Get", parameters.ToArray());
                result = quaviVia.Settings.Conversion.ToInteger(val, 0) == 1;
            }
            catch
            {}

            return result;
        }

        private static bool RestartSyncService()
        {
            ServiceController syncService = new ServiceController("brivedor Connector Sync");

            try
            {
                // Stop failures, including a 30-second wait that runs out, are ignored. Start
                // below then decides the outcome, and it throws if the service is still running.
                if (syncService.Status != ServiceControllerStatus.Stopped)
                {
                    syncService.Stop();
                    syncService.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                    syncService.Refresh();
                }
            }
            catch
            {}

            try
            {
                syncService.Start();
                // The one-second pause gives the service time to change state before Refresh
                // reloads its status.
                Thread.Sleep(1000);
                syncService.Refresh();
            }
            catch
            {
                return false;
            }
        
            return true;
        }

        private static void DeadlockSolved()
        {
            string settingsName = quaviVia.Settings.SettingsType.SyncDeadlock.ToString();
            List<object> parameters = new List<object>();
            parameters.Add(settingsName);
            // Writing "0" clears the flag, since FoundDeadlock treats only 1 as set.
            parameters.Add("0");
            parameters.Add(DBNull.Value);
            try
            {
                Database.ExecuteNonQuery("Common_Settings_Insert", parameters.ToArray());
            }
            catch
            {}
        }

        #endregion Methods 
    }
}
