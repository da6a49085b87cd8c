/*
 * Points the inherited SyncStandard flow at custom-group settings detail through procedure and XML
 * node names, with no logic of its own.
 */
using Devart.Data.MySql;
using System.Data.SqlClient;
using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
    internal class DevicesX2ConfigGroupsDetails : SyncStandard
    {
        public DevicesX2ConfigGroupsDetails(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            // mySql_Update_SP is not set here, so it keeps whatever value SyncStandard gives it.
            mySql_Get_SP = "CC_DeviceGroupsSettings_Get";
            sqlSync_SP = "Sync_Devices_X2_Config_Custom_Groups_Details";
            xmlEntityNode = "x2_custom_group_details";
            mySqlXmlEntityNode = "devices_x2_config_settings_groups";
        }
    }
}
