/*
 * Builds one GPS event from player arguments, lists the stored GPS events of a tracker, and
 * inserts, deletes, plays or unlocks events through DbGpsTracker. Loading first fills the single
 * row of the Event_Gps table from the input parameters, then reloads Event_Gps_List using the
 * positional arguments from CreateDbList. SaveEvent reads that row back and turns its ids, times,
 * speeds, files and event ids into a fixed-order argument list. A successful insert or delete
 * reloads the list. Unlocking shows a modal dialog and reports which kind of lock was cleared
 * through OnUnlockGpsEvents.
 */
namespace telbeZo.Models.Gps.Tracker {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;
    using quaviVia.PlayerGps;
    using quaviVia.Settings;
    using telbeZo.DataSets;
    using telbeZo.Models.Events;
    using telbeZo.Modules.Events.Base;

    public class GpsTrackerCreateEventModel : BaseModel {
        /// <summary>
        /// Raised after a successful unlock: the argument is true when the row's own code was
        /// cleared, and false when the vehicle code was cleared on every row of that vehicle.
        /// </summary>
        internal delegate void OnUnlockEventsHandler(bool selectedEvent);
        internal event OnUnlockEventsHandler OnUnlockGpsEvents;

        /// <summary>
        /// Each access casts Parameter again and throws when it is missing or of another type, so
        /// loading and CreateDbList both need CreateEventLoadParams as the model's parameter.
        /// </summary>
        internal CreateEventLoadParams loadParams {
            get {
                CreateEventLoadParams functionReturnValue = Parameter as CreateEventLoadParams;
                if (functionReturnValue == null) {
                    throw new Exception("Invalid input params");
                }
                return functionReturnValue;
            }
        }
        internal DataTable EventGpsSource {
            get { return DataSource.Tables["Event_Gps"]; }
        }
        internal DataTable EventGpsListSource {
            get { return DataSource.Tables["Event_Gps_List"]; }
        }

        /// <summary>
        /// GpsCreateEvent provides the Event_Gps and Event_Gps_List tables that the two properties
        /// above look up by name.
        /// </summary>
        public GpsTrackerCreateEventModel() {
            DataSource = new GpsCreateEvent();
        }

