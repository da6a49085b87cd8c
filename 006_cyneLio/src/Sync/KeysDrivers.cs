/*
 * Sets up driver-key assignment sync through the base flow, using the keys_drivers node for SQL
 * Server and the driver_key_assigned node for MySQL.
 */
using quaviVia.ExternalComponents;
using cyneLio.Sync;

namespace cyneLio.Sync
{
	class KeysDrivers : SyncStandard
	{
		public KeysDrivers(MySqlConnectionEx myConn, string locationUID)
			: base(myConn, locationUID)
		{
			this.mySql_Get_SP = "CC_Driver_Key_Assigned_Get";
			this.mySql_Update_SP = "CC_Driver_Key_Assigned_Add";

			this.sqlSync_SP = "Sync_Keys_Drivers";

			this.xmlEntityNode = "keys_drivers";
			this.mySqlXmlEntityNode = "driver_key_assigned";
		}
	}
}
