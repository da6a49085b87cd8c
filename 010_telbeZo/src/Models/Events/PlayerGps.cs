/*
 * Builds GPS playback input for one event from two tables that a database call fills, then hands
 * that input to the inherited GPS player. LoadEvent picks a driver, vehicle or device input from
 * the ids in the first file row. It adds one file path per file row and one source line per event
 * row, then calls LoadGps. UnlockEventIfLocked overrides a base lock check: it reads the same
 * event table, shows an unlock dialog with the stored code, and clears codes in the table and lock
 * flags in the given event list. Both methods rely on the table names and columns that
 * CreateDataSource sets up.
 */
#region Packages
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using quaviVia;
using quaviVia.PlayerGps;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.Gps.Tracker;
using telbeZo.Modules.Events.Base;
using telbeZo.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
#endregion
namespace telbeZo.Models.Events
{
    class PlayerGps : GpsPlayerModel
    {
        /// <summary>
        /// The data set is built here so that both named tables exist before LoadEvent or
        /// UnlockEventIfLocked looks them up by name.
        /// </summary>
        public PlayerGps()
        {
            DataSource = CreateDataSource();
        }

        /// <summary>
        /// Returns false with a message in error when no player is set, when the database call
        /// fails, or when no file rows come back. Otherwise it returns true after the input has
        /// been passed to LoadGps.
        /// </summary>
        public bool LoadEvent(int eventID, DateTime startDate, DateTime endDate, out string error)
        {
            error = string.Empty;

            if (Player == null)
            {
                error = "The player is not initialized.";
                return false;
            }

            // These are the tables from CreateDataSource, and PlayEventGps fills them in this
            // order: file rows first, then event rows.
            DataTable tableGpsFiles = DataSource.Tables["GpsFiles"];
            DataTable tableEventsX1 = DataSource.Tables["EventsX1"];

            List<DataTable> Tables = new List<DataTable>();
            Tables.Add(tableGpsFiles);
            Tables.Add(tableEventsX1);

            List<Object> DbList = new List<Object>();
            DbList.Add(eventID);

            // On failure the procedure's own error text is passed back through the out parameter
            // unchanged.
            if (!DbEvents.PlayEventGps(Tables, DbList, out error))
            {
                return false;
            }

            if (tableGpsFiles.Rows.Count == 0)
            {
                error = "Unable to play the event !";
                return false;
            }

            #region Retrieve All Files Info

            // The first file row alone decides the input kind and supplies the ids and names for
            // the input's header.
            DataRow SelectedFilesLine = tableGpsFiles.Rows[0];
            int deviceID = SelectedFilesLine.GetValue<int>("device_id").Value;
            string deviceSerialNumber = SelectedFilesLine.GetText("serial_number");
            int vehicleID = SelectedFilesLine.GetValue<int>("vehicle_id").Value;
            string vehicleName = SelectedFilesLine.GetText("vehicle_name");
            int driverID = SelectedFilesLine.GetValue<int>("driver_id").Value;
            string driverName = SelectedFilesLine.GetText("driver_name");
            string driverDetectedSerialNumber = SelectedFilesLine.GetText("driver_detected_serial_number");

            GpsInput Input = null;

            // A driver id of 0 means no driver. For example, a first row with driver_id 0 and
            // vehicle_id 12 skips this branch and builds a vehicle input; if both ids are 0, a
            // device input is built.
            if (driverID != 0)
            {
                GpsDriverInput inputDriver = new GpsDriverInput(startDate, endDate, driverID, driverName, driverDetectedSerialNumber);

                foreach (DataRow DriverFileLine in tableGpsFiles.Rows)
                {
                    int deviceIDDriver = DriverFileLine.GetValue<int>("device_id").Value;
                    // A vehicle id of 0 is turned into null, so a driver's file line carries no
                    // vehicle rather than vehicle 0.
                    int? vehicleIDDriver = new int?(DriverFileLine.GetValue<int>("vehicle_id").Value);
                    if (vehicleIDDriver == 0)
                    {
                        vehicleIDDriver = null;
                    }
                    string deviceSerialNumberDriver = DriverFileLine.GetText("serial_number");
                    string vehicleNameDriver = DriverFileLine.GetText("vehicle_name");
                    // Each file path is the GPS folder setting, then the serial number of the
                    // device, then a backslash, then the file name.
                    string DriverFile = PathSettings.GpsFolder.GetSettings() + deviceSerialNumberDriver
                                              + "\\" + DriverFileLine.GetText("event_filename");
                    // Every file row becomes a device and vehicle line for the driver, so one
                    // driver's playback can span several devices.
                    inputDriver.AddDeviceVehicleLine(DriverFile, deviceIDDriver, vehicleIDDriver, deviceSerialNumberDriver, vehicleNameDriver);
                }

                Input = inputDriver;
            }
            else if (vehicleID != 0)
            {
                // Each row adds its device file. A driver line is added only when that row has a
                // nonzero driver id, and it is tied to the same file path.
                GpsVehicleInput inputVehicle = new GpsVehicleInput(startDate, endDate, vehicleID, vehicleName);

                foreach (DataRow DeviceFileLine in tableGpsFiles.Rows)
                {
                    int DeviceID = DeviceFileLine.GetValue<int>("device_id").Value;
                    string DeviceSerialNumber = DeviceFileLine.GetText("serial_number");
                    // No separator is added between the folder setting and the serial number, so
                    // the setting must end with one. A setting "Gps\", serial "A1" and file
                    // "e.dat" give "Gps\A1\e.dat".
                    string DeviceFile = PathSettings.GpsFolder.GetSettings() + DeviceSerialNumber
                                              + "\\" + DeviceFileLine.GetText("event_filename");

                    inputVehicle.AddDeviceLine(DeviceFile, DeviceID, DeviceSerialNumber);

                    int driverIDVehicle = DeviceFileLine.GetValue<int>("driver_id").Value;
                    string driverNameVehicle = DeviceFileLine.GetText("driver_name");
                    string driverDetectedSerialNumberVehicle = DeviceFileLine.GetText("driver_detected_serial_number");

                    if (driverIDVehicle != 0)
                    {
                        inputVehicle.AddDriverLine(driverIDVehicle, driverNameVehicle, driverDetectedSerialNumberVehicle, DeviceFile);
                    }
                }

                Input = inputVehicle;
            }
            else
            {
                // Unlike the other two branches, every path here uses the first row's serial
                // number, and the vehicle lines carry no vehicle id and an empty name.
                GpsDeviceInput inputDevice = new GpsDeviceInput(startDate, endDate, deviceID, deviceSerialNumber);

                foreach (DataRow DeviceFileLine in tableGpsFiles.Rows)
                {
                    string DeviceFile = PathSettings.GpsFolder.GetSettings() + deviceSerialNumber
                                              + "\\" + DeviceFileLine.GetText("event_filename");

                    inputDevice.AddVehicleLine(DeviceFile, null, string.Empty);
                }

                Input = inputDevice;
            }

            // Event rows are added to whichever input was chosen above, so the event list is the
            // same for all three kinds.
            foreach (DataRow EventLine in tableEventsX1.Rows)
            {
                EventX1Source Line = new EventX1Source();
                Line.eventID = EventLine.GetValue<int>("event_id").Value;
                Line.brivedorID = EventLine.GetText("brivedor_id");
                Line.deviceID = EventLine.GetValue<int>("device_id").Value;

                // Vehicle and driver ids stay null when the column is null, rather than becoming 0
                // as in the file rows.
                if (!EventLine.IsNullOrDbNull("vehicle_id"))
                {
                    Line.vehicleID = EventLine.GetValue<int>("vehicle_id").Value;
                }
                else
                {
                    Line.vehicleID = null;
                }

                if (!EventLine.IsNullOrDbNull("driver_id"))
                {
                    Line.driverID = EventLine.GetValue<int>("driver_id").Value;
                }
                else
                {
                    Line.driverID = null;
                }

                Line.serialNumber = EventLine.GetText("serial_number");
                Line.vehicleName = EventLine.GetText("vehicle_name");
                Line.driverName = EventLine.GetText("driver_name");
                int EventTypeInt = EventLine.GetValue<int>("event_type").Value;
                string EventTypeCustomNameStr = EventLine.GetText("event_type_custom_name");
                // The shown type name comes from the numeric type together with the optional
                // custom name.
                Line.eventType = CommonStrings.GetEventName(EventTypeInt, EventTypeCustomNameStr);
                Line.eventFileName = EventLine.GetText("event_filename");
                Line.eventImageFileName = EventLine.GetText("event_image_filename");
                Line.recordDate = EventLine.GetValue<DateTime>("record_date").Value;
                Line.recordDateLocal = EventLine.GetValue<DateTime>("record_date_local").Value;
                Line.validGps = EventLine.GetValue<bool>("valid_gps_line").Value;
                // The g-force, speed and position fields are set only when their column holds a
                // value; otherwise they keep the value they had after construction.
                if (!EventLine.IsNullOrDbNull("gforce_max"))
                {
                    Line.maxGforce = EventLine.GetValue<decimal>("gforce_max");
                }
                if (!EventLine.IsNullOrDbNull("gforce_trigger"))
                {
                    Line.triggerGforce = EventLine.GetValue<decimal>("gforce_trigger");
                }
                if (!EventLine.IsNullOrDbNull("speed_max"))
                {
                    Line.maxSpeed = EventLine.GetValue<Double>("speed_max");
                }
                if (!EventLine.IsNullOrDbNull("latitude"))
                {
                    Line.latitude = EventLine.GetValue<double>("latitude");
                }
                if (!EventLine.IsNullOrDbNull("longitude"))
                {
                    Line.longitude = EventLine.GetValue<double>("longitude");
                }
                Line.locationName = EventLine.GetText("location_name");
                // An event counts as locked if either its own lock flag or its vehicle lock flag
                // is set, whether or not a code is stored.
                if (EventLine.GetValue<bool>("event_locked").Value
                    || EventLine.GetValue<bool>("event_locked_vehicle").Value)
                {
                    Line.isLocked = true;
                }
                else
                {
                    Line.isLocked = false;
                }

                Input.AddEvent(Line);
            }

            #endregion

            // The input is handed over only after every file line and event line has been added.
            LoadGps(Input);

            return true;
        }

