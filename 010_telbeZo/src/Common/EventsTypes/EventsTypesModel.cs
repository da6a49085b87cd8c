/*
 * Builds the list of selectable event types in the shared data set's "EventsTypes" table,
 * optionally annotates each with a count from the "TotalEvents" table, and turns the user's
 * selection into XML. Load must run first because it clears and refills the rows that every other
 * member reads. The FleetID and FleetType setters must be called before LoadTotalEvents, since
 * that method reads them to build its query parameters. Once the counts arrive, LoadTotalEvents
 * sets ShowTotalEvents, which the grid uses to append counts to names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using quaviVia.Settings;

namespace telbeZo.Common.EventsTypes
{
    class EventsTypesModel
    {
        private DataSet DataSource;

        /// <summary>
        /// Starts as null in the constructor, and no member sets it back to null, so after one
        /// FleetID assignment the counts stay scoped to a fleet.
        /// </summary>
        private int? fleetID;
        private FleetType fleetType;

        private bool showTotalEvents;

        public DataTable EventsTypesSource
        {
            get
            {
                return DataSource.Tables["EventsTypes"];
            }
        }
        private DataTable TotalEventsSource
        {
            get
            {
                return DataSource.Tables["TotalEvents"];
            }
        }

        public int FleetID
        {
            set
            {
                fleetID = value;
            }
        }
        public FleetType FleetType
        {
            set
            {
                fleetType = value;
            }
        }

        public bool ShowTotalEvents
        {
            get
            {
                return showTotalEvents;
            }
        }

        public string XmlSelected
        {
            get
            {
                string result = String.Empty;
                List<DataRow> lines = EventsTypesSource.AsEnumerable().Where(Line => Line.GetValue<bool>("selected").Value).ToList();
                // An empty string comes back both when nothing is selected and when every row is
                // selected, so only a partial selection yields XML. For example, two selected rows
                // with types 2 and 8 give ROOT with two events_types elements whose event_type
                // attributes are 2 and 8.
                if (lines.Count != 0 && lines.Count != EventsTypesSource.Rows.Count)
                {
                    System.IO.StringWriter stringWriter = new System.IO.StringWriter();
                    XmlTextWriter xmlTextWriter = new XmlTextWriter(stringWriter);
                    xmlTextWriter.WriteStartElement("ROOT");
                    foreach (DataRow line in lines)
                    {
                        xmlTextWriter.WriteStartElement("events_types");
                        xmlTextWriter.WriteStartAttribute("event_type");
                        xmlTextWriter.WriteString(line.GetValue<int>("event_type").Value.ToString());
                        xmlTextWriter.WriteEndAttribute();
                        xmlTextWriter.WriteEndElement();
                    }
                    xmlTextWriter.WriteEndElement();
                    result = stringWriter.ToString();
                    // close
                    xmlTextWriter.Close();
                    stringWriter.Close();
                }
                // This runs after the result is fixed, so an empty selection returns an empty
                // string and then reselects every row as a side effect of reading the property.
                if (lines.Count == 0) SelectAll(true);
                return result;
            }
        }

        public EventsTypesModel(DataSet DataSource)
        {
            this.DataSource = DataSource;
            this.fleetID = null;
        }

        public void Load()
        {
            // Clearing first means repeated calls rebuild the list rather than appending duplicate
            // rows.
            EventsTypesSource.Clear();

            #region default events

            BuildDefaultEvents(2, MainSettings.EventTypeShock);
            BuildDefaultEvents(130, MainSettings.EventTypePeriodic);
            BuildDefaultEvents(131, MainSettings.EventTypeSpeed);
			BuildDefaultEvents(132, MainSettings.EventTypeSuperSpeed);
			BuildDefaultEvents(4, MainSettings.EventTypePowerOff);
            BuildDefaultEvents(1, MainSettings.EventTypeDoor);
            BuildDefaultEvents(8, MainSettings.EventTypePanic);
            BuildDefaultEvents(32, MainSettings.EventTypeAlarm);
            List<object> param = new List<object>();
            param.Add(true);
            // Wire types from the database are added to the same table between the fixed rows, so
            // row order depends on this call's position.
            DbEventsTypes.LoadEventsWireTypes(EventsTypesSource, param, false);
            if (MainSettings.EnableWirePanicEvents)
                BuildDefaultEvents(16, MainSettings.EventTypeWire);
            #endregion

            BuildDefaultEvents(134, MainSettings.EventTypeTelematics);
            BuildDefaultEvents(135, MainSettings.EventTypeSdw);
            BuildDefaultEvents(136, MainSettings.EventTypeFaceUnrecognized);
            BuildDefaultEvents(137, MainSettings.EventTypeFaceRecognized);
            BuildDefaultEvents(138, MainSettings.EventTypeDistractions);
			BuildDefaultEvents(139, MainSettings.EventTypeCoveredCamera);
			BuildDefaultEvents(140, MainSettings.EventTypeSeatbelt);
			// Every row added through BuildDefaultEvents starts selected; the state of rows loaded
			// from the database is set by that loader.
			BuildDefaultEvents(133, "Independent Extended Videos");
        }
        /// <summary>
        /// The method is async void, so callers cannot await it and it returns at the first await.
        /// Until that await completes, ShowTotalEvents stays false and no counts are written.
        /// </summary>
        public async void LoadTotalEvents()
        {
            bool success = true;

            List<object> param = new List<object>();
            param.Add(MainSettings.UserID);
            // The three slots after the user ID are device, company and other fleet. At most one
            // of them holds fleetID, and the trailing flag is true only when no fleet is set. For
            // example, fleetID 7 with Company gives UserID, DBNull, 7, DBNull, false.
            if (!fleetID.HasValue)
            {
                param.Add(DBNull.Value);
                param.Add(DBNull.Value);
                param.Add(DBNull.Value);
            }
            else
            {
                success = false;
                if (this.fleetType == FleetType.Devices)
                {
                    param.Add(fleetID.Value);
                    param.Add(DBNull.Value);
                    param.Add(DBNull.Value);
                }
                else if (this.fleetType == FleetType.Company)
                {
                    param.Add(DBNull.Value);
                    param.Add(this.fleetID.Value);
                    param.Add(DBNull.Value);
                }
                else
                {
                    param.Add(DBNull.Value);
                    param.Add(DBNull.Value);
                    param.Add(this.fleetID.Value);
                }
            }
            param.Add(success);
            await DbEventsTypes.LoadTotalEvents(TotalEventsSource, param);
            showTotalEvents = true;
            // The flag is set before the counts are copied in, so any grid redraw in between shows
            // the counts already stored in the rows.
            ApplyTotalEvents();
        }

        public void SelectAll(bool select)
        {
            foreach (DataRow Line in EventsTypesSource.Rows)
                Line["selected"] = select;
        }

        private void BuildDefaultEvents(int eventType, string eventName)
        {
            DataRow newRow = EventsTypesSource.NewRow();
            newRow["event_type"] = eventType;
            newRow["event_name"] = eventName;
            newRow["selected"] = true;
            EventsTypesSource.Rows.Add(newRow);
        }

        #region private

        private void ApplyTotalEvents()
        {
            foreach (DataRow Line in EventsTypesSource.Rows)
                Line["total_events"] = GetTotalEvents(Line);
        }

        /// <summary>
        /// Only the first TotalEvents row with a matching event_type is used, so duplicates are
        /// ignored; a type with no row gets 0.
        /// </summary>
        private int GetTotalEvents(DataRow EventsTypesLine)
        {
            int result = 0;
            List<DataRow> lines = TotalEventsSource.AsEnumerable().Where(TotalEventsLine => TotalEventsLine.GetValue<int>("event_type").Value == EventsTypesLine.GetValue<int>("event_type").Value).ToList();
            if(lines.Count() != 0)
                result = lines[0].GetValue<int>("total_events").Value;
            return result;
        }
       
        #endregion
    }
}
