/*
 * Static data-access helpers for fleet user records: each method forwards a positional argument
 * list to a named BaseDb procedure and reports success as a bool. Load methods fill the caller's
 * DataTable, insert and update hand back a scalar through a ref parameter, and IsEmailUnique reads
 * one result row through out parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace telbeZo.Models.Fleet.Users.Edit
{
    using quaviVia.Settings;

    class DbUserEdit
    {
        public static bool LoadUser(DataTable Table, List<object> DbList)
        {
            return BaseDb.Load("CC_User_View", Table, DbList, true);
        }

        public static bool LoadUserFaces(DataTable Table, List<object> DbList)
        {
            return true;
        }

        public static bool LoadUserFacesDrivePad(DataTable Table, List<object> DbList)
        {
            return BaseDb.Load("CC_Users_Faces_View", Table, DbList, true);
        }

        /// <summary>
        /// A null scalar, or one that Convert.ToInt32 rejects, gives false and leaves userID as the
        /// caller passed it; otherwise userID receives the converted scalar.
        /// </summary>
        public static bool InsertUser(List<object> DbList, ref int userID)
        {
            object resultInsert = BaseDb.ExecuteScalar("CC_User_Insert", DbList);
            if (resultInsert == null)
            {
                return false;
            }

            try
            {
                userID = Convert.ToInt32(resultInsert);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same pattern as InsertUser: updateMessage is overwritten only when the scalar is
        /// non-null and converts to an int.
        /// </summary>
        public static bool UpdateUser(List<object> DbList, ref int updateMessage)
        {
            object resultUpdate = BaseDb.ExecuteScalar("CC_User_Update", DbList);
            if (resultUpdate == null)
            {
                return false;
            }

            try
            {
                updateMessage = Convert.ToInt32(resultUpdate);
                return true;
            }
            catch 
            {
                return false;
            }
        }

        public static bool DeleteUser(List<object> DbList)
        {
            return BaseDb.ExecuteNonQuery("CC_User_Delete", DbList);
        }

        public static bool DeleteUserFace(List<object> DbList)
        {
            return BaseDb.ExecuteNonQuery("CC_User_Faces_Delete", DbList);
        }

        /// <summary>
        /// Every out value starts at its GlobalSettings default, so all are assigned even when no
        /// reader comes back, which returns false, or no row is read, which also returns false.
        /// </summary>
        public static bool IsEmailUnique(List<object> DbList, out string mySqlHost, out int mySqlPort, out string mySqlUser, out string mySqlPassword, out string mySqlDatabase, out string userUid)
        {
            mySqlHost = GlobalSettings.C_DEFAULT_MYSQL_HOST;
            mySqlPort = GlobalSettings.C_DEFAULT_MYSQL_PORT;
            mySqlUser = GlobalSettings.C_DEFAULT_MYSQL_USER;
            mySqlPassword = GlobalSettings.C_DEFAULT_MYSQL_PASSWORD;
            mySqlDatabase = GlobalSettings.C_DEFAULT_MYSQL_DATABASE;
            userUid = string.Empty;

            IDataReader reader = BaseDb.LoadReader("CC_User_Unique", DbList);
            if (reader == null)
                return false;
            
            bool isUnique = false;
            // An exception while reading is swallowed: values already assigned keep them, and
            // isUnique stays false if the flag itself failed to convert.
            try
            {
                // Only the first row is read; each connection value is replaced from its column,
                // with the current default passed to Conversion as the second argument.
                if (reader.Read())
                {
                    isUnique = Conversion.ToBool(reader["is_unique_email"]);
                    mySqlHost = Conversion.ToString(reader["my_sql_host"], mySqlHost);
                    mySqlPort = Conversion.ToInteger(reader["my_sql_port"], mySqlPort);
                    mySqlUser = Conversion.ToString(reader["my_sql_user"], mySqlUser);
                    mySqlPassword = Conversion.ToString(reader["my_sql_password"], mySqlPassword);
                    mySqlDatabase = Conversion.ToString(reader["my_sql_database"], mySqlDatabase);

                    // Dashes are stripped from the id, so a value such as 1a2b-3c4d becomes
                    // 1a2b3c4d.
                    userUid = Conversion.ToString(reader["user_guid"]).Replace("-", "");
                }
            }
            catch { }

            // Reached on every path that obtained a reader, because the empty catch above lets
            // execution continue here.
            reader.Close();
            reader.Dispose();

            return isUnique;
        }
    }
}
