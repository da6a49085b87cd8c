using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using MySqlConnector;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using telbeZo;
using telbeZo.Main;
using telbeZo.Models.Alerts;
using telbeZo.Models.Fleet.Vehicles.Edit;
using Xunit;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh.
    public class VehicleEditTests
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

        private static VehicleEditModel Open(int vehicleId)
        {
            var model = new VehicleEditModel();
            model.Parameter = new LoadParams(vehicleId, "Edited Vehicle");
            Assert.True(model.LoadData());
            return model;
        }

        [Fact]
        public void EditedVehicleIsSavedAndAStaleEditIsRefused()
        {
            int vehicleId = Convert.ToInt32(Execute("INSERT INTO vehicles (vehicle_name, location_id) VALUES ('Edited Vehicle', 1) RETURNING vehicle_id"));
            try
            {
                Database.SetConnString();
                MainSettings.UserID = 1;
                var editor = Open(vehicleId);
                var stale = Open(vehicleId);

                editor.VehicleLine["vehicle_make"] = "Volvo";
                editor.VehicleLine["license_end_date"] = new DateTime(2030, 6, 30);
                UpdateStatus status;
                Assert.True(editor.SaveVehicle(out status), telbeZo.Models.BaseDb.LastError);
                Assert.Equal(UpdateStatus.UpdateOk, status);

                var reloaded = Open(vehicleId);
                Assert.Equal("Volvo", reloaded.VehicleLine.GetText("vehicle_make"));
                Assert.Equal(new DateTime(2030, 6, 30), reloaded.VehicleLine.GetValue<DateTime>("license_end_date"));

                // The second editor still holds the row version read before the save.
                stale.VehicleLine["vehicle_make"] = "Scania";
                Assert.True(stale.SaveVehicle(out status));
                Assert.Equal(UpdateStatus.Modified, status);
                Assert.Equal("Volvo", Execute($"SELECT vehicle_make FROM vehicles WHERE vehicle_id = {vehicleId}"));
            }
            finally
            {
                Execute($"DELETE FROM vehicles WHERE vehicle_id = {vehicleId}");
            }
        }

        [Fact]
        public void AnUploadedPictureIsShownWhenTheVehicleIsOpenedAgain()
        {
            int vehicleId = Convert.ToInt32(Execute("INSERT INTO vehicles (vehicle_name, location_id) VALUES ('Picture Van', 1) RETURNING vehicle_id"));
            string folder = Path.Combine(Path.GetTempPath(), "picture-" + Guid.NewGuid().ToString("N"));
            string savedFolder = PathSettingsExt.DataFolder;
            try
            {
                Directory.CreateDirectory(folder);
                PathSettingsExt.DataFolder = folder;
                Database.SetConnString();
                MainSettings.UserID = 1;
                string picture = Path.Combine(folder, "van.png");
                using (var bitmap = new Bitmap(24, 16))
                    bitmap.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
                var editor = Open(vehicleId);
                editor.ImageUpload(picture);
                UpdateStatus status;
                Assert.True(editor.SaveVehicle(out status), telbeZo.Models.BaseDb.LastError);

                // As the editor's picture box: the first call clears it, the loaded picture follows.
                var shown = new TaskCompletionSource<Image>();
                var reopened = new VehicleEditModel();
                reopened.OnLoadImage += image => { if (image != null) shown.TrySetResult(image); };
                reopened.Parameter = new LoadParams(vehicleId, "Picture Van");
                Assert.True(reopened.LoadData());
                Assert.True(shown.Task.Wait(10000));
                Assert.Equal(new Size(24, 16), shown.Task.Result.Size);
            }
            finally
            {
                Execute($"DELETE FROM attachments WHERE entity_type = 1 AND entity_id = {vehicleId}");
                Execute($"DELETE FROM vehicles WHERE vehicle_id = {vehicleId}");
                PathSettingsExt.DataFolder = savedFolder;
                try { Directory.Delete(folder, true); } catch { }
            }
        }

        [Fact]
        public void ADeletedVehiclesDevicesAreUnassignedAgain()
        {
            int vehicleId = Convert.ToInt32(Execute("INSERT INTO vehicles (vehicle_name, location_id) VALUES ('Deleted Vehicle', 1) RETURNING vehicle_id"));
            Execute($"INSERT INTO devices (serial_number, vehicle_id, location_id, device_status) VALUES ('X1-DELETED', {vehicleId}, 1, 1)");
            Execute($"INSERT INTO devices_d4 (serial_number, vehicle_id, location_id, device_status) VALUES ('D4-DELETED', {vehicleId}, 1, 1)");
            try
            {
                Database.SetConnString();
                MainSettings.UserID = 1;
                int alerted = DbAlerts.LoadDevicesUnassignedTotals(new List<object> { 1 });

                Assert.True(Open(vehicleId).DeleteVehicle());
                Assert.Equal(alerted + 1, DbAlerts.LoadDevicesUnassignedTotals(new List<object> { 1 }));
                Assert.Equal(3, Convert.ToInt32(Execute("SELECT device_status FROM devices_d4 WHERE serial_number = 'D4-DELETED' AND vehicle_id IS NULL")));
            }
            finally
            {
                Execute("DELETE FROM devices WHERE serial_number = 'X1-DELETED'");
                Execute("DELETE FROM devices_d4 WHERE serial_number = 'D4-DELETED'");
                Execute($"DELETE FROM vehicles WHERE vehicle_id = {vehicleId}");
            }
        }

        [Fact]
        public void ADevicePutOnAVehicleInTheEditorIsInUse()
        {
            int vehicleId = Convert.ToInt32(Execute("INSERT INTO vehicles (vehicle_name, location_id) VALUES ('Assigned Vehicle', 1) RETURNING vehicle_id"));
            int deviceId = Convert.ToInt32(Execute("INSERT INTO devices (serial_number, location_id, device_status) VALUES ('X1-ASSIGNED', 1, 3) RETURNING device_id"));
            try
            {
                Database.SetConnString();
                MainSettings.UserID = 1;
                var editor = Open(vehicleId);
                editor.ChangeVehicleDevicesAssignation(new telbeZo.Models.Fleet.Vehicles.Assignation.VehicleAssignationResult { X1_Changed = true, X1_ID = deviceId, X1_Type = 1 });
                UpdateStatus status;
                Assert.True(editor.SaveVehicle(out status), telbeZo.Models.BaseDb.LastError);
                Assert.Equal(1, Convert.ToInt32(Execute($"SELECT device_status FROM devices WHERE device_id = {deviceId} AND vehicle_id = {vehicleId}")));
            }
            finally
            {
                Execute($"DELETE FROM devices WHERE device_id = {deviceId}");
                Execute($"DELETE FROM vehicles WHERE vehicle_id = {vehicleId}");
            }
        }

        [Fact]
        public void RenamingASeededVehicleKeepsItsDriver()
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            // db_populate.sql: Mary Driver (3) is the one driver of Truck 02 (2).
            var editor = Open(2);
            editor.VehicleLine["vehicle_name"] = "Truck 02 Renamed";
            try
            {
                UpdateStatus status;
                Assert.True(editor.SaveVehicle(out status), telbeZo.Models.BaseDb.LastError);
                Assert.Equal(3, Convert.ToInt32(Execute("SELECT driver_id FROM vehicles_drivers WHERE vehicle_id = 2")));
            }
            finally
            {
                Execute("UPDATE vehicles SET vehicle_name = 'Truck 02' WHERE vehicle_id = 2");
            }
        }
    }
}
