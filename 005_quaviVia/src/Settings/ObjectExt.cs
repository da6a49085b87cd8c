using System;

namespace quaviVia.Settings
{
    /// <summary>
    /// Extension forms of Conversion.
    /// </summary>
    public static class ObjectExt
    {
        public static int ToInteger(this object value, int defValue = 0)
        {
            return Conversion.ToInteger(value, defValue);
        }

        public static bool ToBool(this object value)
        {
            return Conversion.ToBool(value);
        }

        public static bool ToBool(this object value, bool defValue)
        {
            return Conversion.ToBool(value, defValue);
        }

        public static decimal ToDecimal(this object value, decimal defValue = 0)
        {
            return Conversion.ToDecimal(value, defValue);
        }

        public static DateTime ToDateTime(this object value)
        {
            return Conversion.ToDateTime(value);
        }

        public static int ToIntFromBool(this bool value)
        {
            return Conversion.ToIntFromBool(value);
        }

        public static double ToSizeMB(this long size)
        {
            return Conversion.ToSizeMB(size);
        }

        /// <summary>
        /// Device types 1 (X1) and 2 (X1-P); a missing type is an old X1 device.
        /// </summary>
        public static bool IsX1Device(this object deviceType)
        {
            if (deviceType == null || deviceType == DBNull.Value)
                return true;

            int type = Conversion.ToInteger(deviceType, (int)X1DeviceType.X1);
            return type == (int)X1DeviceType.X1 || type == (int)X1DeviceType.X1_P;
        }
    }
}
