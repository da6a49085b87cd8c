/*
 * Loads user details by passing the given table and parameter list to BaseDb.LoadAsync, using a
 * fixed command name and a true flag.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace telbeZo.Models.Fleet.Users.Details
{
    internal class DbUserDetails
    {
        public static Task<bool> LoadDetails(DataTable Table, List<object> DbList)
        {
            return BaseDb.LoadAsync("CC_User_View_Details", Table, DbList, true);
        }
    }

}
