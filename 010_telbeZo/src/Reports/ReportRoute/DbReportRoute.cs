/*
 * Loads the route report tables from CC_RouteReport_View into a DataSet supplied by the caller.
 */
using System.Data;
using quaviVia.DatabaseSql;

namespace telbeZo.Reports.ReportRoute {
    internal class DbReportRoute {
        /// <summary>
        /// entityType 1 also fills a Vehicles table; any other value loads only GpsFiles and
        /// IgnitionList.
        /// </summary>
        public static void LoadRouteReport(DataSet dataSet, object[] parameters, int entityType) {
            try {
                // Load o registro ReportRoute
                if (entityType == 1) {
                    Database.LoadDataSet(dataSet, new string[] { "Vehicles", "GpsFiles", "IgnitionList" }, "CC_RouteReport_View", parameters);
                } else {
                    Database.LoadDataSet(dataSet, new string[] { "GpsFiles", "IgnitionList" }, "CC_RouteReport_View", parameters);
                }
            } catch {
            }
        }
    }
}
