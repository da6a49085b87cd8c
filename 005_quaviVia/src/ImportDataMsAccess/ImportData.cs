/*
 * Copies data from an Access database into the program's own store, one table at a time. DoImport
 * opens a single OLE DB connection and calls each private step in a fixed sequence, so devices,
 * vehicles and drivers are imported before the link, event, GPS and transfer-log tables that carry
 * their ids. Each step follows the same pattern: it describes the fields with
 * ImportTable.AddFieldName, builds a Jet SQL select, then passes the query, a name and a target,
 * together with the shared connection, to ImportTable.DoImport. Some fields go through small
 * converter methods that rewrite source codes before import.
 */
using System;
using quaviVia.Database;
using quaviVia.Gps;
using quaviVia.Settings;

namespace quaviVia.ImportDataMsAccess
{
   /// <summary>
   /// Holds no state of its own. Each step creates its own ImportTable, and only the Database
   /// object is shared across steps.
   /// </summary>
   public class ImportData
   {
      enum FieldType
      {
         Key,
         String,
         Int,
         Decimal,
         Bit,
         Datetime
      };

      /// <summary>
      /// Steps run in the order below. The console label printed before each call shows which step
      /// was running if a later call throws.
      /// </summary>
      public void DoImport(string dbPath)
      {
         // Builds a Jet 4.0 OLE DB connection string for the Access file at dbPath, which is
         // inserted into the string as given.
         string dbConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbPath + ";Jet OLEDB:Database Password=<database-password>;";
         // This one connection object serves every step and is passed down to each
         // ImportTable.DoImport call.
         Database.Database objDB = new Database.Database(dbConnString, Database.Database.ConnType.OleDb);

         // Console output is the only progress report here, and each label matches the method
         // called right after it.
         Console.WriteLine("ImportCompanyLocation");
         this.ImportCompanyLocation(objDB);
         
         Console.WriteLine("ImportDevices");
         this.ImportDevices(objDB);

         Console.WriteLine("ImportDevicesConfiguration");
         this.ImportDevicesConfiguration(objDB);

         Console.WriteLine("ImportVehicles");
         this.ImportVehicles(objDB);

         Console.WriteLine("ImportDrivers");
         this.ImportDrivers(objDB);

         Console.WriteLine("ImportDevicesVehicles");
         this.ImportDevicesVehicles(objDB);

         Console.WriteLine("ImportDriversVehicles");
         this.ImportDriversVehicles(objDB);

         Console.WriteLine("ImportEvents");
         this.ImportEvents(objDB);

         Console.WriteLine("ImportEventsComments");
         this.ImportEventsComments(objDB);

         Console.WriteLine("ImportReviewsGroups");
         this.ImportReviewsGroups(objDB);

         Console.WriteLine("ImportReviews");
         this.ImportReviews(objDB);

         Console.WriteLine("ImportEventsReviews");
         this.ImportEventsReviews(objDB);

         Console.WriteLine("ImportGpsTracker");
         this.ImportGpsTracker(objDB);

         Console.WriteLine("ImportGpsTrackerDays");
         this.ImportGpsTrackerDays(objDB);

         Console.WriteLine("ImportGpsTrackerFiles");
         this.ImportGpsTrackerFiles(objDB);

         Console.WriteLine("ImportIgnition");
         this.ImportIgnition(objDB);

         Console.WriteLine("ImportRouters");
         this.ImportRouters(objDB);

         Console.WriteLine("ImportTransferLogs");
         this.ImportTransferLogs(objDB);

         Console.WriteLine("ImportTransferLogsInternal");
         this.ImportTransferLogsInternal(objDB);

         Console.WriteLine("ImportTransferLastVehicle");
         this.ImportTransferLastVehicle(objDB);

         // Called once, after the last step has returned.
         objDB.Clear();
      }

      /// <summary>
      /// Company and location data come from the single company table, with no key field and no
      /// ordering. In each AddFieldName call the second argument is the Access column name and the
      /// first is the import-side name. For example, ID in the devices_vehicles step is also that
      /// query's ORDER BY column.
      /// </summary>
      private void ImportCompanyLocation(Database.Database objDB)
      {
         var importer = new ImportTable();
         importer.AddFieldName("company_name", "company_title", ImportTable.FieldType.String);
         importer.AddFieldName("company_code", "company_code", ImportTable.FieldType.String);
         importer.AddFieldName("location_name", "location_title", ImportTable.FieldType.String);
         importer.AddFieldName("location_code", "location_code", ImportTable.FieldType.String);
         importer.AddFieldName("serial_number", "serial_numer", ImportTable.FieldType.String);
         importer.AddFieldName("serial_number_validated", "serial_number_validated", ImportTable.FieldType.Bit);

         // query
         var selectQuery = "select * from company";

         // import
         importer.DoImport(selectQuery, "MsAccess_Import_Company_Location", "company", objDB);
      }

