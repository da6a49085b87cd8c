using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using telbeZo;
using telbeZo.Main;
using telbeZo.Models.Events.Delete;
using Xunit;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh (vehicle 1 with device X1A000000001 in location 1).
    public class DeleteEventsTests
    {
        [Fact]
        public void TheEventsAndTheirSessionAreBackedUpAndDeletedAndTheKeptIncidentStays()
        {
            string folder = Path.Combine(Path.GetTempPath(), "delete-" + Guid.NewGuid().ToString("N"));
            string events = Path.Combine(folder, "Data", "X1A000000001"), backup = Path.Combine(folder, "backup");
            string savedFolder = PathSettingsExt.DataFolder;
            var permission = new PermissionLocation(SoftwareModules.EventsReview, 1, UserPermisionType.FullPermission);
            Database.SetConnString();
            try
            {
                Directory.CreateDirectory(events);
                Directory.CreateDirectory(backup);
                PathSettingsExt.DataFolder = folder;
                MainSettings.UserID = 1;
                MainSettings.BackupEventsLocationAutomatically = backup;
                MainSettings.PermissionLocationList.Add(permission);
                string[] names = { "delete-a.evt", "delete-b.evt", "delete-c.evt" };
                foreach (string name in names)
                    File.WriteAllText(Path.Combine(events, name), name);
                // a and b are one recording session; c is an incident
                Database.ExecuteNonQuery(new Query("INSERT INTO events_x1 (file_name, device_id, vehicle_id, record_date, event_status, event_session_id) VALUES " +
                    "('delete-a.evt', 1, 1, NOW(), 1, 'delete-session'), ('delete-b.evt', 1, 1, NOW(), 1, 'delete-session'), ('delete-c.evt', 1, 1, NOW(), 5, NULL)"));
                DataTable listed = Database.ExecuteDataSet("CC_Event__X1_View_Multiple_Events", 1,
                    "<ROOT>" + string.Concat(new[] { "delete-a.evt", "delete-c.evt" }.Select(n => "<events event_id=\"" + Id(n) + "\"/>")) + "</ROOT>", 1, 0).Tables[0];

                var model = new DeleteEventsModel();
                model.LoadEvents(listed.Rows.Cast<DataRow>().ToList(), 5, 4, true);
                Assert.Equal((2, 1, 1, BackupType.Backup), (model.totalEvents, model.totalAdditionalEvents, model.totalIncidents, model.backupType));

                var finished = new ManualResetEventSlim();
                model.OnFinished += finished.Set;
                model.DoDelete(false, true, false, false, false, true);
                Assert.True(finished.Wait(30000));

                Assert.Equal(new[] { 1, 1, 0 }, names.Select(n => Convert.ToInt32(Database.ExecuteScalar(new Query("SELECT deleted FROM events_x1 WHERE file_name = '" + n + "'")))));
                Assert.Equal(new[] { false, false, true }, names.Select(n => File.Exists(Path.Combine(events, n))));
                Assert.Equal(new[] { true, true, false }, names.Select(n => File.Exists(Path.Combine(backup, "X1A000000001", n))));
            }
            finally
            {
                Database.ExecuteNonQuery(new Query("DELETE FROM events_x1 WHERE file_name LIKE 'delete-%'"));
                MainSettings.PermissionLocationList.Remove(permission);
                MainSettings.BackupEventsLocationAutomatically = string.Empty;
                PathSettingsExt.DataFolder = savedFolder;
                try { Directory.Delete(folder, true); } catch { }
            }
        }

        private static int Id(string fileName)
        {
            return Convert.ToInt32(Database.ExecuteScalar(new Query("SELECT event_id FROM events_x1 WHERE file_name = '" + fileName + "'")));
        }
    }
}
