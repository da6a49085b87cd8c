/*
 * Reuses SyncStandard unchanged. The constructor sets the inherited get, add and sync procedure
 * names and the two XML entity node names.
 */
using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
   class LoginHistory : SyncStandard
   {
      public LoginHistory(MySqlConnectionEx myConn, string locationUID) : base(myConn, locationUID)
      {
         mySql_Get_SP = "CC_AccessLog_Get";
         mySql_Update_SP = "CC_AccessLog_Add";
         sqlSync_SP = "Sync_Login_History";
         xmlEntityNode = "users_logins";
         mySqlXmlEntityNode = "access_log";
      }
   }
}