      private void ImportDevices(Database.Database objDB)
      {
         var importer = new ImportTable();
         // Marked Key, unlike the device_id references in later steps, which are declared as plain
         // Int.
         importer.AddFieldName("device_id", "device_id", ImportTable.FieldType.Key);
         importer.AddFieldName("serial_number", "serial_number", ImportTable.FieldType.String);
         importer.AddFieldName("ip", "ip", ImportTable.FieldType.String);
         importer.AddFieldName("global_ip", "ip_global", ImportTable.FieldType.String);
         importer.AddFieldName("imported", "imported", ImportTable.FieldType.Bit);
         importer.AddFieldName("deleted", "deleted", ImportTable.FieldType.Bit);
         importer.AddFieldName("deleted_date", "deleted_date", ImportTable.FieldType.Datetime);
         importer.AddFieldName("firmware_version", "firmware_version", ImportTable.FieldType.Decimal);
         importer.AddFieldName("firmware_imported", "firmware_imported", ImportTable.FieldType.Bit);

         // query
         var selectQuery = "select * from devices ";
         selectQuery += "order by device_id ASC";

         // import
         importer.DoImport(selectQuery, "MsAccess_Import_Devices", "device", objDB);
      }

      /// <summary>
      /// The inner join with devices keeps only configuration rows whose device_id has a row in
      /// devices. Selecting only dc.* keeps the column names in line with the field list. The
      /// target "device" is the same one ImportDevices uses.
      /// </summary>
      private void ImportDevicesConfiguration(Database.Database objDB)
      {
         var importer = new ImportTable();
         importer.AddFieldName("device_id", "device_id", ImportTable.FieldType.Key);
         importer.AddFieldName("length_event_shock", "length_event_shock", ImportTable.FieldType.Int);
         importer.AddFieldName("length_event_panic", "length_event_panic", ImportTable.FieldType.Int);
         importer.AddFieldName("length_event_wire_panic", "length_event_wire_panic", ImportTable.FieldType.Int);
         importer.AddFieldName("length_event_door", "length_event_door", ImportTable.FieldType.Int);
         importer.AddFieldName("length_event_power_off", "length_event_power_off", ImportTable.FieldType.Int);
         importer.AddFieldName("length_event_alarm", "length_event_alarm", ImportTable.FieldType.Int);
         // Upload flags sit in Access as upload_* columns and are flipped by InvertUploadBit
         // instead of being copied as plain Bit. For example, upload_length_event 1 becomes
         // length_event_uploaded 0.
         importer.AddFieldName("length_event_uploaded", "upload_length_event", this.InvertUploadBit);
         importer.AddFieldName("led_on_shock", "led_on_shock", ImportTable.FieldType.Bit);
         importer.AddFieldName("led_on_panic", "led_on_panic", ImportTable.FieldType.Bit);
         importer.AddFieldName("led_on_wire_panic", "led_on_wire_panic", ImportTable.FieldType.Bit);
         importer.AddFieldName("led_on_door", "led_on_door", ImportTable.FieldType.Bit);
         importer.AddFieldName("led_on_power_off", "led_on_power_off", ImportTable.FieldType.Bit);
         importer.AddFieldName("led_on_alarm", "led_on_alarm", ImportTable.FieldType.Bit);
         importer.AddFieldName("led_on_uploaded", "upload_led_on", this.InvertUploadBit);
         importer.AddFieldName("gforce_value", "gforce_value", ImportTable.FieldType.Decimal);
         importer.AddFieldName("gforce_value_uploaded", "upload_gforce_value", this.InvertUploadBit);
         importer.AddFieldName("imported", "imported", ImportTable.FieldType.Bit);

         // query
         var selectQuery = "select dc.* ";
         selectQuery += "from (devices_configuration as dc ";
         selectQuery += "inner join devices as d on (d.device_id = dc.device_id)) ";

         // import
         importer.DoImport(selectQuery, "MsAccess_Import_Devices_Configuration", "device", objDB);
      }

