/*
 * Runs the stored commands behind the GPS tracker screens: it loads tracker lists by fleet type,
 * loads, inserts and deletes GPS events, and reads the nearest recorded dates before and after a
 * given date. Each method passes its positional argument list straight to BaseDb, so callers must
 * build each list in the order its command expects.
 */
namespace telbeZo.Models.Gps.Tracker {
    using System.Collections.Generic;
    using System.Data;
    using System.Threading.Tasks;

    internal class DbGpsTracker {
        public static Task<bool> LoadGpsTracker(FleetType fleetType, List<DataTable> TableList, List<object> DbList) {
            string commandName = string.Empty;
            // Any other fleet type leaves the command name empty, and that empty name is still
            // passed to LoadAsync.
            if (fleetType == FleetType.Vehicles) {
                commandName = "CC_GpsTracker_Vehicles_View";
            } else if (fleetType == FleetType.Devices) {
                commandName = "CC_GpsTracker_Devices_X1_View";				
            } else if (fleetType == FleetType.Drivers) {
                commandName = "CC_GpsTracker_Drivers_View";				
            }
            return BaseDb.LoadAsync(commandName, TableList, DbList, true);
        }

        public static void LoadGpsEvents(DataTable Table, List<object> DbList) {
            BaseDb.Load("CC_Event__Gps_View", Table, DbList, true);
        }
        public static bool InsertGpsEvent(List<object> DbList) {
            return BaseDb.ExecuteNonQuery("CC_Event__Gps_Insert", DbList);
        }
        public static bool DeleteGpsEvent(List<object> DbList) {
            return BaseDb.ExecuteNonQuery("CC_Event_Delete", DbList);
        }

        public static bool ScanAroundDate(List<object> DbList, out System.DateTime? maxDateBefore, out System.DateTime? minDateAfter) {
            maxDateBefore = null;
            minDateAfter = null;
            // A null reader makes the method return false, with both dates left null.
            IDataReader reader = BaseDb.LoadReader("CC_GpsTracker_Vehicles_Scan_Around_Date", DbList);
            if (reader == null) {
                return false;
            }
            bool functionReturnValue = true;
            try {
                // With no row, both dates stay null and the result is still true.
                if (reader.Read()) {
                    maxDateBefore = quaviVia.Settings.Conversion.ToDateTime(reader["max_date_before"]);
                    minDateAfter = quaviVia.Settings.Conversion.ToDateTime(reader["min_date_after"]);

                    // A DateTime.MinValue from the conversion is treated as no date and becomes
                    // null.
                    if (maxDateBefore != null && maxDateBefore == System.DateTime.MinValue) {
                        maxDateBefore = null;
                    }
                    if (minDateAfter != null && minDateAfter == System.DateTime.MinValue) {
                        minDateAfter = null;
                    }
                }
            } catch {
                // A read or conversion error returns false, but a date already assigned before the
                // error is kept.
                functionReturnValue = false;
            }
            // The reader is closed and disposed whether or not reading failed.
            reader.Close();
            reader.Dispose();
            return functionReturnValue;
        }
    }
}
