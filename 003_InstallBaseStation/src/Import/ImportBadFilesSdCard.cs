/*
 * Reads every bad_files_sdcard row in file_id order and sends six of its columns through the
 * shared ImportBase pipeline as bad_files elements, one element per row.
 */
using System;

using quaviVia.Database;
using quaviVia.Settings;

using Devart.Data.MySql;

namespace InstallBaseStation.Import
{
   internal class ImportBadFilesSdCard : ImportBase
   {
      #region PUBLIC

      public ImportBadFilesSdCard(Database objDB)
         : base(objDB)
      {
         this.query = "select * from bad_files_sdcard ";
         this.query += "order by file_id ASC";

         this.spName = "MsAccess_Import_Bad_Files";

         this.xmlElement = "bad_files";

         AddField("device_id", FieldType.Int);
         AddField("file_name", FieldType.String);
         // file_size is the only BigInt field; the other numbers use Int conversion.
         AddField("file_size", FieldType.BigInt);
         AddField("read_count", FieldType.Int);
         AddField("fixed_status", FieldType.Int);
         AddField("download_date", FieldType.Datetime);
      }

      #endregion
   }
}
