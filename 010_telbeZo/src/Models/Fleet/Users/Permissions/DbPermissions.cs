/*
 * Wraps the two database calls behind the permissions screen: one fills the given tables using the
 * values in DbList, the other saves and hands back its numeric result through updateMessage.
 */
using System.Collections.Generic;
using System.Data;

namespace telbeZo.Models.Fleet.Users.Permissions
{
    class DbPermissions
    {
        public static bool LoadPermissions(List<DataTable> TableList, List<object> DbList)
        {
            return BaseDb.Load("CC_User_Permissions_View", TableList, DbList, true);
        }

        public static bool UpdatePermissions(List<object> DbList, ref int updateMessage)
        {
            var result = BaseDb.ExecuteScalar("CC_User_Permissions_Insert", DbList);
            if (result == null)
                return false;

            try
            {
                // A null or non-numeric result gives false and leaves updateMessage as the caller
                // set it.
                updateMessage = System.Convert.ToInt32(result);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
