/*
 * Static wrappers that run the login, login-history and installer-log procedures through BaseDb
 * and turn their results into a bool, an int or an error message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using quaviVia.Settings;

namespace telbeZo.Models.Login
{
    class DbLogin
    {
        public static bool CheckLoginAndGetDefaultData(List<DataTable> Tables, List<Object> DbList, out string error)
        {
            
            // error stays empty on success and takes BaseDb.LastError only when the load fails.
            error = string.Empty;
            bool result = BaseDb.Load("CC_Login", Tables, DbList);
            if (result == false)
            {
                error = BaseDb.LastError;
            }
            return result;
        }

        public static int SaveLoginHistory(List<Object> DbList)
        {
            // Returns 0 when the procedure gives no scalar. Otherwise, Conversion.ToInteger is
            // called with 0 as its second argument.
            int result = 0;
            Object _result = BaseDb.ExecuteScalar("CC_User_Login_Insert", DbList);
            if (_result != null)
            {
                result = Conversion.ToInteger(_result, 0);
            }
            return result;
        }
        public static bool SaveInstallerLog(List<Object> DbList)
        {
            return BaseDb.ExecuteNonQuery("Common_Installer_Logs_Insert", DbList);
        }
    }
}
