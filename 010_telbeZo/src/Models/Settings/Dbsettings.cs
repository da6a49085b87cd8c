/*
 * Reads and writes single settings through stored procedures, passing a parameter list in a fixed
 * order: the setting's enum name, then the value when writing, then either the current user ID or
 * DBNull. Because the key is the enum member's ToString, renaming a SettingsType member changes
 * the key it reads and writes.
 */
using System;
using System.Collections.Generic;
using quaviVia.Settings;

namespace telbeZo.Models.Settings
{
    class DbSettings
    {
        public static Object GetSettings(SettingsType settingsType, bool applyToUser = false)
        {
            var DbList = new List<object>();
            DbList.Add(settingsType.ToString());

            // With applyToUser false the user slot still gets DBNull, so the procedure always
            // receives the same number of parameters.
            if (applyToUser)
                DbList.Add(MainSettings.UserID);
            else
                DbList.Add(DBNull.Value);

            return BaseDb.ExecuteScalar("Common_Settings_Get", DbList);
        }

        public static Boolean UpdateSettings(SettingsType settingsType, String settingsValue, bool applyToUser = false)
        {
            var DbList = new List<object>();
            DbList.Add(settingsType.ToString());
            DbList.Add(settingsValue);

            if (applyToUser)
                DbList.Add(MainSettings.UserID);
            else
                DbList.Add(DBNull.Value);

            return BaseDb.ExecuteNonQuery("Common_Settings_Insert", DbList);
        }

        public static Boolean UpdateSettingsServer(SettingsTypeServer settingsType, String settingsValue)
        {
            var DbList = new List<object>();
            DbList.Add(settingsType.ToString());
            DbList.Add(settingsValue);
            DbList.Add(MainSettings.UserID);
            return BaseDb.ExecuteNonQuery("Common_Settings_Server_Insert", DbList);
        }
    }
}
