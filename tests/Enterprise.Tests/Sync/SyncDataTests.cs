using System;
using System.Data;
using System.IO;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using Xunit;

namespace Enterprise.Tests.Sync
{
    // cyneLio.Connector's data pass against the local and central databases, and its events upload.
    [Collection("Sync service")]
    public class SyncDataTests
    {
        [Fact]
        public void VehicleAddedCentrallyArrivesLocally()
        {
            string uid = SyncDb.NewUid();
            SyncDb.Central("INSERT INTO vehicles (uid, name, plate) VALUES (:p0, 'Truck 7', 'AB-123')", uid);

            Assert.True(SyncDb.RunConnectorUntil(() =>
                SyncDb.Central("SELECT uid FROM sync_delivered WHERE entity_node = 'vehicles' AND uid = :p0", uid) != null));

            Assert.Equal("AB-123", SyncDb.Local("SELECT plate FROM vehicles WHERE uid = :p0", uid));
            Assert.Equal(1, Convert.ToInt32(SyncDb.Local("SELECT sent FROM vehicles WHERE uid = :p0", uid)));
        }

        [Fact]
        public void VehicleSyncedDownIsListedByTheDesktopsDashboard()
        {
            string uid = SyncDb.NewUid();
            SyncDb.Central("INSERT INTO vehicles (uid, location_uid, name) VALUES (:p0, :p1, :p0)", uid, SyncDb.Location);

            Assert.True(SyncDb.RunConnectorUntil(() =>
                SyncDb.Central("SELECT uid FROM sync_delivered WHERE entity_node = 'vehicles' AND uid = :p0", uid) != null));

            // The administrator of the seed (user 1) sees the station's location.
            DataTable vehicles = Database.ExecuteDataSet("CC_Vehicles_Dashboard_View", 1).Tables[0];
            Assert.Single(vehicles.Select("vehicle_name = '" + uid + "'"));
        }

        [Fact]
        public void VehicleWaitingLocallyArrivesCentrallyAndIsMarkedSent()
        {
            string uid = SyncDb.NewUid();
            SyncDb.Local("INSERT INTO vehicles (uid, vehicle_name, plate) VALUES (:p0, 'Van 3', 'CD-456')", uid);

            Assert.True(SyncDb.RunConnectorUntil(() => Convert.ToInt32(SyncDb.Local("SELECT sent FROM vehicles WHERE uid = :p0", uid)) == 1));

            Assert.Equal("CD-456", SyncDb.Central("SELECT plate FROM vehicles WHERE uid = :p0", uid));
            Assert.Equal(SyncDb.Location, SyncDb.Central("SELECT location_uid FROM vehicles WHERE uid = :p0", uid));
        }

        [Fact]
        public void AdvancedEventsSettingsWaitingLocallyArriveCentrallyAndAreMarkedSent()
        {
            string serial = "X1A" + DateTime.UtcNow.Ticks.ToString().Substring(9);
            SyncDb.Local("INSERT INTO devices (serial_number) VALUES (:p0)", serial);
            string uid = (string)SyncDb.Local("SELECT uid FROM devices WHERE serial_number = :p0", serial);
            SyncDb.Local("INSERT INTO sync_devices_config_advanced_events (device_id, trigger_face_rec_event, trigger_covered_camera_event, uploaded) " +
                "SELECT device_id, 1, 0, 0 FROM devices WHERE serial_number = :p0", serial);
            string id = SyncDb.Local("SELECT MAX(ID) FROM sync_devices_config_advanced_events").ToString();

            Assert.True(SyncDb.RunConnectorUntil(() => Convert.ToInt32(SyncDb.Local("SELECT sent FROM sync_devices_config_advanced_events WHERE ID = :p0", id)) == 1));

            Assert.Equal("0", SyncDb.Central("SELECT config_value FROM devices_configurations WHERE uid = :p0 AND config_key = 'trigger_covered_camera_event'", uid));
        }

        [Fact]
        public void CommentTakenCentrallyIsMarkedSentThoughAnotherOfItsBatchIsRefused()
        {
            string refusedUid = SyncDb.NewUid(), takenUid = SyncDb.NewUid();
            // The central server keeps a comment of at most 200 characters: a longer one is refused.
            SyncDb.Local("INSERT INTO events_comments (comment_date, comment_text, uid) VALUES (NOW(), :p0, :p1), (NOW(), 'Seen', :p2)",
                new string('x', 250), refusedUid, takenUid);
            try
            {
                Assert.True(SyncDb.RunConnectorUntil(() => Convert.ToInt32(SyncDb.Local("SELECT sent FROM events_comments WHERE uid = :p0", takenUid)) == 1));
            }
            finally
            {
                SyncDb.Local("DELETE FROM events_comments WHERE uid = :p0", refusedUid);
            }

            Assert.Equal("Seen", SyncDb.Central("SELECT comment FROM events_reviews_comments WHERE uid = :p0", takenUid));
        }

        [Fact]
        public void EventImportedByTheTerminalsIsUploadedToTheEventsStorage()
        {
            SyncStorage.CreateBucket(GlobalSettings.C_AMAZON_S3_BUCKET_EVENTS);
            string name = "X1A000000066_" + SyncDb.NewUid() + ".2";
            SyncStorage.WriteFile(PathSettings.EventsFolder.GetSettings() + "X1A000000066", Path.DirectorySeparatorChar + name, "event");
            SyncDb.Local("INSERT IGNORE INTO devices (serial_number) VALUES ('X1A000000066')");
            SyncDb.Local("INSERT INTO events_x1 (device_id, file_name) SELECT device_id, :p0 FROM devices WHERE serial_number = 'X1A000000066'", name);
            string id = SyncDb.Local("SELECT event_id FROM events_x1 WHERE file_name = :p0", name).ToString();

            Assert.True(SyncDb.RunConnectorUntil(() => SyncDb.Local("SELECT remote_path FROM sync_events_uploads WHERE event_id = :p0", id) != null));

            Assert.Equal("event", SyncStorage.Get(GlobalSettings.C_AMAZON_S3_BUCKET_EVENTS, "0/X1A000000066/" + name));
        }

        [Fact]
        public void UnreachableCentralServerIsWrittenToSyncErrorsAndLogFile()
        {
            int lastError = Convert.ToInt32(SyncDb.Local("SELECT IFNULL(MAX(ID), 0) FROM sync_errors"));
            SyncDb.Local("CALL Common_Settings_Insert('MySqlDatabase', 'brivedor_missing', NULL)");
            try
            {
                Assert.True(SyncDb.RunConnectorUntil(() => Convert.ToInt32(SyncDb.Local("SELECT COUNT(*) FROM sync_errors WHERE ID > :p0", lastError)) > 0));
            }
            finally
            {
                SyncDb.Local("CALL Common_Settings_Insert('MySqlDatabase', :p0, NULL)", GlobalSettings.C_DEFAULT_MYSQL_DATABASE);
            }

            string error = (string)SyncDb.Local("SELECT error FROM sync_errors WHERE ID > :p0 ORDER BY ID LIMIT 1", lastError);
            Assert.Contains("brivedor_missing", error);
            Assert.Contains(error, File.ReadAllText(SyncDb.LogPath));
        }
    }
}
