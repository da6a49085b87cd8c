using System;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using MySqlConnector;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using telbeZo.Main;
using telbeZo.Models.Settings.Devices;
using telbeZo.Modules.Settings.Devices.Base;
using Xunit;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh.
    public class DevicesSettingsTests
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

        [Fact]
        public async Task ShockTabIsWrittenToTheSelectedDevicesAndRestoredToItsDefault()
        {
            int locationId = Convert.ToInt32(Execute("INSERT INTO locations (location_name) VALUES ('Shock Tab Yard') RETURNING location_id"));
            int vehicleId = Convert.ToInt32(Execute($"INSERT INTO vehicles (vehicle_name, location_id) VALUES ('Shock Tab Truck', {locationId}) RETURNING vehicle_id"));
            Execute($"INSERT INTO users_permissions_locations (user_id, section_key, location_id, permission_type) VALUES (1, 'Settings', {locationId}, 1)");
            string devices = $"SELECT device_id FROM devices WHERE location_id = {locationId}";
            try
            {
                Execute($"INSERT INTO devices (serial_number, vehicle_id, device_type, location_id) VALUES ('SHOCKX100001', {vehicleId}, 1, {locationId}), ('SHOCKX100002', {vehicleId}, 3, {locationId}), ('SHOCKX100003', NULL, 1, {locationId})");
                Database.SetConnString();
                MainSettings.UserID = 1;
                MainSettings.LocationID = locationId;
                MainSettings.ActivateSettingsDevicesUnassigned = false;
                var model = new SettingsModel();
                model.Parameter = new LoadParams();
                Assert.True(await model.LoadDataAsync(), telbeZo.Models.BaseDb.LastError);
                Assert.Equal(locationId, model.LocationID);
                Assert.Equal("Shock Tab Yard", model.locationName);

                // The device without a vehicle is not selected, and so not written.
                model.SelectAll(true);
                model.SettingsSource.Rows[0]["shock_length_event"] = 20;
                model.SettingsSource.Rows[0]["door_length_event"] = 25;
                Assert.True(model.Save(SettingsTypes.ShockSettings, false), telbeZo.Models.BaseDb.LastError);
                Assert.Equal(2L, Convert.ToInt64(Execute($"SELECT COUNT(*) FROM devices_config WHERE shock_event_length = 20 AND shock_event_uploaded = 0 AND door_event_length IS NULL AND device_id IN ({devices})")));
                Assert.Equal(0L, Convert.ToInt64(Execute($"SELECT COUNT(*) FROM devices_config WHERE device_id = (SELECT device_id FROM devices WHERE serial_number = 'SHOCKX100003')")));

                // The advanced events are refused while an X1 is selected.
                string message;
                Assert.False(model.ValidateAdvancedEventsSettings(out message));

                Assert.True(model.Save(SettingsTypes.ShockSettings, true));
                Assert.Equal(2L, Convert.ToInt64(Execute($"SELECT COUNT(*) FROM devices_config WHERE shock_event_length = 16 AND device_id IN ({devices})")));
            }
            finally
            {
                Execute($"DELETE FROM devices_config WHERE device_id IN ({devices})");
                Execute($"DELETE FROM devices WHERE location_id = {locationId}");
                Execute($"DELETE FROM users_permissions_locations WHERE location_id = {locationId}");
                Execute($"DELETE FROM vehicles WHERE vehicle_id = {vehicleId}");
                Execute($"DELETE FROM locations WHERE location_id = {locationId}");
            }
        }

        [Fact]
        public void DoorTabValueIsSavedToTheSelectedDevices()
        {
            int locationId = Convert.ToInt32(Execute("INSERT INTO locations (location_name) VALUES ('Door Tab Yard') RETURNING location_id"));
            int vehicleId = Convert.ToInt32(Execute($"INSERT INTO vehicles (vehicle_name, location_id) VALUES ('Door Tab Truck', {locationId}) RETURNING vehicle_id"));
            int wireTypeId = Convert.ToInt32(Execute("INSERT INTO wire_types (event_type, wire_name) VALUES (64, 'Door Tab Wire') RETURNING wire_type_id"));
            Execute($"INSERT INTO users_permissions_locations (user_id, section_key, location_id, permission_type) VALUES (1, 'Settings', {locationId}, 1)");
            string devices = $"SELECT device_id FROM devices WHERE location_id = {locationId}";
            try
            {
                Execute($"INSERT INTO devices (serial_number, vehicle_id, device_type, location_id) VALUES ('DOORX1000001', {vehicleId}, 1, {locationId}), ('DOORX1000002', {vehicleId}, 1, {locationId}), ('DOORX1000003', NULL, 1, {locationId})");
                Database.SetConnString();
                MainSettings.UserID = 1;
                MainSettings.LocationID = locationId;
                MainSettings.ActivateSettingsDevicesUnassigned = false;
                // Settings › Vehicles - Devices - Events Settings: the tabs on the screen's model.
                var model = new SettingsModel();
                model.Parameter = new LoadParams();
                var settings = new UCConfigAll();
                settings.BaseModel = model;
                Assert.True(Task.Run(() => model.LoadDataAsync()).Result, telbeZo.Models.BaseDb.LastError);
                settings.CreateControl();

                // The Yellow Wire Event tab: its length and wire set, the location's devices selected, Save.
                var tabs = (XtraTabControl)settings.Controls.Find("xtraTabControl", true).Single();
                tabs.SelectedTabPage = (XtraTabPage)settings.Controls.Find("xtraTabPage_DoorSettings", true).Single();
                ((BaseEdit)settings.Controls.Find("textEdit_bind_door_length_event", true).Single()).EditValue = 18;
                ((BaseEdit)settings.Controls.Find("lookUpEdit_bind_door_wire_type_id", true).Single()).EditValue = wireTypeId;
                model.SelectAll(true);
                Assert.True(settings.SaveSettings(), telbeZo.Models.BaseDb.LastError);

                // Both devices with a vehicle have it; the one without a vehicle is not selected.
                Assert.Equal(2L, Convert.ToInt64(Execute($"SELECT COUNT(*) FROM devices_config WHERE door_event_length = 18 AND door_wire_type_id = {wireTypeId} AND door_event_uploaded = 0 AND device_id IN ({devices})")));
                Assert.Equal(0L, Convert.ToInt64(Execute($"SELECT COUNT(*) FROM devices_config WHERE device_id = (SELECT device_id FROM devices WHERE serial_number = 'DOORX1000003')")));
            }
            finally
            {
                Execute($"DELETE FROM devices_config WHERE device_id IN ({devices})");
                Execute($"DELETE FROM devices WHERE location_id = {locationId}");
                Execute($"DELETE FROM users_permissions_locations WHERE location_id = {locationId}");
                Execute($"DELETE FROM wire_types WHERE wire_type_id = {wireTypeId}");
                Execute($"DELETE FROM vehicles WHERE vehicle_id = {vehicleId}");
                Execute($"DELETE FROM locations WHERE location_id = {locationId}");
            }
        }
    }
}
