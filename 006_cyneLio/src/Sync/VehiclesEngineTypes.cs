using quaviVia.DatabaseSql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;

namespace cyneLio.Sync
{
    /// <summary>
    /// Syncs engine types from the cloud; there is no cloud update procedure for this entity.
    /// </summary>
    class VehiclesEngineTypes : SyncStandard
    {
        public VehiclesEngineTypes(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            this.mySql_Get_SP   = @"CC_VehiclesEnginesTypes_Get";
            this.sqlSync_SP     = @"Sync_Vehicles_Engine_Types";
            this.xmlEntityNode  = @"vehicles_engine_types";
            this.mySqlXmlEntityNode = @"engines_types";
        }
    }
}
