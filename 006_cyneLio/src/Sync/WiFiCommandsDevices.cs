using quaviVia.DatabaseSql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;

namespace cyneLio.Sync
{
    /// <summary>
    /// Syncs per-device Wi-Fi commands; the procedure names use the spelling "Comands" as the cloud
    /// defines them.
    /// </summary>
    class WiFiCommandsDevices : SyncStandard
    {
        public WiFiCommandsDevices(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            this.mySql_Get_SP   = @"CC_Devices_WIFI_Comands_Get";
            this.mySql_Update_SP= @"CC_Devices_WIFI_Comands_Add";
            this.sqlSync_SP     = @"Sync_Wifi_Commands_Devices";
            this.xmlEntityNode  = @"wifi_commands_devices";
            this.mySqlXmlEntityNode = @"device_wifi_command";
        }
    }
}
