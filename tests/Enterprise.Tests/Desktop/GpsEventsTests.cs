using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using quaviVia.DatabaseSql;
using quaviVia.PlayerGps;
using quaviVia.Settings;
using telbeZo;
using telbeZo.Main;
using telbeZo.Models.Events;
using telbeZo.Models.Gps.Tracker;
using Xunit;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh (user 1 sees location 1, where vehicle 1 is) and MONO_IOMAP=all
    // (the program joins a GPS file's path with '\').
    public class GpsEventsTests
    {
        [Fact]
        public void AGpsEventCutFromATrackIsListedAndCountedWithTheGpsEvents()
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            string note = "gps event " + Guid.NewGuid().ToString("N");
            DateTime start = DateTime.Now.AddMinutes(-30);
            Assert.True(DbGpsTracker.InsertGpsEvent(new List<object> { 1, 1, 1, DBNull.Value, start.ToUniversalTime(), start,
                start.AddMinutes(5).ToUniversalTime(), start.AddMinutes(5), 80m, 60m, note, DBNull.Value, DBNull.Value }));

            var model = new EventsModel();
            model.searchParams.searchEventType = SearchEventType.Gps;
            Assert.True(model.LoadDataAsync().Result);

            DataRow line = model.EventsSource.Rows.Cast<DataRow>().Single(r => r.GetText("comments") == note);
            Assert.Equal("Truck 01", line.GetText("vehicle_name"));
            Assert.True(model.TotalsSource.Rows[0].GetValue<int>("all_events") >= 1);
        }

        [Fact]
        public void CreateGpsEventFillsItsRowFromThePickedGpsLinesAndSavesIt()
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            bool localTime = MainSettings.UseLocalTime, milesPerHour = MainSettings.UseMilesPerHour;
            MainSettings.UseLocalTime = false;
            MainSettings.UseMilesPerHour = true;
            try
            {
                string note = "created gps event " + Guid.NewGuid().ToString("N");
                DateTime start = DateTime.Today.AddHours(8).AddSeconds(30);
                // What the GPS list makes of the ticked lines of Truck 01 driven by John Driver.
                var picked = new PlayerGpsEventArgs { deviceID = 1, vehicleID = 1, driverID = 2, startDate = start,
                    endDate = start.AddMinutes(2), maxSpeed = 22.6, avgSpeed = 14.86 };
                var model = new GpsTrackerCreateEventModel();
                model.Parameter = new CreateEventLoadParams(new TrackerLoadParams(1, FleetType.Vehicles, "Truck 01", start, start,
                    UserPermisionType.FullPermission), picked, null);
                Assert.True(model.LoadData());

                DataRow row = model.EventGpsSource.Rows.Cast<DataRow>().Single();
                Assert.Equal((1, 1, 2, start, start.AddMinutes(2), 22.6m, 14.86m), (row.GetValue<int>("device_id").Value,
                    row.GetValue<int>("vehicle_id").Value, row.GetValue<int>("driver_id").Value, row.GetValue<DateTime>("start_time").Value,
                    row.GetValue<DateTime>("end_time").Value, row.GetValue<decimal>("max_speed").Value, row.GetValue<decimal>("avg_speed").Value));

                row["comments"] = note;
                Assert.True(model.SaveEvent(), telbeZo.Models.BaseDb.LastError);
                DataRow saved = model.EventGpsListSource.Rows.Cast<DataRow>().Single(r => r.GetText("comments") == note);
                Assert.Equal((2, start, 22.6m), (saved.GetValue<int>("driver_id").Value, saved.GetValue<DateTime>("record_date").Value,
                    Convert.ToDecimal(saved["max_speed"])));
            }
            finally
            {
                MainSettings.UseLocalTime = localTime;
                MainSettings.UseMilesPerHour = milesPerHour;
            }
        }

        [Fact]
        public void ADevicesGpsTrackerShowsTheDriverOfItsTracksVehicle()
        {
            const string serial = "X1A000000001";
            string folder = Path.Combine(Path.GetTempPath(), "gps-" + Guid.NewGuid().ToString("N"));
            string savedFolder = PathSettingsExt.DataFolder;
            bool localTime = MainSettings.UseLocalTime;
            Database.SetConnString();
            // A track of the device two days ago, while it was in Truck 01, whose driver is John Driver.
            DateTime start = DateTime.UtcNow.Date.AddDays(-2).AddHours(1);
            string name = serial + "_" + start.ToString("yyyyMMdd_HHmmss") + ".gps";
            try
            {
                PathSettingsExt.DataFolder = folder;
                MainSettings.UserID = 1;
                MainSettings.UseLocalTime = false;
                Directory.CreateDirectory(Path.Combine(folder, "DataGps", serial));
                File.WriteAllText(Path.Combine(folder, "DataGps", serial, name), string.Join("\n", new[] { 0, 1, 2 }.Select(i =>
                    start.AddMinutes(i).ToString("MMddyyyy|HH:mm:ss") + "|A|45.50" + i + "|9.200|" + (20 + i))) + "\n");
                Database.ExecuteNonQuery(new Query("INSERT INTO gps_tracker (device_id, vehicle_id, start_date, start_date_local, end_date, end_date_local, file_name, sent) " +
                    "VALUES (1, 1, '" + start.ToString("yyyy-MM-dd HH:mm:ss") + "', '" + start.ToString("yyyy-MM-dd HH:mm:ss") + "', '" +
                    start.AddMinutes(2).ToString("yyyy-MM-dd HH:mm:ss") + "', '" + start.AddMinutes(2).ToString("yyyy-MM-dd HH:mm:ss") + "', '" + name + "', 1)"));

                // The device details' GPS button opens the tracker for the device.
                var model = new GpsTrackerModel();
                var list = new PlayerGpsList();
                model.Player = new PlayerGpsControl();
                model.PlayerList = list;
                model.Parameter = new TrackerLoadParams(1, FleetType.Devices, serial, start.AddMinutes(-1), start.AddMinutes(3), UserPermisionType.FullPermission);
                Assert.True(Task.Run(() => model.LoadDataAsync()).Result);

                Assert.Equal(new[] { "John Driver", "John Driver", "John Driver" }, list.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>()
                    .Select(r => (string)r.Cells["driver"].Value));
            }
            finally
            {
                Database.ExecuteNonQuery(new Query($"DELETE FROM gps_tracker WHERE file_name = '{name}'"));
                MainSettings.UseLocalTime = localTime;
                PathSettingsExt.DataFolder = savedFolder;
                try { Directory.Delete(folder, true); } catch { }
            }
        }

        [Fact]
        public void AGpsEventCutFromAGpsFilePlaysItsLinesFromTheGpsFolder()
        {
            const string serial = "X1A000000001", name = "X1A000000001_20261214_080000.gps";
            string folder = Path.Combine(Path.GetTempPath(), "gps-" + Guid.NewGuid().ToString("N"));
            string savedFolder = PathSettingsExt.DataFolder;
            bool localTime = MainSettings.UseLocalTime;
            Database.SetConnString();
            string note = "played gps event " + Guid.NewGuid().ToString("N");
            try
            {
                PathSettingsExt.DataFolder = folder;
                MainSettings.UserID = 1;
                MainSettings.UseLocalTime = false;
                // The tracker's file of Truck 01: three lines, the event takes the last two, and an X event of its time.
                DateTime start = DateTime.UtcNow.Date.AddHours(DateTime.UtcNow.Hour);
                Directory.CreateDirectory(Path.Combine(folder, "DataGps", serial));
                File.WriteAllText(Path.Combine(folder, "DataGps", serial, name), string.Join("\n", new[] { 0, 1, 2 }.Select(i =>
                    start.AddMinutes(i).ToString("MMddyyyy|HH:mm:ss") + "|A|45.50" + i + "|9.200|" + (20 + i))) + "\n");
                object xEvent = Database.ExecuteScalar(new Query("INSERT INTO events_x1 (file_name, event_type, device_id, vehicle_id, record_date, " +
                    "event_status, max_speed, latitude, longitude, valid_gps) VALUES ('" + note + "', 2, 1, 1, '" + start.AddSeconds(90).ToString("yyyy-MM-dd HH:mm:ss") +
                    "', 2, 22, 45.5015, 9.2, 1) RETURNING event_id"));
                Assert.True(DbGpsTracker.InsertGpsEvent(new List<object> { 1, 1, 1, DBNull.Value, start.AddMinutes(1), start.AddMinutes(1),
                    start.AddMinutes(2), start.AddMinutes(2), 21m, 21m, note,
                    "<ROOT><files serial_number=\"" + serial + "\" event_filename=\"" + name + "\" /></ROOT>", "<ROOT><events event_id=\"" + xEvent + "\" /></ROOT>" }));

                var model = new EventsModel();
                model.searchParams.searchEventType = SearchEventType.Gps;
                Assert.True(model.LoadDataAsync().Result);
                DataRow line = model.EventsSource.Rows.Cast<DataRow>().Single(r => r.GetText("comments") == note);
                var list = new PlayerGpsList();
                model.Player_Gps = new PlayerGpsControl();
                model.PlayerGps_List = list;
                string message;

                Assert.True(model.PlayEvent(line, out message), message);
                Assert.Equal(new[] { "45.501000", "45.501500", "45.502000" }, list.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>()
                    .Select(r => (string)r.Cells["latitude"].Value));

                // Create Gps Event's list plays it on the single GPS event screen.
                var single = new EventSingleModel { Parameter = new SingleEventSearchParams(line.GetValue<int>("event_id").Value, SearchEventType.Gps) };
                single.Player_Gps = new PlayerGpsControl();
                single.PlayerGps_List = list = new PlayerGpsList();
                Assert.True(Task.Run(() => single.LoadDataAsync()).Result);
                Assert.True(single.PlayEvent(single.EventLine, out message), message);
                Assert.Equal(3, list.Controls.OfType<DataGridView>().Single().Rows.Count);
            }
            finally
            {
                Database.ExecuteNonQuery(new Query($"DELETE FROM events_gps WHERE comments = '{note}'"));
                Database.ExecuteNonQuery(new Query($"DELETE FROM events_x1 WHERE file_name = '{note}'"));
                MainSettings.UseLocalTime = localTime;
                PathSettingsExt.DataFolder = savedFolder;
                try { Directory.Delete(folder, true); } catch { }
            }
        }
    }
}
