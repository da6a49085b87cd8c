/*
 * Sets up insurer sync through the base flow with MySQL get and add procedures, a SQL Server
 * procedure and one shared XML node name.
 */
using quaviVia.ExternalComponents;
using cyneLio.Sync;

namespace cyneLio.Sync
{
	class Insurers : SyncStandard
	{
		public Insurers(MySqlConnectionEx myConn, string locationUID)
			: base(myConn, locationUID)
		{
			this.mySql_Get_SP = "CC_Insurers_Get";
			this.mySql_Update_SP = "CC_Insurer_Add";

			this.sqlSync_SP = "Sync_Insurers";

			this.xmlEntityNode = "insurers";
			this.mySqlXmlEntityNode = "insurers";
		}
	}
}
