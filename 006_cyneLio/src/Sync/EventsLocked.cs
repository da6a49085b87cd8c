/*
 * Sets up the locked-event sync with a MySQL add procedure, a SQL Server sync procedure and an XML
 * node name. The MySQL read, XML build and MySQL sync overrides each return true without doing any
 * work.
 */
using quaviVia;
using quaviVia.ExternalComponents;
using quaviVia.Settings;
using cyneLio.Sync;
using cyneLio.Util;

namespace cyneLio.Sync
{
    class EventsLocked : SyncStandard
    {
        public EventsLocked(quaviVia.ExternalComponents.MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            this.mySql_Update_SP = "CC_EventLock_Add";
            this.sqlSync_SP = "Sync_Events_Locked";
            this.xmlEntityNode = "events_locked";
        }


        /// <summary>
        /// Returns success without reading anything from MySQL.
        /// </summary>
        protected override bool GetMySqlData()
        {
            return true;
        }
        /// <summary>
        /// Each out value is empty or false, so no XML is handed back for either side.
        /// </summary>
        protected override bool DataSet2Xml(out string xmlDelete, out string xmlSync, out string mySqlXml1, out string mySqlXml2, out bool existsMySqlXml1, out bool existsMySqlXml2)
        {

            xmlDelete = string.Empty;
            xmlSync = string.Empty;

            mySqlXml1 = string.Empty;
            mySqlXml2 = string.Empty;

            existsMySqlXml1 = false;
            existsMySqlXml2 = false;

            return true;
        }
        protected override bool DoMySqlSync()
        {
            return true;
        }

    }
}
