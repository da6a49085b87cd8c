/*
 * Reads every gps_tracker_files row in gps_tracker_id order and sends twelve columns through the
 * ImportBase pipeline as gps_tracker_files elements. gps_tracker_id itself is used only for
 * ordering and is not exported.
 */
using System;

using quaviVia.Database;
using quaviVia.Settings;

using Devart.Data.MySql;

namespace InstallBaseStation.Import
{
   internal class ImportGpsTrackerFiles : ImportBase
   {
      #region PUBLIC

      public ImportGpsTrackerFiles(Database objDB)
         : base(objDB)
      {
         this.query = "select * from gps_tracker_files ";
         this.query += "order by gps_tracker_id ASC";

         this.spName = "MsAccess_Import_Gps_Tracker_Files";

         this.xmlElement = "gps_tracker_files";

         AddField("device_id", FieldType.Int);
         AddField("vehicle_id", FieldType.Int);

         // Each date column has a _local counterpart, and both use Datetime conversion.
         AddField("first_date", FieldType.Datetime);
         AddField("first_date_local", FieldType.Datetime);

         AddField("last_date", FieldType.Datetime);
         AddField("last_date_local", FieldType.Datetime);

         AddField("file_name", FieldType.String);

         // The speeds and the distance use Decimal conversion; the coordinate counts use Int
         // conversion.
         AddField("speed_max", FieldType.Decimal);
         AddField("speed_avg", FieldType.Decimal);
         AddField("total_distance", FieldType.Decimal);

         AddField("total_good_coordinates", FieldType.Int);
         AddField("total_bad_coordinates", FieldType.Int);
      }

      #endregion
   }
}
