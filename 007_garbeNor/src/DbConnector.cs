/*
 * Loads server start-up values from the database: Init sets the connection string and must run
 * before GetServerData. GetServerData returns the terminal listening port and stores the custom
 * data folder in the static PathSettingsExt.DataFolder.
 */
namespace garbeNor
{
    using System.Collections.Generic;
    using System.Data;
    using quaviVia.Settings;

    class DbConnector
    {
        #region Methods (2) 

        // Public Methods (2) 

        public static void Init()
        {
            quaviVia.DatabaseSql.Database.SetConnString();
        }

        public static void GetServerData(out int baseStationPortTerminals)
        {
            // This default survives any exception, an empty result or a value that cannot be
            // converted, because ToInteger is also given it as the fallback.
            baseStationPortTerminals = 5560;

            try
            {
                List<object> parameters = new List<object>();

                using (IDataReader reader = quaviVia.DatabaseSql.Database.ExecuteDataReader(
                    "TS_GetSettings",
                    parameters.ToArray()))
                {
                    if (reader.Read())
                    {
                        baseStationPortTerminals = quaviVia.Settings.Conversion.ToInteger(reader["base_station_port_terminals"], baseStationPortTerminals);
                        PathSettingsExt.DataFolder = quaviVia.Settings.Conversion.ToString(reader["data_path_custom"]);
                    }
                }
            }
            catch 
            {}
        }

        #endregion Methods 
    }
}
