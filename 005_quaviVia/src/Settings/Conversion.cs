/*
 * Static helpers that turn loosely typed values, such as values that may be DBNull, into numbers,
 * dates, strings and booleans. When the input is null, DBNull or fails to convert, they return
 * zero, a caller-chosen default or a fixed sentinel. Most converters wrap a System.Convert or
 * Parse call in a try/catch that catches every exception, so a failed conversion never reaches the
 * caller and cannot be told apart from a real value equal to the fallback. Other groups format
 * values as MySQL text and in the XML-RPC style named by their own comments, express byte counts
 * in MB or GB, and map a value linearly between two ranges. The class keeps no state, so its
 * methods can be called in any order.
 */
using System;
using System.Text;
using System.Globalization;

namespace quaviVia.Settings
{
    public class Conversion
    {
        #region Nuls to Zero

        public static double NZDouble(object value)
        {
            if (value == DBNull.Value || value == null)
                return 0;
            else
            {
                double d = 0;
                try
                {
                    d = System.Convert.ToDouble(value);
                }
                catch
                { }
                
                return d;
            }
        }

        /// <summary>
        /// Works like NZDouble but at single precision, so a double input comes back as the nearest
        /// float.
        /// </summary>
        public static float NZFloat(object value)
        {
            if (value == DBNull.Value  || value == null)
                return 0;
            else
            {
                float d = 0;
                try
                {
                    d = System.Convert.ToSingle(value);
                }
                catch
                { }

                return d;
            }
        }

        /// <summary>
        /// Convert.ToDecimal throws OverflowException for doubles beyond decimal's range, such as
        /// 1e30 or NaN, and those cases return 0 here.
        /// </summary>
        public static decimal NZDecimal(object value)
        {
            if (value == DBNull.Value || value == null)
                return 0;
            else
            {
                decimal d = 0;
                try
                {
                    d = System.Convert.ToDecimal(value);
                }
                catch
                { }

                return d;
            }
        }

        #endregion

        #region To Decimal or Float or Double

        public static double ToDouble(object value, double defValue)
        {
            if (value == DBNull.Value || value == null)
                return defValue;

            double d = defValue;            
            try
            {
                d = System.Convert.ToDouble(value);
            }
            catch
            { }
            
            return d;
        }

        /// <summary>
        /// defValue is optional and is 0 when omitted, which makes ToFloat(value) behave like
        /// NZFloat.
        /// </summary>
        public static float ToFloat(object value, float defValue = 0)
        {
            if (value == DBNull.Value || value == null)
                return defValue;

            float d = defValue;
            try
            {
                d = System.Convert.ToSingle(value);
            }
            catch
            { }
                            
            return d;
        }

        /// <summary>
        /// An out-of-range or unparseable input returns defValue, because d is preset to it before
        /// the conversion is tried.
        /// </summary>
        public static decimal ToDecimal(object value, decimal defValue)
        {
            if (value == DBNull.Value || value == null)
                return defValue;

            decimal d = defValue;

            try
            {
                d = System.Convert.ToDecimal(value);
            }
            catch
            { }

            return d;
        }

        #endregion

        #region To Integer

        /// <summary>
        /// Convert.ToInt32 rounds fractional numbers to the nearest even integer, so 2.5 gives 2
        /// and 3.5 gives 4. A string must hold integral text, so "2.5" throws and defValue comes
        /// back. Values beyond int range also fall back to defValue.
        /// </summary>
        public static int ToInteger(object value, int defValue = 0)
        {
            if (value == DBNull.Value || value == null)
                return defValue;

            int d = defValue;

            try
            {
                d = System.Convert.ToInt32(value);
            }
            catch
            { }

            return d;
        }

        /// <summary>
        /// Without a null check here, null reaches Convert.ToInt64, which returns 0 for null, while
        /// DBNull throws and yields defValue. The int default is widened to long.
        /// </summary>
        public static long ToBigInteger(object value, int defValue)
        {
            long d = defValue;

            try
            {
                d = System.Convert.ToInt64(value);
            }
            catch
            { }

            return d;
        }

