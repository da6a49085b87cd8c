using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace quaviVia.PlayerGps
{
    /// <summary>
    /// What the GPS player loads: the GPS files of one device, vehicle or driver between two dates,
    /// which device, vehicle and driver each file belongs to, and the events to place on the track.
    /// </summary>
    public abstract class GpsInput
    {
        /// <summary>
        /// One GPS file and whom it belongs to.
        /// </summary>
        internal class GpsFileLine
        {
            public string gpsPath;
            public int? deviceID;
            public int? vehicleID;
            public string serialNumber;
            public string vehicleName;
            public List<KeyValuePair<int, string>> drivers = new List<KeyValuePair<int, string>>();
        }

        internal DateTime startDate;
        internal DateTime endDate;
        internal List<GpsFileLine> files = new List<GpsFileLine>();
        internal List<EventX1Source> events = new List<EventX1Source>();
        internal int? selectedEventID;
        internal DateTime? selectedEventDate;

        protected GpsInput(DateTime startDate, DateTime endDate)
        {
            this.startDate = startDate;
            this.endDate = endDate;
        }

        public List<string> GpsPathList
        {
            get
            {
                return files.Select(file => file.gpsPath).Distinct().ToList();
            }
        }

        /// <summary>
        /// The vehicles (vehicle_id, vehicle_name) and drivers (driver_id, driver_name) met in the input.
        /// </summary>
        public DataSet GpsDataSource
        {
            get
            {
                DataSet result = new DataSet();
                DataTable vehicles = result.Tables.Add("Vehicles");
                vehicles.Columns.Add("vehicle_id", typeof(int));
                vehicles.Columns.Add("vehicle_name", typeof(string));
                DataTable drivers = result.Tables.Add("Drivers");
                drivers.Columns.Add("driver_id", typeof(int));
                drivers.Columns.Add("driver_name", typeof(string));

                foreach (GpsFileLine file in files.Where(file => file.vehicleID != null).GroupBy(file => file.vehicleID).Select(group => group.First()))
                {
                    vehicles.Rows.Add(file.vehicleID.Value, file.vehicleName);
                }
                foreach (KeyValuePair<int, string> driver in files.SelectMany(file => file.drivers).GroupBy(driver => driver.Key).Select(group => group.First()))
                {
                    drivers.Rows.Add(driver.Key, driver.Value);
                }
                return result;
            }
        }

        public void AddEvent(EventX1Source eventX1)
        {
            events.Add(eventX1);
        }

        /// <summary>
        /// The event selected once loaded, on its day.
        /// </summary>
        public void SelectEvent(int eventID, DateTime eventDate)
        {
            selectedEventID = eventID;
            selectedEventDate = eventDate;
        }

        internal GpsFileLine AddFile(string gpsPath, int? deviceID, int? vehicleID, string serialNumber, string vehicleName)
        {
            GpsFileLine file = new GpsFileLine() { gpsPath = gpsPath, deviceID = deviceID, vehicleID = vehicleID, serialNumber = serialNumber, vehicleName = vehicleName };
            files.Add(file);
            return file;
        }

        /// <summary>
        /// A driver who drove during the file at gpsPath.
        /// </summary>
        public void AddDriverLine(int driverID, string driverName, string driverDetectedSerialNumber, string gpsPath)
        {
            files.Where(file => file.gpsPath == gpsPath).ToList().ForEach(file => file.drivers.Add(new KeyValuePair<int, string>(driverID, driverName)));
        }
    }

    /// <summary>
    /// The GPS files of one device; each file names the vehicle it was in.
    /// </summary>
    public class GpsDeviceInput : GpsInput
    {
        private int deviceID;
        private string serialNumber;

        public GpsDeviceInput(DateTime startDate, DateTime endDate, int deviceID, string serialNumber)
            : base(startDate, endDate)
        {
            this.deviceID = deviceID;
            this.serialNumber = serialNumber;
        }

        public void AddVehicleLine(string gpsPath, int? vehicleID, string vehicleName)
        {
            AddFile(gpsPath, deviceID, vehicleID, serialNumber, vehicleName);
        }
    }

    /// <summary>
    /// The GPS files of one vehicle; each file names the device that recorded it.
    /// </summary>
    public class GpsVehicleInput : GpsInput
    {
        private int vehicleID;
        private string vehicleName;

        public GpsVehicleInput(DateTime startDate, DateTime endDate, int vehicleID, string vehicleName)
            : base(startDate, endDate)
        {
            this.vehicleID = vehicleID;
            this.vehicleName = vehicleName;
        }

        public void AddDeviceLine(string gpsPath, int? deviceID, string serialNumber)
        {
            AddFile(gpsPath, deviceID, vehicleID, serialNumber, vehicleName);
        }
    }

    /// <summary>
    /// The GPS files of one driver; each file names its device and vehicle.
    /// </summary>
    public class GpsDriverInput : GpsInput
    {
        private int driverID;
        private string driverName;

        public GpsDriverInput(DateTime startDate, DateTime endDate, int driverID, string driverName, string driverDetectedSerialNumber)
            : base(startDate, endDate)
        {
            this.driverID = driverID;
            this.driverName = driverName;
        }

        public void AddDeviceVehicleLine(string gpsPath, int deviceID, int? vehicleID, string serialNumber, string vehicleName)
        {
            AddFile(gpsPath, deviceID, vehicleID, serialNumber, vehicleName).drivers.Add(new KeyValuePair<int, string>(driverID, driverName));
        }
    }
}
