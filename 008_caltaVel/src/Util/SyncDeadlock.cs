/*
 * Reads a stored sync-deadlock flag and, when it is set, asks Services to restart sync and then
 * resets the flag to "0". DoJob runs these three steps in order and stops early if either check
 * fails. The flag is read and written through the Common_Settings stored procedures under the
 * SyncDeadlock setting name.
 */
using System;
using System.Collections.Generic;
using quaviVia.Settings;

namespace caltaVel.Util
{
    class SyncDeadlock
    {
        public static void DoJob()
        {

            if (!FoundDeadlock())
            {
                return;
            }

            // The flag is cleared only when RestartSync returns true, so a failed restart leaves
            // it set for the next DoJob call.
            if (!Services.RestartSync())
            {
                return;
            }

            DeadlockSolved();

        }

        private static bool FoundDeadlock()
        {
            string name = SettingsType.SyncDeadlock.ToString();
            List<object> parameters = new List<object>();
            parameters.Add(name);
            parameters.Add(DBNull.Value);
            bool IsDeadlock = false;
            try
            {
                object dbValue = quaviVia.DatabaseSql.Database.ExecuteScalar("Common_Settings_Get", parameters.ToArray());
                // Only a stored value that converts to 1 counts as a deadlock; a failed query
                // leaves the result false.
                IsDeadlock = Conversion.ToInteger(dbValue, 0) == 1;

            }
            catch
            {

            }
            return IsDeadlock;
        }

        private static void DeadlockSolved()
        {
            string name = SettingsType.SyncDeadlock.ToString();
            List<object> parameters = new List<object>();
            parameters.Add(name);
            parameters.Add("0");
            parameters.Add(DBNull.Value);
            try
            {
                // Any exception from this write is swallowed, so the flag may stay set.
                quaviVia.DatabaseSql.Database.ExecuteNonQuery("Common_Settings_Insert", parameters.ToArray());

            }
            catch
            {

            }
        }
    }
}
