/*
 * Static wrappers that map each alerts operation to a named stored procedure run through BaseDb,
 * passing the caller's positional parameter list through unchanged. TotalArgs carries the
 * unassigned device count to OnGetTotals handlers.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Data;
using System.Data.SqlClient;
using quaviVia.Settings;
using Devart.Data.MySql;

namespace telbeZo.Models.Alerts
{
    class DbAlerts
    {
        public static Task<bool> LoadDevicesUnassigned(DataTable Table, List<object> DbList)
        {
            return BaseDb.LoadAsync("CC_Alert_Devices_Unassigned", Table, DbList, true);
        }

        public static int LoadDevicesUnassignedTotals(List<object> DbList)
        {
            object count = BaseDb.ExecuteScalar("CC_Alert_Devices_Unassigned_Totals", DbList);
            // A null scalar is reported as zero before any conversion is attempted.
            if (count == null)
            {
                return 0;
            }
            return Conversion.ToInteger(count, 0);
        }

        public static bool AssignVehicle(List<object> DbList)
        {
            // Returns the BaseDb success flag; when it is false, AlertsModel closes the wait form
            // and skips the reload.
            return BaseDb.ExecuteNonQuery("CC_Assign_Vehicle_By_Device", DbList);
        }

        public static bool MarkDeviceUnused(List<object> DbList)
        {
            return BaseDb.ExecuteNonQuery("CC_Device_Change_Status", DbList);
        }
    }

    class TotalArgs : EventArgs
    {
        public int devicesUnassigned { get; private set; }

        public TotalArgs(int devicesUnassigned)
        {
            this.devicesUnassigned = devicesUnassigned;
        }
    }
}
