/*
 * Sets up installer-log sync with a MySQL add procedure, a SQL Server sync procedure and an XML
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
    class InstallerLogs : SyncStandard
    {
		public InstallerLogs(quaviVia.ExternalComponents.MySqlConnectionEx myConn, string locationUID)
			: base(myConn, locationUID)
		{
            this.mySql_Update_SP = "CC_BaseStationInstallLog";
            this.sqlSync_SP = "Sync_Installer_Logs";
            this.xmlEntityNode = "installer_logs";
        }

        /// <summary>
        /// Returns true without querying MySQL.
        /// </summary>
        protected override bool GetMySqlData()
        {
            return true;
        }
        /// <summary>
        /// Every output is empty or false, so no XML is produced for either side.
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
