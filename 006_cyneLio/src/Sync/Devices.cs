using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
   class Devices : SyncStandard
   {
      public Devices(MySqlConnectionEx myConn, string locationUID) : base(myConn, locationUID)
      {
         mySql_Get_SP = "CC_Devices_Get";
         mySql_Update_SP = "CC_Device_Add";
         sqlSync_SP = "Sync_Devices";
         xmlEntityNode = "devices";
         mySqlXmlEntityNode = "devices";
      }
   }
}
