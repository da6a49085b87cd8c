using System;
using System.Collections.Generic;
using quaviVia.Gps;

namespace quaviVia.PlayerGps
{
    /// <summary>
    /// One point of the GPS player's timeline: a GPS line of a file, or an event placed on the track.
    /// </summary>
    public class PlayerGpsSource
    {
        internal GpsSourceType sourceType;
        public GpsLine gpsLine;
        public double distance;
        public string gpsPath = string.Empty;
        public int? deviceID;
        public int? vehicleID;
        public int? driverID;
        public string driverName = string.Empty;
        public EventX1Source eventX1;

        /// <summary>
        /// A GPS line (not an event) with a valid fix: what the player's views draw and sum up.
        /// </summary>
        internal bool IsValidGpsLine
        {
            get { return eventX1 == null && gpsLine.validGps; }
        }

        /// <summary>
        /// The time the vehicle stood over the lines given (valid GPS lines in time order): between two
        /// lines the time counts as idle when the later one stands, as the day totals of the imports count it.
        /// </summary>
        internal static TimeSpan IdleTime(List<PlayerGpsSource> lines)
        {
            TimeSpan idle = TimeSpan.Zero;
            for (int i = 1; i < lines.Count; i++)
            {
                if (lines[i].gpsLine.speed == 0)
                {
                    idle += lines[i].gpsLine.gpsDate - lines[i - 1].gpsLine.gpsDate;
                }
            }
            return idle;
        }

        /// <summary>
        /// The time shown: local when useLocalTime, else as recorded.
        /// </summary>
        public DateTime GetDate(bool useLocalTime)
        {
            if (eventX1 != null)
            {
                return useLocalTime ? eventX1.recordDateLocal : eventX1.recordDate;
            }
            return useLocalTime ? gpsLine.gpsDate.ToLocalTime() : gpsLine.gpsDate;
        }
    }
}
