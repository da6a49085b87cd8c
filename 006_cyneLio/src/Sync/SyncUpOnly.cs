using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
   /// <summary>
   /// Up-only entity: nothing is read from the central server, the local procedure returns the rows
   /// waiting to be sent and each goes to the central add procedure.
   /// </summary>
   class SyncUpOnly : SyncStandard
   {
      public SyncUpOnly(MySqlConnectionEx myConn, string locationUID) : base(myConn, locationUID)
      { }

      protected override bool GetMySqlData()
      {
         return true;
      }

      protected override bool DataSet2Xml(out string xmlDelete, out string xmlSync, out string mySqlXml1, out string mySqlXml2,
         out bool existsMySqlXml1, out bool existsMySqlXml2)
      {
         xmlDelete = string.Empty;
         xmlSync = string.Empty;
         mySqlXml1 = string.Empty;
         mySqlXml2 = string.Empty;
         existsMySqlXml1 = false;
         existsMySqlXml2 = false;
         return true;
      }

      protected override bool DoMySqlSync()
      {
         return true;
      }
   }
}
