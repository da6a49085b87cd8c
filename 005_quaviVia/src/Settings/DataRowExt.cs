using System;
using System.Data;

namespace quaviVia.Settings
{
    public static class DataRowExt
    {
        /// <summary>
        /// Value of the column converted to T; defaultValue when it is null or DBNull.
        /// </summary>
        public static T? GetValue<T>(this DataRow row, string column, T defaultValue = default(T)) where T : struct
        {
            return ToValue<T>(row[column], defaultValue);
        }

        public static T? GetValueWithVersion<T>(this DataRow row, string column, DataRowVersion version, T defValue = default(T)) where T : struct
        {
            return ToValue<T>(row[column, version], defValue);
        }

        /// <summary>
        /// Text of the column; defValue when it is null or DBNull.
        /// </summary>
        public static string GetText(this DataRow row, string column, string defValue = "")
        {
            return Conversion.ToString(row[column], defValue);
        }

        public static string GetTextWithVersion(this DataRow row, string column, DataRowVersion version, string defValue = "")
        {
            return Conversion.ToString(row[column, version], defValue);
        }

        public static bool IsNullOrDbNull(this DataRow row, string column)
        {
            object value = row[column];
            return value == null || value == DBNull.Value;
        }

        private static T? ToValue<T>(object value, T defValue) where T : struct
        {
            if (value == null || value == DBNull.Value)
                return defValue;

            if (value is T)
                return (T)value;

            if (typeof(T) == typeof(bool))
                return (T)(object)Conversion.ToBool(value, (bool)(object)defValue);

            try
            {
                return (T)System.Convert.ChangeType(value, typeof(T));
            }
            catch
            {
                return defValue;
            }
        }
    }
}
