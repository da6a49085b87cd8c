/*
 * Sets up SyncStandard for event review comments by naming the MySQL get and add procedures, the
 * SQL sync procedure and the XML node used on each side.
 */
using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
    class EventsComments : SyncStandard
    {
        public EventsComments(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            mySql_Get_SP = "CC_V2_EventsReviewsComments_Get";
            mySql_Update_SP = "CC_V2_EventsReviewsComments_Add";
            sqlSync_SP = "Sync_Events_Comments";
            xmlEntityNode = "events_comments";
            mySqlXmlEntityNode = "events_reviews_comments";
        }
    }
}
