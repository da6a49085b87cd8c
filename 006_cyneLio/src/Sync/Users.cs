/*
 * Syncs through SyncStandard with the named get, add and sync procedures, and changes one step.
 * When existsSyncMySqlData is false, DataSet2Xml skips the base conversion and returns empty XML
 * strings; otherwise it delegates to the base class.
 */
using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
   class Users : SyncStandard
   {
      public Users(MySqlConnectionEx myConn, string locationUID) : base(myConn, locationUID)
      {
         mySql_Get_SP = "CC_Personnel_Get_V3";
         mySql_Update_SP = "CC_Person_Add_V3";
         sqlSync_SP = "Sync_Users";
         xmlEntityNode = "users";
         mySqlXmlEntityNode = "personnel";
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
         if (!existsSyncMySqlData)
         {
            xmlDelete = string.Empty;
            xmlSync = string.Empty;
            mySqlXml1 = string.Empty;
            mySqlXml2 = string.Empty;
            // On this path both exists flags are returned as true even though the strings are
            // empty, and lastError is cleared, so the step reports success.
            existsMySqlXml1 = true;
            existsMySqlXml2 = true;
            lastError = string.Empty;
            return true;
         }

         return base.DataSet2Xml(out xmlDelete, out xmlSync, out mySqlXml1, out mySqlXml2, out existsMySqlXml1, out existsMySqlXml2);
      }
   }
}
