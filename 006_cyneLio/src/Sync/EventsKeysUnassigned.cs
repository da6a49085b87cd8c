/*
 * Sets up the unassigned driver-key event sync with its MySQL add procedure, SQL Server sync
 * procedure and XML node name. All three MySQL-side overrides report success without doing any
 * work, and no MySQL get procedure or MySQL XML node is set.
 */
using quaviVia;
using quaviVia.ExternalComponents;
using quaviVia.Settings;
using cyneLio.Sync;
using cyneLio.Util;

namespace cyneLio.Sync
{
    class EventsKeysUnassigned : SyncStandard
    {
        public EventsKeysUnassigned(quaviVia.ExternalComponents.MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {

            this.mySql_Update_SP = "CC_Event_Unassigned_DriverKey_Add";
            this.sqlSync_SP = "Sync_Events__Keys_Unassigned";
            this.xmlEntityNode = "events_keys_unassigned";
        }

        /// <summary>
        /// Returns true without querying MySQL, so no MySQL rows are loaded for this entity.
        /// </summary>
        protected override bool GetMySqlData()
        {
            return true;
        }
        /// <summary>
        /// Every output is empty or false, so callers get no delete, sync or MySQL XML and are told
        /// neither MySQL payload exists.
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
