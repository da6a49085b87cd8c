using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CameraStandIn;
using Enterprise.Tests.Connectors;
using Enterprise.Tests.Extract;
using MySqlConnector;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using quaviVia.Wifi;
using telbeZo;
using telbeZo.Main;
using telbeZo.Models.Transfers.TransferActivities;
using telbeZo.Models.WifiRequests;
using Xunit;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh. The Wi-Fi service's ports are shared with the
    // other connector tests, hence their collection.
    [Collection("Connectors")]
    public class WifiRequestsTests : IDisposable
    {
        private readonly int locationId, vehicleId, deviceId;
        private readonly string serial = "X3W" + DateTime.UtcNow.Ticks.ToString().Substring(9);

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

        public WifiRequestsTests()
        {
            locationId = Convert.ToInt32(Execute("INSERT INTO locations (location_name) VALUES ('Requests Yard') RETURNING location_id"));
            vehicleId = Convert.ToInt32(Execute($"INSERT INTO vehicles (vehicle_name, location_id) VALUES ('Requests Van', {locationId}) RETURNING vehicle_id"));
            deviceId = Convert.ToInt32(Execute($"INSERT INTO devices (serial_number, vehicle_id, location_id) VALUES ('{serial}', {vehicleId}, {locationId}) RETURNING device_id"));
            Database.SetConnString();
            MainSettings.UserID = 1;
            MainSettings.LocationID = locationId;
        }

        public void Dispose()
        {
            Execute($"DELETE FROM wifi_requests WHERE device_id = {deviceId}");
            Execute($"DELETE FROM events_x1 WHERE device_id = {deviceId}");
            Execute($"DELETE FROM devices WHERE device_id = {deviceId}");
            Execute($"DELETE FROM vehicles WHERE vehicle_id = {vehicleId}");
            Execute($"DELETE FROM locations WHERE location_id = {locationId}");
        }

        private static WifiRequestsModel Model(out Func<TotalArgs> totals)
        {
            var model = new WifiRequestsModel();
            model.Parameter = new LoadParams(null, UserPermisionType.FullPermission);
            TotalArgs last = null;
            model.OnGetTotals += (s, e) => last = e;
            totals = () => last;
            return model;
        }

        [Fact]
        public async Task RequestByDateWithSubsequentOnesIsListedPendingWithTheTotals()
        {
            var model = Model(out Func<TotalArgs> totals);
            DataView list = null;
            model.OnGetList += (s, e) => list = e.View;
            Assert.True(await model.LoadDataAsync(), telbeZo.Models.BaseDb.LastError);

            // Without an event the add form asks for a vehicle, its device and a time; 4 minutes of
            // subsequent requests add two more, 2 minutes apart.
            DataRow line = model.RequestAddSource.Rows[0];
            line["request_vehicle_id"] = vehicleId;
            line["request_device_id"] = deviceId;
            line["request_date"] = DateTime.Today;
            line["request_time"] = DateTime.Today.AddHours(8);
            line["request_subsequent"] = 4;
            Assert.True(model.SaveWifiRequest(), telbeZo.Models.BaseDb.LastError);

            Assert.True(await model.LoadDataAsync(), telbeZo.Models.BaseDb.LastError);
            Assert.Equal(3, totals().pending);
            Assert.Equal(0, totals().finalized);
            Assert.Equal(3, totals().all);
            model.SearchWifiRequests(SearchRequestType.Pending);
            Assert.Equal(new[] { "08:04", "08:02", "08:00" }, list.Cast<DataRowView>()
                .Select(r => ((DateTime)r["request_date_local"]).ToString("HH:mm")).ToArray());
            Assert.All(list.Cast<DataRowView>(), r => Assert.Equal("Requests Van", r["vehicle_name"]));
            Assert.Equal("Waiting connection", list[0]["computed_download_info"]);
        }

        [Fact]
        public async Task WifiServiceHandsAPendingRequestToTheConnectingCameraAndItIsFinalized()
        {
            // A request for 03:05 finds the recording the camera started at 03:04:05.
            var requested = new DateTime(2024, 1, 2, 3, 5, 0);
            Assert.True(DbWifiRequests.SaveWifiRequests(new List<object> { locationId, 1, vehicleId, deviceId, requested, requested }, false));
            const string sdCard = "mnt/media_rw/storage/";
            string name = serial + "_20240102_030405.2";
            var connector = new cyteTec.Connector();
            using (var card = new DeviceFiles())
            {
                Directory.CreateDirectory(card.Folder + sdCard);
                card.Event(sdCard + name, 0, "Fps=1\nGps=0|A|45.5|9.2|30\n", new Color?[] { Color.Red, Color.Blue });
                connector.Start();
                try
                {
                    var device = new Camera(card.Folder, serial, "40.0", 3, new Dictionary<string, string>());
                    var camera = new Thread(() => { for (int i = 0; i < 50 && !device.Run("127.0.0.1", 4660); i++) Thread.Sleep(100); });
                    camera.Start();
                    Assert.True(camera.Join(60000), "camera session did not end");
                    for (int i = 0; i < 100 && !Closed(); i++) Thread.Sleep(100);
                }
                finally
                {
                    connector.Stop();
                }
            }

            object eventId = Database.ExecuteDataSet("CC_Import_GetInfo", 1, name, serial).Tables[0].Rows[0]["event_id"];
            Assert.NotEqual(0, Convert.ToInt32(eventId));
            var model = Model(out Func<TotalArgs> totals);
            Assert.True(await model.LoadDataAsync(), telbeZo.Models.BaseDb.LastError);
            Assert.Equal(1, totals().finalized);
            Assert.Equal(0, totals().pending);
            DataTable requests = Database.ExecuteDataSet("CC_WiFi_Requests_View", locationId, DBNull.Value, DBNull.Value).Tables[0];
            Assert.Equal(Convert.ToInt32(eventId), Convert.ToInt32(requests.Rows[0]["event_additional_id"]));
        }

        // The service has closed the camera's session (transfer state 2 in its status list).
        private bool Closed()
        {
            var client = new ClientSocket("127.0.0.1", 6660);
            client.Connect();
            Assert.True(client.GetTransferStatus(out List<TransferMembers> connections), client.LastError);
            client.Disconnect(false);
            TransferMembers member = connections.FirstOrDefault(c => c.serialNumber == serial);
            return member != null && member.transferState == 2;
        }
    }
}
