/*
 * Carries one tracker load's filtered view, its valid points and their totals. A stat of -1 means
 * no valid point was found, and a null GpsDataSource means the load returned before filtering.
 */
using System.Collections.Generic;
using System.Data;
using quaviVia.Gps;

namespace telbeZo.GpsTracker
{
    class GpsTrackerResult
    {
        public DataView GpsDataSource;
        public List<GpsLineExt> TrackerDataSource;
        public int firstValidGpsID;
        public double maxSpeed;
        public double avgSpeed;
        public double totalDistance;

        public GpsTrackerResult()
        {
            GpsDataSource = null;
            TrackerDataSource = new List<GpsLineExt>();
            firstValidGpsID = 0;
            maxSpeed = -1;
            avgSpeed = -1;
            totalDistance = -1;
        }
    }
}