        /// <summary>
        /// HexNumber takes bare hex digits with surrounding whitespace but no "0x" prefix. "FF"
        /// gives 255, "0xFF" throws and returns defValue, and "FFFFFFFF" parses as the
        /// two's-complement value -1.
        /// </summary>
        public static int ToIntegerFromHexaString(string hexaString, int defValue)
        {
            int d = defValue;

            try
            {
                d = Int32.Parse(hexaString, NumberStyles.HexNumber);
            }
            catch
            { }

            return d;
        }

        #endregion

        #region To DateTime

        /// <summary>
        /// DateTime.MinValue stands for null, DBNull and anything Convert.ToDateTime rejects.
        /// Strings are parsed with the current culture.
        /// </summary>
        public static DateTime ToDateTime(object value)
        {
            if (value == null || value == DBNull.Value)
                return DateTime.MinValue;

            try
            {
                return System.Convert.ToDateTime(value);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Format pour MySql.
        /// </summary>
        /// <param name="dValue"></param>
        /// <returns></returns>
        public static string ToMySqlDate(DateTime dValue)
        {
            // Parts are not zero-padded and seconds are the finest unit. A month of 3 and a minute
            // of 7 appear as "3" and "7", hours come from the 24-hour Hour property, and
            // milliseconds are dropped.
            return dValue.Year.ToString() + "-" + dValue.Month.ToString() + "-" + dValue.Day.ToString() + " " + dValue.Hour.ToString() + ":" + dValue.Minute.ToString() + ":" + dValue.Second.ToString();
        }

        #endregion

        #region To String

        /// <summary>
        /// The catch turns an exception thrown by a value's own ToString override into an empty
        /// string.
        /// </summary>
        public static string ToString(object value)
        {
            if (value == null || value == DBNull.Value)
                return "";

            try
            {
                return value.ToString();
            }
            catch
            {
                return "";
            }            
        }

        /// <summary>
        /// The test is on the converted text, so a value whose text is really empty also gets the
        /// default, not only null and DBNull.
        /// </summary>
        public static string ToString(object value, string defaultValueWhenNull)
        {
            string val = ToString(value);
            if (val == "")
                return defaultValueWhenNull;
            return val;
        }

        /// <summary>
        /// Backslashes must be doubled before quotes are escaped. In the other order, the backslash
        /// added before each quote would itself be doubled. For example, it's becomes it\'s and a\b
        /// becomes a\\b.
        /// </summary>
        public static string ToMySqlString(string s)
        {
            string str;

            str = ToUFT8(s);
            str = str.Replace("\\", "\\\\");
            str = str.Replace("'", "\\'");

            return str;
        }

        #endregion

        #region To UTF-8

        /// <summary>
        /// Round-trips the string through UTF-8 bytes. Well-formed text comes back equal, while a
        /// lone surrogate becomes U+FFFD under the encoder's replacement fallback. A null input
        /// makes GetBytes throw, and the catch returns null unchanged.
        /// </summary>
        public static string ToUFT8(string value)
        {
            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(value);
                return Encoding.UTF8.GetString(bytes);
            }
            catch
            {
                return value;
            }
        }

        #endregion

        #region To Boolean

        /// <summary>
        /// Convert.ToBoolean accepts bools, numbers (non-zero is true) and the text "True" or
        /// "False" in any case. Other text such as "1" throws and reaches the catch, where "1"
        /// gives true and anything else leaves false. Null returns false from Convert.ToBoolean
        /// itself.
        /// </summary>
        public static bool ToBool(object value)
        {
            bool result = false;
            try
            {
                result = Convert.ToBoolean(value);
            }
            catch
            {
                string val = ToString(value);

                if (val == "1")
                    result = true;
                else if (val == "0")
                    result = false; ;
            } 
            return result;
        }

        /// <summary>
        /// Null, DBNull and unrecognised text return defValue, so ToBool("yes", true) gives true,
        /// while "1" and "0" still map to true and false.
        /// </summary>
        public static bool ToBool(object value, bool defValue)
        {
            if (value == null)
                return defValue;

            if (value == DBNull.Value)
                return defValue;

            try
            {
                return Convert.ToBoolean(value);
            }
            catch
            {
                string val = ToString(value);

                if (val == "1")
                    return true;
                else if (val == "0")
                    return false;
                else
                    return defValue;
            }            
        }
        #endregion

        #region To Int-Format 1-0

        /// <summary>
        /// Produces the same "1"/"0" integer form that ToBool reads back as a boolean.
        /// </summary>
        public static int ToIntFromBool(bool value)
        {
            if (value)
                return 1;
            return 0;
        }

        #endregion

        #region To Size

        /// <summary>
        /// Divides by 1024 × 1024, so 5242880 bytes gives 5.0. The double literal forces floating
        /// division.
        /// </summary>
        public static double ToSizeMB(long size)
        {
            return size / 1048576.0;
        }

        public static double ToSizeGB(long size)
        {
            // Divides by 1024³, so 1610612736 bytes gives 1.5.
            return size / 1073741824.0;
        }

        #endregion

        #region To XML-RPC Format
        /// <summary>
        /// Convert a string encoded in xml-rpc format
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToXmlString(object value)
        {
            // Behaves the same as ToString(object), with "" for null, DBNull and a throwing
            // ToString.
            if (value == DBNull.Value || value == null)
                return "";

            try
            {
                return value.ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Convert a double encoded in xml-rpc format
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToXmlDouble(object value)
        {
            // "-1" is the fallback for null, DBNull and failures, so it cannot be told apart from
            // a real -1. N14 uses invariant group commas and 14 decimals, which are then removed.
            // For example, 1234.5 becomes "1,234.50000000000000" and then "1234.50000000000000".
            if (value == DBNull.Value || value == null)
                return "-1";

            try
            {
                double rs = System.Convert.ToDouble(value);
                String sRs = rs.ToString("N14", CultureInfo.InvariantCulture);
                sRs = sRs.Replace(",", "");
                sRs = sRs.Replace(" ", "");
                return sRs;
            }
            catch
            {
                return "-1";
            }
        }

        /// <summary>
        /// Convert a bit encoded in xml-rpc format
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToXmlBit(object value)
        {
            if (value == DBNull.Value || value == null)
                return "-1";

            try
            {
                // Any value convertible to int is accepted, not only 0 and 1. For example, true
                // gives "1" and 2 gives "2".
                return System.Convert.ToInt32(value).ToString();

            }
            catch
            {
                return "-1";
            }
        }

        /// <summary>
        /// Convert an integer encoded in xml-rpc format
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToXmlInt(object value)
        {
            if (value == DBNull.Value || value == null)
                return "-1";

            try
            {
                // Performs the same conversion as ToXmlBit, with the same "-1" sentinel for null,
                // DBNull and failures.
                return System.Convert.ToInt32(value).ToString();
            }
            catch
            {
                return "-1";
            }
        }

        /// <summary>
        /// Convert a bigint encoded in xml-rpc format
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToXmlBigInt(object value)
        {
            if (value == DBNull.Value || value == null)
                return "-1";

            try
            {
                // The 64-bit version of ToXmlInt, so values beyond int range still convert instead
                // of falling back to "-1".
                return System.Convert.ToInt64(value).ToString();
            }
            catch
            {
                return "-1";
            }
        }

        /// <summary>
        /// Convert a date encoded in xml-rpc format
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToXmlDate(object value)
        {
            // DateTime.ToString with the invariant provider uses the general pattern. The fallback
            // for null, DBNull and failures is therefore "01/01/1900 00:00:00".
            if (value == DBNull.Value || value == null)
                return new DateTime(1900, 1, 1).ToString(DateTimeFormatInfo.InvariantInfo);

            try
            {
                string rs;
                DateTime dv = System.Convert.ToDateTime(value);

                // Years outside 1900 to 2050 inclusive are replaced by the same 1900 fallback as
                // unconvertible input.
                if(dv.Year < 1900 || dv.Year > 2050)
                {
                    rs = new DateTime(1900, 1, 1).ToString(DateTimeFormatInfo.InvariantInfo);
                }                
                else
                    rs = dv.ToString(DateTimeFormatInfo.InvariantInfo);

                return rs;
            }
            catch
            {
                return new DateTime(1900, 1, 1).ToString(DateTimeFormatInfo.InvariantInfo);
            }
        }

        #endregion              

        #region Rescale

        /// <summary>
        /// Change an old scale to a new one (float value).
        /// </summary>
        /// <param name="minScale1">Old scale min</param>
        /// <param name="maxScale1">Old scale max</param>
        /// <param name="valScale1">Input value</param>
        /// <param name="minScale2">New scale min</param>
        /// <param name="maxScale2">New scale max</param>
        /// <returns>Value on the new scale</returns>
        public static float Rescale(float minScale1, float maxScale1, float valScale1, float minScale2, float maxScale2)
        {
            // Linear interpolation. For example, 5 on 0..10 mapped to 100..200 gives 100 + 100 × 5
            // / 10 = 150. Inputs outside the old range extrapolate, and equal old bounds divide by
            // zero, giving infinity or NaN for float.
            return minScale2 + ((maxScale2 - minScale2) * (valScale1 - minScale1) / (maxScale1 - minScale1));
        }

        /// <summary>
        /// Change an old scale to a new one (decimal value).
        /// </summary>
        /// <param name="minScale1">Old scale min</param>
        /// <param name="maxScale1">Old scale max</param>
        /// <param name="valScale1">Input value</param>
        /// <param name="minScale2">New scale min</param>
        /// <param name="maxScale2">New scale max</param>
        /// <returns>Value on the new scale</returns>
        public static decimal RescaleD(decimal minScale1, decimal maxScale1, decimal valScale1, decimal minScale2, decimal maxScale2)
        {
            // The same formula in decimal. Equal old bounds throw DivideByZeroException instead of
            // producing infinity.
            return minScale2 + ((maxScale2 - minScale2) * (valScale1 - minScale1) / (maxScale1 - minScale1));
        }

        /// <summary>
        /// Change an old scale to a new one (double value).
        /// </summary>
        /// <param name="minScale1">Old scale min</param>
        /// <param name="maxScale1">Old scale max</param>
        /// <param name="valScale1">Input value</param>
        /// <param name="minScale2">New scale min</param>
        /// <param name="maxScale2">New scale max</param>
        /// <returns>Value on the new scale</returns>
        public static double RescaleDouble(double minScale1, double maxScale1, double valScale1, double minScale2, double maxScale2)
        {
            // Double version of Rescale, with the same extrapolation and infinity or NaN when the
            // old bounds are equal.
            return minScale2 + ((maxScale2 - minScale2) * (valScale1 - minScale1) / (maxScale1 - minScale1));
        }

        /// <summary>
        /// Change an old scale to a new one (int value).
        /// </summary>
        /// <param name="minScale1">Old scale min</param>
        /// <param name="maxScale1">Old scale max</param>
        /// <param name="valScale1">Input value</param>
        /// <param name="minScale2">New scale min</param>
        /// <param name="maxScale2">New scale max</param>
        /// <returns>Value on the new scale</returns>
        public static int RescaleInt(int minScale1, int maxScale1, int valScale1, int minScale2, int maxScale2)
        {
            // Multiplying before dividing keeps precision, but the final division truncates. For
            // example, 3 on 0..4 mapped to 0..10 gives 30 / 4 = 7. Equal old bounds throw
            // DivideByZeroException, and a large product can exceed int range.
            return minScale2 + ((maxScale2 - minScale2) * (valScale1 - minScale1) / (maxScale1 - minScale1));
        }

        #endregion
             
    }
}
