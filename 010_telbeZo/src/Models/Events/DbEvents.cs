/*
 * Runs named stored procedures through BaseDb for the Events screens, with the caller supplying
 * parameter values in DbList. Load routines fill a caller-supplied DataTable or list of tables.
 * Update and lookup routines open a data reader, copy the first row (or every row) into ref or out
 * parameters or a list, then close it. Failure comes back as a false return rather than an
 * exception, with BaseDb.LastError or the exception message copied into an out error string where
 * the method has one.
 */
using System.Data;
using System.Threading.Tasks;
using System.Collections.Generic;

using quaviVia;
using quaviVia.Settings;

namespace telbeZo.Models.Events
{
    /// <summary>
    /// Database routines to support the Events segment of the application.
    /// </summary>
    internal class DbEvents
    {
        /// <summary>
        /// Picks the view procedure from the search type: D4Event and D4Video share the D4 view,
        /// Vedr has its own, and any type not listed falls through to the Gps view.
        /// </summary>
        public static async Task<bool> LoadEvents(DataTable EventsList, List<object> DbList, SearchEventType searchEventType)
        {
            string storedProcedure = string.Empty;

            if (searchEventType == SearchEventType.X1)
                storedProcedure = "CC_Event__X1_View";
            else if (searchEventType == SearchEventType.D4Event || searchEventType == SearchEventType.D4Video)
                storedProcedure = "CC_Event__D4_View";
            else if (searchEventType == SearchEventType.Vedr)
                storedProcedure = "CC_Event__Vedr_View";
            else
                storedProcedure = "CC_Event__Gps_View";

            return await BaseDb.LoadAsync(storedProcedure, EventsList, DbList, true);
        }

        public static async Task<bool> LoadEventsMultiple(DataTable EventsList, List<object> DbList)
        {
            return await BaseDb.LoadAsync("CC_Event__X1_View_Multiple_Events", EventsList, DbList, true);
        }

        /// <summary>
        /// Only X1 and D4Event have their own totals procedures, so D4Video and Vedr both end up on
        /// the Gps totals procedure here, unlike in LoadEvents.
        /// </summary>
        public static async Task<bool> LoadTotals(DataTable TotalsList, List<object> DbList, SearchEventType searchEventType)
        {
            string storedProcedure = string.Empty;

            if (searchEventType == SearchEventType.X1)
                storedProcedure = "CC_Event__X1_View_Totals";
            else if (searchEventType == SearchEventType.D4Event)
                storedProcedure = "CC_Event__D4_View_Totals";
            else
                storedProcedure = "CC_Event__Gps_View_Totals";

            return await BaseDb.LoadAsync(storedProcedure, TotalsList, DbList, true);
        }

        public static bool LoadReviews(DataTable ReviewsList, List<object> DbList)
        {
            return BaseDb.Load("CC_Reviews_Lookup", ReviewsList, DbList, true);
        }

        public static async Task<bool> LoadReviewsEvents(DataTable ReviewsList, List<object> DbList)
        {
            return await BaseDb.LoadAsync("CC_Reviews_Events_Lookup", ReviewsList, DbList, true);
        }

        /// <summary>
        /// The scores lookup takes no parameters, so null is passed in place of a parameter list.
        /// </summary>
        public static bool LoadScores(DataTable ScoresList)
        {
            return BaseDb.Load("CC_Scores_Lookup", ScoresList, null, true);
        }

        /// <summary>
        /// Only the first row is read, and its new_requests and min_request_date values go straight
        /// to requests.Load. Nulls are passed instead when no reader could be opened, when no row
        /// came back, or when reading throws. If requests.Load itself throws inside the try, it is
        /// called a second time with nulls.
        /// </summary>
        public static void LoadWifiRequests(NewWifiRequests requests, List<object> DbList)
        {
            IDataReader reader = BaseDb.LoadReader("CC_WiFi_Requests_Get_New", DbList);

            if (reader == null)
            {
                requests.Load(null, null);
                return;
            }

            try
            {
                if (reader.Read())
                {
                    requests.Load(reader["new_requests"], reader["min_request_date"]);
                }
                else
                {
                    requests.Load(null, null);
                }
            }
            catch
            {
                requests.Load(null, null);
            }

            // Closing sits after the try/catch so the reader is released on both the success and
            // the failure path.
            reader.Close();
            reader.Dispose();
        }

        public static bool LoadAdditionalEventsToDelete(DataTable Source, List<object> DbList)
        {
            return BaseDb.Load("CC_Event__X1_View_Additional_Events_To_Delete", Source, DbList, true);
        }
        public static bool LoadEventReviewsComments(DataTable Source, List<object> DbList)
        {
            return BaseDb.Load("CC_Event_Reviews_Get", Source, DbList, true);
        }


