/*
 * Fills a caller-supplied DataSet from CC_GpsTracker_View, naming the result tables by entity
 * type.
 */
using System.Data;
using quaviVia.DatabaseSql;

namespace telbeZo.GpsTracker
{
    class DbGps
    {
        public static void LoadGpsTracker(DataSet dataSet, object[] parameters, int entityType)
        {
            // Load errors are swallowed, so the caller gets no error signal.
            try
            {
                // Type 1 maps results to Vehicles, GpsFiles and IgnitionEventsList; any other type
                // leaves out Vehicles.
                if (entityType == 1)
                {
                    Database.LoadDataSet(dataSet, new string[] { "Vehicles", "GpsFiles", "IgnitionEventsList" }, "CC_GpsTracker_View", parameters);
                }
                else
                {
                    Database.LoadDataSet(dataSet, new string[] { "GpsFiles", "IgnitionEventsList" }, "CC_GpsTracker_View", parameters);
                }
            }
            catch
            {}
        }
    }
}
