using System;
using System.ServiceProcess;
using System.Threading;
using quaviVia.DatabaseSql;
using quaviVia.Settings;

namespace cyneLio.BackupStuff
{
    /// <summary>
    /// The terminals service raises the TerminalDeadlock setting on a MySQL deadlock; this restarts
    /// that service and lowers the flag. The flag stays up when the restart fails, so the next
    /// backup cycle tries again.
    /// </summary>
    internal class TerminalDeadlock
    {
        public void DoJob()
        {
            object dbValue = Database.ExecuteScalar("Common_Settings_Get", SettingsType.TerminalDeadlock.ToString(), DBNull.Value);
            if (Conversion.ToInteger(dbValue, 0) != 1)
                return;

            if (!RestartService("brivedor Connector Terminals"))
                return;

            Database.ExecuteNonQuery("Common_Settings_Insert", SettingsType.TerminalDeadlock.ToString(), "0", DBNull.Value);
        }

        private static bool RestartService(string serviceName)
        {
            ServiceController service = new ServiceController(serviceName);
            try
            {
                if (service.Status != ServiceControllerStatus.Stopped)
                {
                    service.Stop();
                    service.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                }

                service.Start();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
