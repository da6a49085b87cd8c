using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Enterprise.Tests.Extract;
using quaviVia.DatabaseSql;
using quaviVia.Player;
using quaviVia.PlayerDvr;
using quaviVia.Settings;
using SplitStandIn;
using telbeZo;
using telbeZo.Main;
using telbeZo.Models.Events;
using Xunit;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh (vehicle 1 with device X1A000000001 in location 1, the D4
    // recorder D4-0000000001 on vehicle 3) and MONO_IOMAP=all (the program joins the event's path with '\').
    public class EventPlayTests
    {
        [Fact]
        public void AListedEventPlaysItsFileFromTheEventsFolderUnderItsSerialNumberAndTurnsViewedAfterItsEditIsSaved()
        {
            string folder = Path.Combine(Path.GetTempPath(), "play-" + Guid.NewGuid().ToString("N"));
            string events = Path.Combine(folder, "Data", "X1A000000001");
            string savedFolder = PathSettingsExt.DataFolder;
            Database.SetConnString();
            try
            {
                Directory.CreateDirectory(events);
                PathSettingsExt.DataFolder = folder;
                MainSettings.UserID = 1;
                using (var files = new DeviceFiles())
                    File.Copy(files.Event("edited-play.evt", 0, "Fps=2",
                        new Color?[] { Color.Red, Color.Blue }, new Color?[] { Color.Green, Color.Blue },
                        new Color?[] { Color.Yellow, Color.Blue }, new Color?[] { Color.White, Color.Blue }), Path.Combine(events, "edited-play.evt"));
                Database.ExecuteNonQuery(new Query("INSERT INTO events_x1 (file_name, device_id, vehicle_id, record_date, event_status) VALUES ('edited-play.evt', 1, 1, NOW(), 1)"));

                var model = new EventsModel();
                Assert.True(model.LoadDataAsync().Result);
                DataRow line = model.EventsView.Cast<DataRowView>().Select(v => v.Row).First(r => r.GetText("event_filename") == "edited-play.evt");
                int newEvents = model.TotalsSource.Rows[0].GetValue<int>("new_events").Value;
                int? shownNew = null;
                model.OnGetTotalEvents += (sender, e) => shownNew = e.newEvents;
                // made after the load: a control gives the thread a WinForms synchronisation context
                var player = new PlayerControl();
                model.Player_X1 = player;
                string message;
                // the editor's save, after which the events list plays the edited event from its line
                telbeZo.Models.Events.EventEditor.DbEventEditor.EventSaved(new List<object>() { 1, line["event_id"], false, string.Empty });

                Assert.True(model.PlayEvent(line, out message), message);
                Assert.Equal(PathSettingsExt.GetSettings(PathSettings.EventsFolder) + "X1A000000001\\edited-play.evt", player.eventPath);
                Assert.Equal(2, Convert.ToInt32(Database.ExecuteScalar(new Query("SELECT event_status FROM events_x1 WHERE file_name = 'edited-play.evt'"))));
                // the list and its New total no longer count it as new
                Assert.False(line.GetValue<bool>("event_new").Value);
                Assert.Equal(newEvents - 1, shownNew);
                // four frames at two a second: the second second is there to show
                player.Seek(1);
                Assert.Equal(1, player.currentSecond);
            }
            finally
            {
                Database.ExecuteNonQuery(new Query("DELETE FROM events_x1 WHERE file_name = 'edited-play.evt'"));
                PathSettingsExt.DataFolder = savedFolder;
                try { Directory.Delete(folder, true); } catch { }
            }
        }

        [Fact]
        public void APlayedD4EventIsSeenInTheListAndTheNewTotal()
        {
            const string serial = "D4-0000000001", name = "20261214-100000-5_D4-0000000001.avi";
            string folder = Path.Combine(Path.GetTempPath(), "play-" + Guid.NewGuid().ToString("N"));
            string savedFolder = PathSettingsExt.DataFolder;
            Database.SetConnString();
            int id = Convert.ToInt32(Database.ExecuteScalar(new Query("SELECT IFNULL(MAX(event_id), 1000000000) + 1 FROM events_d4")));
            try
            {
                Directory.CreateDirectory(Path.Combine(folder, "DataDvr", serial));
                PathSettingsExt.DataFolder = folder;
                MainSettings.UserID = 1;
                var frames = new List<byte[]>();
                for (int i = 0; i < 5; i++)
                    using (var bitmap = new Bitmap(64, 48))
                    using (var image = new MemoryStream())
                    {
                        bitmap.Save(image, ImageFormat.Jpeg);
                        frames.Add(image.ToArray());
                    }
                Avi.Write(Path.Combine(folder, "DataDvr", serial, name), frames, 1000000);
                Database.ExecuteNonQuery(new Query($"INSERT INTO events_d4 (event_id, file_name, device_id, vehicle_id, start_date, end_date, duration, event_status) VALUES ({id}, '{name}', 1, 3, NOW(), NOW() + INTERVAL 5 SECOND, 5, 1)"));

                var model = new EventsModel();
                model.searchParams.searchEventType = SearchEventType.D4Event;
                Assert.True(model.LoadDataAsync().Result);
                DataRow line = model.EventsSource.Rows.Cast<DataRow>().Single(r => r.GetValue<int>("event_id") == id);
                int newEvents = model.TotalsSource.Rows[0].GetValue<int>("new_events").Value;
                int? shownNew = null;
                model.OnGetTotalEvents += (sender, e) => shownNew = e.newEvents;
                model.Player_D4 = new PlayerDvrControl();
                string message;

                Assert.True(model.PlayEvent(line, out message), message);
                Assert.False(line.GetValue<bool>("event_new").Value);
                Assert.Equal(newEvents - 1, shownNew);
            }
            finally
            {
                Database.ExecuteNonQuery(new Query($"DELETE FROM events_d4 WHERE event_id = {id}"));
                PathSettingsExt.DataFolder = savedFolder;
                try { Directory.Delete(folder, true); } catch { }
            }
        }
    }
}
