/*
 * Sets up the per-day vehicle GPS tracker sync with a MySQL add procedure, a SQL Server sync
 * procedure and an XML node name. The three MySQL-side overrides each return true without doing
 * any work.
 */
using quaviVia;
using quaviVia.ExternalComponents;
using quaviVia.Settings;
using cyneLio.Sync;
using cyneLio.Util;

namespace cyneLio.Sync
{
    class GpsTrackerDaysVehicles : SyncStandard
    {
		public GpsTrackerDaysVehicles(quaviVia.ExternalComponents.MySqlConnectionEx myConn, string locationUID)
			: base(myConn, locationUID)
		{
            this.mySql_Update_SP = "CC_V2_GPSTracker_Days_Vehicle_Add";
            this.sqlSync_SP = "Sync_Gps_Tracker_Days_Vehicles";
            this.xmlEntityNode = "gps_tracker_days_vehicles";
		}
        /// <summary>
        /// Returns success without reading MySQL.
        /// </summary>
        protected override bool GetMySqlData()
        {
            return true;
        }
        /// <summary>
        /// Hands back empty XML strings and false flags, so neither MySQL payload is marked as
        /// present.
        /// </summary>
        protected override bool DataSet2Xml(out string xmlDelete, out string xmlSync, out string mySqlXml1, out string mySqlXml2, out bool existsMySqlXml1, out bool existsMySqlXml2)
        {

            xmlDelete = string.Empty;
            xmlSync = string.Empty;

            mySqlXml1 = string.Empty;
            mySqlXml2 = string.Empty;

            existsMySqlXml1 = false;
            existsMySqlXml2 = false;

            return true;
        }
        protected override bool DoMySqlSync()
        {
            return true;

        }

	}
}
