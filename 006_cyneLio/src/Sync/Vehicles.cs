using quaviVia.DatabaseSql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;

namespace cyneLio.Sync
{
    /// <summary>
    /// Syncs vehicles; unlike the other entities it also overrides XML building for the case
    /// without cloud data.
    /// </summary>
    class Vehicles : SyncStandard
    {
        public Vehicles(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            this.mySql_Get_SP = @"CC_Vehicles_Get";
            this.mySql_Update_SP = @"CC_Vehicle_Add";
            this.sqlSync_SP = @"Sync_Vehicles";
            this.xmlEntityNode = @"vehicles";
            this.mySqlXmlEntityNode = @"vehicles";
        }

        /// <summary>
        /// Without cloud data nothing is built and success is returned; existsMySqlXml1 is set true
        /// and existsMySqlXml2 false for the caller.
        /// </summary>
        protected override bool DataSet2Xml(out string xmlDelete, out string xmlSync, out string mySqlXml1, out string mySqlXml2, out bool existsMySqlXml1, out bool existsMySqlXml2)
        {
            if (!this.existsSyncMySqlData)
            {
                xmlDelete = string.Empty;
                xmlSync = string.Empty;
                mySqlXml1 = string.Empty;
                mySqlXml2 = string.Empty;
                existsMySqlXml1 = true;
                existsMySqlXml2 = false;

                this.lastError = string.Empty;

                return true;
            }

            return base.DataSet2Xml(out xmlDelete, out xmlSync, out mySqlXml1, out mySqlXml2, out existsMySqlXml1, out existsMySqlXml2);
        }
    }
}
