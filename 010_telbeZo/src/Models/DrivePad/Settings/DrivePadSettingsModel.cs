/*
 * Edits DrivePad settings through a one-row "Settings" table in a DrivePad dataset. LoadingData
 * resets the table to a single fresh row filled from DrivePadSettings and MainSettings. SaveData
 * reads the row back into those statics, then persists each value through DbSettings, and the
 * miles-per-hour flag also through the server settings. SaveData reads row 0, so LoadingData must
 * have run first.
 */
using System.Data;
using quaviVia.Settings;
using telbeZo.Models.Settings;

namespace telbeZo.Models.DrivePad.Settings
{
    public class DrivePadSettingsModel : Base.DrivePadBaseModel
    {
        internal DataTable SettingsSource => this.DataSource.Tables["Settings"];

        /// <summary>
        /// Rows[0] throws on an empty table, so this is only usable after LoadingData has added the
        /// row.
        /// </summary>
        private DataRow SettingsLine => this.SettingsSource.Rows[0];

        public DrivePadSettingsModel()
        {
            this.DataSource = new DataSets.DrivePad();
        }

        protected override bool LoadingData(object param = null)
        {
            // Clearing before adding keeps exactly one row, so repeated loads never stack extra
            // rows behind row 0.
            this.SettingsSource.Clear();
            this.SettingsSource.Rows.Add(this.SettingsSource.NewRow());

            this.SettingsLine["server_ip"] = DrivePadSettings.ServerIP;
            this.SettingsLine["mask"] = DrivePadSettings.Mask;
            this.SettingsLine["listen_port"] = DrivePadSettings.ListenPort;
            this.SettingsLine["base_station_ip"] = DrivePadSettings.BaseStationIP;
            this.SettingsLine["base_station_mask"] = DrivePadSettings.BaseStationMask;
            this.SettingsLine["ap_connection_ip"] = DrivePadSettings.ApConnectionIP;
            this.SettingsLine["ap_connection_port"] = DrivePadSettings.ApConnectionPort;
            this.SettingsLine["camera_user"] = DrivePadSettings.CameraUser;
            this.SettingsLine["camera_password"] = DrivePadSettings.CameraPassword;
            this.SettingsLine["camera_port"] = DrivePadSettings.CameraPort;
            // Encodes the flag as 1 for miles and 2 otherwise; SaveData treats only 1 as miles, so
            // a stored 2 reads back as false.
            this.SettingsLine["cc_use_miles"] = MainSettings.UseMilesPerHour ? 1 : 2;

            return true;
        }

        internal void SaveData()
        {
            // Each read passes the current static value as the fallback argument to the row
            // helper.
            DrivePadSettings.ServerIP = SettingsLine.GetText("server_ip", DrivePadSettings.ServerIP);
            DrivePadSettings.Mask = SettingsLine.GetText("mask", DrivePadSettings.Mask);
            // The integer reads return a nullable, unwrapped here with .Value.
            DrivePadSettings.ListenPort = SettingsLine.GetValue<int>("listen_port", DrivePadSettings.ListenPort).Value;
            DrivePadSettings.BaseStationIP = SettingsLine.GetText("base_station_ip", DrivePadSettings.BaseStationIP);
            DrivePadSettings.BaseStationMask = SettingsLine.GetText("base_station_mask", DrivePadSettings.BaseStationMask);
            DrivePadSettings.ApConnectionIP = SettingsLine.GetText("ap_connection_ip", DrivePadSettings.ApConnectionIP);
            DrivePadSettings.ApConnectionPort = SettingsLine.GetValue<int>("ap_connection_port", DrivePadSettings.ApConnectionPort).Value;
            DrivePadSettings.CameraUser = SettingsLine.GetText("camera_user", DrivePadSettings.CameraUser);
            DrivePadSettings.CameraPassword = SettingsLine.GetText("camera_password", DrivePadSettings.CameraPassword);
            DrivePadSettings.CameraPort = SettingsLine.GetValue<int>("camera_port", DrivePadSettings.CameraPort).Value;
            // Unlike the other reads, the fallback here is 1 (miles) rather than the current
            // setting.
            MainSettings.UseMilesPerHour = SettingsLine.GetValue<int>("cc_use_miles", 1).Value == 1;
            // Statics are updated before persisting, so the stored values match what the rest of
            // the program now reads.
            DbSettings.UpdateSettings(SettingsType.DrivePadServerIP, DrivePadSettings.ServerIP, false);
            DbSettings.UpdateSettings(SettingsType.DrivePadMask, DrivePadSettings.Mask, false);
            DbSettings.UpdateSettings(SettingsType.DrivePadListenPort, DrivePadSettings.ListenPort.ToString(), false);
            DbSettings.UpdateSettings(SettingsType.DrivePadBaseStationIP, DrivePadSettings.BaseStationIP, false);
            DbSettings.UpdateSettings(SettingsType.DrivePadBaseStationMask, DrivePadSettings.BaseStationMask, false);
            DbSettings.UpdateSettings(SettingsType.DrivePadApConnectionIP, DrivePadSettings.ApConnectionIP, false);
            DbSettings.UpdateSettings(SettingsType.DrivePadApConnectionPort, DrivePadSettings.ApConnectionPort.ToString(), false);
            DbSettings.UpdateSettings(SettingsType.DrivePadCameraUser, DrivePadSettings.CameraUser, false);
            DbSettings.UpdateSettings(SettingsType.DrivePadCameraPassword, DrivePadSettings.CameraPassword, false);
            DbSettings.UpdateSettings(SettingsType.DrivePadCameraPort, DrivePadSettings.CameraPort.ToString(), false);
            // Persisted through Conversion.ToIntFromBool rather than the row's 1/2 encoding, and
            // also sent to the server settings on the next line.
            DbSettings.UpdateSettings(SettingsType.UseMilesPerHour, Conversion.ToIntFromBool(MainSettings.UseMilesPerHour).ToString(), true);
            DbSettings.UpdateSettingsServer(SettingsTypeServer.UseMilesPerHour, Conversion.ToIntFromBool(MainSettings.UseMilesPerHour).ToString());
        }

        internal void LaunchBrivedorSettings()
        {
            // Opens the Brivedor settings sub-module without passing any data.
            OpenSubModule(MainModule.SettingsBrivedor, null);
        }
    }
}
