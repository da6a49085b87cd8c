/*
 * Static helpers that hand positional parameter lists to named stored procedures through BaseDb
 * and turn each outcome into a bool, a new ID, a file name or a table. The methods never check the
 * lists. Callers must build them in exactly the order the procedure expects, as Event does before
 * each insert or update. Each insert that returns a value reads the single scalar the procedure
 * produces. A null scalar, or one that cannot be converted, becomes false, so callers can test
 * success without handling exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace telbeZo.Models.Import
{
    internal class DbImport
    {
        /// <summary>
        /// preleva ocnformazioni sull'evento
        /// </summary>
        public static DataTable GetEventInfo(int fileType, string fileName, string serialNumber)
        {
            // Values are matched to the procedure's parameters by position, so the order file
            // type, file name, serial number must be kept.
            List<object> DbList = new List<object>();
            DbList.Add(fileType);
            DbList.Add(fileName);
            DbList.Add(serialNumber);
            DataSet dsResult = BaseDb.LoadDataSet("CC_Import_GetInfo", DbList);
            // A missing data set and a data set with no tables both give null, so callers only
            // need to test for null and for zero rows.
            if (dsResult == null) return null;
            if (dsResult.Tables.Count == 0) return null;
            return dsResult.Tables[0];
        }

        #region X1

        public static bool InsertEvent_X1(List<object> DbList, ref int eventID)
        {
            // A null scalar means the procedure returned no ID. In that case, and when the
            // conversion fails (for example on DBNull, which Convert.ToInt32 rejects), the method
            // returns false and eventID keeps the value the caller passed in.
            object obj = BaseDb.ExecuteScalar("CC_Event__X1_Insert", DbList);
            if (obj == null) return false;

            try
            {
                eventID = Convert.ToInt32(obj);
                return true;
            }
            catch { return false; }
        }

        public static bool UpdateEvent_X1(List<object> DbList)
        {
            // Returns whatever BaseDb.ExecuteNonQuery reports, unchanged.
            return BaseDb.ExecuteNonQuery("Common_Event_X1_Update", DbList);
        }

        #endregion X1

        #region EXTERNAL VIDEO

        public static bool InsertEvent_Vedr(List<object> DbList, ref int eventID)
        {
            object obj = BaseDb.ExecuteScalar("CC_Event__Vedr_Insert", DbList);
            if (obj == null) return false;

            try
            {
                eventID = Convert.ToInt32(obj);
                return true;
            }
            catch { return false; }
        }

        public static bool UpdateEvent_Vedr(List<object> DbList)
        {
            return BaseDb.ExecuteNonQuery("CC_Event__Vedr_Update", DbList);
        }

        #endregion EXTERNAL VIDEO

        #region GPS

        /// <summary>
        /// inserisce il gps tracker e recupera il nome del file che va salvato sull'hard disk (file_name)
        /// </summary>
        public static bool InsertGpsTracker(List<object> DbList, out string gpsFileName)
        {
            // The out value is set first so it is assigned on every return path, including the
            // early false returns.
            gpsFileName = string.Empty;
            object obj = BaseDb.ExecuteScalar("Common_GpsTracker_Insert", DbList);
            if (obj == null) return false;

            try
            {
                // Convert.ToString turns DBNull into an empty string, so a successful call can
                // still yield an empty name, and Event checks for that.
                gpsFileName = Convert.ToString(obj);
                return true;
            }
            catch { return false; }
        }

        #endregion GPS

        #region CUSTOM FILE

        public static bool InsertCustomFile(List<object> DbList)
        {
            return BaseDb.ExecuteNonQuery("Common_Custom_Files_Insert", DbList);
        }

        #endregion CUSTOM FILE

        #region LOGS

        public static bool InsertTransferLog(List<object> DbList)
        {
            // Writes transfer log entries in one call using the caller's list.
            return BaseDb.ExecuteNonQuery("TT_Connection_Write_All_Logs", DbList);
        }

        #endregion LOGS
    }
}
