namespace quaviVia.DatabaseSql
{
   /// <summary>
   /// A statement written out in full, run by Database as it stands.
   /// </summary>
   public class Query
   {
      public Query(string sql)
      {
         Sql = sql;
      }

      public string Sql { get; private set; }
   }
}
