namespace quaviVia.Gps
{
    /// <summary>
    /// A GPS line with the distance driven since the previous valid line (miles, and the same in
    /// km) and the minutes the vehicle has been standing still at this point.
    /// </summary>
    public class GpsLineExt
    {
        public GpsLine gpsLine;
        public double distance;
        public double distanceKm;
        public int idleMinutes;

        public GpsLineExt()
            : this(new GpsLine(), 0, 0)
        {
        }

        public GpsLineExt(GpsLine gpsLine, double distance, int idleMinutes)
        {
            this.gpsLine = gpsLine;
            this.distance = distance;
            this.distanceKm = distance * GpsLine.KmPerMile;
            this.idleMinutes = idleMinutes;
        }
    }
}
