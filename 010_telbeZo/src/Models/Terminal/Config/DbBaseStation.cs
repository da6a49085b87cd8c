namespace telbeZo.Models.Terminal.Config
{
    using System;
    using System.Collections.Generic;
    using quaviVia.Settings;
    using telbeZo.Main;

    class DbBaseStation
    {
        /// <summary>
        /// Reads, from the base station's database the connection string points at, the port its
        /// terminals service listens on; log holds the database error when it can't be reached.
        /// </summary>
        public static bool TestConnection(out int port, out string log)
        {
            object value = BaseDb.ExecuteScalar("Common_Settings_Get", new List<object> { SettingsType.BaseStationPortTerminals.ToString(), DBNull.Value });
            log = BaseDb.LastError;
            port = Conversion.ToInteger(value, MainSettings.BaseStationPortTerminals);
            return log == string.Empty;
        }
    }
}