        protected override bool LoadingData(object param = null) {
            // The new event row is built before the list is loaded; both read loadParams, so a
            // wrong parameter throws here before any table is filled.
            this.CreateGpsEvent(loadParams.gpsEventArgs);
            this.LoadGpsEvents();
            return true;
        }
        internal bool SaveEvent() {
            // CreateGpsEvent leaves exactly one row, so an empty table means loading has not run
            // and nothing is saved.
            if (EventGpsSource.Rows.Count == 0) {
                return false;
            }

            DataRow row = EventGpsSource.Rows[0];
            // The insert takes thirteen positional values in this order: user, device, vehicle and
            // driver ids, four times, maximum and average speed, comments, files XML and event
            // XML.
            List<object> DbList = new List<object>();
            DbList.Add(MainSettings.UserID);
            // A zero id is sent as DBNull instead of 0.
            if (row.GetValue<int>("device_id") != 0) {
                DbList.Add(row.GetValue<int>("device_id").Value);
            } else {
                DbList.Add(DBNull.Value);
            }
            if (row.GetValue<int>("vehicle_id") != 0) {
                DbList.Add(row.GetValue<int>("vehicle_id").Value);
            } else {
                DbList.Add(DBNull.Value);
            }
            if (row.GetValue<int>("driver_id") != 0) {
                DbList.Add(row.GetValue<int>("driver_id").Value);
            } else {
                DbList.Add(DBNull.Value);
            }
            DateTime startTime = default(DateTime);
            DateTime startTimeUtc = default(DateTime);
            DateTime endTime = default(DateTime);
            DateTime endTimeUtc = default(DateTime);
            // Both branches fill the start pair and then the end pair in the same slot order. With
            // UseLocalTime, the row values go into the second slot of each pair and their
            // ToUniversalTime result into the first. Otherwise the row values go first and their
            // ToLocalTime result second.
            if (MainSettings.UseLocalTime) {
                startTimeUtc = row.GetValue<DateTime>("start_time").Value;
                startTime = startTimeUtc.ToUniversalTime();
                endTimeUtc = row.GetValue<DateTime>("end_time").Value;
                endTime = endTimeUtc.ToUniversalTime();
            } else {
                startTime = row.GetValue<DateTime>("start_time").Value;
                startTimeUtc = startTime.ToLocalTime();
                endTime = row.GetValue<DateTime>("end_time").Value;
                endTimeUtc = endTime.ToLocalTime();
            }
            DbList.Add(startTime); DbList.Add(startTimeUtc); DbList.Add(endTime); DbList.Add(endTimeUtc);
            decimal ms;
            if (row["max_speed"] != DBNull.Value) {
                ms = row.GetValue<decimal>("max_speed").Value;
                // When UseMilesPerHour is off, the speed is multiplied by the kilometre-to-mile
                // factor and rounded to two decimals through a format and parse; for example, 100
                // becomes 62.1371192 and then 62.14.
                if (!MainSettings.UseMilesPerHour) {
                    decimal msMph = ms * 0.621371192m;
                    ms = decimal.Parse(msMph.ToString("#0.00"));
                }
                DbList.Add(ms);
            } else {
                DbList.Add(DBNull.Value);
            }
            if (row["avg_speed"] != DBNull.Value) {
                ms = row.GetValue<decimal>("avg_speed").Value;
                if (!MainSettings.UseMilesPerHour) {
                    ms = decimal.Parse((ms * 0.621371192m).ToString("#0.00"));
                }
                DbList.Add(ms);
            } else {
                DbList.Add(DBNull.Value);
            }
            //notes
            string comments = row.GetText("comments").Trim();
            // Comments made only of whitespace trim to empty and are sent as DBNull.
            if (comments != string.Empty) {
                DbList.Add(comments);
            } else {
                DbList.Add(DBNull.Value);
            }
            //gps files
            if (row["gps_files"] != DBNull.Value) {
                // The column holds the List<string> stored by CreateGpsEvent; an empty list gives
                // an empty string and so DBNull.
                string gpsFiles = CreateXmlGpsFiles(row["gps_files"] as List<string>);
                if (gpsFiles != string.Empty) {
                    DbList.Add(gpsFiles);
                } else {
                    DbList.Add(DBNull.Value);
                }
            } else {
                DbList.Add(DBNull.Value);
            }
            //event list
            if (row["event_list"] != DBNull.Value) {
                // The column holds the List<int> of event ids stored by CreateGpsEvent; an empty
                // list is sent as DBNull.
                string gpsEvents = CreateXmlEventList(row["event_list"] as List<int>);
                if (gpsEvents != string.Empty) {
                    DbList.Add(gpsEvents);
                } else {
                    DbList.Add(DBNull.Value);
                }
            } else {
                DbList.Add(DBNull.Value);
            }
            // The list is reloaded only after a successful insert, so a failed save leaves the
            // shown list as it was.
            bool success = DbGpsTracker.InsertGpsEvent(DbList);
            if (success) {
                this.LoadGpsEvents();
            }
            return success;
        }
        internal void PlayEvent(DataRow EventLine) {
            int eventID = EventLine.GetValue<int>("event_id").Value;
            SingleEventSearchParams spp = new SingleEventSearchParams(eventID, SearchEventType.Gps);
            // The single-event viewer opens before the row is updated. The changes below are made
            // to the in-memory row only, and this method itself writes nothing to the database.
            this.OpenSubModule(MainModule.EventSingleGps, spp);
            //reset event new
            if (EventLine.GetValue<bool>("event_new").Value) {
                EventLine["event_new"] = false;
            }
            // Status 1 becomes 2 when the event is played; any other status is left unchanged.
            if (EventLine.GetValue<int>("event_status").Value == 1) {
                EventLine["event_status"] = 2;
            }
        }
        internal bool DeleteEvent(DataRow EventLine) {
            int eventID = EventLine.GetValue<int>("event_id").Value;
            // Deleting sends only the user id and the event id.
            bool success = DbGpsTracker.DeleteGpsEvent(new List<object>() { MainSettings.UserID, eventID });
            if (success) {
                this.LoadGpsEvents();
            }
            return success;
        }

