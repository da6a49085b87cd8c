using quaviVia.DatabaseSql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;

namespace cyneLio.Sync
{
    /// <summary>
    /// Syncs vehicle types; the local and cloud entity nodes share the name vehicles_types.
    /// </summary>
    class VehiclesTypes : SyncStandard
    {
        public VehiclesTypes(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            this.mySql_Get_SP   = @"CC_VehiclesTypes_Get";
            this.mySql_Update_SP= @"CC_VehiclesType_Add";
            this.sqlSync_SP     = @"Sync_Vehicles_Types";
            this.xmlEntityNode  = @"vehicles_types";
            this.mySqlXmlEntityNode = @"vehicles_types";
        }
    }
}
