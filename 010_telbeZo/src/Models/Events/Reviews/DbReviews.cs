/*
 * Static wrappers around stored procedures for event reviews: an async load into given tables, an
 * update that returns a numeric message, an additional-event check, and an additional-event
 * delete. Each one passes the caller's argument list straight to the procedure.
 */
#region Packages
using System;
using quaviVia;
using quaviVia.Settings;
using System.Data;
using System.Collections.Generic;
using System.Threading.Tasks;
#endregion
namespace telbeZo.Models.Events.Reviews
{
    class DbReviews
    {
        public static Task<bool> LoadReviews(List<DataTable> Tables, List<object> DbList)
        {
            return BaseDb.LoadAsync("CC_Event_Reviews_View", Tables, DbList, true);
        }

        /// <summary>
        /// Returns false if the procedure throws, returns null, or returns a value that
        /// Convert.ToInt32 cannot convert. In those cases updateMessage keeps whatever value the
        /// caller passed in.
        /// </summary>
        public static bool UpdateReviews(List<object> DbList, ref int updateMessage)
        {
            try
            {
                Object Result = BaseDb.ExecuteScalar("CC_Event_Reviews_Update", DbList);

                if (Result == null)
                {
                    throw new Exception();
                }

                updateMessage = Convert.ToInt32(Result);

                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool IsAdditionalEvent(List<object> DbList)
        {
            Object Result = BaseDb.ExecuteScalar("CC_Event__X1_Is_Additional_Event", DbList);
            // A result that cannot be read as a boolean counts as false.
            return Conversion.ToBool(Result, false);
        }

        public static void DeleteAdditionalEvent(List<object> DbList)
        {
            BaseDb.ExecuteNonQuery("Common_Event_Additional_Delete", DbList);
        }
    }
}
