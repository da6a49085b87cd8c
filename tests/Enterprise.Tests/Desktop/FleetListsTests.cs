using System;
using System.Data;
using System.Reflection;
using System.Threading.Tasks;
using MySqlConnector;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using telbeZo;
using telbeZo.Main;
using telbeZo.Models.Fleet.Users.Edit;
using telbeZo.Models.Fleet.Vehicles.Dashboard;
using telbeZo.Models.Notifications;
using Xunit;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh.
    public class FleetListsTests
    {
        private static object Execute(string database, string sql)
        {
            var builder = new MySqlConnectionStringBuilder { Server = "127.0.0.1", Database = database,
                UserID = GlobalSettings.C_DEFAULT_MYSQL_USER, Password = GlobalSettings.C_DEFAULT_MYSQL_PASSWORD };
            using (var connection = new MySqlConnection(builder.ConnectionString))
            using (var command = new MySqlCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        private static object Execute(string sql)
        {
            return Execute(GlobalSettings.C_SQL_DB_NAME, sql);
        }

        [Fact]
        public async Task VehiclesTileShowsALiveViewOfItsRows()
        {
            int locationId = Convert.ToInt32(Execute("INSERT INTO locations (location_name) VALUES ('Live View Yard') RETURNING location_id"));
            Execute($"INSERT INTO users_permissions_locations (user_id, section_key, location_id, permission_type) VALUES (1, 'FleetManager', {locationId}, 1)");
            try
            {
                Execute($"INSERT INTO vehicles (vehicle_name, location_id, out_of_service) VALUES ('Live View Truck A', {locationId}, 1), ('Live View Truck B', {locationId}, 0)");
                Database.SetConnString();
                MainSettings.UserID = 1;
                var model = new VehiclesDasboardModel();
                DataView shown = null;
                model.OnGetList += (sender, e) => shown = e.View;
                Assert.True(await model.LoadDataAsync(), telbeZo.Models.BaseDb.LastError);

                model.LoadVehicles(SearchType.OutOfService);
                Assert.Equal(new[] { "Live View Truck A" }, Names(shown));

                // The view is over the loaded rows: an edit through it is the table's, and a row that
                // comes to match the tile's rule shows up in it.
                shown[0]["vehicle_name"] = "Live View Truck A1";
                DataRow truckB = null;
                foreach (DataRowView row in shown.Table.DefaultView)
                {
                    if ((string)row["vehicle_name"] == "Live View Truck A1") Assert.Same(shown[0].Row, row.Row);
                    if ((string)row["vehicle_name"] == "Live View Truck B") truckB = row.Row;
                }
                truckB["out_of_service"] = 1;
                Assert.Equal(new[] { "Live View Truck A1", "Live View Truck B" }, Names(shown));
            }
            finally
            {
                Execute($"DELETE FROM vehicles WHERE location_id = {locationId}");
                Execute($"DELETE FROM users_permissions_locations WHERE location_id = {locationId}");
                Execute($"DELETE FROM locations WHERE location_id = {locationId}");
            }
        }

        private static string[] Names(DataView view)
        {
            var names = new System.Collections.Generic.List<string>();
            foreach (DataRowView row in view)
            {
                if (((string)row["vehicle_name"]).StartsWith("Live View ")) names.Add((string)row["vehicle_name"]);
            }
            names.Sort();
            return names.ToArray();
        }

        [Fact]
        public void NewPersonTakesTheLocationChosenAndIsSavedThere()
        {
            int locationId = Convert.ToInt32(Execute("INSERT INTO locations (location_name) VALUES ('Newcomer Office') RETURNING location_id"));
            try
            {
                Database.SetConnString();
                MainSettings.UserID = 1;
                MainSettings.PermissionLocationList.Add(new PermissionLocation(SoftwareModules.FleetManager, locationId, UserPermisionType.FullPermission));
                var model = new UserEditModel();
                model.Parameter = new telbeZo.Models.Fleet.Users.Edit.LoadParams();
                Assert.True(model.LoadData(), telbeZo.Models.BaseDb.LastError);

                // Without a location the new person may not be saved.
                Assert.Equal(UserPermisionType.NoAccess, model.PermsUserEdit(null));
                model.UserLine["location_id"] = locationId;
                Assert.Equal(UserPermisionType.FullPermission, model.PermsUserEdit(null));

                model.UserLine["first_name"] = "Office";
                model.UserLine["last_name"] = "Newcomer";
                model.UserLine["user_accout_type"] = (int)UserAccountType.NoUser;
                telbeZo.UpdateStatus status;
                Assert.True(model.SaveUser(out status), telbeZo.Models.BaseDb.LastError);
                Assert.Equal(locationId, Convert.ToInt32(Execute("SELECT location_id FROM users WHERE full_name = 'Office Newcomer'")));
            }
            finally
            {
                MainSettings.PermissionLocationList.RemoveAll(p => p.LocationID == locationId);
                Execute("DELETE FROM users WHERE full_name = 'Office Newcomer'");
                Execute($"DELETE FROM locations WHERE location_id = {locationId}");
            }
        }

        [Fact]
        public void TrackerCreateEventListsTheVehiclesGpsEventsAsTheEventsScreenDoes()
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            string note = "tracker gps event " + Guid.NewGuid().ToString("N");
            // Today's, also in the first 20 minutes of a day.
            DateTime start = DateTime.Now.AddMinutes(-20) < DateTime.Today ? DateTime.Today : DateTime.Now.AddMinutes(-20);
            Assert.True(telbeZo.Models.Gps.Tracker.DbGpsTracker.InsertGpsEvent(new System.Collections.Generic.List<object> { 1, 1, 1, DBNull.Value,
                start.ToUniversalTime(), start, start.AddMinutes(5).ToUniversalTime(), start.AddMinutes(5), 80m, 60m, note, DBNull.Value, DBNull.Value }));
            try
            {
                var tracker = new telbeZo.Models.Gps.Tracker.TrackerLoadParams(1, FleetType.Vehicles, "Truck 01", DateTime.Today, DateTime.Today.AddDays(1).AddSeconds(-1), UserPermisionType.FullPermission);
                var gpsEvent = new quaviVia.PlayerGps.PlayerGpsEventArgs { vehicleID = 1, startDate = start, endDate = start.AddMinutes(5), maxSpeed = 70, avgSpeed = 50 };
                var model = new telbeZo.Models.Gps.Tracker.GpsTrackerCreateEventModel();
                model.Parameter = new telbeZo.Models.Gps.Tracker.CreateEventLoadParams(tracker, gpsEvent, new DataSet());
                Assert.True(model.LoadData(), telbeZo.Models.BaseDb.LastError);
                Assert.Equal(1, model.EventGpsSource.Rows[0].GetValue<int>("vehicle_id").Value);
                Assert.Contains(model.EventGpsListSource.Select(), row => row.GetText("comments") == note);
            }
            finally
            {
                Execute($"DELETE FROM events_gps WHERE comments = '{note}'");
            }
        }

        [Fact]
        public void AgreementIsAskedUntilTheUserAcceptsIt()
        {
            string locationUid = Guid.NewGuid().ToString("N");
            MainSettings.LocationGuid = locationUid;
            MainSettings.UserGuid = Guid.NewGuid().ToString();
            try
            {
                var model = new NotificationsModel(null);
                Assert.True(AgreementShown(model));
                Assert.True(AgreementShown(model));

                typeof(NotificationsModel).GetMethod("GdprDataAccepted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(model, null);
                Assert.False(AgreementShown(model));

                // Accepted by this user at this location only.
                MainSettings.UserGuid = Guid.NewGuid().ToString();
                Assert.True(AgreementShown(model));
            }
            finally
            {
                Execute("brivedor_central", $"DELETE FROM agreements WHERE location_uid = '{locationUid}'");
            }
        }

        private static bool AgreementShown(NotificationsModel model)
        {
            object data = typeof(NotificationsModel).GetMethod("GetGdprData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(model, null);
            return (bool)data.GetType().GetField("showNotification").GetValue(data);
        }
    }
}
