/*
 * Reuses SyncStandard unchanged. The constructor names the get and sync procedures and both entity
 * nodes, and leaves mySql_Update_SP unassigned.
 */
using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
   class ReviewsScores : SyncStandard
   {
      public ReviewsScores(MySqlConnectionEx myConn, string locationUID) : base(myConn, locationUID)
      {
         mySql_Get_SP = "CC_Review_Scores_Get";
         sqlSync_SP = "Sync_Reviews_Scores";
         xmlEntityNode = "reviews_scores";
         mySqlXmlEntityNode = "reviews_scores";
      }
   }
}