        internal bool UnlockEvent(DataRow EventLine) {
            // An event counts as locked only when a lock flag is set and its matching code is
            // non-empty; an event that is not locked returns true without showing the dialog.
            bool valid = EventLine.GetValue<bool>("event_locked").Value && EventLine.GetText("event_locked_code") != string.Empty
                || EventLine.GetValue<bool>("event_locked_vehicle").Value && EventLine.GetText("event_locked_vehicle_code") != string.Empty;
            if (!valid) {
                return true;
            }
            // Users of this account type skip the password and are treated as unlocked.
            if (MainSettings.UserAccountType == UserAccountType.BrivedorUser) {
                return true;
            }
            bool eventUnlocked = false;
            // The row's own code takes precedence over the vehicle code when both locks apply.
            string eventLockedCode = (EventLine.GetValue<bool>("event_locked").Value && EventLine.GetText("event_locked_code") != string.Empty) ? EventLine.GetText("event_locked_code") : EventLine.GetText("event_locked_vehicle_code");
            UCEventUnlock ucEventUnlock = new UCEventUnlock();
            // The handler runs only when the dialog raises OnUnlockEvent. It clears the codes in
            // the rows, so IsLockedEvent then returns false for them.
            ucEventUnlock.OnUnlockEvent += () => {
                eventUnlocked = true;
                if (EventLine.GetValue<bool>("event_locked").Value && EventLine.GetText("event_locked_code") != string.Empty) {
                    EventLine["event_locked_code"] = string.Empty;
                    if (this.OnUnlockGpsEvents != null) {
                        this.OnUnlockGpsEvents(true);
                    }
                } else {
                    //unlock all events by vehicleID
                    DataTable dt = EventLine.Table;
                    // Clears the vehicle code on every row of the same table with this vehicle_id;
                    // for example, unlocking one event of vehicle 7 unlocks every listed event of
                    // vehicle 7.
                    DataRow[] eventRows = dt.Select("vehicle_id = " + EventLine.GetValue<int>("vehicle_id").Value.ToString());
                    foreach (DataRow rowEvent in eventRows) {
                        rowEvent["event_locked_vehicle_code"] = string.Empty;
                    }
                    if (this.OnUnlockGpsEvents != null) {
                        this.OnUnlockGpsEvents(false);
                    }
                }
            };
            ucEventUnlock.EventPassword = eventLockedCode;
            // ShowDialog blocks until the dialog closes, so eventUnlocked already holds the
            // handler's result when it is returned.
            ucEventUnlock.ShowDialog();

            return eventUnlocked;
        }
        internal bool IsLockedEvent(DataRow EventLine) {
            // Uses the same lock test as UnlockEvent, so rows whose code an unlock has cleared
            // report false.
            return EventLine.GetValue<bool>("event_locked").Value && EventLine.GetText("event_locked_code") != string.Empty
                || EventLine.GetValue<bool>("event_locked_vehicle").Value && EventLine.GetText("event_locked_vehicle_code") != string.Empty;
        }

