/*
 * Reuses SyncStandard unchanged. The constructor sets the inherited get, add and sync procedure
 * names, and gives both entity nodes the same name.
 */
using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
   class TransferLastDevice : SyncStandard
   {
      public TransferLastDevice(MySqlConnectionEx myConn, string locationUID) : base(myConn, locationUID)
      {
         mySql_Get_SP = "CC_Transfer_Last_Device_Get";
         mySql_Update_SP = "CC_Transfer_Last_Device_Add";
         sqlSync_SP = "Sync_Transfer_Last_Device";
         xmlEntityNode = "transfer_last_device";
         mySqlXmlEntityNode = "transfer_last_device";
      }
   }
}
