using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
   class ServicesReport : SyncUpOnly
   {
      public ServicesReport(MySqlConnectionEx myConn, string locationUID) : base(myConn, locationUID)
      {
         mySql_Update_SP = "CC_ServicesReport_Add";
         sqlSync_SP = "Sync_Services_Report";
         xmlEntityNode = "services_report";
      }
   }
}
