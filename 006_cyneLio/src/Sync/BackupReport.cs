/*
 * Configures SyncStandard for backup error reports by setting only the update procedure, local
 * procedure and entity node, and overriding the MySQL read, XML and confirmation steps to succeed
 * without work. DoSync therefore calls the local procedure with two null XML arguments, then sends
 * any returned second table to MySQL.
 */
using Devart.Data.MySql;

using quaviVia.Settings;
using quaviVia.ExternalComponents;

using cyneLio.Util;

namespace cyneLio.Sync
{
    internal class BackupReport : SyncStandard
    {
        public BackupReport(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            this.mySql_Update_SP = "CC_BackupError_Reports_Add";
            this.sqlSync_SP = "Sync_Backup_Delete_Report";

            this.xmlEntityNode = "backup_report";
        }
        /// <summary>
        /// No MySQL query runs, so DataSource reaches DoSqlSync with nothing read from MySQL.
        /// </summary>
        protected override bool GetMySqlData()
        {
            return true;
        }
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
        /// <summary>
        /// Skips CC_Sync_XML_Update, so no rows are confirmed back to MySQL.
        /// </summary>
        protected override bool DoMySqlSync()
        {
            return true;
        }
    }
}
