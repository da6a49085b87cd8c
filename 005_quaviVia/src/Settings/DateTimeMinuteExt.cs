using System;

namespace quaviVia.Settings
{
    /// <summary>
    /// The day of a date at a given time of day.
    /// </summary>
    public static class DateTimeMinuteExt
    {
        public static DateTime ToDateMinute(this DateTime date, int hour, int minute, int second)
        {
            return date.Date.Add(new TimeSpan(hour, minute, second));
        }
    }
}
