using System;
using System.Data;
using quaviVia.DatabaseSql;

namespace telbeZo.Settings.Admin.WiFi
{
    class DbWiFiSettings
    {
        public static void LoadSettings(DataSet dataSet, object[] DbParams)
        {
            // Any load error is passed on to the caller, so defaults are not taken for stored settings.
            Database.LoadDataSet(dataSet, new string[] { "settings", "devices" }, "CC_Device_X1_Configuration_All_View", DbParams);
        }

        /// <summary>
        /// Returns false on any exception instead of throwing, so callers must check the result.
        /// </summary>
        static public bool SaveSettings(Object[] DbParams)
        {
            try
            {
                Database.ExecuteNonQuery("CC_Device_X1_Insert_Configuration_All", DbParams);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
