using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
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
    // Needs the databases of scripts/create-databases.sh (user 1 sees location 1, where vehicle 1 is).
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
    }
}
