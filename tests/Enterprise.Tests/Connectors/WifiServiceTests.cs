using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using CameraStandIn;
using MySqlConnector;
using Enterprise.Tests.Extract;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using quaviVia.Wifi;
using telbeZo.Models.Transfers.TransferActivities;
using Xunit;

namespace Enterprise.Tests.Connectors
{
    // The wifi service (009) as it runs: its Connector loads TT_GetSettings (camera port 4660 and
    // status port 6660 on 127.0.0.1); a camera stand-in serving a folder connects to it.
    [Collection("Connectors")]
    public class WifiServiceTests : IDisposable
    {
        private const string SdCard = "mnt/media_rw/storage/";
        private readonly cyteTec.Connector connector = new cyteTec.Connector();
        private readonly DeviceFiles card = new DeviceFiles();

        public WifiServiceTests()
        {
            connector.Start();
            Directory.CreateDirectory(card.Folder + SdCard);
        }

        public void Dispose()
        {
            connector.Stop();
            card.Dispose();
        }

        private static string NewSerial()
        {
            string serial = "X3T" + DateTime.UtcNow.Ticks.ToString().Substring(9);
            LocalDevices.Add(serial);
            return serial;
        }

        private string OnCard(string name)
        {
            return card.Event(SdCard + name, 0, "Fps=1\nGps=0|A|45.5|9.2|30\n", new Color?[] { Color.Red, Color.Blue });
        }

        // Runs one camera session and returns its entry of the transfer status, once the service closed it.
        private TransferMembers Session(string serial)
        {
            var device = new Camera(card.Folder, serial, "40.0", 3, new Dictionary<string, string>());
            // The service binds its port on a worker: the camera tries again until it is in.
            var camera = new Thread(() => { for (int i = 0; i < 50 && !device.Run("127.0.0.1", 4660); i++) Thread.Sleep(100); });
            camera.Start();
            Assert.True(camera.Join(60000), "camera session did not end");

            for (int i = 0; i < 100; i++)
            {
                var client = new ClientSocket("127.0.0.1", 6660);
                client.Connect();
                Assert.True(client.GetTransferStatus(out List<TransferMembers> connections), client.LastError);
                client.Disconnect(false);
                TransferMembers member = connections.FirstOrDefault(c => c.serialNumber == serial);
                if (member != null && member.transferState == 2) return member;
                Thread.Sleep(100);
            }
            throw new Exception("no closed session for " + serial);
        }

        [Fact]
        public void SessionDownloadsEventsAndGpsStoresTheirRowsAndEmptiesTheCard()
        {
            string serial = NewSerial();
            string first = serial + "_20240102_030405.2", second = serial + "_20240102_030505.8";
            OnCard(first);
            OnCard(second);
            card.Text(SdCard + serial + ".GPS", "01022024|03:04:05|A|45.50|9.20|30", "01022024|03:05:05|A|45.51|9.20|40");

            TransferMembers member = Session(serial);

            Assert.Empty(Directory.GetFiles(card.Folder + SdCard));
            string events = PathSettingsExt.GetSettings(PathSettings.EventsFolder) + serial + Path.DirectorySeparatorChar;
            Assert.True(File.Exists(events + first) && File.Exists(events + second));
            foreach (string name in new[] { first, second })
            {
                DataRow row = Database.ExecuteDataSet("CC_Import_GetInfo", 1, name, serial).Tables[0].Rows[0];
                Assert.NotEqual(0, Convert.ToInt32(row["event_id"]));
            }
            Assert.NotEmpty(Directory.GetFiles(PathSettingsExt.GetSettings(PathSettings.GpsFolder) + serial));
            Assert.Equal(2, member.totalEventsTransferred);
            // The totals count the new files the database answers for the card's list.
            Assert.Equal((2, 1), (member.totalEvents, member.totalShockEvents));
            var builder = new MySqlConnectionStringBuilder { Server = "127.0.0.1", Database = GlobalSettings.C_SQL_DB_NAME,
                UserID = GlobalSettings.C_DEFAULT_MYSQL_USER, Password = GlobalSettings.C_DEFAULT_MYSQL_PASSWORD };
            using (var connection = new MySqlConnection(builder.ConnectionString))
            using (var command = new MySqlCommand("SELECT total_events, total_shock_events FROM transfer_logs WHERE serial_number = @serial", connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("@serial", serial);
                // The service writes the log just after it marks the session closed.
                for (int i = 0; i < 100 && command.ExecuteScalar() == null; i++)
                    Thread.Sleep(100);
                using (var log = command.ExecuteReader())
                {
                    Assert.True(log.Read());
                    Assert.Equal((2, 1), (log.GetInt32(0), log.GetInt32(1)));
                }
            }
        }

        [Fact]
        public void GpsFileOfACameraReportingItsSerialInLowerCaseIsTransferred()
        {
            string serial = NewSerial();
            card.Text(SdCard + serial + ".GPS", "01022024|03:04:05|A|45.50|9.20|30", "01022024|03:05:05|A|45.51|9.20|40");

            Session(serial.ToLower());

            Assert.NotEmpty(Directory.GetFiles(PathSettingsExt.GetSettings(PathSettings.GpsFolder) + serial.ToLower()));
        }

        [Fact]
        public void ChangedSettingsAreUploadedOnceAsSizeCfg()
        {
            string serial = NewSerial();
            LocalDevices.Add(serial, "INSERT INTO devices_config (device_id, gforce_uploaded, gforce_value) " +
                "SELECT device_id, 0, 1.2 FROM devices WHERE serial_number = @serial");
            string sizeCfg = card.Folder + "storage/emulated/0/brivedor_root/size.cfg";

            Session(serial);
            Assert.Contains("1.2", File.ReadAllText(sizeCfg));
            File.Delete(sizeCfg);
            Session(serial);

            Assert.False(File.Exists(sizeCfg));
        }

        [Fact]
        public void RepeatConnectionLogCarriesItsStartDate()
        {
            string serial = NewSerial();
            Session(serial);
            // The stored dates have whole seconds.
            DateTime second = DateTime.Now.AddSeconds(-1);
            Session(serial);

            // The device's logs as the internal logs screen lists them, in the order they were written (the service
            // writes a log just after it marks the session closed).
            DataRow[] logs = null;
            for (int i = 0; i < 100 && (logs == null || logs.Length < 2); i++, Thread.Sleep(100))
                logs = Database.ExecuteDataSet("CC_Transfer_Internal_Logs_View", DBNull.Value, serial).Tables[0].Select("", "transfer_log_id");
            Assert.Equal(2, logs.Length);
            Assert.InRange(Convert.ToDateTime(logs[1]["start_date"]), second, DateTime.Now);
        }

        [Fact]
        public void BadFileOverItsRetriesIsDeletedFromTheCardWithoutDownload()
        {
            string serial = NewSerial();
            string bad = serial + "_20240102_030405.2";
            OnCard(bad);
            var device = Database.ExecuteDataSet("CC_Import_GetInfo", 1, bad, serial).Tables[0].Rows[0]["device_id"];
            for (int i = 0; i < 3; i++)
                Database.ExecuteNonQuery("TT_BadFileSdCard_Write", device, bad, 10, 3);

            Session(serial);

            Assert.False(File.Exists(card.Folder + SdCard + bad));
            Assert.False(File.Exists(PathSettingsExt.GetSettings(PathSettings.EventsFolder) + serial + Path.DirectorySeparatorChar + bad));
            Assert.Equal(0, Convert.ToInt32(Database.ExecuteDataSet("CC_Import_GetInfo", 1, bad, serial).Tables[0].Rows[0]["event_id"]));
        }
    }
}