      /// <summary>
      /// Converts the value with Conversion.ToXmlBit, then swaps "1" and "0". Any other string is
      /// returned exactly as ToXmlBit produced it.
      /// </summary>
      private string InvertUploadBit(object bit)
      {
         var value = Conversion.ToXmlBit(bit);

         if (value == "1")
         {
            return "0";
         }

         if (value == "0")
         {
            return "1";
         }

         return value;
      }
      
      /// <summary>
      /// Vehicles are read in ascending vehicle_id order, and the Access description column feeds
      /// the comments field.
      /// </summary>
      private void ImportVehicles(Database.Database objDB)
      {
         var importer = new ImportTable();
         importer.AddFieldName("vehicle_id", "vehicle_id", ImportTable.FieldType.Key);
         importer.AddFieldName("vehicle_name", "vehicle_name", ImportTable.FieldType.String);
         // Assignation types are renumbered by InverVehicleAssignationType instead of being
         // copied.
         importer.AddFieldName("vehicle_assignation_type", "vehicle_assignation_type", InverVehicleAssignationType);
         importer.AddFieldName("comments", "description", ImportTable.FieldType.String);
         importer.AddFieldName("imported", "imported", ImportTable.FieldType.Bit);
         importer.AddFieldName("deleted", "deleted", ImportTable.FieldType.Bit);
         importer.AddFieldName("deleted_date", "deleted_date", ImportTable.FieldType.Datetime);

         // query
         var selectQuery = "select * from vehicles ";
         selectQuery += "order by vehicle_id ASC";

         // import
         importer.DoImport(selectQuery, "MsAccess_Import_Vehicles", "vehicle", objDB);
      }

      /// <summary>
      /// Rotates codes on the string from Conversion.ToXmlInt: 1 becomes 2, 2 becomes 3 and 3
      /// becomes 1, so a source value of 3 is imported as 1. Any other string passes through
      /// unchanged. Because the rotation is a permutation, distinct source codes stay distinct.
      /// </summary>
      private static string InverVehicleAssignationType(object type)
      {
         var value = Conversion.ToXmlInt(type);
         
         if (value == "1")
         {
            return "2";
         }

         if (value == "2")
         {
            return "3";
         }

         if (value == "3")
         {
            return "1";
         }

         return value;
      }

      /// <summary>
      /// Drivers are read in ascending driver_id order. The licence, department and other_info
      /// columns feed licence_id, position and comments.
      /// </summary>
      private void ImportDrivers(Database.Database objDB)
      {
         var importer = new ImportTable();
         importer.AddFieldName("driver_id", "driver_id", ImportTable.FieldType.Key);
         // The title is derived from the numeric gender column rather than copied.
         importer.AddFieldName("title", "gender", GetDriverTitle);
         importer.AddFieldName("first_name", "first_name", ImportTable.FieldType.String);
         importer.AddFieldName("last_name", "last_name", ImportTable.FieldType.String);
         importer.AddFieldName("birthdate", "birthdate", ImportTable.FieldType.Datetime);
         importer.AddFieldName("licence_id", "licence", ImportTable.FieldType.String);
         importer.AddFieldName("position", "department", ImportTable.FieldType.String);
         importer.AddFieldName("comments", "other_info", ImportTable.FieldType.String);
         importer.AddFieldName("imported", "imported", ImportTable.FieldType.Bit);
         importer.AddFieldName("deleted", "deleted", ImportTable.FieldType.Bit);
         importer.AddFieldName("deleted_date", "deleted_date", ImportTable.FieldType.Datetime);

         // query
         var selectQuery = "select * from drivers ";
         selectQuery += "order by driver_id ASC";

         // import
         importer.DoImport(selectQuery, "MsAccess_Import_Drivers", "driver", objDB);
      }

      /// <summary>
      /// Maps gender code 1 to "Mr." and 2 to "Mrs.". Any other integer, including 0, yields an
      /// empty string.
      /// </summary>
      private static string GetDriverTitle(object gender)
      {
         var value = Conversion.ToInteger(gender, 0);

         if (value == 1)
         {
            return "Mr.";
         }
         
         if (value == 2)
         {
            return "Mrs.";
         }
         
         return "";
      }

