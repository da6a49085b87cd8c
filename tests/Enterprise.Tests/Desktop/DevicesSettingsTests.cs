using System;
using System.Threading.Tasks;
using MySqlConnector;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using telbeZo.Main;
using telbeZo.Models.Settings.Devices;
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
            int locationId = Convert.ToInt32(Execute("INSERT INTO locations (location_name) VALUES ('SCR4 Yard') RETURNING location_id"));
            int vehicleId = Convert.ToInt32(Execute($"INSERT INTO vehicles (vehicle_name, location_id) VALUES ('SCR4 Truck', {locationId}) RETURNING vehicle_id"));
            Execute($"INSERT INTO users_permissions_locations (user_id, section_key, location_id, permission_type) VALUES (1, 'Settings', {locationId}, 1)");
            string devices = $"SELECT device_id FROM devices WHERE location_id = {locationId}";
            try
            {
                Execute($"INSERT INTO devices (serial_number, vehicle_id, device_type, location_id) VALUES ('SCR4X1000001', {vehicleId}, 1, {locationId}), ('SCR4X1000002', {vehicleId}, 3, {locationId}), ('SCR4X1000003', NULL, 1, {locationId})");
                Database.SetConnString();
                MainSettings.UserID = 1;
                MainSettings.LocationID = locationId;
                MainSettings.ActivateSettingsDevicesUnassigned = false;
                var model = new SettingsModel();
                model.Parameter = new LoadParams();
                Assert.True(await model.LoadDataAsync(), telbeZo.Models.BaseDb.LastError);
                Assert.Equal(locationId, model.LocationID);
                Assert.Equal("SCR4 Yard", model.locationName);

                // The device without a vehicle is not selected, and so not written.
                model.SelectAll(true);
                model.SettingsSource.Rows[0]["shock_length_event"] = 20;
                model.SettingsSource.Rows[0]["door_length_event"] = 25;
                Assert.True(model.Save(SettingsTypes.ShockSettings, false), telbeZo.Models.BaseDb.LastError);
                Assert.Equal(2L, Convert.ToInt64(Execute($"SELECT COUNT(*) FROM devices_config WHERE shock_event_length = 20 AND shock_event_uploaded = 0 AND door_event_length IS NULL AND device_id IN ({devices})")));
                Assert.Equal(0L, Convert.ToInt64(Execute($"SELECT COUNT(*) FROM devices_config WHERE device_id = (SELECT device_id FROM devices WHERE serial_number = 'SCR4X1000003')")));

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
    }
}
