/*
 * Fills the login history table from its view procedure, using the caller's filter parameter list.
 */
using System.Collections.Generic;
using System.Data;
using quaviVia.Settings;

namespace telbeZo.Models.Settings.LoginHistory
{
    internal class DbLoginHistory
    {
        public static void LoadLoginHistory(DataTable Table, List<object> DbList)
        {
            BaseDb.Load( "CC_User_Login_View",Table,DbList,true );
        }
    }
}
