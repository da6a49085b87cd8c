using System.Data;
using System.Linq;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using telbeZo;
using telbeZo.Main;
using telbeZo.Models;
using telbeZo.Models.Events;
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
        public void ADriversTotalsCountTheEventsItsListShows()
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            Database.ExecuteNonQuery(new Query("INSERT INTO events_x1 (file_name, event_type, device_id, vehicle_id, driver_id, record_date, event_status, deleted) " +
                "VALUES ('i40-deleted.evt', 2, 1, 1, '2', NOW(), 1, 1)"));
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
                Database.ExecuteNonQuery(new Query("DELETE FROM events_x1 WHERE file_name = 'i40-deleted.evt'"));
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
    }
}
