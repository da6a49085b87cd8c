/*
 * Sets up insurer-agent sync through the base flow with MySQL get and add procedures, a SQL Server
 * procedure and a shared XML node name.
 */
using quaviVia.ExternalComponents;
using cyneLio.Sync;

namespace cyneLio.Sync
{
	class InsurersAgents : SyncStandard
	{
		public InsurersAgents(MySqlConnectionEx myConn, string locationUID)
			: base(myConn, locationUID)
		{
			this.mySql_Get_SP = "CC_InsurersAgents_Get";
			this.mySql_Update_SP = "CC_InsurerAgents_Add";

			this.sqlSync_SP = "Sync_Insurers_Agents";

			this.xmlEntityNode = "insurers_agents";
			this.mySqlXmlEntityNode = "insurers_agents";
		}
	}
}
