using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
   class EventsDataSmart : SyncUpOnly
   {
      public EventsDataSmart(MySqlConnectionEx myConn, string locationUID) : base(myConn, locationUID)
      {
         mySql_Update_SP = "CC_EventDataSmart_Add";
         sqlSync_SP = "Sync_Events_Data_Smart";
         xmlEntityNode = "events_data_smart";
      }
   }
}
