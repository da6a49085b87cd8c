/*
 * Loads the D4 device dashboard view asynchronously into the caller's DataTable, using DbList as
 * arguments.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

using telbeZo.Common;

namespace telbeZo.Models.Fleet.DevicesD4.Dashboard
{
    class DbDevicesDashboard
    {
        public static Task<bool> LoadDevices(DataTable Table, List<object> DbList) { return BaseDb.LoadAsync("CC_Devices_D4_Dashboard_View", Table, DbList, true); }
    }
}
