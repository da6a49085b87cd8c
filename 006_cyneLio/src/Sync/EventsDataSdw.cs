using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
   class EventsDataSdw : SyncUpOnly
   {
      public EventsDataSdw(MySqlConnectionEx myConn, string locationUID) : base(myConn, locationUID)
      {
         mySql_Update_SP = "CC_EventDataSdw_Add";
         sqlSync_SP = "Sync_Events_Data_Sdw";
         xmlEntityNode = "events_data_sdw";
      }
   }
}
