using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
   /// <summary>
   /// Face recognition data of the events; like Events, nothing is sent to the server when the
   /// event API is used.
   /// </summary>
   class EventsDataFaceRecognition : SyncStandard
   {
      private bool useEventApi;

      public EventsDataFaceRecognition(MySqlConnectionEx myConn, string locationUID, bool useEventApi) : base(myConn, locationUID)
      {
         mySql_Get_SP = "CC_EventsDataFaceRecognition_Get";
         if (!useEventApi)
            mySql_Update_SP = "CC_EventDataFaceRecognition_Add";
         sqlSync_SP = "Sync_Events_Data_Face_Recognition";
         xmlEntityNode = "events_data_face_recognition";
         mySqlXmlEntityNode = "events_data_face_recognition";

         this.useEventApi = useEventApi;
      }

      protected override bool SendMySqlData()
      {
         if (useEventApi)
            return true;

         return base.SendMySqlData();
      }
   }
}
