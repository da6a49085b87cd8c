/*
 * Reads and saves event reviews through database procedures. Each method reports success as a bool
 * and turns any exception into false instead of letting it reach the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using telbeZo.Main;
using quaviVia.Settings;
using quaviVia.DatabaseSql;

namespace telbeZo.Events.Reviews
{
    class DbReviews
    {
        public static bool LoadReviews(DataSet dataSet, object[] DbParams)
        {
            try
            {
                Database.LoadDataSet(dataSet, new string[] { "Event", "Reviews", "ReviewsComments" }, "CC_Event_Reviews_View", DbParams);

                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool UpdateReviews(object[] DbParams, ref int updateMessage)
        {
            try
            {
                // Convert.ToInt32 gives 0 for a null scalar but throws for DBNull. A DBNull result
                // therefore returns false and leaves updateMessage as the caller set it.
                updateMessage = Convert.ToInt32(Database.ExecuteScalar("CC_Event_Reviews_Update", DbParams));

                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
