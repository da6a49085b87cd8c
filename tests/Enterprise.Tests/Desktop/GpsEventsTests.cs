using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using quaviVia.DatabaseSql;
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
    }
}
