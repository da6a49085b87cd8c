/*
 * Wraps the vehicle editor's database calls by passing the caller's parameter list to BaseDb with
 * a fixed command name for loading, inserting, updating, deleting and checking uniqueness. Insert
 * and update read one scalar result and return success as a bool, writing the converted integer
 * into the ref argument only when conversion succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace telbeZo.Models.Fleet.Vehicles.Edit {
    class DbVehicleEdit {
        public static bool LoadVehicle(List<DataTable> TableList, List<object> DbList) {
            return BaseDb.Load("CC_Vehicle_View", TableList, DbList, true);
        }

        public static bool InsertVehicle(List<object> DbList, ref int vehicleID) {
            object result = BaseDb.ExecuteScalar("CC_Vehicle_Insert", DbList);
            // A null result returns false and leaves vehicleID at the caller's value.
            if (result == null) {
                return false;
            }

            try {
                // The assignment happens only after conversion succeeds, so a non-numeric result
                // is caught below and leaves vehicleID unchanged.
                vehicleID = Convert.ToInt32(result);
                return true;
            } catch (Exception) {
                return false;
            }
        }

        public static bool UpdateVehicle(List<object> DbList, ref int updateMessage) {
            object result = BaseDb.ExecuteScalar("CC_Vehicle_Update", DbList);
            // Same rule as insert: null or unconvertible results leave updateMessage untouched.
            if (result == null) {
                return false;
            }

            try {
                updateMessage = Convert.ToInt32(result);
                return true;
            } catch (Exception) {
                return false;
            }
        }

        public static bool DeleteVehicle(List<object> DbList) {
            return BaseDb.ExecuteNonQuery("CC_Vehicle_Delete", DbList);
        }

        //Output: index 0-isVehicleNameUnique, 1-isVehicleVinUnique
        public static void IsVehicleUnique(List<object> DbList, out bool isVehicleNameUnique, out bool isVehicleVinUnique) {
            // Both flags start true, so a null reader, an empty result or a read error reports the
            // vehicle as unique.
            isVehicleNameUnique = true;
            isVehicleVinUnique = true;

            IDataReader Reader = BaseDb.LoadReader("CC_Vehicle_Unique", DbList);
            if (Reader == null) {
                return;
            }

            try {
                if (Reader.Read()) {
                    isVehicleNameUnique = quaviVia.Settings.Conversion.ToBool(Reader[0]);
                    isVehicleVinUnique = quaviVia.Settings.Conversion.ToBool(Reader[1]);
                }
            } catch (Exception) { }

            // Runs after the swallowed catch, so the reader is released even when reading fails.
            Reader.Close();
            Reader.Dispose();
        }
    }
}
