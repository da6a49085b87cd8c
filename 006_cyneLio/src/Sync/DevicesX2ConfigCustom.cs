/*
 * Configures SyncStandard for device settings: reads them from MySQL, merges them locally,
 * confirms them under devices_settings, and sends local rows back through CC_DevicesSettings_Add.
 */
using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
    internal class DevicesX2ConfigCustom : SyncStandard
    {
        public DevicesX2ConfigCustom(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            this.mySql_Get_SP = "CC_DevicesSettings_Get";
            this.mySql_Update_SP = "CC_DevicesSettings_Add";
            this.sqlSync_SP = "Sync_Devices_X2_Config_Custom";

            this.xmlEntityNode = "x2_config_custom";
            this.mySqlXmlEntityNode = "devices_settings";
        }
    }
}
