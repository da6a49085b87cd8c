using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
   class EventsSessions : SyncUpOnly
   {
      public EventsSessions(MySqlConnectionEx myConn, string locationUID) : base(myConn, locationUID)
      {
         mySql_Update_SP = "CC_EventSession_Add";
         sqlSync_SP = "Sync_Events_Sessions";
         xmlEntityNode = "events_sessions";
      }
   }
}
