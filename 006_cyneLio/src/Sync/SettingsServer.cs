/*
 * Reuses SyncStandard unchanged. The constructor sets the inherited get, add and sync procedure
 * names and the two XML entity node names used for these settings.
 */
using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
   class SettingsServer : SyncStandard
   {
      public SettingsServer(MySqlConnectionEx myConn, string locationUID) : base(myConn, locationUID)
      {
         mySql_Get_SP = "CC_CompanyPersonnelSettings_Get";
         mySql_Update_SP = "CC_CompanyPersonnelSettings_Add";
         sqlSync_SP = "Sync_Settings_Server";
         xmlEntityNode = "settings_server";
         mySqlXmlEntityNode = "company_personnel_settings";
      }
   }
}
