/*
 * Imports the non-empty comments of events that pass the same status, file name and deleted
 * filters as ImportEvents, but without its check that event_id occurs once. Each comment is sent
 * as an events_comments element.
 */
using System;

using quaviVia.Database;
using quaviVia.Settings;

using Devart.Data.MySql;

namespace InstallBaseStation.Import
{
   internal class ImportEventsComments : ImportBase
   {
      #region PUBLIC

      public ImportEventsComments(Database objDB)
         : base(objDB)
      {
         this.query = "select ec.* from (";
         this.query += "events_comments AS ec ";
         this.query += "inner join events as e ON (ec.event_id = e.event_id)) ";
         this.query += "where e.transfer_status <> 0 and e.decrypt_status <> 0 and ";
         this.query += "e.event_filename <> '' and e.deleted = 0 and ";
         this.query += "ec.comment is not null and ec.comment <> '' ";

         this.spName = "MsAccess_Import_Events_Comments";

         this.xmlElement = "events_comments";

         // event_id uses Int conversion here rather than Key.
         AddField("event_id", FieldType.Int);
         AddField("comment", FieldType.String);
      }

      #endregion
   }
}
