using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Net.Sockets;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using quaviVia.DatabaseSql;
using quaviVia.DrivePad;
using quaviVia.DrivePad.Connection;
using quaviVia.DrivePad.Modules.Events;
using quaviVia.DrivePad.Modules.Files;
using quaviVia.Settings;
using Enterprise.Tests.Connectors;
using Enterprise.Tests.Extract;
using telbeZo.Main;
using telbeZo.Models.DrivePad.Dashboard;
using ConnectionState = telbeZo.Models.DrivePad.Dashboard.ConnectionState;
using telbeZo.Models.DrivePad.DeviceSelection;
using telbeZo.Models.DrivePad.Settings;
using telbeZo.Models.Settings.Brivedor;
using telbeZo.Modules.DrivePad.DeviceSelection;
using Xunit;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh and the camera's sshd of scripts/start-servers.sh
    // (127.0.0.1:2222, user camera, home /tmp/camera).
    public class DrivePadTests
    {
        private const string CameraHome = "/tmp/camera";

        [Fact]
        public void SettingsAreSavedAndReadAgainByTheDashboard()
        {
            Database.SetConnString();
            // The settings screen opens from the dashboard, which has read the stored settings.
            Assert.True(new DashboardModel().LoadData(), telbeZo.Models.BaseDb.LastError);
            var model = new DrivePadSettingsModel();
            Assert.True(model.LoadData(), telbeZo.Models.BaseDb.LastError);
            var line = model.SettingsSource.Rows[0];
            Assert.Equal("127.0.0.1", line["server_ip"]);
            string user = (string)line["camera_user"];
            int port = (int)line["camera_port"];
            try
            {
                line["camera_user"] = "dptest";
                line["camera_port"] = 2299;
                model.SaveData();

                DrivePadSettings.CameraUser = string.Empty;
                DrivePadSettings.CameraPort = 0;
                Assert.True(new DashboardModel().LoadData(), telbeZo.Models.BaseDb.LastError);
                Assert.Equal("dptest", DrivePadSettings.CameraUser);
                Assert.Equal(2299, DrivePadSettings.CameraPort);

                var reopened = new DrivePadSettingsModel();
                Assert.True(reopened.LoadData());
                Assert.Equal("dptest", reopened.SettingsSource.Rows[0]["camera_user"]);
            }
            finally
            {
                line["camera_user"] = user;
                line["camera_port"] = port;
                model.SaveData();
            }
        }

        [Fact]
        public void DrivePadSwitchHoldsWhenTheSettingsAreLoadedAgain()
        {
            Database.SetConnString();
            MainSettings.LoadXmlSettings();
            bool before = MainSettings.RunAsDrivePad;
            var model = new BrivedorModel();
            Assert.True(model.downloadPointModel.LoadData());
            try
            {
                // Switched on, then off: a restart (the mode it started with) loads the switched mode.
                foreach (bool switched in new[] { !before, before })
                {
                    Assert.True(model.downloadPointModel.ChangeDrivePadState(), telbeZo.Models.BaseDb.LastError);
                    MainSettings.RunAsDrivePad = !switched;
                    MainSettings.LoadXmlSettings();
                    Assert.Equal(switched, MainSettings.RunAsDrivePad);
                }
            }
            finally
            {
                Database.ExecuteNonQuery("Common_Settings_Insert", "RunAsDrivePad", before ? "1" : "0", DBNull.Value);
                MainSettings.RunAsDrivePad = before;
            }
        }

        [Fact]
        public void DeviceSelectionListsTheLocationsDevicesUnderTheirLocation()
        {
            Database.SetConnString();
            int location = MainSettings.LocationID;
            MainSettings.LocationID = 1;
            try
            {
                var model = new DeviceSelectionModel();
                var loaded = new TaskCompletionSource<bool>();
                DataView all = null;
                model.DataLoaded += (sender, e) => loaded.TrySetResult(true);
                model.RefreshSource += (sender, e) => all = e.View;
                Assert.True(model.LoadData());
                Assert.True(loaded.Task.Wait(10000));

                // the screen groups the list by location when the devices have one
                Assert.True(model.foundLocations);
                model.ShowDevices(true);
                // (the location's name as stored: a sync pass may have renamed it)
                Assert.Equal(Database.ExecuteScalar(new Query("SELECT location_name FROM locations WHERE location_id = 1")),
                    all.Cast<DataRowView>().Single(v => (string)v["serial_number"] == "X1A000000001")["location_name"]);
            }
            finally { MainSettings.LocationID = location; }
        }

        [Fact]
        public void UnknownDeviceEntrySelectsNothingWhenNoSerialIsTyped()
        {
            var model = new DeviceSelectionModel();
            DeviceSelectionArgs selected = null;
            model.Parameter = new EventHandler<DeviceSelectionArgs>((sender, e) => selected = e);
            var messages = new List<string>();
            bool done = false;
            // Presses Select in the device entry without typing, then closes the message it shows and the entry.
            var user = new Thread(() =>
            {
                while (!Volatile.Read(ref done))
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!form.Visible || form.Tag != null) continue;
                        if (form.GetType().Name.Contains("MessageBox"))
                        {
                            form.Tag = "closed";
                            messages.Add(string.Join(" ", form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                                .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(form) as string)));
                            form.BeginInvoke(new Action(form.Close));
                            continue;
                        }
                        var entry = form.Controls.OfType<UCDrivePadDeviceUnknown>().FirstOrDefault();
                        if (entry == null) continue;
                        if (entry.Tag == null)
                        {
                            entry.Tag = "pressed";
                            var select = (Button)typeof(UCDrivePadDeviceUnknown).GetField("btnSelect", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(entry);
                            form.BeginInvoke(new Action(select.PerformClick));
                        }
                        else if ((string)entry.Tag == "pressed" && messages.Count > 0)
                        {
                            entry.Tag = "closed";
                            form.BeginInvoke(new Action(form.Close));
                        }
                    }
                    Thread.Sleep(200);
                }
            });
            user.Start();
            try { Assert.False(model.SelectUnknownDevice()); }
            finally { Volatile.Write(ref done, true); user.Join(); }
            Assert.Null(selected);
            Assert.Contains("Please enter a valid serial number", Assert.Single(messages));
        }

        [Fact]
        public void CameraFileIsListedAndDownloadedOverTheSession()
        {
            string name = "dptest-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".txt";
            File.WriteAllText(Path.Combine(CameraHome, name), "camera file");
            string local = Path.Combine(Path.GetTempPath(), "dptest-" + Guid.NewGuid().ToString("N"));
            var connection = new ConnectionManager();
            var parameters = new ConnectionParams("DPTEST0001", "127.0.0.1", "255.0.0.0", 46611, null, null, string.Empty);
            parameters.SetSession("camera", "camera", 2222);
            var explorer = new quaviVia.DrivePad.Modules.Files.FileExplorer();
            var manager = new FileManager(connection, explorer, new quaviVia.DrivePad.Modules.Files.FileOptions());
            try
            {
                // No camera has called: the session is refused.
                Assert.False(Connect(manager).operationStatus);

                connection.StartConnection(parameters);
                // The connection binds its port on a worker: the camera calls again until it is in.
                var camera = Task.Run(() => { for (int i = 0; i < 50 && CameraStandIn.DrivePadCall.Run("127.0.0.1", 46611, CameraHome) == 1; i++) Thread.Sleep(100); });
                for (int i = 0; i < 100 && !connection.IsCameraConnected; i++) Thread.Sleep(100);
                Assert.True(connection.IsCameraConnected);

                OperationAsyncArgs status = Connect(manager);
                Assert.True(status.operationStatus, status.operationErrorDetail);
                ListView list = explorer.Controls.OfType<ListView>().Single();
                ListViewItem item = list.Items.Cast<ListViewItem>().Single(i => i.Text == name);

                string error;
                Assert.True(manager.Download((string)item.Tag, local, out error), error);
                Assert.Equal("camera file", File.ReadAllText(Path.Combine(local, name)));

                connection.StopConnection();
                Assert.True(camera.Wait(5000));
                // Stopped by the user: no device is selected anymore (the access-point upload may open).
                Assert.Equal(string.Empty, connection.deviceSerial);
            }
            finally
            {
                manager.Dispose();
                connection.Dispose();
                File.Delete(Path.Combine(CameraHome, name));
                if (Directory.Exists(local)) Directory.Delete(local, true);
            }
        }

        [Fact]
        public void StoppedCameraReturnsToSelectDeviceWhileADroppedLinkWaitsForTheCamera()
        {
            Database.SetConnString();
            var model = new DashboardModel();
            Assert.True(model.LoadData(), telbeZo.Models.BaseDb.LastError);
            var states = new List<ConnectionState>();
            int lost = 0;
            model.ConnectionStatus += (s, e) => { lock (states) states.Add(e.connectionState); };
            model.CameraDisconnected += (s, e) => lost++;
            Func<ConnectionState, bool> reached = state => SpinWait.SpinUntil(() => { lock (states) return states.LastOrDefault() == state; }, 10000);
            // The camera calls the dashboard's port (it binds it on a worker: calls again until it is in).
            Func<TcpClient> call = () =>
            {
                for (int i = 0; ; i++)
                    try { return new TcpClient("127.0.0.1", DrivePadSettings.ListenPort); } catch when (i < 50) { Thread.Sleep(100); }
            };
            try
            {
                // The device selection hands its device to the dashboard's callback.
                var selected = (EventHandler<DeviceSelectionArgs>)Delegate.CreateDelegate(typeof(EventHandler<DeviceSelectionArgs>), model, "GetDeviceSelected");
                selected(null, new DeviceSelectionArgs("DPTEST0002"));
                // The link drops (the camera goes away): the dashboard reports it and waits for the camera.
                using (TcpClient camera = call())
                    Assert.True(reached(ConnectionState.CameraConnected));
                Assert.True(reached(ConnectionState.WaitCamera));
                Assert.True(SpinWait.SpinUntil(() => lost == 1, 10000));

                // Stopped by its tile: back to Select Device, with no lost connection on the way.
                using (TcpClient camera = call())
                {
                    Assert.True(reached(ConnectionState.CameraConnected));
                    lock (states) states.Clear();
                    model.RunConnection();
                    Thread.Sleep(500);
                    lock (states) Assert.Equal(ConnectionState.SelectDevice, Assert.Single(states));
                    Assert.Equal(1, lost);
                }
            }
            finally { model.Dispose(); }
        }

        [Fact]
        public void DownloadedEventIsImportedUnderItsDeviceWithItsPreview()
        {
            string serial = "DPT" + Guid.NewGuid().ToString("N").Substring(0, 9).ToUpper();
            string name = serial + "_20261214_100000.2";
            string savedFolder = PathSettingsExt.DataFolder;
            Database.SetConnString();
            LocalDevices.Add(serial);
            using (var files = new DeviceFiles())
            {
                string local = files.Event(name, 0, "Fps=1\n", new Color?[] { Color.Red, Color.Blue });
                try
                {
                    PathSettingsExt.DataFolder = files.Folder + "data";
                    var model = new telbeZo.Models.DrivePad.EventsExplorer.ImportModel();
                    model.ImportParams = new DownloadFinishedImportArgs(new List<FileImport> { new FileImport(local, "mnt/media_rw/storage/" + name) }, false);
                    var finished = new ManualResetEventSlim();
                    model.OnImportFinished += type => finished.Set();
                    model.DoImport();
                    Assert.True(finished.Wait(30000));

                    DataRow row = Database.ExecuteDataSet("CC_Import_GetInfo", 1, name, serial).Tables[0].Rows[0];
                    Assert.Equal(1, Convert.ToInt32(row["decrypt_status"]));
                    Assert.True(File.Exists(Path.Combine(PathSettingsExt.GetSettings(PathSettings.EventsFolder) + serial, serial + "_20261214_100000.jpg")));
                }
                finally
                {
                    PathSettingsExt.DataFolder = savedFolder;
                    LocalDevices.Add(serial, "DELETE FROM events_x1 WHERE device_id = (SELECT device_id FROM devices WHERE serial_number = @serial)");
                }
            }
        }

        [Fact]
        public void GzipGpsFileFromTheCardShowsItsLinesInTheTracker()
        {
            using (var files = new DeviceFiles())
            {
                string path = files.Folder + "X1A000000003_20261214.gps.gz";
                using (var gzip = new StreamWriter(new GZipStream(File.Create(path), CompressionMode.Compress)))
                    gzip.Write("12142026|08:00:00|START\n12142026|08:00:00|A|45.00|9.00|20\n12142026|08:01:00|A|45.01|9.00|30\n12142026|08:02:00|OFF\n");
                // The events explorer opens the tracker with the file it downloaded (a *.gz is a GPS file).
                var model = new telbeZo.Models.DrivePad.EventsExplorer.GpsTrackerModel();
                var list = new quaviVia.PlayerGps.PlayerGpsList();
                model.Player = new quaviVia.PlayerGps.PlayerGpsControl();
                model.PlayerList = list;
                model.Parameter = new telbeZo.Models.DrivePad.EventsExplorer.GpsParams(path, "X1A000000003", string.Empty);

                Assert.True(model.LoadData());
                DataGridView lines = list.Controls.OfType<DataGridView>().Single();
                Assert.Equal(new[] { "45.000000", "45.010000" }, lines.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["latitude"].Value));
            }
        }

        private static OperationAsyncArgs Connect(FileManager manager)
        {
            var done = new TaskCompletionSource<OperationAsyncArgs>();
            EventHandler<OperationAsyncArgs> handler = (s, e) => done.TrySetResult(e);
            manager.SshConnectionStatus += handler;
            manager.Connect();
            Assert.True(done.Task.Wait(20000));
            manager.SshConnectionStatus -= handler;
            return done.Task.Result;
        }
    }
}
