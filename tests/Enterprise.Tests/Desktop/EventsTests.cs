using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using telbeZo;
using telbeZo.Main;
using telbeZo.Models;
using telbeZo.Models.Attachments;
using telbeZo.Models.Events;
using telbeZo.Modules.Events.Base;
using telbeZo.Modules.Events.Reviews;
using telbeZo.Models.Gps.Tracker;
using telbeZo.Services;
using Xunit;
using UpdateStatus = telbeZo.UpdateStatus;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh (the events of db_populate.sql).
    public class EventsTests
    {
        private static DataRow Load(EventsModel model, int? eventID)
        {
            Assert.True(model.LoadDataAsync().Result);
            return model.EventsView.Cast<DataRowView>().Select(v => v.Row)
                .First(r => eventID == null ? r.GetText("vehicle_name") == "Truck 01" : r.GetValue<int>("event_id") == eventID);
        }

        [Fact]
        public void TheListedEventIsLockedAndAChangeFromAStaleRowIsRefused()
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            var first = new EventsModel();
            var second = new EventsModel();
            DataRow line = Load(first, null);
            int eventID = line.GetValue<int>("event_id").Value;
            DataRow stale = Load(second, eventID);
            UpdateStatus status;
            string message;

            Assert.True(first.LockEvent(line, out status, out message), message);
            Assert.True(first.CanEventBeUnlocked(line));
            Assert.True(Load(new EventsModel(), eventID).GetValue<bool>("event_locked").Value);
            Assert.True(first.LockEvent(line, out status, out message), message);

            // The first list changes the vehicle; the second, still holding the row read before, is refused.
            Assert.True(first.SaveVehicle(line, 2, "Truck 02", out status));
            Assert.Equal(UpdateStatus.UpdateOk, status);
            Assert.True(second.SaveVehicle(stale, 3, "Van 01", out status));
            Assert.Equal(UpdateStatus.Modified, status);
            Assert.Equal("Truck 02", Load(new EventsModel(), eventID).GetText("vehicle_name"));

            Assert.True(first.SaveVehicle(line, 1, "Truck 01", out status));
            Assert.Equal(UpdateStatus.UpdateOk, status);
        }

        [Fact]
        public void ALockWithoutACodePlaysWithoutAPasswordAndOneWithACodeAsksOnce()
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            MainSettings.UserAccountType = UserAccountType.AdminUser;
            var model = new EventsModel();
            DataRow line = Load(model, null);
            UpdateStatus status;
            string message;
            int asked = 0;
            bool done = false;
            // Answers each password dialog with the code "1234", or closes one that asks for another.
            var typer = new Thread(() =>
            {
                while (!Volatile.Read(ref done))
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        var unlock = form.Controls.OfType<UCEventUnlock>().FirstOrDefault();
                        if (unlock == null || !form.Visible || unlock.Tag != null) continue;
                        unlock.Tag = ++asked;
                        Func<string, object> field = name => typeof(UCEventUnlock).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(unlock);
                        if ((string)field("eventPassword") != "1234")
                            form.BeginInvoke(new Action(form.Close));
                        else
                            form.BeginInvoke(new Action(() => { ((Control)field("textEdit_Password")).Text = "1234"; ((Button)field("btnUnlock")).PerformClick(); }));
                    }
                    Thread.Sleep(200);
                }
            });
            typer.Start();
            Assert.True(model.LockEvent(line, out status, out message), message);
            try
            {
                Assert.True(model.UnlockEvent(line));
                Assert.Equal(0, asked);

                line["event_locked_code"] = "1234";
                Assert.True(model.UnlockEvent(line));
                Assert.True(model.UnlockEvent(line));
                Assert.Equal(1, asked);
                Assert.True(model.CanEventBeUnlocked(line));

                // The event's code is cleared, its lock flag stays; its vehicle's lock with a code is asked for once.
                line["event_locked_vehicle"] = true;
                line["event_locked_vehicle_code"] = "1234";
                Assert.True(model.UnlockEvent(line));
                Assert.True(model.UnlockEvent(line));
                Assert.Equal(2, asked);
            }
            finally
            {
                Volatile.Write(ref done, true);
                typer.Join();
                model.LockEvent(line, out status, out message);
            }
        }

        [Fact]
        public void ADriversTotalsCountTheEventsItsListShows()
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            Database.ExecuteNonQuery(new Query("INSERT INTO events_x1 (file_name, event_type, device_id, vehicle_id, driver_id, record_date, event_status, deleted) " +
                "VALUES ('driver-deleted.evt', 2, 1, 1, '2', NOW(), 1, 1)"));
            try
            {
                var model = new EventsModel();
                model.searchParams = new SearchEventParams { fleetType = FleetType.Drivers, fleetID = 2,
                    searchEventTotal = SearchEventTotal.All, searchEventInterval = SearchEventInterval.All };
                Assert.True(model.LoadDataAsync().Result);

                // John Driver's events; the deleted one and Mary Driver's are left out.
                Assert.NotEmpty(model.EventsView);
                Assert.All(model.EventsView.Cast<DataRowView>(), v => Assert.Equal(2, v.Row.GetValue<int>("driver_id")));
                Assert.Equal(model.EventsView.Count, model.TotalsSource.Rows[0].GetValue<int>("all_events"));
            }
            finally
            {
                Database.ExecuteNonQuery(new Query("DELETE FROM events_x1 WHERE file_name = 'driver-deleted.evt'"));
            }
        }

        [Fact]
        public void ALookUpCellOfTwoEqualTextsSavesTheChosenRowsId()
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            var permission = new PermissionLocation(SoftwareModules.EventsReview, 1, UserPermisionType.FullPermission);
            MainSettings.PermissionLocationList.Add(permission);
            int second = Convert.ToInt32(Database.ExecuteScalar(new Query("INSERT INTO users (user_guid, full_name, user_account_type, user_type, location_id) " +
                "VALUES (UUID(), 'John Driver', 7, 2, 1) RETURNING user_id")));
            int id = Convert.ToInt32(Database.ExecuteScalar(new Query("INSERT INTO events_x1 (file_name, event_type, device_id, vehicle_id, driver_id, record_date, event_status) " +
                "VALUES ('twin-driver.evt', 2, 1, 3, 3, NOW(), 1) RETURNING event_id")));
            try
            {
                // The events list maximized, its Driver cell of the new event opened, and the second "John Driver" of its list chosen.
                var model = new EventsModel();
                // (The binding context is the main window's in the program: made here before a cell is opened, as Mono's table is bound again when it comes.)
                var list = new UCEventsList { BaseModel = model, IsMaximized = true, BindingContext = new BindingContext() };
                Assert.True(System.Threading.Tasks.Task.Run(() => model.LoadDataAsync()).Result);
                list.CreateControl();
                list.LoadData();
                list.SetLineFocus(model.EventsView.Cast<DataRowView>().Select(v => v.Row).Single(r => r.GetValue<int>("event_id") == id));
                Assert.Equal(id, list.GetEventLine().GetValue<int>("event_id"));
                DataGridView grid = Descendants(list).OfType<DataGridView>().Single(g => g.Columns.Contains("col_driver_id"));
                grid.CurrentCell = grid[grid.Columns["col_driver_id"].Index, grid.CurrentCell.RowIndex];
                Assert.True(grid.BeginEdit(false));
                var drivers = (ComboBox)grid.EditingControl;
                Assert.Equal("Mary Driver", drivers.SelectedItem);
                drivers.SelectedIndex = drivers.Items.Cast<object>().ToList().LastIndexOf("John Driver");
                Assert.True(grid.EndEdit());

                Assert.Equal(second, Convert.ToInt32(Database.ExecuteScalar(new Query($"SELECT driver_id FROM events_x1 WHERE event_id = {id}"))));
            }
            finally
            {
                Database.ExecuteNonQuery(new Query($"DELETE FROM events_x1 WHERE event_id = {id}"));
                Database.ExecuteNonQuery(new Query($"DELETE FROM users WHERE user_id = {second}"));
                MainSettings.PermissionLocationList.Remove(permission);
            }
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        [Fact]
        public void HighScoresTotalCountsTheTwoHighestScoresAsItsListShows()
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            Database.ExecuteNonQuery(new Query("INSERT INTO events_x1 (file_name, event_type, device_id, vehicle_id, record_date, event_status, event_score) " +
                "VALUES ('high-score.evt', 2, 1, 3, NOW(), 1, 0), ('high-score.evt', 2, 1, 3, NOW(), 1, 3), ('high-score.evt', 2, 1, 3, NOW(), 1, 3)"));
            try
            {
                var model = new EventsModel();
                model.searchParams = new SearchEventParams { fleetType = FleetType.Vehicles, fleetID = 3,
                    searchEventTotal = SearchEventTotal.HighScores, searchEventInterval = SearchEventInterval.All };
                Assert.True(model.LoadDataAsync().Result);

                // Van 01's two events scored 3 (of scores 0 to 4) are high scores; the one scored 0 is not.
                Assert.Equal(2, model.EventsView.Count);
                Assert.Equal(2, model.TotalsSource.Rows[0].GetValue<int>("high_scores"));
            }
            finally
            {
                Database.ExecuteNonQuery(new Query("DELETE FROM events_x1 WHERE file_name = 'high-score.evt'"));
            }
        }

        [Fact]
        public void OpenInGpsGivesTheTrackerTheEventsVehicleAndDay()
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            var main = new MainModel(null);
            var locator = main.GetService<IModuleLocator>();
            var model = (EventsModel)((ISupportModel)locator.GetModule(MainModule.EventsX1, main)).Model;
            Assert.True(System.Threading.Tasks.Task.Run(() => model.LoadDataAsync()).Result);
            DataRow line = model.EventsView.Cast<DataRowView>().Select(v => v.Row).First(r => r.GetText("vehicle_name") == "Truck 01");
            string message;

            Assert.True(model.LaunchGpsTracker(line, out message));
            var tracker = ((GpsTrackerModel)((ISupportModel)locator.GetModule(MainModule.GpsTracker)).Model).loadParams;
            System.DateTime day = line.GetValue<System.DateTime>("record_date").Value.Date;
            Assert.Equal((1, FleetType.Vehicles, "Truck 01", day, day, line.GetValue<int>("event_id")),
                (tracker.fleetID, tracker.fleetType, tracker.fleetName, tracker.startDateTime.Date, tracker.endDateTime.Date, tracker.selectedEventID));
        }

        /// <summary>
        /// Events list › Review Event on the line, as the list opens it. The review screen's load ends on its thread: this
        /// takes what the load posts there until the screen is loaded (past the database load the event is there, so the
        /// screen shows no message box).
        /// </summary>
        internal static object OpenReview(IModuleLocator locator, EventsModel list, DataRow line)
        {
            var screen = locator.GetModule(MainModule.EventsReviews);
            var review = (telbeZo.Models.Events.Reviews.ReviewsEventModel)((ISupportModel)screen).Model;
            var messages = new DvrImportTests.Messages();
            SynchronizationContext.SetSynchronizationContext(messages);
            string message;
            Assert.True(list.ReviewEvent(line, out message));
            Action next;
            while ((bool)typeof(UCReviewsEvent).GetField("loadData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen))
            {
                Assert.True(messages.Queue.TryTake(out next, 30000) && review.EventLine != null);
                next();
            }
            return screen;
        }

        [Fact]
        public void ASavedReviewMovesTheListsTotalsAsAReloadCountsThem()
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            int id = Convert.ToInt32(Database.ExecuteScalar(new Query("INSERT INTO events_x1 (file_name, event_type, device_id, vehicle_id, record_date, event_status, event_score) VALUES ('saved-review.evt', 2, 1, 1, NOW(), 1, 1) RETURNING event_id")));
            try
            {
                var main = new MainModel(null);
                var locator = main.GetService<IModuleLocator>();
                var model = (EventsModel)((ISupportModel)locator.GetModule(MainModule.EventsX1, main)).Model;
                Assert.True(System.Threading.Tasks.Task.Run(() => model.LoadDataAsync()).Result);
                DataRow line = model.EventsView.Cast<DataRowView>().Select(v => v.Row).First(r => r.GetValue<int>("event_id") == id);
                TotalEventArgs before = new TotalEventArgs(model.TotalsSource), shown = null;
                model.OnGetTotalEvents += (sender, e) => shown = e;

                // The new event, scored low, is saved as an incident with the highest score.
                var review = (telbeZo.Models.Events.Reviews.ReviewsEventModel)((ISupportModel)OpenReview(locator, model, line)).Model;
                review.EventLine["event_status"] = (int)EventStatus.Incident;
                review.ChangeEventScore(4);
                UpdateStatus status;
                Assert.True(review.SaveReviews(string.Empty, out status));

                Assert.Equal((before.newEvents - 1, before.incidents + 1, before.highScores + 1, before.reviewed), (shown.newEvents, shown.incidents, shown.highScores, shown.reviewed));
                TotalEventArgs reloaded = null;
                var again = new EventsModel();
                again.OnGetTotalEvents += (sender, e) => reloaded = e;
                Assert.True(System.Threading.Tasks.Task.Run(() => again.LoadDataAsync()).Result);
                Assert.Equal((reloaded.newEvents, reloaded.incidents, reloaded.highScores, reloaded.reviewed), (shown.newEvents, shown.incidents, shown.highScores, shown.reviewed));
            }
            finally
            {
                Database.ExecuteNonQuery(new Query($"DELETE FROM events_x1 WHERE event_id = {id}"));
            }
        }

        [Fact]
        public void AD4EventsLockAndAttachmentLandOnItAndLeaveTheXEventsAsTheyWere()
        {
            string folder = Path.Combine(Path.GetTempPath(), "d4lock-" + Guid.NewGuid().ToString("N"));
            string savedFolder = PathSettingsExt.DataFolder;
            decimal savedFile = MainSettings.AttachmentMaxSizePerFileMB, savedTotal = MainSettings.AttachmentMaxSizeTotalMB;
            Database.SetConnString();
            MainSettings.UserID = 1;
            // A D4 event as the Dvr screen adds it, beside the X events numbered from 1.
            int id = Convert.ToInt32(Database.ExecuteScalar("CC_Event__D4_Insert", 1, 0, 1, 3, 1m, "D4-0000000001_20261214_100000.avi",
                new DateTime(2026, 12, 14, 10, 0, 0), new DateTime(2026, 12, 14, 10, 0, 5), 5, "00:00:05"));
            var xEvents = new Query("SELECT CONCAT(GROUP_CONCAT(CONCAT_WS('|', event_id, event_locked, deleted, last_update)), '/', " +
                $"(SELECT COUNT(*) FROM attachments a JOIN events_x1 e ON e.event_id = a.entity_id WHERE a.entity_type = {(int)EntityAttachmentType.Events})) FROM events_x1");
            object before = Database.ExecuteScalar(xEvents);
            Func<EventsModel, DataRow> load = model =>
            {
                model.searchParams.searchEventType = SearchEventType.D4Event;
                Assert.True(System.Threading.Tasks.Task.Run(() => model.LoadDataAsync()).Result);
                return model.EventsSource.Rows.Cast<DataRow>().Single(r => r.GetValue<int>("event_id") == id);
            };
            try
            {
                var list = new EventsModel();
                DataRow line = load(list);
                UpdateStatus status;
                string message;
                Assert.True(list.LockEvent(line, out status, out message), message);
                Assert.True(load(new EventsModel()).GetValue<bool>("event_locked").Value);

                // As the attachments screen files it: by the line's event id.
                Directory.CreateDirectory(folder);
                PathSettingsExt.DataFolder = folder;
                MainSettings.AttachmentMaxSizePerFileMB = 10;
                MainSettings.AttachmentMaxSizeTotalMB = 50;
                File.WriteAllBytes(Path.Combine(folder, "d4.bin"), new byte[1024]);
                var attachments = new AttachmentModel(line.GetValue<int>("event_id").Value, EntityAttachmentType.Events);
                Assert.True(attachments.LoadData());
                Assert.True(attachments.InsertAttachment(false, Path.Combine(folder, "d4.bin")), attachments.LastError);
                var listed = new AttachmentModel(id, EntityAttachmentType.Events);
                Assert.True(listed.LoadData());
                Assert.Single(listed.AttachmentSource.Rows);

                Assert.True(list.LockEvent(line, out status, out message), message);
                Assert.False(load(new EventsModel()).GetValue<bool>("event_locked").Value);
                Assert.Equal(before, Database.ExecuteScalar(xEvents));
            }
            finally
            {
                Database.ExecuteNonQuery(new Query($"DELETE FROM attachments WHERE entity_type = {(int)EntityAttachmentType.Events} AND entity_id = {id}"));
                Database.ExecuteNonQuery(new Query($"DELETE FROM events_d4 WHERE event_id = {id}"));
                MainSettings.AttachmentMaxSizePerFileMB = savedFile;
                MainSettings.AttachmentMaxSizeTotalMB = savedTotal;
                PathSettingsExt.DataFolder = savedFolder;
                try { Directory.Delete(folder, true); } catch { }
            }
        }
    }
}