      /// <summary>
      /// Device-vehicle link rows keep the Access ID as their key and carry the assignment period
      /// as start and end dates.
      /// </summary>
      private void ImportDevicesVehicles(Database.Database objDB)
      {
         var importer = new ImportTable();
         importer.AddFieldName("device_vehicle_id", "ID", ImportTable.FieldType.Key);
         importer.AddFieldName("device_id", "device_id", ImportTable.FieldType.Int);
         importer.AddFieldName("vehicle_id", "vehicle_id", ImportTable.FieldType.Int);
         importer.AddFieldName("assigned", "assigned", ImportTable.FieldType.Bit);
         importer.AddFieldName("assigned_date_start", "assigned_date_start", ImportTable.FieldType.Datetime);
         importer.AddFieldName("assigned_date_end", "assigned_date_end", ImportTable.FieldType.Datetime);
         importer.AddFieldName("imported", "imported", ImportTable.FieldType.Bit);

         // query
         var selectQuery = "select * from devices_vehicles ";
         selectQuery += "order by ID ASC";

         // import
         importer.DoImport(selectQuery, "MsAccess_Import_Devices_Vehicles", "devices_vehicles", objDB);
      }

      /// <summary>
      /// Same shape as the device-vehicle link import, for drivers. Both link steps run after the
      /// device, vehicle and driver tables.
      /// </summary>
      private void ImportDriversVehicles(Database.Database objDB)
      {
         var importer = new ImportTable();
         importer.AddFieldName("driver_vehicle_id", "ID", ImportTable.FieldType.Key);
         importer.AddFieldName("driver_id", "driver_id", ImportTable.FieldType.Int);
         importer.AddFieldName("vehicle_id", "vehicle_id", ImportTable.FieldType.Int);
         importer.AddFieldName("assigned", "assigned", ImportTable.FieldType.Bit);
         importer.AddFieldName("assigned_date_start", "assigned_date_start", ImportTable.FieldType.Datetime);
         importer.AddFieldName("assigned_date_end", "assigned_date_end", ImportTable.FieldType.Datetime);
         importer.AddFieldName("imported", "imported", ImportTable.FieldType.Bit);

         // query
         var selectQuery = "select * from drivers_vehicles ";
         selectQuery += "order by ID ASC";

         // import
         importer.DoImport(selectQuery, "MsAccess_Import_Drivers_Vehicles", "drivers_vehicles", objDB);
      }

      /// <summary>
      /// Only events with non-zero transfer and decrypt status, a non-empty file name and deleted =
      /// 0 are read. The comment and review steps repeat these four conditions, so their rows
      /// belong to the same set of events.
      /// </summary>
      private void ImportEvents(Database.Database objDB)
      {
         var importer = new ImportTable();
         importer.AddFieldName("event_id", "event_id", ImportTable.FieldType.Key);
         // The Access event_type column goes through GetEventType, which keeps only known
         // single-bit codes.
         importer.AddFieldName("type_id", "event_type", this.GetEventType);
         importer.AddFieldName("device_id", "device_id", ImportTable.FieldType.Int);
         importer.AddFieldName("vehicle_id", "vehicle_id", ImportTable.FieldType.Int);
         importer.AddFieldName("driver_id", "driver_id", ImportTable.FieldType.Int);
         importer.AddFieldName("event_size", "event_size", ImportTable.FieldType.Decimal);
         importer.AddFieldName("event_filename", "event_filename", ImportTable.FieldType.String);
         importer.AddFieldName("event_image_filename", "event_image_filename", ImportTable.FieldType.String);
         importer.AddFieldName("record_date", "record_date", ImportTable.FieldType.Datetime);
         importer.AddFieldName("record_date_local", "record_date_local", ImportTable.FieldType.Datetime);
         importer.AddFieldName("download_date", "download_date", ImportTable.FieldType.Datetime);
         importer.AddFieldName("valid_gps_line", "valid_gps_line", ImportTable.FieldType.Bit);
         importer.AddFieldName("speed_max", "speed_max", ImportTable.FieldType.Decimal);
         importer.AddFieldName("speed_avg", "speed_avg", ImportTable.FieldType.Decimal);
         importer.AddFieldName("transfer_status", "transfer_status", ImportTable.FieldType.Bit);
         importer.AddFieldName("decrypt_status", "decrypt_status", ImportTable.FieldType.Bit);
         importer.AddFieldName("imported", "imported", ImportTable.FieldType.Bit);
         importer.AddFieldName("imported_xml", "imported_xml", ImportTable.FieldType.Bit);
         importer.AddFieldName("event_priority", "event_priority", ImportTable.FieldType.Int);
         // The Access has_reviews flag feeds reviews_or_comments.
         importer.AddFieldName("reviews_or_comments", "has_reviews", ImportTable.FieldType.Bit);
         importer.AddFieldName("is_highlighted", "is_highlighted", ImportTable.FieldType.Bit);

         // query
         var selectQuery = "select * from events ";
         // Under SQL rules a null status makes the <> comparison unknown, so rows with a null
         // transfer_status or decrypt_status are also left out.
         selectQuery += "where transfer_status <> 0 and decrypt_status <> 0 and ";
         selectQuery += "event_filename <> '' and deleted = 0 ";
         selectQuery += "order by event_id ASC";

         // import
         importer.DoImport(selectQuery, "MsAccess_Import_Events", "events", objDB);
      }

