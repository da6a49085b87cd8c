/*
 * Fills a table with one device's data by running the CC_Device_X1_View procedure through
 * BaseDb.Load, using the given list as its parameters.
 */
using System.Collections.Generic;
using System.Data;

namespace telbeZo.Models.Fleet.Devices.Edit
{
    internal class DbDeviceEdit
    {
        public static bool LoadDevice(DataTable Table, List<object> DbList)
        {
            return BaseDb.Load("CC_Device_X1_View", Table, DbList, true);
        }
    }
}
