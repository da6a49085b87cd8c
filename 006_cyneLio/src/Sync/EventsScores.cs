/*
 * Sets up event-score sync through the base flow, with MySQL get and add procedures, a SQL Server
 * procedure and the same XML node name on both sides.
 */
using quaviVia.ExternalComponents;
using cyneLio.Sync;

namespace cyneLio.Sync
{
    class EventsScores : SyncStandard
    {
		public EventsScores(MySqlConnectionEx myConn, string locationUID)
			: base(myConn, locationUID)
		{
            this.mySql_Get_SP = "CC_Events_Scores_Get";
            this.mySql_Update_SP = "CC_Events_Scores_Add";

            this.sqlSync_SP = "Sync_Events_Scores";

            this.xmlEntityNode = "events_scores";
            this.mySqlXmlEntityNode = "events_scores";
		}
	}
}