        /// <summary>
        /// Returns true when the event may be played: the base check allows it, the table is empty,
        /// no row matches the event id, or no lock holds a code. Otherwise it returns whether the
        /// dialog reported a successful unlock.
        /// </summary>
        protected override bool UnlockEventIfLocked(EventX1Source EventX1, List<EventX1Source> EventsList)
        {
            if (base.UnlockEventIfLocked(EventX1, EventsList))
            {
                return true;
            }

            DataTable EventsSource = DataSource.Tables["EventsX1"];
            if (EventsSource.Rows.Count == 0)
            {
                return true;
            }

            // Only the first row with a matching event id is used below.
            List<DataRow> EventLines = EventsSource.AsEnumerable().Where(Line => Line.GetValue<int>("event_id").Value == EventX1.eventID).ToList();

            if (EventLines.Count == 0)
            {
                return true;
            }

            DataRow EventLine = EventLines[0];

            // A lock flag with an empty code does not block playback; the dialog is shown only
            // when at least one flag is set and has a non-empty code.
            if (!(EventLine.GetValue<bool>("event_locked").Value && EventLine.GetText("event_locked_code") != string.Empty)
                && !(EventLine.GetValue<bool>("event_locked_vehicle").Value && EventLine.GetText("event_locked_vehicle_code") != string.Empty))
            {
                return true;
            }

            #region Unlock Event

            bool eventUnlocked = false;

            // When both locks hold a code the event lock and its code are asked for first.
            string eventPassword = EventLine.GetValue<bool>("event_locked").Value && EventLine.GetText("event_locked_code") != string.Empty
                                    ? EventLine.GetText("event_locked_code")
                                    : EventLine.GetText("event_locked_vehicle_code");

            // The code is handed to the dialog before it is shown. The handler runs only if the
            // dialog raises OnUnlockEvent, and eventUnlocked stays false otherwise.
            UCEventUnlock ucUnlock = new UCEventUnlock();
            ucUnlock.OnUnlockEvent += delegate
            {
                eventUnlocked = true;

                // The same test as the password choice above, so the lock that gets cleared is the
                // one whose code was asked for.
                if (EventLine.GetValue<bool>("event_locked").Value && EventLine.GetText("event_locked_code") != string.Empty)
                {
                    // Clearing the code in the table means the next check for this event no longer
                    // finds an event lock. If a vehicle lock code remains, the next call asks for
                    // that code instead.
                    EventLine["event_locked_code"] = string.Empty;
                    EventX1.isLocked = false;
                }
                else
                {
                    // A vehicle unlock clears the vehicle code on every event row with the same
                    // locked_vehicle_id, and unlocks each matching entry in EventsList. One code
                    // therefore opens all of that vehicle's events at once.
                    Int32 vehicleID = EventLine.GetValue<int>("locked_vehicle_id").Value;

                    List<DataRow> eventsVehicle = EventsSource.AsEnumerable().Where(VehicleLine => VehicleLine.GetValue<int>("locked_vehicle_id").Value == vehicleID).ToList();
                    eventsVehicle.ForEach(delegate (DataRow VehicleLine)
                    {
                        VehicleLine["event_locked_vehicle_code"] = string.Empty;

                        Int32 eventID = VehicleLine.GetValue<int>("event_id").Value;
                        EventsList.Where(SourceLine => SourceLine.eventID == eventID).ToList().ForEach(delegate (EventX1Source SourceLine)
                        {
                            SourceLine.isLocked = false;
                        });
                    });
                }
            };
            ucUnlock.EventPassword = eventPassword;
            ucUnlock.ShowDialog();

            #endregion

            return eventUnlocked;
        }

