/*
 * Sets up SyncStandard for wire types, which the MySQL side reads as event types; it names a get
 * procedure and a SQL sync procedure but no MySQL update procedure.
 */
using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
    class DevicesConfigWireTypes : SyncStandard
    {
        public DevicesConfigWireTypes(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            mySql_Get_SP = "CC_V2_EventTypes_Get";
            sqlSync_SP = "Sync_Devices_Config_Wire_Types";
            xmlEntityNode = "wire_types";
            mySqlXmlEntityNode = "event_types";
        }
    }
}