        /// <summary>
        /// A false result comes only from a missing reader or an exception. When the procedure
        /// returns no row, both ref values keep their incoming values and the method still returns
        /// true. The incoming updateMessage also serves as the fallback when column 0 can't be
        /// converted.
        /// </summary>
        public static bool UpdateEvent_Driver(List<object> DbList, ref int updateMessage, ref object lastUpdate)
        {
            IDataReader reader = BaseDb.LoadReader("CC_Event_Driver_Update", DbList);

            if (reader == null)
                return false;

            bool isValid = true;

            try
            {
                if (reader.Read())
                {
                    updateMessage = Conversion.ToInteger(reader.GetValue(0), updateMessage);
                    lastUpdate = reader.GetValue(1);
                }
            }
            catch
            {
                isValid = false;
            }

            reader.Close();
            reader.Dispose();

            return isValid;
        }

        /// <summary>
        /// Works the same way as UpdateEvent_Driver, against the vehicle update procedure.
        /// </summary>
        public static bool UpdateEvent_Vehicle(List<object> DbList, ref int updateMessage, ref object lastUpdate)
        {
            IDataReader reader = BaseDb.LoadReader("CC_Event_Vehicle_Update", DbList);

            if (reader == null)
                return false;

            bool isValid = true;

            try
            {
                if (reader.Read())
                {
                    updateMessage = Conversion.ToInteger(reader.GetValue(0), updateMessage);
                    lastUpdate = reader.GetValue(1);
                }
            }
            catch
            {
                isValid = false;
            }

            reader.Close();
            reader.Dispose();

            return isValid;
        }

        /// <summary>
        /// Stricter than the driver and vehicle updates: a missing row, or a status of 0, counts as
        /// failure. Column 0 falls back to 0 when it can't be converted, so an unreadable status
        /// also fails. For example, a row holding (0, some date) sets eventStatus to 0 and
        /// lastUpdate to that date, yet returns false.
        /// </summary>
        public static bool UpdateEvent_Status(List<object> DbList, ref int eventStatus, ref object lastUpdate)
        {
            IDataReader reader = BaseDb.LoadReader("CC_Event_Status_Update", DbList);

            if (reader == null)
                return false;

            bool isValid = true;

            try
            {
                if (reader.Read())
                {
                    eventStatus = Conversion.ToInteger(reader[0], 0);
                    lastUpdate = reader[1];
                }
                else
                {
                    throw new System.Exception();
                }

                if (eventStatus == 0)
                    throw new System.Exception();
            }
            catch
            {
                isValid = false;
            }

            reader.Close();
            reader.Dispose();

            return isValid;
        }


        /// <summary>
        /// A null scalar, or a DBNull or non-numeric value that Convert.ToInt32 rejects, both end
        /// in the catch and return false, leaving updateMessage unchanged.
        /// </summary>
        public static bool UpdateEvent_Lock(List<object> DbList, ref int updateMessage)
        {
            try
            {
                object value = BaseDb.ExecuteScalar("CC_Event_Lock_Update", DbList);

                if (value == null)
                    throw new System.Exception();

                updateMessage = System.Convert.ToInt32(value);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// error is filled only on failure, so callers get an empty string whenever the result is
        /// true.
        /// </summary>
        public static bool DeleteMultipleEvents(List<object> DbList, out string error)
        {
            error = string.Empty;

            bool result = BaseDb.ExecuteNonQuery("CC_Event_Delete_Multiple", DbList);

            if (!result)
                error = BaseDb.LastError;

            return result;
        }

        /// <summary>
        /// Uses the BaseDb.Load overload that fills a list of DataTables, and copies LastError only
        /// when that load fails.
        /// </summary>
        public static bool PlayEventGps(List<DataTable> TableList, List<object> DbList, out string error)
        {
            error = string.Empty;

            bool result = BaseDb.Load("CC_Event__Gps_GetFiles", TableList, DbList, true);

            if (!result)
                error = BaseDb.LastError;

            return result;
        }

        /// <summary>
        /// Appends to Events without clearing it first. Rows whose event_id is 0 or can't be
        /// converted are skipped. If reading throws partway through, the ids already added stay in
        /// the list even though the method returns false.
        /// </summary>
        public static bool GetAdditionalEvents(List<int> Events, List<object> DbList, out string error)
        {
            error = string.Empty;

            IDataReader reader = BaseDb.LoadReader("CC_Event_Get_Additional_Events", DbList);

            if (reader == null)
            {
                error = BaseDb.LastError;
                return false;
            }

            bool isValid = true;

            try
            {
                while (reader.Read())
                {
                    int videoEventId = Conversion.ToInteger(reader["event_id"], 0);
                    if (videoEventId != 0)
                        Events.Add(videoEventId);
                }
            }
            catch (System.Exception ex)
            {
                isValid = false;
                error = ex.Message;
            }

            reader.Close();
            reader.Dispose();

            return isValid;
        }
    }
}
