/*
 * Reads the CC_Installer_Logs_View rows and returns the date, status, user name and log text for
 * two log types through ref parameters. Rows with log_type 1 fill the CC values and rows with
 * log_type 2 fill the installer values. Rows of any other type are ignored, and when several rows
 * share a type the last one read wins.
 */
using quaviVia;
using quaviVia.Settings;
using System;
using System.Data;

namespace telbeZo.Models.Settings.Brivedor.InstallationLogs
{
    internal class DbInstallationLogs
    {
        public static void GetInstallerLogs(ref DateTime logDateCC, ref DateTime logDateInstaller, ref int logStatusCC, ref int logStatusInstaller, ref string logUserCC, ref string logUserInstaller, ref string logCC, ref string logInstaller)
        {
            IDataReader reader = BaseDb.LoadReader("CC_Installer_Logs_View", null);
            // A null reader ends the call with every ref argument left as the caller passed it.
            if (reader == null)
            {
                return;
            }
      
            try
            {
                while (reader.Read())
                {
                    int logType = Conversion.ToInteger(reader["log_type"], 0);
                    if (logType == 1)
                    {
                        logDateCC = Conversion.ToDateTime(reader["log_date"]);
                        logStatusCC = Conversion.ToInteger(reader["log_status"], 0);
                        logUserCC = Conversion.ToString(reader["person_name"]);
                        logCC = Conversion.ToString(reader["internal_log"]);
                    }
                    else if (logType == 2)
                    {
                        logDateInstaller = Conversion.ToDateTime(reader["log_date"]);
                        logStatusInstaller = Conversion.ToInteger(reader["log_status"], 0);
                        logUserInstaller = Conversion.ToString(reader["person_name"]);
                        logInstaller = Conversion.ToString(reader["internal_log"]);
                    }
                }
            }
            catch { }
            // This line is reached whether reading finished or threw, because the empty catch
            // swallows every exception. Values assigned before a failure stay in the ref
            // arguments.
            reader.Close();
            reader.Dispose();
        }
    }
}
