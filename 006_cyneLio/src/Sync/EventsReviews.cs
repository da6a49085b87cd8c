/*
 * Sets up review-event sync through the standard base flow, naming the MySQL get and add
 * procedures, the SQL Server procedure, and one XML node shared by both sides.
 */
using quaviVia;
using quaviVia.ExternalComponents;
using cyneLio.Sync;

namespace cyneLio.Sync
{
    class EventsReviews : SyncStandard
    {
        public EventsReviews(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            this.mySql_Get_SP = "CC_V2_EventsReviews_Get";
            this.mySql_Update_SP = "CC_V2_EventsReviews_Add";

            this.sqlSync_SP = "Sync_Events_Reviews";

            this.xmlEntityNode = "events_reviews";
            this.mySqlXmlEntityNode = "events_reviews";
        }
    }
}
