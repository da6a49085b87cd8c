/*
 * Loads a device's assignment data into the caller's tables through one stored-procedure call,
 * passing DbList as its parameters.
 */
using System.Collections.Generic;
using System.Data;

namespace telbeZo.Models.Fleet.Devices.Assignation
{
    class DbAssignation
    {
        public static void LoadAssignedDevices(List<DataTable> TableList, List<object> DbList)
        {
            BaseDb.Load("CC_Device_Assignation_Vehicles_View", TableList, DbList, true);
        }
    }
}