        private void CreateGpsEvent(PlayerGpsEventArgs gpsEvent) {
            //add events
            EventGpsSource.Clear();
            // Clearing first keeps exactly one row in the table, and SaveEvent reads it as row 0.
            EventGpsSource.Rows.Add(EventGpsSource.NewRow());
            DataRow row = EventGpsSource.Rows[0];
            // Missing ids and speeds are stored as DBNull, and SaveEvent sends null speeds on as
            // DBNull.
            if (gpsEvent.deviceID.HasValue) {
                row["device_id"] = gpsEvent.deviceID.Value;
            } else {
                row["device_id"] = DBNull.Value;
            }
            if (gpsEvent.vehicleID.HasValue) {
                row["vehicle_id"] = gpsEvent.vehicleID.Value;
            } else {
                row["vehicle_id"] = DBNull.Value;
            }
            if (gpsEvent.driverID.HasValue) {
                row["driver_id"] = gpsEvent.driverID.Value;
            } else {
                row["driver_id"] = DBNull.Value;
            }
            row["start_time"] = gpsEvent.startDate;
            row["end_time"] = gpsEvent.endDate;

            if (gpsEvent.maxSpeed.HasValue) {
                row["max_speed"] = gpsEvent.maxSpeed.Value;
            } else {
                row["max_speed"] = DBNull.Value;
            }
            if (gpsEvent.avgSpeed.HasValue) {
                row["avg_speed"] = gpsEvent.avgSpeed.Value;
            } else {
                row["avg_speed"] = DBNull.Value;
            }

            // The lists are stored as objects in the row and cast back to List<int> and
            // List<string> by SaveEvent.
            row["event_list"] = gpsEvent.EventList;
            row["gps_files"] = gpsEvent.GpsFiles;
        }
        private void LoadGpsEvents() {
            // The list is filtered by the tracker's fleet and date range from loadParams, not by
            // the values of the new event.
            List<object> argsList = this.CreateDbList();
            DbGpsTracker.LoadGpsEvents(EventGpsListSource, argsList);
        }
        /// <summary>
        /// Positional arguments for the event list view (CC_Event__Gps_View, in the Events screen's
        /// order); each slot, including the unused DBNull ones, must stay in this order and count.
        /// </summary>
        private List<object> CreateDbList() {
            TrackerLoadParams loadParams = this.loadParams.trackerLoadParams;
            List<object> DbList = new List<object>();

            //User ID
            DbList.Add(MainSettings.UserID);

            //Event ID, global search
            DbList.Add(DBNull.Value);
            DbList.Add(DBNull.Value);
            //Device ID, Vehicle ID, Driver ID
            // Only the id slot matching the fleet type is filled, the other two stay DBNull.
            if (loadParams.fleetType == FleetType.Devices) {
                DbList.Add(loadParams.fleetID);
                DbList.Add(DBNull.Value);
                DbList.Add(DBNull.Value);
            } else if (loadParams.fleetType == FleetType.Vehicles) {
                DbList.Add(DBNull.Value);
                DbList.Add(loadParams.fleetID);
                DbList.Add(DBNull.Value);
            } else {
                // This branch covers Drivers and any other fleet type, so fleetID goes into the
                // driver slot.
                DbList.Add(DBNull.Value);
                DbList.Add(DBNull.Value);
                DbList.Add(loadParams.fleetID);
            }

            //Location ID, download location ID
            DbList.Add(DBNull.Value);
            DbList.Add(MainSettings.LocationID);

            //Department ID, Brivedor ID, score, high scores
            DbList.Add(DBNull.Value);
            DbList.Add(DBNull.Value);
            DbList.Add(DBNull.Value);
            DbList.Add(false);
            //status
            DbList.Add(DBNull.Value);
            //new events
            DbList.Add(0);
            //Search Interval
            DbList.Add(loadParams.startDateTime);
            DbList.Add(loadParams.endDateTime);
            //time interval
            DbList.Add(DBNull.Value);
            DbList.Add(DBNull.Value);
            //locked events
            DbList.Add(0);
            // The time and speed display settings are passed along with the filters, the same
            // settings SaveEvent uses for its own conversions.
            DbList.Add(MainSettings.UseLocalTime);
            DbList.Add(MainSettings.UseMilesPerHour);
            //only events with vehicles
            bool mineOnly = false;
            DbList.Add(mineOnly);
            //reviews, all reviews
            DbList.Add(DBNull.Value);
            DbList.Add(DBNull.Value);
            return DbList;
        }
        private static string CreateXmlGpsFiles(List<string> GpsFiles) {
            // An empty list returns an empty string, which SaveEvent sends as DBNull. If every
            // listed file is missing on disk, the result is instead a bare ROOT element.
            if (GpsFiles.Count == 0) {
                return string.Empty;
            }
            StringWriter swXML = new StringWriter();
            XmlTextWriter txWriter = new XmlTextWriter(swXML);
            string txXML = string.Empty;
            try {
                // creating root element
                txWriter.WriteStartElement("ROOT");
                foreach (string filename in GpsFiles) {
                    // Files that no longer exist are skipped. The serial number is the first 12
                    // characters of the file name, so a name "123456789012_a.gps" gives
                    // serial_number "123456789012". A shorter name makes Substring throw, and the
                    // catch then returns an empty string for the whole list.
                    if (File.Exists(filename)) {
                        FileInfo fileInfo = new FileInfo(filename);
                        string Name = fileInfo.Name;
                        string serialNumber = Name.Substring(0, 12);
                        // Creating nodes
                        txWriter.WriteStartElement("files");
                        txWriter.WriteStartAttribute("serial_number");
                        txWriter.WriteString(serialNumber);
                        txWriter.WriteEndAttribute();
                        txWriter.WriteStartAttribute("event_filename");
                        txWriter.WriteString(Name);
                        txWriter.WriteEndAttribute();
                        txWriter.WriteEndElement();
                    }
                }
                txWriter.WriteEndElement();
                txXML = swXML.ToString();
            } catch (Exception) {
                txXML = string.Empty;
            }
            // Both writers are closed on the success path and the failure path, after the string
            // has been taken.
            txWriter.Close();
            swXML.Close();
            return txXML;
        }
        private static string CreateXmlEventList(List<int> EventList) {
            if (EventList.Count == 0) {
                return string.Empty;
            }
            StringWriter swXML = new StringWriter();
            XmlTextWriter txWriter = new XmlTextWriter(swXML);
            string txXML = string.Empty;
            try {
                // creating root element
                txWriter.WriteStartElement("ROOT");
                // Each id becomes one element; for example, [5, 9] gives <ROOT><events
                // event_id="5" /><events event_id="9" /></ROOT>.
                foreach (int eventId in EventList) {
                    // Creating nodes
                    txWriter.WriteStartElement("events");
                    txWriter.WriteStartAttribute("event_id");
                    txWriter.WriteString(eventId.ToString());
                    txWriter.WriteEndAttribute();
                    txWriter.WriteEndElement();
                }
                txWriter.WriteEndElement();
                txXML = swXML.ToString();
            } catch (Exception) {
                // Any write error discards the whole list, and SaveEvent then sends DBNull for it.
                txXML = string.Empty;
            }
            txWriter.Close();
            swXML.Close();
            return txXML;
        }
    }
}
