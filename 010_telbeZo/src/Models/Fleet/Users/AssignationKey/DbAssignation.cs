/*
 * Runs the CC_Key_Validate_Insert procedure into the given table. When the load fails it returns
 * BaseDb.LastError as the error text; on success the error is an empty string.
 */
using System.Collections.Generic;
using System.Data;

namespace telbeZo.Models.Fleet.Users.AssignationKey
{
    internal class DbAssignation
    {
        public static bool CheckDriverKey(DataTable Table, List<object> DbList, out string error)
        {
            error = string.Empty;
            bool IsLoaded = BaseDb.Load("CC_Key_Validate_Insert", Table, DbList, true);
            if (!IsLoaded)
            {
                error = BaseDb.LastError;
            }
            return IsLoaded;
        }
    }
}
