using quaviVia.DatabaseSql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;

namespace cyneLio.Sync
{
    /// <summary>
    /// Syncs driver–vehicle links; the cloud calls the entity personnel_vehicles while the local
    /// XML uses users_vehicles.
    /// </summary>
    class UsersVehicles : SyncStandard
    {
        public UsersVehicles(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            this.mySql_Get_SP   = @"CC_PersonnelVehicles_Get";
            this.mySql_Update_SP= @"CC_PersonnelVehicles_Add";
            this.sqlSync_SP     = @"Sync_Users_Vehicles";
            this.xmlEntityNode  = @"users_vehicles";
            this.mySqlXmlEntityNode = @"personnel_vehicles";
        }
    }
}