      /// <summary>
      /// Accepts only 1, 2, 4, 8, 16 and 32, each a single bit. A combined value such as 3 (1 + 2),
      /// or 0, becomes the string Conversion.ToXmlInt gives for DBNull, the same as a null source
      /// column.
      /// </summary>
      private string GetEventType(object eventType)
      {
         int value = Conversion.ToInteger(eventType, 0);

         if (value == 1 ||
             value == 2 ||
             value == 4 ||
             value == 8 ||
             value == 16 ||
             value == 32)
         {
            return value.ToString();
         }
         
         return Conversion.ToXmlInt(DBNull.Value);
      }

      /// <summary>
      /// The inner join with events and the repeated event filter keep only comments whose event
      /// passes the ImportEvents conditions. Comments on deleted or undecrypted events are skipped.
      /// </summary>
      private void ImportEventsComments(Database.Database objDB)
      {
         var importer = new ImportTable();
         importer.AddFieldName("comment_id", "comment_id", ImportTable.FieldType.Key);
         importer.AddFieldName("event_id", "event_id", ImportTable.FieldType.Int);
         importer.AddFieldName("comment", "comment", ImportTable.FieldType.String);

         // query
         var selectQuery = "select ec.* from (events_comments AS ec ";
         selectQuery += "inner join events as e ON (ec.event_id = e.event_id)) ";
         selectQuery += "where e.transfer_status <> 0 and e.decrypt_status <> 0 and ";
         selectQuery += "e.event_filename <> '' and e.deleted = 0 ";

         // import
         importer.DoImport(selectQuery, "MsAccess_Import_Events_Comments", "events_comments", objDB);
      }

      /// <summary>
      /// Runs before ImportReviews, whose rows carry a group_id column.
      /// </summary>
      private void ImportReviewsGroups(Database.Database objDB)
      {
         var importer = new ImportTable();
         importer.AddFieldName("group_id", "group_id", ImportTable.FieldType.Key);
         importer.AddFieldName("group_name", "group_name", ImportTable.FieldType.String);
         importer.AddFieldName("group_type", "group_type", ImportTable.FieldType.Int);
         
         // query
         var selectQuery = "select * from reviews_groups";

         // import
         importer.DoImport(selectQuery, "MsAccess_Import_Reviews_Groups", "reviews_groups", objDB);
      }

      private void ImportReviews(Database.Database objDB)
      {
         var importer = new ImportTable();
         importer.AddFieldName("review_id", "review_id", ImportTable.FieldType.Key);
         importer.AddFieldName("group_id", "group_id", ImportTable.FieldType.Int);
         importer.AddFieldName("review_name", "review_name", ImportTable.FieldType.String);
         importer.AddFieldName("review_order", "review_order", ImportTable.FieldType.Int);
         
         // query
         var selectQuery = "select * from reviews";

         // import
         importer.DoImport(selectQuery, "MsAccess_Import_Reviews", "reviews", objDB);
      }

      /// <summary>
      /// No field is marked Key in this step. Both inner joins drop rows whose event or review has
      /// no matching row, and the event filter matches the one in ImportEvents.
      /// </summary>
      private void ImportEventsReviews(Database.Database objDB)
      {
         var importer = new ImportTable();
         importer.AddFieldName("event_id", "event_id", ImportTable.FieldType.Int);
         importer.AddFieldName("review_id", "review_id", ImportTable.FieldType.Int);
         importer.AddFieldName("imported", "imported", ImportTable.FieldType.Bit);
         
         // query
         var selectQuery = "select er.* from ((events_reviews AS er ";
         selectQuery += "inner join events as e ON (er.event_id = e.event_id)) ";
         selectQuery += "inner join reviews as r ON (er.review_id = r.review_id)) ";
         selectQuery += "where e.transfer_status <> 0 and e.decrypt_status <> 0 and ";
         selectQuery += "e.event_filename <> '' and e.deleted = 0 ";

         // import
         importer.DoImport(selectQuery, "MsAccess_Import_Events_Reviews", "events_reviews", objDB);
      }

