using System;
using System.Data;
using System.Linq;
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
    public class DevicesSettingsSummaryTests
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
        public async Task ListedDeviceShowsTheSummaryOfItsSavedSettings()
        {
            int locationId = Convert.ToInt32(Execute("INSERT INTO locations (location_name) VALUES ('Summary Yard') RETURNING location_id"));
            int vehicleId = Convert.ToInt32(Execute($"INSERT INTO vehicles (vehicle_name, location_id) VALUES ('Summary Truck', {locationId}) RETURNING vehicle_id"));
            Execute($"INSERT INTO users_permissions_locations (user_id, section_key, location_id, permission_type) VALUES (1, 'Settings', {locationId}, 1)");
            try
            {
                Execute($"INSERT INTO devices (serial_number, vehicle_id, device_type, location_id) VALUES ('SUMRX1000001', {vehicleId}, 1, {locationId})");
                Database.SetConnString();
                MainSettings.UserID = 1;
                MainSettings.LocationID = locationId;
                var model = new SettingsModel();
                model.Parameter = new LoadParams();
                Assert.True(await model.LoadDataAsync(), telbeZo.Models.BaseDb.LastError);
                model.SelectAll(true);
                model.SettingsSource.Rows[0]["shock_length_event"] = 20;
                model.SettingsSource.Rows[0]["shock_led_on"] = true;
                Assert.True(model.Save(SettingsTypes.ShockSettings, false), telbeZo.Models.BaseDb.LastError);

                Assert.True(await model.LoadDataAsync(), telbeZo.Models.BaseDb.LastError);
                DataRow device = model.loadParams.DevicesSource.Rows.Cast<DataRow>().Single(Row => Row["serial_number"].ToString() == "SUMRX1000001");
                Assert.Equal("Summary Truck", device["computed_settings_vehicle"]);
                Assert.Equal("SUMRX1000001\nX1", device["computed_settings_device"]);
                Assert.StartsWith("20 sec - LED ON", device["computed_settings_shock"].ToString());
            }
            finally
            {
                Execute($"DELETE FROM devices_config WHERE device_id IN (SELECT device_id FROM devices WHERE location_id = {locationId})");
                Execute($"DELETE FROM devices WHERE location_id = {locationId}");
                Execute($"DELETE FROM users_permissions_locations WHERE location_id = {locationId}");
                Execute($"DELETE FROM vehicles WHERE vehicle_id = {vehicleId}");
                Execute($"DELETE FROM locations WHERE location_id = {locationId}");
            }
        }
    }
}
