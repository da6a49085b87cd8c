/*
 * Keeps SyncStandard but turns three of its steps into no-ops that report success: reading MySQL
 * data, building XML and the MySQL sync. Only the add procedure, the sync procedure and the XML
 * node are named.
 */
using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
   class TransferIssues : SyncStandard
   {
      public TransferIssues(MySqlConnectionEx myConn, string locationUID) : base(myConn, locationUID)
      {
         mySql_Update_SP = "CC_Devices_Issues_Add";
         sqlSync_SP = "Sync_Transfer_Issues";
         xmlEntityNode = "transfer_issues";
      }

      protected override bool GetMySqlData()
      {
         return true;
      }

      protected override bool DataSet2Xml
      (
         out string xmlDelete,
         out string xmlSync,
         out string mySqlXml1,
         out string mySqlXml2,
         out bool existsMySqlXml1,
         out bool existsMySqlXml2
      )
      {
         // Every out value is set to empty or false, as the compiler requires, and true reports
         // success with nothing built.
         xmlDelete = string.Empty;
         xmlSync = string.Empty;
         mySqlXml1 = string.Empty;
         mySqlXml2 = string.Empty;
         existsMySqlXml1 = false;
         existsMySqlXml2 = false;
         return true;
      }

      /// <summary>
      /// Returns success without calling MySQL.
      /// </summary>
      protected override bool DoMySqlSync()
      {
         return true;
      }
   }
}
