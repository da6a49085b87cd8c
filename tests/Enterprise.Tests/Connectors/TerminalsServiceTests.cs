using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Enterprise.Tests.Extract;
using MySqlConnector;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using telbeZo.Models.Terminal.BaseStation;
using Xunit;

namespace Enterprise.Tests.Connectors
{
    // The terminals service (008) as it runs: its Connector loads TS_GetSettings from the local
    // database and serves the port there (5560); the desktop's ClientSocket talks to it.
    public sealed class TerminalsService : IDisposable
    {
        public readonly caltaVel.Connector Connector;

        public TerminalsService()
        {
            Connector = new caltaVel.Connector();
            Connector.Start();
        }

        public void Dispose()
        {
            Connector.Stop();
        }
    }

    // A device of the local database, as the sync service stores it.
    static class LocalDevices
    {
        public static void Add(string serial, string sql = "INSERT IGNORE INTO devices (serial_number) VALUES (@serial)")
        {
            var builder = new MySqlConnectionStringBuilder { Server = "127.0.0.1", Database = GlobalSettings.C_SQL_DB_NAME,
                UserID = GlobalSettings.C_DEFAULT_MYSQL_USER, Password = GlobalSettings.C_DEFAULT_MYSQL_PASSWORD };
            using (var connection = new MySqlConnection(builder.ConnectionString))
            using (var command = new MySqlCommand(sql, connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("@serial", serial);
                command.ExecuteNonQuery();
            }
        }
    }

    [CollectionDefinition("Connectors", DisableParallelization = true)]
    public class ConnectorsCollection : ICollectionFixture<TerminalsService> { }

    [Collection("Connectors")]
    public class TerminalsServiceTests
    {
        private const string Serial = "X1A000000777";
        private static readonly string EventsFolder = PathSettingsExt.GetSettings(PathSettings.EventsFolder);

        private static ClientSocket Connect()
        {
            var client = new ClientSocket();
            for (int i = 0; i < 50 && !client.Connect(); i++)
            {
                Thread.Sleep(200);
                client = new ClientSocket();
            }
            return client;
        }

        private static string Stored(string name, string text)
        {
            Directory.CreateDirectory(EventsFolder + Serial);
            string path = EventsFolder + Serial + Path.DirectorySeparatorChar + name;
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void GetEventFileFetchesTheStoredFile()
        {
            string name = Guid.NewGuid().ToString("N") + ".2";
            Stored(name, "stored event");
            string local = Path.GetTempFileName();
            var client = Connect();

            Assert.True(client.GetEventFile(Serial + "\\" + name, local), client.LastError);
            client.Disconnect();

            Assert.Equal("stored event", File.ReadAllText(local));
        }

        [Fact]
        public void SendEventFileLandsInItsSerialFolderAndCanBeFoundAndDeleted()
        {
            string name = Guid.NewGuid().ToString("N") + ".2";
            string local = Path.GetTempFileName();
            File.WriteAllText(local, "sent event");
            var client = Connect();

            Assert.True(client.SendEventFile(local, Serial + "\\" + name), client.LastError);
            Assert.True(client.FoundEventFile(Serial + "\\" + name, out bool found) && found);
            Assert.Equal("sent event", File.ReadAllText(EventsFolder + Serial + Path.DirectorySeparatorChar + name));

            Assert.True(client.DeleteEventFile(Serial + "\\" + name), client.LastError);
            Assert.True(client.FoundEventFile(Serial + "\\" + name, out found));
            client.Disconnect();

            Assert.False(found);
        }

        [Fact]
        public void MissingFilesAndNamesOutsideTheFolderGetTheirErrorCodes()
        {
            string local = Path.GetTempFileName();
            File.WriteAllText(local, "x");
            var client = Connect();

            Assert.False(client.GetEventFile(Serial + "\\missing.2", local));
            Assert.Equal("the requested file has been removed from the base station", client.LastError);
            Assert.False(client.DeleteEventFile(Serial + "\\missing.2"));
            Assert.Equal("the requested file has been removed from the base station", client.LastError);
            Assert.False(client.SendEventFile(local, "..\\..\\outside.2"));
            Assert.Equal("the requested file cannot be accessed from base station", client.LastError);
            Assert.False(client.SendEventFile(local, "no-folder.2"));
            Assert.Equal("the base station is unable to create a folder for the requested file", client.LastError);
            client.Disconnect();
        }

        [Fact]
        public void DownloadCutShortByTheBaseStationFailsInsteadOfHanging()
        {
            // A base station that announces 100 bytes of the file, sends 10 and closes the connection.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var station = new Thread(() =>
            {
                using (Socket peer = listener.AcceptSocket())
                {
                    peer.Receive(new byte[1024]);
                    var header = new byte[16];
                    BitConverter.GetBytes(100L).CopyTo(header, 2);
                    peer.Send(header);
                    peer.Send(new byte[10]);
                    peer.Shutdown(SocketShutdown.Send);
                }
            });
            station.Start();
            string local = Path.GetTempFileName();
            try
            {
                var client = new ClientSocket { Port = ((IPEndPoint)listener.LocalEndpoint).Port };
                Assert.True(client.Connect(), client.LastError);

                var download = Task.Run(() => client.GetEventFile(Serial + "\\cut.2", local));
                Assert.True(download.Wait(10000), "the download did not end");
                Assert.False(download.Result);
                Assert.Equal("the connection was closed by the base station", client.LastError);
                Assert.False(File.Exists(local));
            }
            finally
            {
                listener.Stop();
                File.Delete(local);
            }
        }

