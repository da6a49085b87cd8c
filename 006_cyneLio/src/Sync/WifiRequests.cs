using quaviVia.DatabaseSql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;

namespace cyneLio.Sync
{
    /// <summary>
    /// Syncs Wi-Fi requests; the local node wifi_requests maps to the cloud node wifi_request.
    /// </summary>
    class WifiRequests : SyncStandard
    {
        public WifiRequests(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            this.mySql_Get_SP   = @"CC_Wifi_Request_Get";
            this.mySql_Update_SP= @"CC_Wifi_Request_Add";
            this.sqlSync_SP     = @"Sync_Wifi_Requests";
            this.xmlEntityNode  = @"wifi_requests";
            this.mySqlXmlEntityNode = @"wifi_request";
        }
    }
}
