using quaviVia.DatabaseSql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;

namespace cyneLio.Sync
{
    /// <summary>
    /// Syncs Wi-Fi commands from the cloud; no cloud update procedure is set.
    /// </summary>
    class WiFiCommands : SyncStandard
    {
        public WiFiCommands(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            this.mySql_Get_SP   = @"CC_WIFI_Commands_Get";
            this.sqlSync_SP     = @"Sync_Wifi_Commands";
            this.xmlEntityNode  = @"wifi_commands";
            this.mySqlXmlEntityNode = @"wifi_command";
        }
    }
}
