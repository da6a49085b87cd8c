/*
 * Sets up SyncStandard for the GSM log, writing SIM card data through a MySQL add procedure, with
 * no MySQL get procedure or MySQL-side XML node.
 */
using quaviVia.ExternalComponents;
using quaviVia.Settings;

namespace cyneLio.Sync
{
    class DevicesX2GsmLog : SyncStandard
    {
        public DevicesX2GsmLog(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            mySql_Update_SP = "CC_Device_Sim_Card_Add";
            sqlSync_SP = "Sync_Devices_X2_Gsm_Log";
            xmlEntityNode = "x2_log_gsm";
        }

        /// <summary>
        /// The MySQL read, XML conversion and MySQL sync steps are overridden to do nothing and
        /// return true, with all out values empty or false.
        /// </summary>
        protected override bool GetMySqlData()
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
