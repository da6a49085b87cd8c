/*
 * Sets up SyncStandard for GSM device configuration by naming the MySQL get and add procedures,
 * the SQL sync procedure and a separate XML entity node for each side.
 */
using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
    class DevicesX2ConfigGsm : SyncStandard
    {
        public DevicesX2ConfigGsm(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            mySql_Get_SP = "CC_DevicesGsmConfig_Get";
            mySql_Update_SP = "CC_DevicesGsmConfig_Add";
            sqlSync_SP = "Sync_Devices_X2_Config_Gsm";
            xmlEntityNode = "x2_config_gsm";
            mySqlXmlEntityNode = "devices_x2_gsm_config";
        }
    }
}
