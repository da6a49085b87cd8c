/*
 * Holds the two database calls for device configuration. Loading fills the given tables through
 * one view procedure. Saving goes through an insert-for-all procedure or a single-device update
 * procedure, chosen by multipleDevices.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using telbeZo.DataSets;

namespace telbeZo.Models.Settings.Devices
{
    class DbSettings
    {
        public static async Task<Boolean> LoadSettings(List<DataTable> TableList, List<Object> DbList)
        {
            return await BaseDb.LoadAsync("CC_Device_X1_Configuration_All_View", TableList, DbList, true);
        }

        public static Boolean SaveSettings(List<Object> DbList, Boolean multipleDevices)
        {
            string  procedureName = multipleDevices ? "CC_Device_X1_Insert_Configuration_All" : "CC_Device_X1_Update";
            return BaseDb.ExecuteNonQuery(procedureName, DbList);
        }
    }
}
