using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
   class EventsDataInternal : SyncUpOnly
   {
      public EventsDataInternal(MySqlConnectionEx myConn, string locationUID) : base(myConn, locationUID)
      {
         mySql_Update_SP = "CC_EventDataInternal_Add";
         sqlSync_SP = "Sync_Events_Data_Internal";
         xmlEntityNode = "events_data_internal";
      }
   }
}
