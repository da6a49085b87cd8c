/*
 * Manages two device lists, X1 and D4, held in tables of the model's DataSet. Loading fills both
 * tables, either for every device or for one serial number. Saving inserts a new device row, and
 * LaunchInternalLog opens the internal-log submodule for a selected row.
 */
using System.Data;
using System.Threading.Tasks;
using System.Collections.Generic;

using telbeZo.Models.Transfers.InternalLogs;
using quaviVia;
using quaviVia.Settings;


namespace telbeZo.Models.Settings.Brivedor.DeviceSettings
{
    public class DeviceSettingsModel : BaseModel
    {
        public DeviceSettingsModel()
        {
        }


        internal DataTable X1Source { get { return (this.Parameter as DataSet).Tables["X1"]; } }
        internal DataTable D4Source { get { return (this.Parameter as DataSet).Tables["D4"]; } }



        /// <summary>
        /// Both loads are started before either is awaited, so they run concurrently. The result is
        /// true only when both succeed, and the D4 load is still awaited when the X1 load fails.
        /// </summary>
        protected override async Task<bool> LoadingDataAsync(object param = null)
        {
            Task<bool> taskX1 = this.LoadDevicesX1(string.Empty);
            Task<bool> taskD4 = this.LoadDevicesD4(string.Empty);

            bool resultX1 = await taskX1;
            bool resultD4 = await taskD4;

            return resultX1 && resultD4;
        }

        internal async Task<bool> LoadDataX1(string serialNumber)
        {
            bool result = await this.LoadDevicesX1(serialNumber);

            return result;
        }
        internal async Task<bool> LoadDataD4(string serialNumber)
        {
            bool result = await this.LoadDevicesD4(serialNumber);

            return result;
        }

        private Task<bool> LoadDevicesX1(string serialNumber)
        {
            List<object> DbList = new List<object>();

            // An empty serial number is sent as DBNull instead of an empty string, which is how
            // the initial load requests every device.
            if (serialNumber != string.Empty)
                DbList.Add(serialNumber);
            else
                DbList.Add(System.DBNull.Value);

            return DbDeviceSettings.LoadX1(this.X1Source, DbList);
        }
        /// <summary>
        /// Builds its parameters in the same way as LoadDevicesX1 but fills D4Source.
        /// </summary>
        private Task<bool> LoadDevicesD4(string serialNumber)
        {
            List<object> DbList = new List<object>();

            if (serialNumber != string.Empty)
                DbList.Add(serialNumber);
            else
                DbList.Add(System.DBNull.Value);

            return DbDeviceSettings.LoadD4(this.D4Source, DbList);
        }


        /// <summary>
        /// Sends the serial number, the device type and a decimal chosen from the type, in that
        /// order, to the X1 insert.
        /// </summary>
        internal bool SaveDeviceX1(string serialNumber, int deviceType)
        {
            List<object> DbList = new List<object>();
            DbList.Add(serialNumber);
            DbList.Add(deviceType);
            // Types 1 and 2 get 10.8M and every other type gets 20.0M; for example, deviceType 3
            // sends 20.0M.
            if (deviceType == 1 || deviceType == 2)
                DbList.Add(10.8M);
            else
                DbList.Add(20.0M);
            return DbDeviceSettings.InsertX1(DbList);
        }

        internal bool SaveDeviceD4(string serialNumber)
        {
            List<object> DbList = new List<object>();
            DbList.Add(serialNumber);
            return DbDeviceSettings.InsertD4(DbList);
        }

        internal void LaunchInternalLog(DataRow Line)
        {
            // No row selected means no submodule is opened.
            if (Line == null) return;

            // Passes the row's device_id and serial_number to the submodule as its load
            // parameters.
            LoadParams parameters = new LoadParams(Line.GetValue<int>("device_id").Value, Line.GetText("serial_number"));
            this.OpenSubModule(MainModule.InternalLog, parameters);
        }
    }
}
