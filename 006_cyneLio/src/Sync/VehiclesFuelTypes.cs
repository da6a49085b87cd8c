using quaviVia.DatabaseSql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;

namespace cyneLio.Sync
{
    /// <summary>
    /// Syncs fuel types from the cloud; the cloud entity node is fuel_types.
    /// </summary>
    class VehiclesFuelTypes : SyncStandard
    {
        public VehiclesFuelTypes(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            this.mySql_Get_SP = @"CC_VehiclesFuelTypes_Get";
            this.sqlSync_SP = @"Sync_Vehicles_Fuel_Types";
            this.xmlEntityNode = @"vehicles_fuel_types";
            this.mySqlXmlEntityNode = @"fuel_types";
        }
    }
}
