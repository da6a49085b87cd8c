using System;
using MySqlConnector;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using telbeZo;
using telbeZo.Main;
using DeviceAssignationResult = telbeZo.Models.Fleet.Devices.Assignation.DeviceAssignationResult;
using telbeZo.Models.Fleet.DevicesD4.Edit;
using Xunit;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh.
    public class DeviceD4EditTests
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

        private static DeviceEditModel Open(int deviceId)
        {
            var model = new DeviceEditModel();
            model.Parameter = new LoadParams(deviceId, "D4-EDITED");
            Assert.True(model.LoadData(), telbeZo.Models.BaseDb.LastError);
            return model;
        }

        [Fact]
        public void DevicePutOnAVehicleIsSavedInUseAndAStaleEditIsRefused()
        {
            int vehicleId = Convert.ToInt32(Execute("INSERT INTO vehicles (vehicle_name, location_id) VALUES ('D4 Edit Van', 1) RETURNING vehicle_id"));
            int deviceId = Convert.ToInt32(Execute("INSERT INTO devices_d4 (serial_number, location_id, device_status) VALUES ('D4-EDITED', 1, 3) RETURNING device_id"));
            try
            {
                Database.SetConnString();
                MainSettings.UserID = 1;
                var editor = Open(deviceId);
                var stale = Open(deviceId);

                editor.DeviceEditSource.Rows[0]["description"] = "Dash camera";
                editor.ChangeDeviceAssignation(new DeviceAssignationResult { vehicleID = vehicleId, vehicleChanged = true, deviceStatus = 3 });
                UpdateStatus status;
                Assert.True(editor.SaveDevice(out status), telbeZo.Models.BaseDb.LastError);
                Assert.Equal(UpdateStatus.UpdateOk, status);

                var saved = Open(deviceId).DeviceEditSource.Rows[0];
                Assert.Equal("Dash camera", saved.GetText("description"));
                Assert.Equal("D4 Edit Van", saved.GetText("vehicle_name"));
                // The editor clears the status it loads; in use is what the table holds.
                Assert.Equal(1, Convert.ToInt32(Execute($"SELECT device_status FROM devices_d4 WHERE device_id = {deviceId}")));

                // The second editor still holds the row version read before the save.
                stale.DeviceEditSource.Rows[0]["description"] = "Spare";
                Assert.True(stale.SaveDevice(out status));
                Assert.Equal(UpdateStatus.Modified, status);
                Assert.Equal("Dash camera", Execute($"SELECT description FROM devices_d4 WHERE device_id = {deviceId}"));
            }
            finally
            {
                Execute($"DELETE FROM devices_d4 WHERE device_id = {deviceId}");
                Execute($"DELETE FROM vehicles WHERE vehicle_id = {vehicleId}");
            }
        }
    }
}
