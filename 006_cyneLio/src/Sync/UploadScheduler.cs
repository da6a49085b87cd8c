/*
 * Reuses SyncStandard unchanged. The constructor names the get and sync procedures and both entity
 * nodes, with no add procedure.
 */
using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
   class UploadScheduler : SyncStandard
   {
      public UploadScheduler(MySqlConnectionEx myConn, string locationUID) : base(myConn, locationUID)
      {
         mySql_Get_SP = "CC_Conn_Scheduler_Get";
         sqlSync_SP = "Sync_Upload_Scheduler";
         xmlEntityNode = "scheduler";
         mySqlXmlEntityNode = "scheduler";
      }
   }
}
