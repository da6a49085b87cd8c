using System;
using quaviVia.Settings;

namespace telbeZo.Common
{
    /// <summary>
    /// Class to handle string for MySql methods
    /// </summary>
    class CommonStringsMySql
    {
        /// <summary>
        /// Get MySql date
        /// </summary>
        /// <param name="dValue">DateTime value</param>
        /// <returns>string</returns>
        public static string GetMySqlDate(DateTime dValue)
        {
            // Fields are not zero-padded, so month 3 appears as "3" rather than "03", and
            // milliseconds are dropped. MySQL's relaxed datetime parsing accepts this form.
            return dValue.Year.ToString() + "-" + dValue.Month.ToString() + "-" + dValue.Day.ToString() + " " + dValue.Hour.ToString() + ":" + dValue.Minute.ToString() + ":" + dValue.Second.ToString();
        }

        /// <summary>
        /// Get MySql bit value
        /// </summary>
        /// <param name="value">bool value</param>
        /// <returns>string</returns>
        public static string GetMySqlBool(bool value)
        {
            // Returned as text for building query strings.
            if (!value)
            {
                return "0";
            }
            else
            {
                return "1";
            }
        }
    }
}