        /// <summary>
        /// Builds the two empty tables that PlayEventGps fills. Every column name read in LoadEvent
        /// and UnlockEventIfLocked must appear here with a matching type.
        /// </summary>
        private static DataSet CreateDataSource()
        {
            DataSet Result = new DataSet();

            #region Files Table

            #region Build Structure

            DataTable TableFiles = Result.Tables.Add("GpsFiles");

            TableFiles.Columns.Add("device_id", typeof(Int32));
            TableFiles.Columns.Add("serial_number", typeof(String));

            TableFiles.Columns.Add("vehicle_id", typeof(Int32));
            TableFiles.Columns.Add("vehicle_name", typeof(String));

            TableFiles.Columns.Add("driver_id", typeof(Int32));
            TableFiles.Columns.Add("driver_name", typeof(String));
            TableFiles.Columns.Add("driver_detected_serial_number", typeof(String));

            TableFiles.Columns.Add("event_filename", typeof(String));

            #endregion

            #endregion

            #region Events Table

            #region Build Structure

            DataTable TableEvents = Result.Tables.Add("EventsX1");

            TableEvents.Columns.Add("event_id", typeof(Int32));
            TableEvents.Columns.Add("brivedor_id", typeof(String));
            TableEvents.Columns.Add("event_type", typeof(Int32));
            TableEvents.Columns.Add("event_type_custom_name", typeof(String));

            TableEvents.Columns.Add("device_id", typeof(Int32));
            TableEvents.Columns.Add("serial_number", typeof(String));

            TableEvents.Columns.Add("vehicle_id", typeof(Int32));
            TableEvents.Columns.Add("vehicle_name", typeof(String));

            TableEvents.Columns.Add("driver_id", typeof(Int32));
            TableEvents.Columns.Add("driver_name", typeof(String));

            TableEvents.Columns.Add("location_name", typeof(String));

            TableEvents.Columns.Add("event_filename", typeof(String));
            TableEvents.Columns.Add("event_image_filename", typeof(String));
            TableEvents.Columns.Add("record_date", typeof(DateTime));
            TableEvents.Columns.Add("record_date_local", typeof(DateTime));

            TableEvents.Columns.Add("valid_gps_line", typeof(Boolean));

            TableEvents.Columns.Add("gforce_max", typeof(decimal));
            TableEvents.Columns.Add("gforce_trigger", typeof(decimal));
            TableEvents.Columns.Add("speed_max", typeof(Double));
            TableEvents.Columns.Add("latitude", typeof(Double));
            TableEvents.Columns.Add("longitude", typeof(Double));

            // The lock columns hold the per-event and per-vehicle flags and codes. The user id
            // columns are only defined here and are not read in this class.
            TableEvents.Columns.Add("locked_vehicle_id", typeof(Int32));
            TableEvents.Columns.Add("event_locked", typeof(Boolean));
            TableEvents.Columns.Add("event_locked_code", typeof(String));
            TableEvents.Columns.Add("event_locked_user_id", typeof(Int32));
            TableEvents.Columns.Add("event_locked_vehicle", typeof(Boolean));
            TableEvents.Columns.Add("event_locked_vehicle_code", typeof(String));
            TableEvents.Columns.Add("event_locked_vehicle_user_id", typeof(Int32));

            #endregion

            #endregion

            return Result;
        }

    }
}
