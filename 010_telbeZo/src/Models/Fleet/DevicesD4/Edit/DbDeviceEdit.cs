/*
 * Reads one D4 device through a view procedure and saves it through an update procedure whose
 * scalar result is a status code.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace telbeZo.Models.Fleet.DevicesD4.Edit
{
    class DbDeviceEdit
    {
        public static bool LoadDevice(DataTable Table, List<object> DbList)
        {
            return BaseDb.Load("CC_Device_D4_View", Table, DbList, true);
        }

        public static bool UpdateDevice(List<object> DbList, ref int updateMessage)
        {
            object result = BaseDb.ExecuteScalar("CC_Device_D4_Update", DbList);

            // No scalar means failure, and updateMessage is left as the caller set it.
            if (result == null)
                return false;

            try
            {
                // A value that cannot be converted also returns false. For example, a scalar of -1
                // stores -1 and returns true.
                updateMessage = Convert.ToInt32(result);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
