using quaviVia.DatabaseSql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;

namespace cyneLio.Sync
{
    /// <summary>
    /// Syncs vehicle overdue days; the cloud node is vehicles_days_overdue while the local one is
    /// vehicles_overdue.
    /// </summary>
    class VehiclesOverdue : SyncStandard
    {
        public VehiclesOverdue(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            this.mySql_Get_SP   = @"CC_Vehicle_DaysOverdue_Get";
            this.mySql_Update_SP= @"CC_Vehicle_DaysOverdue_Add";
            this.sqlSync_SP     = @"Sync_Vehicles_Overdue";
            this.xmlEntityNode  = @"vehicles_overdue";
            this.mySqlXmlEntityNode = @"vehicles_days_overdue";
        }
    }
}