      /// <summary>
      /// Only rows with valid_gps_signal = 1 inside the date window below are read. gps_tracker_id
      /// sets the order but is not itself imported.
      /// </summary>
      private void ImportGpsTracker(Database.Database objDB)
      {
         var importer = new ImportTable();
         importer.AddFieldName("vehicle_id", "vehicle_id", ImportTable.FieldType.Int);
         importer.AddFieldName("gps_date", "gps_date", ImportTable.FieldType.Datetime);
         importer.AddFieldName("latitude", "latitude", ImportTable.FieldType.Decimal);
         importer.AddFieldName("longitude", "longitude", ImportTable.FieldType.Decimal);
         importer.AddFieldName("speed", "speed", ImportTable.FieldType.Decimal);
         importer.AddFieldName("distance", "distance", ImportTable.FieldType.Decimal);
         importer.AddFieldName("imported", "imported", ImportTable.FieldType.Bit);

         // query
         var selectQuery = "select * from gps_tracker ";
         selectQuery += "where valid_gps_signal is not null and valid_gps_signal = 1 ";
         // DateDiff('d', gps_date, Date()) counts calendar days back from today. A gps_date 25
         // days back gives 25 and is excluded, 20 days back gives 20 and is kept, and a future
         // date gives a negative number and is also kept.
         selectQuery += "and DateDiff('d', gps_date, Date()) <= 20 ";
         selectQuery += "order by gps_tracker_id asc";

         // import
         importer.DoImport(selectQuery, "MsAccess_Import_Gps_Tracker", "gps_tracker", objDB);
      }

      /// <summary>
      /// Daily summaries are read in full, with no date window, unlike gps_tracker.
      /// </summary>
      private void ImportGpsTrackerDays(Database.Database objDB)
      {
         var importer = new ImportTable();
         importer.AddFieldName("gps_tracker_id", "gps_tracker_id", ImportTable.FieldType.Key);
         importer.AddFieldName("vehicle_id", "vehicle_id", ImportTable.FieldType.Int);
         importer.AddFieldName("driver_id", "driver_id", ImportTable.FieldType.Int);
         importer.AddFieldName("gps_date", "gps_date", ImportTable.FieldType.Datetime);
         importer.AddFieldName("max_speed", "max_speed", ImportTable.FieldType.Decimal);
         importer.AddFieldName("avg_speed", "avg_speed", ImportTable.FieldType.Decimal);
         importer.AddFieldName("distance", "distance", ImportTable.FieldType.Decimal);
         importer.AddFieldName("imported", "imported", ImportTable.FieldType.Bit);

         // query
         var selectQuery = "select * from gps_tracker_days ";
         selectQuery += "order by gps_tracker_id ASC";

         // import
         importer.DoImport(selectQuery, "MsAccess_Import_Gps_Tracker_Days", "gps_tracker_days", objDB);
      }

      /// <summary>
      /// Per-file GPS summaries are read in full in id order. Both the first and last dates and
      /// their _local counterparts are copied.
      /// </summary>
      private void ImportGpsTrackerFiles(Database.Database objDB)
      {
         var importer = new ImportTable();
         importer.AddFieldName("gps_tracker_id", "gps_tracker_id", ImportTable.FieldType.Key);
         importer.AddFieldName("device_id", "device_id", ImportTable.FieldType.Int);
         importer.AddFieldName("vehicle_id", "vehicle_id", ImportTable.FieldType.Int);
         importer.AddFieldName("first_date", "first_date", ImportTable.FieldType.Datetime);
         importer.AddFieldName("first_date_local", "first_date_local", ImportTable.FieldType.Datetime);
         importer.AddFieldName("last_date", "last_date", ImportTable.FieldType.Datetime);
         importer.AddFieldName("last_date_local", "last_date_local", ImportTable.FieldType.Datetime);
         importer.AddFieldName("file_name", "file_name", ImportTable.FieldType.String);
         importer.AddFieldName("speed_max", "speed_max", ImportTable.FieldType.Decimal);
         importer.AddFieldName("speed_avg", "speed_avg", ImportTable.FieldType.Decimal);
         importer.AddFieldName("total_distance", "total_distance", ImportTable.FieldType.Decimal);
         importer.AddFieldName("total_good_coordinates", "total_good_coordinates", ImportTable.FieldType.Int);
         importer.AddFieldName("total_bad_coordinates", "total_bad_coordinates", ImportTable.FieldType.Int);
         importer.AddFieldName("deleted", "deleted", ImportTable.FieldType.Bit);
         importer.AddFieldName("deleted_date", "deleted_date", ImportTable.FieldType.Datetime);
         importer.AddFieldName("imported", "imported", ImportTable.FieldType.Bit);

         // query
         var selectQuery = "select * from gps_tracker_files ";
         selectQuery += "order by gps_tracker_id ASC";

         // import
         importer.DoImport(selectQuery, "MsAccess_Import_Gps_Tracker_Files", "gps_tracker_files", objDB);
      }

