using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using Enterprise.Tests.Extract;
using quaviVia.DatabaseSql;
using quaviVia.Player;
using quaviVia.Settings;
using telbeZo;
using telbeZo.Main;
using telbeZo.Models.Events;
using Xunit;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh (vehicle 1 with device X1A000000001 in location 1)
    // and MONO_IOMAP=all (the program joins the event's path with '\').
    public class EventPlayTests
    {
        [Fact]
        public void AListedEventPlaysItsFileFromTheEventsFolderUnderItsSerialNumber()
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
                    File.Copy(files.Event("i17b-play.evt", 0, "Fps=2",
                        new Color?[] { Color.Red, Color.Blue }, new Color?[] { Color.Green, Color.Blue },
                        new Color?[] { Color.Yellow, Color.Blue }, new Color?[] { Color.White, Color.Blue }), Path.Combine(events, "i17b-play.evt"));
                Database.ExecuteNonQuery(new Query("INSERT INTO events_x1 (file_name, device_id, vehicle_id, record_date, event_status) VALUES ('i17b-play.evt', 1, 1, NOW(), 2)"));

                var model = new EventsModel();
                Assert.True(model.LoadDataAsync().Result);
                DataRow line = model.EventsView.Cast<DataRowView>().Select(v => v.Row).First(r => r.GetText("event_filename") == "i17b-play.evt");
                // made after the load: a control gives the thread a WinForms synchronisation context
                var player = new PlayerControl();
                model.Player_X1 = player;
                string message;

                Assert.True(model.PlayEvent(line, out message), message);
                Assert.Equal(PathSettingsExt.GetSettings(PathSettings.EventsFolder) + "X1A000000001\\i17b-play.evt", player.eventPath);
                // four frames at two a second: the second second is there to show
                player.Seek(1);
                Assert.Equal(1, player.currentSecond);
            }
            finally
            {
                Database.ExecuteNonQuery(new Query("DELETE FROM events_x1 WHERE file_name = 'i17b-play.evt'"));
                PathSettingsExt.DataFolder = savedFolder;
                try { Directory.Delete(folder, true); } catch { }
            }
        }
    }
}
