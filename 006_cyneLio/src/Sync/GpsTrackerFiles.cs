using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
   class GpsTrackerFiles : SyncUpOnly
   {
      public GpsTrackerFiles(MySqlConnectionEx myConn, string locationUID) : base(myConn, locationUID)
      {
         mySql_Update_SP = "CC_GpsTrackerFile_Add";
         sqlSync_SP = "Sync_Gps_Tracker_Files";
         xmlEntityNode = "gps_tracker_files";
      }
   }
}
