using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
   class TransferLogs : SyncUpOnly
   {
      public TransferLogs(MySqlConnectionEx myConn, string locationUID) : base(myConn, locationUID)
      {
         mySql_Update_SP = "CC_TransferLog_Add";
         sqlSync_SP = "Sync_Transfer_Logs";
         xmlEntityNode = "transfer_logs";
      }
   }
}
