using quaviVia.DatabaseSql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;

namespace cyneLio.Sync
{
    /// <summary>
    /// Syncs weight g-force settings using the second version of the cloud read procedure.
    /// </summary>
    class VehiclesWeightGforce : SyncStandard
    {
        public VehiclesWeightGforce(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            this.mySql_Get_SP = @"CC_VehiclesWeightGforce_Get_V2";
            this.sqlSync_SP = @"Sync_Vehicles_Weight_Gforce";
            this.xmlEntityNode = @"weight_gforce";
            this.mySqlXmlEntityNode = @"vehicle_weight_gforce";
        }
    }
}
