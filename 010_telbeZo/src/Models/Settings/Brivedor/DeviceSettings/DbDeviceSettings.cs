/*
 * Thin static wrappers that route loads and inserts for the X1 and D4 device lists to named
 * database objects through BaseDb. The loads fill the caller's table asynchronously, and the
 * inserts return BaseDb's success flag.
 */
using System.Data;
using System.Threading.Tasks;
using System.Collections.Generic;

using quaviVia;
using Microsoft.VisualBasic;

namespace telbeZo.Models.Settings.Brivedor.DeviceSettings
{
    internal class DbDeviceSettings
    {
        /// <summary>
        /// The DbList values are passed unchanged, so their order must match the parameters that
        /// the named view expects.
        /// </summary>
        public static Task<bool> LoadX1(DataTable Table, List<object> DbList)
        {
            return BaseDb.LoadAsync("CC_Brivedor_X1_View", Table, DbList);
        }
        public static Task<bool> LoadD4(DataTable Table, List<object> DbList)
        {
            return BaseDb.LoadAsync("CC_Brivedor_D4_View", Table, DbList);
        }
        public static bool InsertX1(List<object> DbList)
        {
            return BaseDb.ExecuteNonQuery("CC_Brivedor_X1_Insert", DbList);
        }
        public static bool InsertD4(List<object> DbList)
        {
            return BaseDb.ExecuteNonQuery("CC_Brivedor_D4_Insert", DbList);
        }
    }
}
