/*
 * Reuses SyncStandard unchanged. Only the get and sync procedures and the two entity nodes are
 * named; mySql_Update_SP is not assigned here.
 */
using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
   class ReviewsGroups : SyncStandard
   {
      public ReviewsGroups(MySqlConnectionEx myConn, string locationUID) : base(myConn, locationUID)
      {
         mySql_Get_SP = "CC_ReviewsGroups_Get";
         sqlSync_SP = "Sync_Reviews_Groups";
         xmlEntityNode = "reviews_groups";
         mySqlXmlEntityNode = "reviews_groups";
      }
   }
}
