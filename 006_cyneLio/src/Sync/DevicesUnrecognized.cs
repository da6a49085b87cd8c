/*
 * Sets up SyncStandard for unrecognized devices with a MySQL add procedure, a SQL sync procedure
 * and a SQL-side XML node, but no MySQL get procedure or MySQL-side node.
 */
using quaviVia.ExternalComponents;
using quaviVia.Settings;

namespace cyneLio.Sync
{
    class DevicesUnrecognized : SyncStandard
    {
        public DevicesUnrecognized(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            mySql_Update_SP = "CC_DeviceUnrecognized_Add";
            sqlSync_SP = "Sync_Devices_Unrecognized";
            xmlEntityNode = "devices_unrecognized";
        }

        /// <summary>
        /// The MySQL read, XML conversion and MySQL sync steps are replaced by overrides that do
        /// nothing and return true, with every out value empty or false.
        /// </summary>
        protected  override bool GetMySqlData()
        {
            return true;
        }

        protected override bool DataSet2Xml(out string xmlDelete, out string xmlSync, out string mySqlXml1, out string mySqlXml2, 
                            out bool existsMySqlXml1, out bool existsMySqlXml2)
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
