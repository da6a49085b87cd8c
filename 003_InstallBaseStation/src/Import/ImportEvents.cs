/*
 * Imports events that pass the source filters, adding a derived event_status to each row before
 * export. The constructor fixes the query and eighteen fields. ManipulateData, which DoImport runs
 * after loading and before sending, appends the event_status column and its field, so event_status
 * becomes the last attribute of each element.
 */
using System;
using System.Data;

using quaviVia.Database;
using quaviVia.Settings;

using Devart.Data.MySql;

namespace InstallBaseStation.Import
{
   internal class ImportEvents : ImportBase
   {
      #region PUBLIC

      public ImportEvents(Database objDB) : base(objDB)
      {
         this.query = "select e.* from (";
         this.query += "events as e ";
         // The self join keeps only event_id values that occur exactly once in events, so every
         // row of a duplicated id is left out. Rows must also have non-zero transfer and decrypt
         // status, a non-empty file name and deleted equal to 0.
         this.query += "inner join (select event_id from events group by event_id having count(event_id) = 1) as e1 on (e.event_id = e1.event_id)) ";
         this.query += "where e.transfer_status <> 0 and e.decrypt_status <> 0 and ";
         this.query += "e.event_filename <> '' and e.deleted = 0 ";
         this.query += "order by e.event_id ASC";

         this.spName = "MsAccess_Import_Events";

         this.xmlElement = "events";

         AddField("event_id", FieldType.Key);
         // event_type goes through GetEventType rather than a plain Int conversion.
         AddField("event_type", GetEventType);

         AddField("device_id", FieldType.Int);
         AddField("vehicle_id", FieldType.Int);
         AddField("driver_id", FieldType.Int);

         AddField("event_size", FieldType.Decimal);

         AddField("event_filename", FieldType.String);
         AddField("event_image_filename", FieldType.String);

         AddField("record_date", FieldType.Datetime);
         AddField("record_date_local", FieldType.Datetime);

         AddField("download_date", FieldType.Datetime);

         AddField("valid_gps_line", FieldType.Bit);

         AddField("speed_max", FieldType.Decimal);
         AddField("speed_avg", FieldType.Decimal);

         AddField("transfer_status", FieldType.Bit);
         AddField("decrypt_status", FieldType.Bit);
         AddField("imported", FieldType.Bit);
         AddField("imported_xml", FieldType.Bit);
      }

      protected override bool ManipulateData()
      {
         DataColumn dc = new DataColumn("event_status", typeof(int));
         this.TableSource.Columns.Add(dc);

         foreach (DataRow dr in this.TableSource.Rows)
         {
            // Low priority is checked first, so a low priority event is NotSent even when it is
            // new. Otherwise is_new_event equal to 0 gives Viewed, and anything else gives New.
            // Both columns are read here although neither is exported.
            if (Conversion.ToInteger(dr["event_priority"], 0) == (int)GlobalSettings.EventPriority.Low)
            {
               dr["event_status"] = (int)GlobalSettings.EventStatus.NotSent;
               continue;
            }

            if (Conversion.ToInteger(dr["is_new_event"], 0) == 0)
            {
               dr["event_status"] = (int)GlobalSettings.EventStatus.Viewed;
               continue;
            }

            dr["event_status"] = (int)GlobalSettings.EventStatus.New;
         }

         AddField("event_status", FieldType.Int);

         return true;
      }

      /// <summary>
      /// Passes through only the six listed types as their number; every other value becomes
      /// whatever Conversion.ToXmlInt gives for DBNull.
      /// </summary>
      private static string GetEventType(object eventType)
      {
         int evType = Conversion.ToInteger(eventType, 0);

         if (evType == (int)GlobalSettings.EventType.Proximity ||
             evType == (int)GlobalSettings.EventType.Shock ||
             evType == (int)GlobalSettings.EventType.Alarm ||
             evType == (int)GlobalSettings.EventType.DoorAlarm ||
             evType == (int)GlobalSettings.EventType.PowerOffAlarm ||
             evType == (int)GlobalSettings.EventType.ExternalInputAlarm)
         {
            return evType.ToString();
         }

         return Conversion.ToXmlInt(DBNull.Value);
      }

      #endregion
   }
}
