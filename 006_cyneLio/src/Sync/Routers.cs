/*
 * Reuses SyncStandard unchanged. The constructor sets the inherited get, add and sync procedure
 * names along with the two XML entity node names.
 */
using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
   class Routers : SyncStandard
   {
      public Routers(MySqlConnectionEx myConn, string locationUID) : base(myConn, locationUID)
      {
         mySql_Get_SP = "CC_V2_Routers_Get";
         mySql_Update_SP = "CC_V2_Router_Add";
         sqlSync_SP = "Sync_Routers";
         xmlEntityNode = "routers";
         mySqlXmlEntityNode = "routers";
      }
   }
}
