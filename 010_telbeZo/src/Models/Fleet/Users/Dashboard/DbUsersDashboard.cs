/*
 * Asynchronous loaders for the users dashboard. One fills a table from CC_Users_Dashboard_View and
 * the other from CC_Users_Faces_View, each reporting success as a Task of bool.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace telbeZo.Models.Fleet.Users.Dashboard
{
  internal class DbUsersDashboard
  {
    public static Task<bool> LoadUsers(DataTable Table, List<object> DbList)
    {
      return BaseDb.LoadAsync("CC_Users_Dashboard_View", Table, DbList, true);
    }

    public static Task<bool> LoadFacesDrivePad(DataTable Table, List<object> DbList)
    {
      return BaseDb.LoadAsync("CC_Users_Faces_View", Table, DbList, true);
    }
  }
}
