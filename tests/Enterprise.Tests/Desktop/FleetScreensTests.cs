using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using MySqlConnector;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using telbeZo.Main;
using telbeZo.Models;
using telbeZo.Models.Alerts;
using telbeZo.Models.Fleet.Devices.Dashboard;
using telbeZo.Models.Fleet.Devices.Edit;
using telbeZo.Models.Fleet.Vehicles.Dashboard;
using telbeZo.Models.Fleet.Vehicles.MassEdit;
using telbeZo.Models.Settings.Devices;
using telbeZo.Modules.Fleet.Devices.Edit;
using telbeZo.Modules.Fleet.Vehicles.MassEdit;
using Xunit;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh.
    public class FleetScreensTests
    {
        private static object Execute(string sql)
        {
            var builder = new MySqlConnectionStringBuilder { Server = "127.0.0.1", Database = GlobalSettings.C_SQL_DB_NAME,
                UserID = GlobalSettings.C_DEFAULT_MYSQL_USER, Password = GlobalSettings.C_DEFAULT_MYSQL_PASSWORD };
            using (var connection = new MySqlConnection(builder.ConnectionString))
            using (var command = new MySqlCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        private static async Task<DataRow> DashboardRow(int deviceId)
        {
            var dashboard = new DevicesDashboardModel();
            DataView list = null;
            dashboard.OnGetList += (s, e) => list = e.View;
            Assert.True(await dashboard.LoadDataAsync(), telbeZo.Models.BaseDb.LastError);
            return list.Cast<DataRowView>().Select(Line => Line.Row).Single(Line => Line.GetValue<int>("device_id") == deviceId);
        }

        [Fact]
        public async Task X1DeviceEditSavesItsGeneralSettingsAndTheDashboardShowsThem()
        {
            int vehicleId = Convert.ToInt32(Execute("INSERT INTO vehicles (vehicle_name, location_id) VALUES ('General Tab Truck', 1) RETURNING vehicle_id"));
            int deviceId = Convert.ToInt32(Execute($"INSERT INTO devices (serial_number, vehicle_id, device_type, location_id, device_status) VALUES ('GENX1000001', {vehicleId}, 1, 1, 1) RETURNING device_id"));
            try
            {
                Database.SetConnString();
                MainSettings.UserID = 1;
                var model = new DeviceEditModel();
                model.Parameter = new telbeZo.Models.Fleet.Devices.Edit.LoadParams(deviceId, "GENX1000001");
                Assert.True(model.LoadData(), telbeZo.Models.BaseDb.LastError);
                Assert.Equal("General Tab Truck", model.DeviceEditSource.Rows[0].GetText("vehicle_name"));

                // The settings tabs edit the same line the editor loaded.
                SettingsModel settings = model.settingsModel;
                Assert.False(settings.multipleDeviceSelection);
                settings.SettingsSource.Rows[0]["resolution_mode"] = 5;
                settings.SettingsSource.Rows[0]["sleep_minutes"] = 30;
                settings.SettingsSource.Rows[0]["sound_enabled"] = true;
                Assert.True(settings.Save(SettingsTypes.GeneralSetting, false), telbeZo.Models.BaseDb.LastError);

                Assert.Equal(30, Convert.ToInt32(Execute($"SELECT sleep_minutes FROM devices_config WHERE device_id = {deviceId}")));
                Assert.True(model.LoadData());
                Assert.Equal(5, model.DeviceEditSource.Rows[0].GetValue<int>("resolution_mode"));

                DataRow line = await DashboardRow(deviceId);
                Assert.Equal("800x600", line.GetText("resolution_mode_str"));
                Assert.Equal("Not yet", line.GetText("resolution_uploaded_str"));
                Assert.Equal("General Tab Truck", line.GetText("vehicle_name"));
            }
            finally
            {
                Execute($"DELETE FROM devices_config WHERE device_id = {deviceId}");
                Execute($"DELETE FROM devices WHERE device_id = {deviceId}");
                Execute($"DELETE FROM vehicles WHERE vehicle_id = {vehicleId}");
            }
        }

        [Fact]
        public void X1DeviceEditSavesItsNotesAndVehicleAndTheDeviceIsInUse()
        {
            int vehicleId = Convert.ToInt32(Execute("INSERT INTO vehicles (vehicle_name, location_id) VALUES ('Notes Tab Van', 1) RETURNING vehicle_id"));
            int deviceId = Convert.ToInt32(Execute("INSERT INTO devices (serial_number, device_type, location_id, device_status) VALUES ('NOTEX1000001', 1, 1, 2) RETURNING device_id"));
            try
            {
                Database.SetConnString();
                MainSettings.UserID = 1;
                // Fleet Manager › X devices › Edit Device.
                var screen = new UCMainX1Edit();
                ModelHelper.EnsureModule(screen, new object(), new telbeZo.Models.Fleet.Devices.Edit.LoadParams(deviceId, "NOTEX1000001"));
                screen.OnTransitionCompleted();
                screen.CreateControl();
                var model = (DeviceEditModel)((ISupportModel)screen).Model;

                // The general tab: its notes typed first, then the vehicle chosen with Assign, which the Vehicle box shows.
                SettingsModel settings = model.settingsModel;
                ((BaseEdit)screen.Controls.Find("memoEdit_bind_description", true).Single()).EditValue = "Behind the mirror";
                settings.ChangeDeviceAssignation(new telbeZo.Models.Fleet.Devices.Assignation.DeviceAssignationResult { vehicleID = vehicleId, vehicleChanged = true });
                Assert.Equal(vehicleId, ((BaseEdit)screen.Controls.Find("lookUpEdit_bind_vehicle_id", true).Single()).EditValue);
                Assert.True(settings.Save(SettingsTypes.GeneralSetting, false), telbeZo.Models.BaseDb.LastError);

                var reopened = new DeviceEditModel();
                reopened.Parameter = new telbeZo.Models.Fleet.Devices.Edit.LoadParams(deviceId, "NOTEX1000001");
                Assert.True(reopened.LoadData(), telbeZo.Models.BaseDb.LastError);
                Assert.Equal("Behind the mirror", reopened.DeviceEditSource.Rows[0].GetText("description"));
                Assert.Equal("Notes Tab Van", reopened.DeviceEditSource.Rows[0].GetText("vehicle_name"));
                Assert.Equal(1, Convert.ToInt32(Execute($"SELECT device_status FROM devices WHERE device_id = {deviceId}")));
            }
            finally
            {
                Execute($"DELETE FROM devices_config WHERE device_id = {deviceId}");
                Execute($"DELETE FROM devices WHERE device_id = {deviceId}");
                Execute($"DELETE FROM vehicles WHERE vehicle_id = {vehicleId}");
            }
        }

        [Fact]
        public void MassEditWritesTheTickedFieldsToEverySelectedVehicleOnly()
        {
            int first = Convert.ToInt32(Execute("INSERT INTO vehicles (vehicle_name, location_id) VALUES ('Mass Edit 1', 1) RETURNING vehicle_id"));
            int second = Convert.ToInt32(Execute("INSERT INTO vehicles (vehicle_name, location_id) VALUES ('Mass Edit 2', 1) RETURNING vehicle_id"));
            int other = Convert.ToInt32(Execute("INSERT INTO vehicles (vehicle_name, location_id, vehicle_model) VALUES ('Mass Edit 3', 1, 'Kept') RETURNING vehicle_id"));
            try
            {
                Database.SetConnString();
                MainSettings.UserID = 1;
                // The dashboard's rows of the two selected vehicles.
                var dashboard = new DataTable("Vehicles");
                dashboard.Columns.Add("vehicle_id", typeof(int));
                dashboard.Columns.Add("vehicle_name", typeof(string));
                dashboard.Columns.Add("location_id", typeof(int));
                var selected = new List<DataRow> { dashboard.Rows.Add(first, "Mass Edit 1", 1), dashboard.Rows.Add(second, "Mass Edit 2", 1) };

                var model = new VehiclesMassEditModel();
                model.Parameter = selected;
                Assert.True(model.LoadData());

                // Nothing ticked yet: the model's own message.
                string error;
                Assert.False(model.ValidateSave(out error));
                Assert.Equal("Please select at least one option !", error);

                // Editing a field ticks it; the unticked model stays as it is.
                model.VehicleEditSource.Rows[0]["vehicle_make"] = "MassMake";
                model.VehicleEditSource.Rows[0]["vehicle_year"] = 2020;
                Assert.True(model.MassEditSource.Rows[0].GetValue<bool>("vehicle_make_changed").Value);
                Assert.True(model.ValidateSave(out error));
                Assert.True(model.SaveVehicles(true), telbeZo.Models.BaseDb.LastError);

                Assert.Equal(2L, Convert.ToInt64(Execute($"SELECT COUNT(*) FROM vehicles WHERE vehicle_make = 'MassMake' AND vehicle_year = 2020 AND vehicle_id IN ({first}, {second})")));
                Assert.Equal(DBNull.Value, Execute($"SELECT vehicle_make FROM vehicles WHERE vehicle_id = {other}"));
                Assert.Equal("Kept", Execute($"SELECT vehicle_model FROM vehicles WHERE vehicle_id = {other}"));
            }
            finally
            {
                Execute($"DELETE FROM vehicles WHERE vehicle_id IN ({first}, {second}, {other})");
            }
        }

        [Fact]
        public void MassEditSavesTheThresholdSliderStepForBothVehicles()
        {
            // A weight with its G-force ranges, as the sync service brings it, and two vehicles of that weight.
            int weight = Convert.ToInt32(Execute("INSERT INTO sync_weight_gforce (uid, name, gforce_window_x, gforce_window_y, gforce_threshold_min_x, gforce_threshold_max_x, " +
                "gforce_threshold_min_y, gforce_threshold_max_y) VALUES ('slider-weight', 'Slider Weight', 10, 10, 0.25, 0.65, 0.20, 0.60) RETURNING ID"));
            int first = Convert.ToInt32(Execute($"INSERT INTO vehicles (vehicle_name, location_id, weight_id) VALUES ('Slider Mass 1', 1, {weight}) RETURNING vehicle_id"));
            int second = Convert.ToInt32(Execute($"INSERT INTO vehicles (vehicle_name, location_id, weight_id) VALUES ('Slider Mass 2', 1, {weight}) RETURNING vehicle_id"));
            int noWeight = Convert.ToInt32(Execute("INSERT INTO vehicles (vehicle_name, location_id) VALUES ('Slider No Weight', 1) RETURNING vehicle_id"));
            try
            {
                Database.SetConnString();
                MainSettings.UserID = 1;
                // Vehicles › Show Selection › Mass Edit with both vehicles' rows of the list.
                var dashboard = new VehiclesDasboardModel();
                DataView list = null;
                dashboard.OnGetList += (s, e) => list = e.View;
                Assert.True(Task.Run(() => dashboard.LoadDataAsync()).Result, telbeZo.Models.BaseDb.LastError);
                var selected = list.Cast<DataRowView>().Select(Line => Line.Row).Where(Line => Line.GetValue<int>("vehicle_id") == first || Line.GetValue<int>("vehicle_id") == second || Line.GetValue<int>("vehicle_id") == noWeight).ToList();
                var screen = new UCMainVehiclesMassEdit();
                ModelHelper.EnsureModule(screen, new object(), selected);
                screen.OnTransitionCompleted();
                screen.CreateControl();

                // The slider opens in the middle (Optimal); the user moves it two steps of 10 up (less sensitive).
                var slider = (System.Windows.Forms.TrackBar)screen.Controls.Find("trackBarControl_Threshold", true).Single().Controls[0];
                Assert.Equal(50, slider.Value);
                slider.Value = 70;
                Assert.True(((VehiclesMassEditModel)((ISupportModel)screen).Model).SaveVehicles(true), telbeZo.Models.BaseDb.LastError);

                // 70% of each weight range, on both vehicles.
                Assert.Equal(2L, Convert.ToInt64(Execute($"SELECT COUNT(*) FROM vehicles WHERE gforce_threshold_x = 0.53 AND gforce_threshold_y = 0.48 AND vehicle_id IN ({first}, {second})")));
                // The vehicle with no weight has no threshold.
                Assert.Equal(1L, Convert.ToInt64(Execute($"SELECT COUNT(*) FROM vehicles WHERE COALESCE(gforce_threshold_x, gforce_threshold_y, gforce_window_x, gforce_window_y) IS NULL AND vehicle_id = {noWeight}")));
            }
            finally
            {
                Execute($"DELETE FROM vehicles WHERE vehicle_id IN ({first}, {second}, {noWeight})");
                Execute($"DELETE FROM sync_weight_gforce WHERE ID = {weight}");
            }
        }

        [Fact]
        public async Task AnUnassignedDeviceAssignedFromTheAlertsLeavesTheListAndShowsUnderItsVehicle()
        {
            int vehicleId = Convert.ToInt32(Execute("INSERT INTO vehicles (vehicle_name, location_id) VALUES ('Alert Assigned Van', 1) RETURNING vehicle_id"));
            int deviceId = Convert.ToInt32(Execute("INSERT INTO devices (serial_number, device_type, location_id, device_status) VALUES ('ALERTX10002', 1, 1, 3) RETURNING device_id"));
            try
            {
                Database.SetConnString();
                MainSettings.UserID = 1;
                var alerts = new AlertsModel();
                Assert.True(await alerts.LoadDataAsync(), telbeZo.Models.BaseDb.LastError);
                Assert.Contains(alerts.DevicesUnassignedSource.Rows.Cast<DataRow>(), Row => Row.GetValue<int>("device_id") == deviceId);

                // What AssignVehicle stores once the vehicles flyout answers with a vehicle.
                Assert.True(DbAlerts.AssignVehicle(new List<object> { deviceId, vehicleId, 3, telbeZo.DeviceType.X1.ToString() }), telbeZo.Models.BaseDb.LastError);

                Assert.True(await alerts.LoadDataAsync());
                Assert.DoesNotContain(alerts.DevicesUnassignedSource.Rows.Cast<DataRow>(), Row => Row.GetValue<int>("device_id") == deviceId);
                DataRow device = await DashboardRow(deviceId);
                Assert.Equal("Alert Assigned Van", device.GetText("vehicle_name"));
                Assert.Equal(1, device.GetValue<int>("device_status"));
            }
            finally
            {
                Execute($"DELETE FROM devices WHERE device_id = {deviceId}");
                Execute($"DELETE FROM vehicles WHERE vehicle_id = {vehicleId}");
            }
        }
    }
}
