using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using quaviVia.DatabaseSql;
using quaviVia.PlayerDvr;
using quaviVia.Settings;
using SplitStandIn;
using telbeZo.Main;
using telbeZo.Models;
using telbeZo.Models.VideosD4.CreateEvents;
using telbeZo.Models.VideosD4.Import;
using telbeZo.Modules.VideosD4.Import;
using Xunit;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh (D4 recorder D4-0000000001 on vehicle 3).
    public class DvrImportTests : IDisposable
    {
        private const string Serial = "D4-0000000001";
        private readonly string folder = Path.Combine(Path.GetTempPath(), "dvr-" + Guid.NewGuid().ToString("N"));
        private readonly string savedFolder = PathSettingsExt.DataFolder;

        public DvrImportTests()
        {
            Directory.CreateDirectory(Path.Combine(folder, "disk"));
            Database.SetConnString();
            MainSettings.UserID = 1;
        }

        public void Dispose()
        {
            PathSettingsExt.DataFolder = savedFolder;
            Directory.Delete(folder, true);
        }

        // A recording of the disk: one JPEG frame a second.
        private string Recording(string start, int seconds)
        {
            var frames = new List<byte[]>();
            for (int i = 0; i < seconds; i++)
                using (var bitmap = new Bitmap(64, 48))
                using (var image = new MemoryStream())
                {
                    using (var graphics = Graphics.FromImage(bitmap)) graphics.Clear(Color.FromArgb(i * 4 % 256, 80, 120));
                    bitmap.Save(image, ImageFormat.Jpeg);
                    frames.Add(image.ToArray());
                }
            string path = Path.Combine(folder, "disk", Serial + "_" + start + ".avi");
            Avi.Write(path, frames, 1000000);
            return path;
        }

        // The screen's thread: what is posted to it (the end of a check or of a load) runs when the test takes it.
        internal sealed class Messages : SynchronizationContext
        {
            internal readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();
            public override void Post(SendOrPostCallback callback, object state) => Queue.Add(() => callback(state));
        }

        // Dvr › the DVR path chosen › Check DVR Path, the screen's thread run until the buttons come back.
        private Func<string, Control> CheckDvrPath()
        {
            var screen = new UCMainD4Import();
            ModelHelper.EnsureModule(screen, new object());
            screen.OnTransitionCompleted();
            screen.CreateControl();
            Control Find(string name) => screen.Controls.Find(name, true).Single();
            Find("textEdit_Path").Text = Path.Combine(folder, "disk");
            var messages = new Messages();
            SynchronizationContext.SetSynchronizationContext(messages);
            ((Button)Find("BtnPreview")).PerformClick();
            Action message;
            for (int i = 0; i < 300 && !Find("btnBrowse").Enabled; i++)
                if (messages.Queue.TryTake(out message, 100)) message();
            return Find;
        }

        [Fact]
        public void CheckDvrPathLetsTheFirstRecordingBePlayed()
        {
            Recording("20261210_080000", 5);
            Recording("20261210_081000", 5);
            Func<string, Control> Find = CheckDvrPath();

            Assert.True(Find("btnBrowse").Enabled);
            Assert.True(Find("BtnPlay").Enabled);
        }

        [Fact]
        public void CheckDvrPathWithACutOffRecordingGivesTheButtonsBack()
        {
            Recording("20261210_080000", 5);
            // A recording cut off inside its main header, as when the recorder loses power while starting one.
            using (var writer = new BinaryWriter(File.Create(Path.Combine(folder, "disk", Serial + "_20261210_081000.avi"))))
            {
                writer.Write(Encoding.ASCII.GetBytes("RIFF"));
                writer.Write(0);
                writer.Write(Encoding.ASCII.GetBytes("AVI "));
                // A padding chunk, then the main header's id and size, with the header itself missing.
                writer.Write(Encoding.ASCII.GetBytes("JUNK"));
                writer.Write(40);
                writer.Write(new byte[40]);
                writer.Write(Encoding.ASCII.GetBytes("avih"));
                writer.Write(56);
            }
            Func<string, Control> Find = CheckDvrPath();

            Assert.True(Find("btnBrowse").Enabled);
            Assert.True(Find("BtnPreview").Enabled);
        }

        [Fact]
        public async Task InspectingTheDiskListsItsRecordingsAndCreateEventWritesTheD4Event()
        {
            Recording("20261210_080000", 60);
            string second = Recording("20261210_081000", 30);
            Recording("20261210_090000", 45);
            File.WriteAllText(Path.Combine(folder, "disk", "notes.txt"), "not a recording");

            var import = new ImportModel();
            await import.InspectDvr(Path.Combine(folder, "disk"));

            DataRow fleet = import.FleetSource.Rows[0];
            Assert.Equal((Serial, 3), (fleet["serial_number"], Convert.ToInt32(fleet["vehicle_id"])));
            Assert.Equal(new[] { 60, 30, 45 }, import.ImportSource.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["total_seconds"])));
            DataRow row = import.ImportSource.Rows[1];
            Assert.Equal((new DateTime(2026, 12, 10, 8, 10, 0), new DateTime(2026, 12, 10, 8, 10, 30), "00:00:30"),
                ((DateTime)row["start_date"], (DateTime)row["end_date"], (string)row["duration"]));
            Assert.Equal(Conversion.ToSizeMB(new FileInfo(second).Length), (double)row["event_size"], 6);

            // The split tool (stand-in) sits where the program runs it, under the data folder.
            PathSettingsExt.DataFolder = folder;
            Directory.CreateDirectory(Path.GetDirectoryName(PathSettings.FFMpegPath.GetSettings()));
            File.Copy(typeof(Avi).Assembly.Location, PathSettings.FFMpegPath.GetSettings());
            MainSettings.DvrEventMaxDuration = 10;
            using (var player = new PlayerDvrControl())
            {
                var create = new CreateEventsModel();
                create.Parameter = new LoadParams(Convert.ToInt32(fleet["device_id"]), 3, Serial, "Truck", second,
                    (DateTime)row["start_date"], 30, "00:00:30");
                create.Player = player;
                Assert.True(create.LoadData());
                player.currentTime = new DateTime(2026, 12, 10, 8, 10, 12);
                var finished = new TaskCompletionSource<bool>();
                create.OnCreateEventFinished += created => finished.TrySetResult(created);

                create.CreateEvent(true, out string error);

                Assert.Equal("", error);
                // No await here: the player made the test's thread a WinForms one, which runs no message loop.
                Assert.True(finished.Task.Wait(60000) && finished.Task.Result);
                string name = "20261210-081012-10_" + Serial + ".avi";
                int frames;
                Assert.Equal(10, Avi.ReadFrames(PathSettings.EventsDvrFolder.GetSettings() + Serial + Path.DirectorySeparatorChar + name, out frames).Count);
                DataRow created = Database.ExecuteDataSet("CC_Import_GetInfo_DvrEvents", fleet["device_id"], row["start_date"], row["end_date"]).Tables[0].Rows
                    .Cast<DataRow>().Single(r => (string)r["event_name"] == name);
                Assert.Equal(10, Convert.ToInt32(created["duration"]));
                Database.ExecuteNonQuery("CC_Event__D4_Delete", 1, created["event_id"]);
            }
        }
    }
}
