/*
 * Sets up SyncStandard for device vehicles by naming the MySQL get and add procedures and the SQL
 * sync procedure, and by using the same XML node name on both sides.
 */
using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
    class DevicesVehicles : SyncStandard
    {
        public DevicesVehicles(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            mySql_Get_SP = "CC_DevicesVehicles_Get";
            mySql_Update_SP = "CC_DevicesVehicles_Add";
            sqlSync_SP = "Sync_Devices_Vehicles";
            xmlEntityNode = "devices_vehicles";
            mySqlXmlEntityNode = "devices_vehicles";
        }
    }
}
