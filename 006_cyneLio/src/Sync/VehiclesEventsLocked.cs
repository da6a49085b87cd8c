using quaviVia.DatabaseSql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;

namespace cyneLio.Sync
{
    /// <summary>
    /// Syncs locked vehicle events; the local node vehicles_events_locked maps to the cloud node
    /// vehicles_events_lock.
    /// </summary>
    class VehiclesEventsLocked : SyncStandard
    {
        public VehiclesEventsLocked(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            this.mySql_Get_SP   =   @"CC_VehicleEventsLock_Get";
            this.mySql_Update_SP=   @"CC_VehicleEventsLock_Add";
            this.sqlSync_SP     =   @"Sync_Vehicles_Events_Locked";
            this.xmlEntityNode  =   @"vehicles_events_locked";
            this.mySqlXmlEntityNode = @"vehicles_events_lock";
        }
    }
}
