/*
 * Carries the route report's view and totals, with journeyTime in seconds; a null view with zero
 * totals means no data.
 */
using System.Data;

namespace telbeZo.Reports.ReportRoute {
    class ReportRouteResult {
        public DataView ReportRouteSource;
        public double maxSpeed;
        public double avgSpeed;
        public double totalDistance;
        public long journeyTime;
        
        public ReportRouteResult() {
            ReportRouteSource = null;
            maxSpeed = 0;
            avgSpeed = 0;
            totalDistance = 0;
            journeyTime = 0;
        }
    }
}
