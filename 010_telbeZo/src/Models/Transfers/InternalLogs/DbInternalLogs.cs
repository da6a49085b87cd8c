using System.Collections.Generic;
using System.Data;

namespace telbeZo.Models.Transfers.InternalLogs
{
    internal class DbInternalLogs
    {
        /// <summary>
        /// DbList holds the device ID (or DBNull) and the serial number.
        /// </summary>
        public static bool LoadInternalLogs(DataTable Table, List<object> DbList)
        {
            return BaseDb.Load("CC_Transfer_Internal_Logs_View", Table, DbList, true);
        }
    }
}
