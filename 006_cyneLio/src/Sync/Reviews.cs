/*
 * Reuses SyncStandard unchanged. The constructor names the get and sync procedures and both entity
 * nodes, and assigns no mySql_Update_SP.
 */
using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
   class Reviews : SyncStandard
   {
      public Reviews(MySqlConnectionEx myConn, string locationUID) : base(myConn, locationUID)
      {
         mySql_Get_SP = "CC_Reviews_Get";
         sqlSync_SP = "Sync_Reviews";
         xmlEntityNode = "reviews";
         mySqlXmlEntityNode = "reviews";
      }
   }
}
