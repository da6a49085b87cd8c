/*
 * Points the shared SyncStandard sync flow at custom-group configuration by naming its stored
 * procedures and XML entity nodes; all other behavior is inherited.
 */
using Devart.Data.MySql;
using System.Data.SqlClient;
using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
    internal class DevicesX2ConfigGroups : SyncStandard
    {
        public DevicesX2ConfigGroups(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            // These assignments run after the base constructor, so that constructor cannot depend
            // on these names.
            mySql_Get_SP = "CC_DevicesConfigGroups_Get";
            sqlSync_SP = "Sync_Devices_X2_Config_Custom_Groups";
            xmlEntityNode = "x2_custom_group";
            mySqlXmlEntityNode = "devices_x2_config_groups";
        }
    }
}
