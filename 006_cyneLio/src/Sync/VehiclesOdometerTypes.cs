using quaviVia.DatabaseSql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;

namespace cyneLio.Sync
{
    /// <summary>
    /// Syncs odometer types from the cloud; no cloud update procedure is set.
    /// </summary>
    class VehiclesOdometerTypes : SyncStandard
    {
        public VehiclesOdometerTypes(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            this.mySql_Get_SP   = @"CC_VehiclesOdometerTypes_Get";
            this.sqlSync_SP     = @"Sync_Vehicles_Odometer_Types";
            this.xmlEntityNode  = @"vehicles_odometer_types";
            this.mySqlXmlEntityNode = @"odometer_types";
        }
    }
}