      /// <summary>
      /// Ignition rows use the same 20-day window as ImportGpsTracker, applied here to record_date.
      /// </summary>
      private void ImportIgnition(Database.Database objDB)
      {
         var importer = new ImportTable();
         importer.AddFieldName("ignition_id", "ignition_id", ImportTable.FieldType.Key);
         importer.AddFieldName("vehicle_id", "vehicle_id", ImportTable.FieldType.Int);
         importer.AddFieldName("driver_id", "driver_id", ImportTable.FieldType.Int);
         importer.AddFieldName("ignition_type", "ignition_type", GetIgnitionType);
         importer.AddFieldName("record_date", "record_date", ImportTable.FieldType.Datetime);
         importer.AddFieldName("record_date_local", "record_date_local", ImportTable.FieldType.Datetime);
         importer.AddFieldName("download_date", "download_date", ImportTable.FieldType.Datetime);
         importer.AddFieldName("imported", "imported", ImportTable.FieldType.Bit);

         // query
         var selectQuery = "select * from ignition_info ";
         // A record_date 21 days back gives 21 and is dropped, while one exactly 20 days back is
         // kept.
         selectQuery += "where DateDiff('d', record_date, Date()) <= 20 ";
         selectQuery += "order by ignition_id ASC";

         // import
         importer.DoImport(selectQuery, "MsAccess_Import_Ignition", "ignition", objDB);
      }

      /// <summary>
      /// Accepts only 1, 2 and 3. A value such as 0 or 4 becomes the DBNull representation from
      /// Conversion.ToXmlInt.
      /// </summary>
      private string GetIgnitionType(object ignitionType)
      {
         int value = Conversion.ToInteger(ignitionType, 0);

         if (value >= 1 && value <= 3)
         {
            return value.ToString();
         }
         
         return Conversion.ToXmlInt(DBNull.Value);
      }

      private void ImportRouters(Database.Database objDB)
      {
         var importer = new ImportTable();
         importer.AddFieldName("router_id", "router_id", ImportTable.FieldType.Key);
         importer.AddFieldName("mac_address", "mac_address", ImportTable.FieldType.String);
         importer.AddFieldName("router_name", "router_name", ImportTable.FieldType.String);
         importer.AddFieldName("deleted", "deleted", ImportTable.FieldType.Bit);
         importer.AddFieldName("imported", "imported", ImportTable.FieldType.Bit);

         // query
         var selectQuery = "select * from routers ";
         selectQuery += "order by router_id ASC";

         // import
         importer.DoImport(selectQuery, "MsAccess_Import_Routers", "routers", objDB);
      }

