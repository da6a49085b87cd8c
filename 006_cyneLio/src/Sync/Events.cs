/*
 * Sets up SyncStandard for events, and useEventApi decides whether the MySQL write step runs at
 * all.
 */
using quaviVia.ExternalComponents;
using cyneLio.Util;
using quaviVia.DatabaseSql;
using quaviVia.Settings;

namespace cyneLio.Sync
{
    class Events : SyncStandard
    {
        private bool useEventApi = false;

        public Events(MySqlConnectionEx myConn, string locationUID, bool useEventApi)
            : base(myConn, locationUID)
        {
            mySql_Get_SP = "CC_Events_Get";
            // With the event API on, no MySQL add procedure is set.
            if (!useEventApi)
                mySql_Update_SP = "CC_Event_Add";
            sqlSync_SP = "Sync_Events";
            xmlEntityNode = "events";
            mySqlXmlEntityNode = "events";

            this.useEventApi = useEventApi;
        }

        protected override bool SendMySqlData()
        {
            // Matching the constructor, the event API path skips the base send and reports
            // success.
            if (useEventApi)
                return true;
            
            return base.SendMySqlData();
        }
    }
}
