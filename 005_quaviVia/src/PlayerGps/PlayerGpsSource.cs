using System;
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
        public int idleMinutes;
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
