using System;
using System.Collections.Generic;
using System.Data;
using quaviVia.Settings;

namespace telbeZo.Models.Terminal.Main
{
    /// <summary>
    /// The terminal's own data: its base stations and its licence key, each backed by a stored
    /// procedure of the local database.
    /// </summary>
    class DbTerminal
    {
        /// <summary>
        /// Terminal settings share the settings table, keyed by the enum member name.
        /// </summary>
        public static object GetSettings(SettingsTypeTerminal settingsType)
        {
            var DbList = new List<object>();
            DbList.Add(settingsType.ToString());
            DbList.Add(DBNull.Value);
            return BaseDb.ExecuteScalar("Common_Settings_Get", DbList);
        }

        public static bool UpdateSettings(SettingsTypeTerminal settingsType, string settingsValue)
        {
            var DbList = new List<object>();
            DbList.Add(settingsType.ToString());
            DbList.Add(settingsValue);
            DbList.Add(DBNull.Value);
            return BaseDb.ExecuteNonQuery("Common_Settings_Insert", DbList);
        }

        public static bool LoadBaseStations(DataSet ds, out string error)
        {
            bool result = BaseDb.Load("TT_BaseStations_View", ds.Tables["base_stations"]);
            error = BaseDb.LastError;
            return result;
        }

        public static bool SaveBaseStation(int baseStationID, string ipAddress, string name, bool isDefault, out string error)
        {
            var DbList = new List<object>();
            DbList.Add(baseStationID);
            DbList.Add(ipAddress);
            DbList.Add(name);
            DbList.Add(isDefault);
            bool result = BaseDb.ExecuteNonQuery("TT_BaseStations_Insert", DbList);
            error = BaseDb.LastError;
            return result;
        }

        public static bool DeleteBaseStation(int baseStationID, out string error)
        {
            var DbList = new List<object>();
            DbList.Add(baseStationID);
            bool result = BaseDb.ExecuteNonQuery("TT_BaseStations_Delete", DbList);
            error = BaseDb.LastError;
            return result;
        }
    }
}