      /// <summary>
      /// Transfer logs are read in ascending log_id order. log_date feeds end_date, and
      /// skipped_door_files feeds skipped_files.
      /// </summary>
      private void ImportTransferLogs(Database.Database objDB)
      {
         var importer = new ImportTable();
         importer.AddFieldName("log_id", "log_id", ImportTable.FieldType.Key);
         importer.AddFieldName("device_id", "device_id", ImportTable.FieldType.Int);
         importer.AddFieldName("vehicle_id", "vehicle_id", ImportTable.FieldType.Int);
         importer.AddFieldName("driver_id", "driver_id", ImportTable.FieldType.Int);
         importer.AddFieldName("router_id", "router_id", ImportTable.FieldType.Int);
         importer.AddFieldName("start_date", "start_date", ImportTable.FieldType.Datetime);
         importer.AddFieldName("end_date", "log_date", ImportTable.FieldType.Datetime);
         importer.AddFieldName("good_files", "good_files", ImportTable.FieldType.Int);
         importer.AddFieldName("bad_files", "bad_files", ImportTable.FieldType.Int);
         importer.AddFieldName("interrupted_files", "interrupted_files", ImportTable.FieldType.Int);
         importer.AddFieldName("skipped_files", "skipped_door_files", ImportTable.FieldType.Int);
         importer.AddFieldName("transfer_type", "transfer_type", GetTransferType);
         // The byte totals are the only fields in this class declared as BigInt.
         importer.AddFieldName("total_bytes_before_transfer", "total_bytes_before_transfer", ImportTable.FieldType.BigInt);
         importer.AddFieldName("total_bytes_after_transfer", "total_bytes_after_transfer", ImportTable.FieldType.BigInt);
         importer.AddFieldName("max_rate", "max_rate", ImportTable.FieldType.Decimal);
         importer.AddFieldName("min_rate", "min_rate", ImportTable.FieldType.Decimal);
         importer.AddFieldName("avg_rate", "avg_rate", ImportTable.FieldType.Decimal);
         importer.AddFieldName("gps_valid", "gps_valid", ImportTable.FieldType.Bit);
         importer.AddFieldName("gps_start_date", "gps_start_date", ImportTable.FieldType.Datetime);
         importer.AddFieldName("gps_end_date", "gps_end_date", ImportTable.FieldType.Datetime);
         importer.AddFieldName("gps_total_good_coordinates", "gps_total_good_coordinates", ImportTable.FieldType.Int);
         importer.AddFieldName("gps_total_bad_coordinates", "gps_total_bad_coordinates", ImportTable.FieldType.Int);
         importer.AddFieldName("imported", "imported", ImportTable.FieldType.Bit);

         // query
         var selectQuery = "select * from transfer_logs ";
         selectQuery += "order by log_id ASC";

         // import
         importer.DoImport(selectQuery, "MsAccess_Import_Transfer_Logs", "transfer_logs", objDB);
      }

      /// <summary>
      /// The comparison ignores case, so "usb", "Usb" and "USB" all become "Import". Every other
      /// string from Conversion.ToXmlString is returned unchanged.
      /// </summary>
      private static string GetTransferType(object transferType)
      {
         var value = Conversion.ToXmlString(transferType);

         if (value.ToUpper() == "USB")
         {
            value = "Import";
         }

         return value;
      }

      /// <summary>
      /// Internal logs map the Access log column to internal_log and keep transfer_status as Int,
      /// not as Bit the way ImportEvents does.
      /// </summary>
      private void ImportTransferLogsInternal(Database.Database objDB)
      {
         var importer = new ImportTable();
         importer.AddFieldName("log_id", "log_id", ImportTable.FieldType.Key);
         importer.AddFieldName("device_id", "device_id", ImportTable.FieldType.Int);
         importer.AddFieldName("log_date", "log_date", ImportTable.FieldType.Datetime);
         importer.AddFieldName("internal_log", "log", ImportTable.FieldType.String);
         importer.AddFieldName("transfer_status", "transfer_status", ImportTable.FieldType.Int);
         importer.AddFieldName("imported", "imported", ImportTable.FieldType.Bit);

         // query
         var selectQuery = "select * from transfer_logs_internal ";
         selectQuery += "order by log_id ASC";

         // import
         importer.DoImport(selectQuery, "MsAccess_Import_Transfer_Logs_Internal", "transfer_logs_internal", objDB);
      }

      /// <summary>
      /// Groups transfer_logs into one row per vehicle holding its latest log_date. A vehicle with
      /// logs on three days yields a single row with the last of those dates. Rows with a null
      /// vehicle_id are removed before grouping.
      /// </summary>
      private void ImportTransferLastVehicle(Database.Database objDB)
      {
         var importer = new ImportTable();
         importer.AddFieldName("vehicle_id", "vehicle_id", ImportTable.FieldType.Key);
         importer.AddFieldName("last_log_date", "last_log_date", ImportTable.FieldType.Datetime);

         // query
         var selectQuery = "select vehicle_id, ";
         // The AS alias gives the aggregate the name last_log_date, which the field list above
         // expects.
         selectQuery += "MAX(log_date) AS last_log_date ";
         selectQuery += "FROM transfer_logs ";
         selectQuery += "WHERE vehicle_id IS NOT NULL ";
         selectQuery += "GROUP BY vehicle_id ";
         selectQuery += "ORDER BY vehicle_id ASC ";

         // import
         importer.DoImport(selectQuery, "MsAccess_Import_Transfer_Last_Vehicle", "transfer_last_vehicle", objDB);
      }
   }
}
