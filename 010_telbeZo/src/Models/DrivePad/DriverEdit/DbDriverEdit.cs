/*
 * Runs the stored procedures that insert and update a driver through BaseDb; the insert reads the
 * scalar result back as the new driver ID.
 */
using System;
using System.Collections.Generic;

namespace telbeZo.Models.DrivePad.DriverEdit
{
    /// <summary>
    /// Calls the database functions related to driver edition
    /// </summary>
    internal class DbDriverEdit
    {
        #region Insert

        /// <summary>
        /// Insert operator
        /// </summary>
        public static bool InsertDriver(List<object> DbList, ref int driverID)
        {
            // driverID is written only on success, so callers keep their prior value when false is
            // returned.
            object result = BaseDb.ExecuteScalar("CC_User_Insert_DrivePad", DbList);
            if (result == null)
                return false;
            try
            {
                // A conversion failure, such as a non-numeric result, is reported as false.
                driverID = Convert.ToInt32(result);
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region Update

        /// <summary>
        /// Update operator
        /// </summary>
        public static bool UpdateDriver(List<object> DbList)
        {
            return BaseDb.ExecuteNonQuery("CC_User_Update_DrivePad", DbList);
        }

        #endregion
    }
}
