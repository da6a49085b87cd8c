using System;

namespace quaviVia.Gps
{
    /// <summary>
    /// Summary of a GPS file, filled by ExtractGps.ExtractHeader. A file with no readable GPS
    /// line is not valid, and then its dates are null.
    /// </summary>
    public class HeaderGps
    {
        public int ValidCoordinates { get; internal set; }
        public int InvalidCoordinates { get; internal set; }
        public DateTime? GpsStartDate { get; internal set; }
        public DateTime? GpsEndDate { get; internal set; }

        /// <summary>
        /// &lt;ROOT&gt;&lt;drivers driver_id id_type record_date/&gt;...&lt;/ROOT&gt;, one element per
        /// driver identification (id_type: 0 driver key, 1 face recognition); empty when none.
        /// </summary>
        public string XmlDrivers { get; internal set; }

        /// <summary>
        /// &lt;ROOT&gt;&lt;report gps_date distance max_speed journey_time idle_time stops/&gt;...&lt;/ROOT&gt;,
        /// one element per day (UTC) with valid lines; distance in miles, speed in mph, times in
        /// seconds. Empty when there is no valid line.
        /// </summary>
        public string XmlReport { get; internal set; }

        public bool IsValid
        {
            get { return GpsStartDate != null && GpsEndDate != null; }
        }

        public HeaderGps()
        {
            XmlDrivers = string.Empty;
            XmlReport = string.Empty;
        }
    }
}
