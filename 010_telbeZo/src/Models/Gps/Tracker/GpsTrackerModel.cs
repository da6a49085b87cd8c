/*
 * Loads a fleet's GPS tracker data for a period into a GpsTracker dataset and turns it into the
 * input the GPS player shows. LoadingDataAsync fills the Tracker table through DbGpsTracker, and
 * also the DriverInput table for vehicle and device fleets. GetGpsInput then builds a device,
 * vehicle or driver input from the rows with gps_source_type 1 and adds one event for each row
 * with type 2. The loaded rows stay in DataSource, so UnlockEventIfLocked later reads and clears
 * lock codes on those same rows while the player runs. ScanAroundEvent is a separate static helper
 * that picks a date window of at most six days around one event.
 */
using quaviVia;
using quaviVia.PlayerGps;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.DataSets;
using telbeZo.Modules.Events.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace telbeZo.Models.Gps.Tracker {

  public class GpsTrackerModel : GpsPlayerModel {

    /// <summary>
    /// Set by LoadingDataAsync from the built input's GpsDataSource. It keeps its earlier value
    /// (null at first) when the load fails or returns no tracker rows, and OnDisposing clears and
    /// disposes it.
    /// </summary>
    private DataSet GpsDataSource = null;

    internal override PlayerGpsControl Player {
      get {
        return base.Player;
      }
      set {
        base.Player = value;
        // Each newly attached player gets this model's tracker dataset as its printable report
        // source.
        Player.PrintableReportSource = DataSource;
      }
    }

    internal TrackerLoadParams loadParams {
      get {
        // Re-cast on every read; throws when Parameter is missing or of another type.
        // LoadingDataAsync reads it before the database call, so a wrong parameter fails before
        // anything is loaded.
        TrackerLoadParams Result = this.Parameter as TrackerLoadParams;
        if (Result == null) {
          throw new Exception("Invalid input params");
        }
        return Result;
      }
    }

    /// <summary>
    /// Tracker holds both GPS file rows (gps_source_type 1) and event rows (type 2); the
    /// DriverInput rows link drivers to those files through gps_id.
    /// </summary>
    private DataTable TrackerSource {
      get {
        return DataSource.Tables["Tracker"];
      }
    }

    private DataTable DriversSource {
      get {
        return DataSource.Tables["DriverInput"];
      }
    }

    internal GpsTracker PrintableReportSource {
      get {
        return DataSource as GpsTracker;
      }
    }

    public DataSet GpsInputDataSource {
      get {
        return GpsDataSource;
      }
    }

    /// <summary>
    /// Creates the typed dataset whose Tracker and DriverInput tables the loader fills and the
    /// accessors below read by name.
    /// </summary>
    public GpsTrackerModel() : base() {
      DataSource = new GpsTracker();
    }

    /// <summary>
    /// Driver rows are requested for vehicle and device fleets, whose inputs tie them to the GPS files
    /// by gps_id; for driver fleets DriversSource stays as created and is not used.
    /// </summary>
    protected override async Task<bool> LoadingDataAsync(object param = null) {
      List<DataTable> Tables = new List<DataTable>();
      Tables.Add(TrackerSource);
      if (loadParams.fleetType == FleetType.Vehicles || loadParams.fleetType == FleetType.Devices) {
        Tables.Add(DriversSource);
      }
      // Positional parameters for the loader: the fleet, the minute-rounded period bounds from
      // TrackerLoadParams, then the local-time and miles-per-hour settings.
      List<object> DbList = new List<object> {
        loadParams.fleetID,
        loadParams.startDateTime,
        loadParams.endDateTime,
        MainSettings.UseLocalTime,
        MainSettings.UseMilesPerHour
      };
      bool Result = await DbGpsTracker.LoadGpsTracker(loadParams.fleetType, Tables, DbList);
      if (Result) {
        // With no tracker rows nothing is built and the player is not loaded, yet the method still
        // returns the loader's success.
        if (TrackerSource.Rows.Count > 0) {
          GpsInput gpsIput = GetGpsInput(loadParams.fleetID, loadParams.fleetName, loadParams.fleetType, loadParams.startDateTime, loadParams.endDateTime, TrackerSource, DriversSource);
          // An event is preselected only when both ID and date are set, which only the longer
          // TrackerLoadParams constructor does.
          if (loadParams.selectedEventID != null) {
            if (loadParams.selectedEventDate != null) {
              gpsIput.SelectEvent(loadParams.selectedEventID.Value, loadParams.selectedEventDate.Value);
            }
          }
          GpsDataSource = gpsIput.GpsDataSource;
          LoadGps(gpsIput);
        }
      }
      return Result;
    }

    protected override bool UnlockEventIfLocked(EventX1Source EventX1, List<EventX1Source> EventsList) {
      // A true from the base class returns at once; otherwise the lock is checked against the
      // loaded event rows.
      if (!base.UnlockEventIfLocked(EventX1, EventsList)) {
        List<DataRow> EventsSource = TrackerSource.AsEnumerable().Where(Line => Line.GetValue<int>("gps_source_type").Value == 2).ToList();
        if (EventsSource.Count > 0) {
          // Only the first event row with this gps_id is checked.
          List<DataRow> TargetEvent = EventsSource.Where(Line => Line.GetValue<int>("gps_id").Value == EventX1.eventID).ToList();
          if (TargetEvent.Count > 0) {
            DataRow EventLine = TargetEvent[0];
            // A lock flag without a code does not prompt; the method then falls through and
            // returns true.
            if ((EventLine.GetValue<bool>("event_locked").Value && EventLine.GetText("event_locked_code") != string.Empty)
              || (EventLine.GetValue<bool>("event_locked_vehicle").Value && EventLine.GetText("event_locked_vehicle_code") != string.Empty)) {
              bool eventUnlocked = false;
              // The event lock takes precedence while its code is set, then the vehicle's is asked for.
              string EventPassword = EventLine.GetValue<bool>("event_locked").Value && EventLine.GetText("event_locked_code") != string.Empty
                ? EventLine.GetText("event_locked_code")
                : EventLine.GetText("event_locked_vehicle_code");
              UCEventUnlock UnlockForm = new UCEventUnlock();
              // Runs only if the dialog raises OnUnlockEvent; if the form closes without it,
              // eventUnlocked stays false and the method returns false.
              UnlockForm.OnUnlockEvent += delegate {
                eventUnlocked = true;
                if (EventLine.GetValue<bool>("event_locked").Value && EventLine.GetText("event_locked_code") != string.Empty) {
                  // Clearing the code makes the event-lock half of the test above fail next time,
                  // so its password is asked once per load.
                  EventLine["event_locked_code"] = string.Empty;
                  EventX1.isLocked = false;
                } else {
                  // Vehicle lock: the code is cleared on every event row of the same vehicle and
                  // their entries in EventsList are unlocked, so one password opens all that
                  // vehicle's events for the rest of this load.
                  int vehicleID = EventLine.GetValue<int>("vehicle_id").Value;
                  List<DataRow> VehicleEvents = EventsSource.Where(VehicleLine => VehicleLine.GetValue<int>("vehicle_id").Value == vehicleID).ToList();
                  VehicleEvents.ForEach(VehicleLine => {
                    VehicleLine["event_locked_vehicle_code"] = string.Empty;
                    int eventID = VehicleLine.GetValue<int>("gps_id").Value;
                    EventsList.Where(SourceLine => SourceLine.eventID == eventID).ToList().ForEach(SourceLine => {
                      SourceLine.isLocked = false;
                    });
                  });
                }
              };
              UnlockForm.EventPassword = EventPassword;
              // ShowDialog blocks until the form closes, so the handler has already run when
              // eventUnlocked is returned.
              UnlockForm.ShowDialog();
              return eventUnlocked;
            }
          }
        }
      } else {
        return true;
      }
      // No matching event row, or no lock code set: the event is treated as unlocked.
      return true;
    }

    protected override void OnDisposing() {
      base.OnDisposing();
      if (GpsDataSource != null) {
        GpsDataSource.Clear();
        GpsDataSource.Dispose();
      }
    }

    /// <summary>
    /// Builds a window of whole days around eventDate from the optional start and end dates that
    /// DbGpsTracker.ScanAroundDate returns for the vehicle. Example with both found, start 10 days
    /// before and end 5 after: EndDiff is capped to 3, then 10+3 exceeds 6, so StartDiff becomes
    /// 6-3=3, giving eventDate-3 to eventDate+3. With start 2 before and end 1 after, nothing is
    /// capped and the window is eventDate-2 to eventDate+1.
    /// </summary>
    internal static void ScanAroundEvent(int vehicleID, DateTime eventDate, out DateTime gpsStartDate, out DateTime gpsEndDate) {
      DateTime? StartDate, EndDate;
      DbGpsTracker.ScanAroundDate(new List<object> { vehicleID, eventDate, MainSettings.UseLocalTime }, out StartDate, out EndDate);
      long StartDiff, EndDiff;
      if (StartDate != null && EndDate != null) {
        StartDiff = UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day, StartDate.Value, eventDate);
        EndDiff = UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day, eventDate, EndDate.Value);
        if (EndDiff > 3) {
          EndDiff = 3;
        }
        if (StartDiff + EndDiff > 6) {
          StartDiff = 6 - EndDiff;
        }
      } else if (StartDate != null) {
        StartDiff = UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day, StartDate.Value, eventDate);
        if (StartDiff > 3) {
          StartDiff = 3;
        }
        EndDiff = 0;
      } else if (EndDate != null) {
        EndDiff = UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day, eventDate, EndDate.Value);
        if (EndDiff > 3) {
          EndDiff = 3;
        }
        StartDiff = 0;
      } else {
        StartDiff = 0;
        EndDiff = 0;
      }
      gpsStartDate = eventDate.AddDays(-StartDiff);
      gpsEndDate = eventDate.AddDays(EndDiff);
    }

    /// <summary>
    /// Any fleet type other than Devices or Vehicles is built as a driver input, which takes no
    /// driver rows. Events from type 2 rows are added for every fleet type.
    /// </summary>
    private static GpsInput GetGpsInput(int entityID, string entityName, FleetType fleetType, DateTime startDateTime, DateTime endDateTime, DataTable TrackerSource, DataTable DriversSource) {
      GpsInput gpsInput;
      if (fleetType == FleetType.Devices) {
        gpsInput = GetGpsDeviceInput(entityID, entityName, startDateTime, endDateTime, TrackerSource, DriversSource);
      } else if (fleetType == FleetType.Vehicles) {
        gpsInput = GetGpsVehicleInput(entityID, entityName, startDateTime, endDateTime, TrackerSource, DriversSource);
      } else {
        gpsInput = GetGpsDriverInput(entityID, entityName, startDateTime, endDateTime, TrackerSource);
      }
      AddX1Events(gpsInput, TrackerSource);
      return gpsInput;
    }

    /// <summary>
    /// Each file's path is the GPS folder setting, then the device serial number (here the fleet
    /// name passed in), then the file name. A vehicle_id of 0 is passed as no vehicle. Each file
    /// row gets the DriverInput rows with the same gps_id, so a file may get no drivers or several.
    /// </summary>
    private static GpsInput GetGpsDeviceInput(int deviceID, string serialNumber, DateTime startDateTime, DateTime endDateTime, DataTable TrackerSource, DataTable DriversSource) {
      GpsDeviceInput deviceInput = new GpsDeviceInput(startDateTime, endDateTime, deviceID, serialNumber);
      TrackerSource.AsEnumerable().Where(Line => Line.GetValue<int>("gps_source_type").Value == 1).ToList().ForEach(Line => {
        int GpsID = Line.GetValue<int>("gps_id").Value;
        string GpsPath = PathSettings.GpsFolder.GetSettings() + serialNumber + @"\" + Line.GetText("gps_file_name");
        int? VehicleID = Line.GetValue<int>("vehicle_id").Value;
        if (VehicleID == 0) { VehicleID = null; };

        deviceInput.AddVehicleLine(GpsPath, VehicleID, Line.GetText("vehicle_name"));
        DriversSource.AsEnumerable().Where(DriverLine => DriverLine.GetValue<int>("gps_id").Value == GpsID).ToList().ForEach(DriverLine => {
          int DriverID = DriverLine.GetValue<int>("driver_id").Value;
          deviceInput.AddDriverLine(DriverID, DriverLine.GetText("driver_name"), DriverLine.GetText("driver_detected_serial_number"), GpsPath);
        });
      });
      return deviceInput;
    }

    /// <summary>
    /// Unlike the device case, each file row brings its own device serial number, which also names
    /// its folder, and device_id is passed on as nullable.
    /// </summary>
    private static GpsInput GetGpsVehicleInput(int vehicleID, string vehicleName, DateTime startDateTime, DateTime endDateTime, DataTable TrackerSource, DataTable DriversSource) {
      GpsVehicleInput vehicleInput = new GpsVehicleInput(startDateTime, endDateTime, vehicleID, vehicleName);
      TrackerSource.AsEnumerable().Where(Line => Line.GetValue<int>("gps_source_type").Value == 1).ToList().ForEach(Line => {
        int GpsID = Line.GetValue<int>("gps_id").Value;
        int? DeviceID = Line.GetValue<int>("device_id");
        string SerialNumber = Line.GetText("device_serial_number");
        string GpsPath = PathSettings.GpsFolder.GetSettings() + SerialNumber + @"\" + Line.GetText("gps_file_name");
        vehicleInput.AddDeviceLine(GpsPath, DeviceID, SerialNumber);
        DriversSource.AsEnumerable().Where(DriverLine => DriverLine.GetValue<int>("gps_id").Value == GpsID).ToList().ForEach(DriverLine => {
          int DriverID = DriverLine.GetValue<int>("driver_id").Value;
          vehicleInput.AddDriverLine(DriverID, DriverLine.GetText("driver_name"), DriverLine.GetText("driver_detected_serial_number"), GpsPath);
        });
      });
      return vehicleInput;
    }

    private static GpsInput GetGpsDriverInput(int driverID, string driverName, DateTime startDateTime, DateTime endDateTime, DataTable TrackerSource) {
      // The detected serial number comes from the first file row only and stays empty when there
      // are none; every file row still adds its own device and vehicle line.
      List<DataRow> TrackerList = TrackerSource.AsEnumerable().Where(Line => Line.GetValue<int>("gps_source_type").Value == 1).ToList();
      string SerialNumberDetected = string.Empty;
      if (TrackerList.Count > 0) {
        SerialNumberDetected = TrackerList[0].GetText("driver_detected_serial_number");
      }
      GpsDriverInput driverInput = new GpsDriverInput(startDateTime, endDateTime, driverID, driverName, SerialNumberDetected);
      foreach (DataRow Line in TrackerList) {
        int DeviceID = Line.GetValue<int>("device_id").Value;
        int? VehicleID = Line.GetValue<int>("vehicle_id").Value;
        if (VehicleID == 0) {
          VehicleID = null;
        }
        string SerialNumber = Line.GetText("device_serial_number");
        string VehicleName = Line.GetText("vehicle_name");
        string FilePath = PathSettings.GpsFolder.GetSettings() + SerialNumber + @"\" + Line.GetText("gps_file_name");

        driverInput.AddDeviceVehicleLine(FilePath, DeviceID, VehicleID, SerialNumber, VehicleName);
      }
      return driverInput;
    }

    /// <summary>
    /// Builds one EventX1Source for each event row. Vehicle and driver IDs become null when the
    /// column is null or DBNull, while g-force, speed and position are simply left unset. An event
    /// counts as locked when either lock flag is set, whether or not a code exists;
    /// UnlockEventIfLocked asks for a password only when a code is present.
    /// </summary>
    private static void AddX1Events(GpsInput gpsInput, DataTable TrackerSource) {
      TrackerSource.AsEnumerable().Where(Line => Line.GetValue<int>("gps_source_type").Value == 2).ToList().ForEach(Line => {
        EventX1Source Result = new EventX1Source() {
          eventID = Line.GetValue<int>("gps_id").Value,
          deviceID = Line.GetValue<int>("device_id").Value
        };
        if (!Line.IsNullOrDbNull("vehicle_id")) {
          Result.vehicleID = Line.GetValue<int>("vehicle_id").Value;
        } else {
          Result.vehicleID = null;
        }
        if (!Line.IsNullOrDbNull("driver_id")) {
          Result.driverID = Line.GetValue<int>("driver_id").Value;
        } else {
          Result.driverID = null;
        }
        Result.serialNumber = Line.GetText("device_serial_number");
        Result.vehicleName = Line.GetText("vehicle_name");
        Result.driverName = Line.GetText("driver_name");
        Result.brivedorID = Line.GetText("brivedor_id");
        Result.eventType = CommonStrings.GetEventName(Line.GetValue<int>("event_type_id").Value, Line.GetText("event_type_custom_name"));
        Result.eventFileName = Line.GetText("gps_file_name");
        Result.eventImageFileName = Line.GetText("event_image_filename");
        Result.recordDate = Line.GetValue<DateTime>("event_record_date").Value;
        Result.recordDateLocal = Line.GetValue<DateTime>("event_record_date_local").Value;
        Result.validGps = Line.GetValue<bool>("event_valid_gps_line").Value;
        if (!Line.IsNullOrDbNull("event_max_gforce")) {
          Result.maxGforce = Line.GetValue<decimal>("event_max_gforce");
        }
        if (!Line.IsNullOrDbNull("event_trigger_gforce")) {
          Result.triggerGforce = Line.GetValue<decimal>("event_trigger_gforce");
        }
        if (!Line.IsNullOrDbNull("event_max_speed")) {
          Result.maxSpeed = Line.GetValue<double>("event_max_speed");
        }
        if (!Line.IsNullOrDbNull("event_latitude")) {
          Result.latitude = Line.GetValue<double>("event_latitude");
        }
        if (!Line.IsNullOrDbNull("event_longitude")) {
          Result.longitude = Line.GetValue<double>("event_longitude");
        }
        Result.locationName = Line.GetText("event_location_name");
        if (Line.GetValue<bool>("event_locked").Value || Line.GetValue<bool>("event_locked_vehicle").Value) {
          Result.isLocked = true;
        } else {
          Result.isLocked = false;
        }
        gpsInput.AddEvent(Result);
      });
    }

  }

}
