using quaviVia.DatabaseSql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;

namespace cyneLio.Sync
{
    /// <summary>
    /// Syncs g-force thresholds; the procedure and node names use the spelling "Treshold" as the
    /// cloud defines them.
    /// </summary>
    class VehiclesGforceThreshold : SyncStandard
    {
        public VehiclesGforceThreshold(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            this.mySql_Get_SP   = @"CC_VehiclesTreshold_Get";
            this.mySql_Update_SP= @"CC_VehiclesTreshold_Add";
            this.sqlSync_SP     = @"Sync_Vehicles_Gforce_Threshold";
            this.xmlEntityNode  = @"vehicles_gforce_threshold";
            this.mySqlXmlEntityNode = @"vehicle_treshold";
        }
    }
}