        [Fact]
        public void StatusRequestsAnswerFreeSpaceToolStateAndDrivePadLogin()
        {
            var client = Connect();

            Assert.True(client.GetSpace(out double total, out double free));
            Assert.True(total > 0 && free >= 0, total + "/" + free);
            Assert.True(client.RequestTransferToolState(out bool opened));
            Assert.True(client.RequestBackupEventsState(out bool backup));
            string uid = Convert.ToString(Database.ExecuteScalar("Common_Settings_Get", "LocationUid", DBNull.Value));
            Assert.True(client.GetDrivePadLoginData(uid, out bool invalid, out string serverUid, out string serverName), client.LastError);
            Assert.Equal(uid, serverUid);
            Assert.False(client.GetDrivePadLoginData("another-location", out invalid, out serverUid, out serverName));
            client.Disconnect();

            Assert.True(invalid);
        }

        [Fact]
        public void ImportEventFileStoresItsRowInTheLocalDatabase()
        {
            string name = Serial + "_" + DateTime.UtcNow.ToString("yyyyMMdd_HHmmss") + ".2";
            LocalDevices.Add(Serial);
            using (var files = new DeviceFiles())
            {
                string local = files.Event(name, 0, "Fps=1\nGps=0|A|45.5|9.2|30\n", new Color?[] { Color.Red, Color.Blue });
                var client = Connect();

                Assert.True(client.SendEventFile(local, Serial + "\\" + name), client.LastError);
                Assert.True(client.ImportEventFile(Serial + "\\" + name), client.LastError);
                Assert.False(client.ImportEventFile(Serial + "\\missing.2"));
                string gps = files.Text(Serial + ".GPS", "01022024|03:04:05|A|45.50|9.20|30", "01022024|03:05:05|A|45.51|9.20|40");
                Assert.True(client.SendGpsFile(gps, "upload\\" + Serial + ".GPS"), client.LastError);
                Assert.True(client.ImportGpsFile("upload\\" + Serial + ".GPS"), client.LastError);
                client.Disconnect();
            }

            DataRow row = Database.ExecuteDataSet("CC_Import_GetInfo", 1, name, Serial).Tables[0].Rows[0];
            Assert.NotEqual(0, Convert.ToInt32(row["event_id"]));
            Assert.Equal(1, Convert.ToInt32(row["decrypt_status"]));
            // The track is stored under the name the database gave it, in the serial's folder.
            Assert.Contains(Directory.GetFiles(PathSettingsExt.GetSettings(PathSettings.GpsFolder) + Serial), f => f.EndsWith(".gps"));
        }

