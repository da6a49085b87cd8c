using System.Data;
using quaviVia.ExternalComponents;
using quaviVia.Settings;

namespace cyneLio.Sync
{
   /// <summary>
   /// Locations sync both ways; the server's row for this location also says whether the station
   /// works as a download point or as a DrivePad.
   /// </summary>
   class Locations : SyncStandard
   {
      private bool isDownloadPoint;
      private bool runAsDrivePad;

      public bool IsDownloadPoint { get { return isDownloadPoint; } set { isDownloadPoint = value; } }
      public bool RunAsDrivePad { get { return runAsDrivePad; } set { runAsDrivePad = value; } }

      public Locations(MySqlConnectionEx myConn, string locationUID) : base(myConn, locationUID)
      {
         mySql_Get_SP = "CC_Locations_Get";
         mySql_Update_SP = "CC_Location_Add";
         sqlSync_SP = "Sync_Locations";
         xmlEntityNode = "locations";
         mySqlXmlEntityNode = "locations";
      }

      protected override bool DataSet2Xml(out string xmlDelete, out string xmlSync, out string mySqlXml1, out string mySqlXml2, out bool existsMySqlXml1, out bool existsMySqlXml2)
      {
         if (existsSyncMySqlData && DataSource.Tables.Count == 2)
         {
            foreach (DataRow row in DataSource.Tables[1].Rows)
            {
               if (Conversion.ToString(row["uid"]).Replace("-", "") != locationUID)
                  continue;

               isDownloadPoint = Conversion.ToBool(row["is_download_point"], isDownloadPoint);
               runAsDrivePad = Conversion.ToBool(row["run_as_drive_pad"], runAsDrivePad);
            }
         }

         return base.DataSet2Xml(out xmlDelete, out xmlSync, out mySqlXml1, out mySqlXml2, out existsMySqlXml1, out existsMySqlXml2);
      }
   }
}
