using System;
using System.Data;
using System.Linq;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using telbeZo;
using telbeZo.Main;
using telbeZo.Models;
using telbeZo.Models.Fleet.Users.Permissions;
using telbeZo.Modules.Fleet.Users.Permissions;
using Xunit;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh (location 1).
    public class PersonPermissionsTests
    {
        private static PermissionsModel OpenScreen(int userId)
        {
            // Fleet Manager › a person › Edit › Permissions opens the screen with the person's id.
            var screen = new UCMainUserPermissions();
            ModelHelper.EnsureModule(screen, new object(), new LoadParams(userId, "Permissions Person"));
            screen.OnTransitionCompleted();
            return (PermissionsModel)((ISupportModel)screen).Model;
        }

        [Fact]
        public void APersonsPermissionsAreListedAndAChangeSavedShowsAgain()
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            int userId = Convert.ToInt32(Database.ExecuteScalar(new Query(
                "INSERT INTO users (user_guid, full_name, user_account_type, user_type, location_id) VALUES (UUID(), 'Permissions Person', 6, 1, 1) RETURNING user_id")));
            try
            {
                Database.ExecuteNonQuery(new Query("INSERT INTO users_permissions_locations (user_id, section_key, location_id, permission_type) VALUES " +
                    $"({userId}, 'EventsPlayer', 1, 1), ({userId}, 'Reports', 1, 1)"));

                PermissionsModel model = OpenScreen(userId);
                DataRow[] granted = model.PermissionsSource.Rows.Cast<DataRow>().Where(r => r.GetValue<int>("L1") == 1).ToArray();
                Assert.Equal(new[] { "EventsPlayer", "Reports" }, granted.Select(r => r.GetText("section_key")));
                granted[1]["L1"] = 2;
                telbeZo.UpdateStatus status;
                Assert.True(model.SavePermissions(out status), BaseDb.LastError);
                Assert.Equal(telbeZo.UpdateStatus.UpdateOk, status);

                Assert.Equal(2, Convert.ToInt32(Database.ExecuteScalar(new Query(
                    $"SELECT permission_type FROM users_permissions_locations WHERE user_id = {userId} AND section_key = 'Reports' AND location_id = 1"))));
                DataRow reports = OpenScreen(userId).PermissionsSource.Rows.Cast<DataRow>().Single(r => r.GetText("section_key") == "Reports");
                Assert.Equal(2, reports.GetValue<int>("L1"));
            }
            finally
            {
                Database.ExecuteNonQuery(new Query($"DELETE FROM users_permissions_locations WHERE user_id = {userId}"));
                Database.ExecuteNonQuery(new Query($"DELETE FROM users_permissions_departments WHERE user_id = {userId}"));
                Database.ExecuteNonQuery(new Query($"DELETE FROM users WHERE user_id = {userId}"));
            }
        }

        [Fact]
        public void ANewPersonsPermissionsHoldEverySectionAndAGrantIsSaved()
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            int userId = Convert.ToInt32(Database.ExecuteScalar(new Query(
                "INSERT INTO users (user_guid, full_name, user_account_type, user_type, location_id) VALUES (UUID(), 'New Permissions Person', 3, 1, 1) RETURNING user_id")));
            try
            {
                // Nothing stored yet: every section is offered at No Access, so it can be granted.
                PermissionsModel model = OpenScreen(userId);
                Assert.Equal(Enum.GetNames(typeof(SoftwareModules)), model.PermissionsSource.Rows.Cast<DataRow>().Select(r => r.GetText("section_key")));
                Assert.All(model.PermissionsSource.Rows.Cast<DataRow>(), r => Assert.Equal((int)UserPermisionType.NoAccess, r.GetValue<int>("L1")));
                model.PermissionsSource.Rows[0]["L1"] = (int)UserPermisionType.Read;
                telbeZo.UpdateStatus status;
                Assert.True(model.SavePermissions(out status), BaseDb.LastError);

                Assert.Equal((int)UserPermisionType.Read, OpenScreen(userId).PermissionsSource.Rows[0].GetValue<int>("L1"));
            }
            finally
            {
                Database.ExecuteNonQuery(new Query($"DELETE FROM users_permissions_locations WHERE user_id = {userId}"));
                Database.ExecuteNonQuery(new Query($"DELETE FROM users_permissions_departments WHERE user_id = {userId}"));
                Database.ExecuteNonQuery(new Query($"DELETE FROM users WHERE user_id = {userId}"));
            }
        }

        [Fact]
        public void ASaveWithNoChangeLeavesEveryDepartmentVisible()
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            int userId = Convert.ToInt32(Database.ExecuteScalar(new Query(
                "INSERT INTO users (user_guid, full_name, user_account_type, user_type, location_id) VALUES (UUID(), 'Departments Person', 6, 1, 1) RETURNING user_id")));
            Database.ExecuteNonQuery(new Query("INSERT INTO sync_departments (ID, uid, name) VALUES (9045, 'visible-department', 'Visible Department')"));
            try
            {
                Database.ExecuteNonQuery(new Query($"INSERT INTO users_permissions_locations (user_id, section_key, location_id, permission_type) VALUES ({userId}, 'EventsPlayer', 1, 1)"));
                telbeZo.UpdateStatus status;
                Assert.True(OpenScreen(userId).SavePermissions(out status), BaseDb.LastError);

                // The events list's department filter still lists the department, and no department (0) is hidden either.
                DataTable lookup = Database.ExecuteDataSet("CC_Department_Lookup", userId, 1, "EventsPlayer").Tables[0];
                Assert.Contains(lookup.Rows.Cast<DataRow>(), r => r.GetText("department_name") == "Visible Department");
                Assert.Equal(0, Convert.ToInt32(Database.ExecuteScalar(new Query($"SELECT COUNT(*) FROM users_permissions_departments WHERE user_id = {userId} AND visible = 0"))));
            }
            finally
            {
                Database.ExecuteNonQuery(new Query($"DELETE FROM users_permissions_locations WHERE user_id = {userId}"));
                Database.ExecuteNonQuery(new Query($"DELETE FROM users_permissions_departments WHERE user_id = {userId}"));
                Database.ExecuteNonQuery(new Query($"DELETE FROM users WHERE user_id = {userId}"));
                Database.ExecuteNonQuery(new Query("DELETE FROM sync_departments WHERE ID = 9045"));
            }
        }
    }
}
