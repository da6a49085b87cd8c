/*
 * Starts an asynchronous load of the devices dashboard view into one table and returns BaseDb's
 * Task<bool> to the caller unchanged.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace telbeZo.Models.Fleet.Devices.Dashboard
{
    class DbDevicesDashboard
    {
        public static Task<bool> LoadDevices(DataTable Table, List<object> DbList)
        {
            var Result = BaseDb.LoadAsync("CC_Devices_X1_Dashboard_View", Table, DbList, true);
            return Result;
        }
    }
}
