/*
 * Thin wrappers that pass a fixed stored procedure name and a caller-built parameter list to
 * BaseDb. They cover one async load of the email configuration and two non-query inserts, one for
 * configuration and one for contacts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace telbeZo.Models.Email
{
    internal class DbEmail
    {
        public static Task<bool> LoadEmailConfig(List<DataTable> Tables, List<object> DbList)
        {
            return BaseDb.LoadAsync("CC_User_Email_Config_View", Tables, DbList, true);
        }
        public static bool UpdateEmailConfig(List<object> DbList)
        {
            return BaseDb.ExecuteNonQuery("CC_User_Email_Config_Insert", DbList);
        }

        public static bool UpdateEmailContacts(List<Object> DbList)
        {
            return BaseDb.ExecuteNonQuery("CC_User_Email_Contact_Insert", DbList);
        }
    }
}
