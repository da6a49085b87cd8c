/*
 * Sets up the shared SyncStandard sync for wire device configuration by naming the MySQL get and
 * add procedures, the SQL sync procedure and the XML entity node used on each side.
 */
using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
    class DevicesConfigWire : SyncStandard
    {
        public DevicesConfigWire(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            mySql_Get_SP = "CC_DevicesWireConfig_Get";
            mySql_Update_SP = "CC_DevicesWireConfig_Add";
            sqlSync_SP = "Sync_Devices_Config_Wire";
            xmlEntityNode = "devices_config_wire";
            mySqlXmlEntityNode = "devices_wire_config";
        }
    }
}