        [Fact]
        public void ImportedEventStartsItsVehiclesOverdueDaysAgain()
        {
            const string serial = "X1A000000779";
            string name = serial + "_" + DateTime.UtcNow.ToString("yyyyMMdd_HHmmss") + ".2";
            Database.ExecuteNonQuery(new Query("INSERT INTO vehicles (vehicle_name, location_id, show_alert_overdue_days, overdue_days, last_event_date) " +
                "VALUES ('overdue van', 1, 1, 30, NOW() - INTERVAL 45 DAY)"));
            int vehicle = Convert.ToInt32(Database.ExecuteScalar(new Query("SELECT MAX(vehicle_id) FROM vehicles")));
            LocalDevices.Add(serial, "INSERT INTO devices (serial_number, vehicle_id) VALUES (@serial, " + vehicle + ") ON DUPLICATE KEY UPDATE vehicle_id = " + vehicle);
            // The vehicles list's Days, which the Overdue tile counts against the vehicle's overdue days.
            Func<int> days = () => Convert.ToInt32(Database.ExecuteDataSet("CC_Vehicles_Dashboard_View", 1).Tables[0]
                .Select("vehicle_id = " + vehicle).Single()["total_days"]);
            try
            {
                Assert.Equal(45, days());
                using (var files = new DeviceFiles())
                {
                    string local = files.Event(name, 0, "Fps=1\nGps=0|A|45.5|9.2|30\n", new Color?[] { Color.Red, Color.Blue });
                    var client = Connect();
                    Assert.True(client.SendEventFile(local, serial + "\\" + name), client.LastError);
                    Assert.True(client.ImportEventFile(serial + "\\" + name), client.LastError);
                    client.Disconnect();
                }

                Assert.Equal(0, days());
            }
            finally
            {
                Database.ExecuteNonQuery(new Query("UPDATE devices SET vehicle_id = NULL WHERE serial_number = '" + serial + "'"));
            }
        }

        [Fact]
        public void ImportedGpsFileAddsItsDayToTheVehicleOnTheGpsDashboard()
        {
            const string serial = "X1A000000778";
            Database.ExecuteNonQuery(new Query("INSERT INTO vehicles (vehicle_name, location_id) VALUES ('gps day van', 1)"));
            int vehicle = Convert.ToInt32(Database.ExecuteScalar(new Query("SELECT MAX(vehicle_id) FROM vehicles")));
            LocalDevices.Add(serial, "INSERT INTO devices (serial_number, vehicle_id) VALUES (@serial, " + vehicle + ") ON DUPLICATE KEY UPDATE vehicle_id = " + vehicle);
            try
            {
                using (var files = new DeviceFiles())
                {
                    string gps = files.Text(serial + ".GPS", "01032024|03:04:05|A|45.50|9.20|30", "01032024|03:05:05|A|45.51|9.20|40",
                        "01032024|03:06:05|A|45.52|9.20|55", "01032024|03:06:35|A|45.52|9.21|10");
                    var client = Connect();
                    Assert.True(client.SendGpsFile(gps, "upload\\" + serial + ".GPS"), client.LastError);
                    Assert.True(client.ImportGpsFile("upload\\" + serial + ".GPS"), client.LastError);
                    client.Disconnect();
                }

                // The day as the GPS dashboard lists it: 150 s driven at 55 mph at most, of which 60 s above 80 km/h
                // (55 mph) and 30 s below 20 km/h (10 mph).
                DataRow day = Database.ExecuteDataSet("CC_GpsDashboard_Vehicles_View", 1, new DateTime(2024, 1, 3), new DateTime(2024, 1, 3))
                    .Tables[0].Select("vehicle_id = " + vehicle).Single();
                Assert.Equal((150, 60, 30), (Convert.ToInt32(day["journey_time"]), Convert.ToInt32(day["journey_time_higher_speed"]),
                    Convert.ToInt32(day["journey_time_lower_speed"])));
                Assert.Equal(55m, Convert.ToDecimal(day["max_speed"]));
            }
            finally
            {
                Database.ExecuteNonQuery(new Query("DELETE FROM gps_tracker_days WHERE vehicle_id = " + vehicle));
                Database.ExecuteNonQuery(new Query("UPDATE devices SET vehicle_id = NULL WHERE serial_number = '" + serial + "'"));
            }
        }
    }
}
