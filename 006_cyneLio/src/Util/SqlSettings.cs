using quaviVia.DatabaseSql;
using quaviVia.Settings;
using System;
using System.Collections.Generic;

namespace cyneLio.Util
{
    class SqlSettings
    {
        /// <summary>
        /// Writes one setting through the local procedure; the third argument is always a database
        /// null.
        /// </summary>
        public static bool UpdateSettings(SettingsType settingsType, string settingsValue, out string error)
        {
            error = string.Empty;

            List<object> @params = new List<object>();
            @params.Add(settingsType.ToString());
            @params.Add(settingsValue);
            @params.Add(System.DBNull.Value);

            try
            {
                Database.ExecuteNonQuery("Common_Settings_Insert", @params.ToArray());

                return true;
            }
            catch (Exception ex)
            {
                error = "Common_Settings_Insert---" + ex.Message;

                return false;
            }
        }
    }
}
