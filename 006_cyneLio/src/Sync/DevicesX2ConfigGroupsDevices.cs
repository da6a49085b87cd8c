/*
 * Ties the inherited SyncStandard flow to per-device custom-group settings, and names an update
 * procedure as well as the usual get and sync procedures.
 */
using Devart.Data.MySql;
using System.Data.SqlClient;
using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
    internal class DevicesX2ConfigGroupsDevices : SyncStandard
    {
        public DevicesX2ConfigGroupsDevices(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            mySql_Get_SP = "CC_DevicesOtherSettingsConfig_Get";
            // Of the three custom-group classes, only this one sets the update procedure.
            mySql_Update_SP = "CC_DevicesOtherConfig_Add";
            sqlSync_SP = "Sync_Devices_X2_Config_Custom_Groups_Devices";
            xmlEntityNode = "x2_custom_group_devices";
            mySqlXmlEntityNode = "devices_x2_other_config";
        }
    }
}
