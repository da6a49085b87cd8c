using System;
using System.Globalization;

namespace quaviVia.Settings
{
    public static class UtilsDateTime
    {
        public enum DateInterval
        {
            Year,
            Day,
            Second
        }

        /// <summary>
        /// Begin is the first second of the day, End its last second.
        /// </summary>
        public enum DateTimePart
        {
            Begin,
            End
        }

        /// <summary>
        /// Whole intervals from date1 to date2 (negative when date2 is earlier); Year counts calendar years.
        /// </summary>
        public static long DateDiff(DateInterval interval, DateTime date1, DateTime date2)
        {
            switch (interval)
            {
                case DateInterval.Year:
                    return date2.Year - date1.Year;
                case DateInterval.Day:
                    return (long)(date2 - date1).TotalDays;
                default:
                    return (long)(date2 - date1).TotalSeconds;
            }
        }

        public static DateTime ToDateMinute(this DateTime date, DateTimePart part)
        {
            if (part == DateTimePart.Begin)
                return date.Date;

            return date.Date.AddDays(1).AddSeconds(-1);
        }

        public static string ToString(DateTime date, DateTimePart part)
        {
            return ToDateMinute(date, part).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        public static string ToString(DateTime date, int hour, int minute, int second)
        {
            return date.ToDateMinute(hour, minute, second).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Seconds as hh:mm:ss; hours go past 24.
        /// </summary>
        public static string GetFormattedTime(long seconds)
        {
            string sign = seconds < 0 ? "-" : "";
            seconds = Math.Abs(seconds);
            return sign + (seconds / 3600).ToString("00") + ":" + (seconds % 3600 / 60).ToString("00") + ":" + (seconds % 60).ToString("00");
        }

        /// <summary>
        /// Second of the day as a time of day (HH:mm:ss).
        /// </summary>
        public static string GetFromTimeSeconds(int seconds)
        {
            return DateTime.Today.AddSeconds(seconds).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
