/*
 * Subclasses SyncStandard without changing any behavior. Its constructor only fills the inherited
 * names: the MySQL get and add procedures, the sync procedure, and the two XML entity nodes.
 */
using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
   class LocationsDevicesConfigWire : SyncStandard
   {
      public LocationsDevicesConfigWire(MySqlConnectionEx myConn, string locationUID): base(myConn, locationUID)
      {
         mySql_Get_SP = "CC_DevicesWireConfigLocation_Get";
         mySql_Update_SP = "CC_DevicesWireConfigLocation_Add";
         sqlSync_SP = "Sync_Locations_Devices_Config_Wire";
         xmlEntityNode = "locations_config_wire";
         mySqlXmlEntityNode = "devices_wire_config_locations";
      }
   }
}
