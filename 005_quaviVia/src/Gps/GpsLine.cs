using System;

namespace quaviVia.Gps
{
    /// <summary>
    /// One GPS fix. The speed is in miles per hour, as the devices write it; speedKm is the same
    /// speed in kilometres per hour. An empty line (no fix) has validGps false.
    /// </summary>
    public class GpsLine
    {
        public const double KmPerMile = 1.609344;

        public DateTime gpsDate;
        public double latitude;
        public double longitude;
        public double speed;
        public double speedKm;
        public bool validGps;

        public GpsLine()
        {
            gpsDate = DateTime.MinValue;
            validGps = false;
        }

        public GpsLine(DateTime gpsDate, double latitude, double longitude, double speed)
            : this(gpsDate, latitude, longitude, speed, true)
        {
        }

        internal GpsLine(DateTime gpsDate, double latitude, double longitude, double speed, bool validGps)
        {
            this.gpsDate = gpsDate;
            this.latitude = latitude;
            this.longitude = longitude;
            this.speed = speed;
            this.speedKm = speed * KmPerMile;
            this.validGps = validGps;
        }
    }
}
