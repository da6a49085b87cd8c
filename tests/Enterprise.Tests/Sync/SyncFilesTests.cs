using System;
using System.IO;
using quaviVia.Settings;
using Xunit;

namespace Enterprise.Tests.Sync
{
    // The file jobs of cyneLio.Connector's events and backup timers, against moto_server (S3) and vsftpd.
    [Collection("Sync service")]
    public class SyncFilesTests
    {
        [Fact]
        public void CustomFileReceivedByTheTerminalsIsUploadedRegisteredAndDeleted()
        {
            SyncStorage.CreateBucket(GlobalSettings.C_AMAZON_S3_BUCKET_ATTACHMENTS);
            string name = SyncDb.NewUid() + ".csv";
            string path = SyncStorage.WriteFile(PathSettings.CustomFilesFolder.GetSettings() + "SER1", Path.DirectorySeparatorChar + name, "custom");
            SyncDb.Local("INSERT IGNORE INTO devices (serial_number) VALUES ('SER1')");
            SyncDb.Local("CALL Common_Custom_Files_Insert(NULL, (SELECT device_id FROM devices WHERE serial_number = 'SER1'), NULL, '2026-01-02 03:04:05', NULL, NULL, :p0)", name);
            string id = SyncDb.Local("SELECT custom_file_id FROM custom_files WHERE file_name = :p0", name).ToString();

            Assert.True(SyncDb.RunConnectorUntil(() => Convert.ToInt32(SyncDb.Local("SELECT COUNT(*) FROM custom_files WHERE sent = 1 AND custom_file_id = :p0", id)) == 1));

            string uid = (string)SyncDb.Local("SELECT uid FROM custom_files WHERE custom_file_id = :p0", id);
            Assert.Equal("custom", SyncStorage.Get(GlobalSettings.C_AMAZON_S3_BUCKET_ATTACHMENTS, "CustomFiles/0/SER1/" + name));
            Assert.Equal(name, SyncDb.Central("SELECT file_name FROM custom_files WHERE file_uid = :p0", uid));
            Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), SyncDb.Central("SELECT record_date FROM custom_files WHERE file_uid = :p0", uid));
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void DownloadPointUploadsEventForItsLocation()
        {
            SyncStorage.CreateBucket(GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD_POINT);
            string name = SyncDb.NewUid() + ".evt";
            string path = SyncStorage.WriteFile(PathSettings.EventsFolder.GetSettings() + "SER2", Path.DirectorySeparatorChar + name, "event");
            SyncDb.Local("INSERT INTO sync_download_point_uploads (upload_type, event_id, serial_number, upload_filename, target_location_uid) VALUES ('event', '77', 'SER2', :p0, :p1)", name, SyncDb.Location);
            SyncDb.Central("UPDATE locations SET is_download_point = 1 WHERE location_uid = :p0", SyncDb.Location);
            try
            {
                Assert.True(SyncDb.RunConnectorUntil(() => Convert.ToInt32(SyncDb.Local("SELECT uploaded FROM sync_download_point_uploads WHERE upload_filename = :p0", name)) == 1));
            }
            finally
            {
                SyncDb.Central("UPDATE locations SET is_download_point = 0 WHERE location_uid = :p0", SyncDb.Location);
            }

            Assert.Equal("event", SyncStorage.Get(GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD_POINT, "0/SER2/" + name));
            Assert.Equal("77", SyncDb.Central("SELECT eid FROM download_point_files WHERE file_path = :p0", "/0/SER2/" + name));
            Assert.Equal(1, Convert.ToInt32(SyncDb.Local("SELECT file_deleted FROM sync_download_point_uploads WHERE upload_filename = :p0", name)));
            Assert.False(File.Exists(path));
            // A download point keeps no regular data (the long sync's first step).
            Assert.Equal("1", SyncDb.Local("SELECT setting_value FROM settings WHERE setting_name = 'DenyRegularData'"));
        }

        [Fact]
        public void GpsFileLeftByADownloadPointIsDownloadedAndImported()
        {
            SyncStorage.CreateBucket(GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD_POINT);
            string name = "X1A000000055_" + SyncDb.NewUid() + ".GPS";
            SyncStorage.Put(GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD_POINT, "1/X1A000000055/" + name,
                "03152020|08:00:00|START\n03152020|08:00:00|A|45.00|9.00|0\n03152020|08:01:00|A|45.01|9.00|30\n");
            SyncDb.Local("INSERT IGNORE INTO devices (serial_number) VALUES ('X1A000000055')");
            string fileId = SyncDb.Central("CALL CC_DownloadPoint_Add (:p0, :p1, '', 2, :p2, 120, 1, :p3)",
                "ffffffffffffffffffffffffffffffff", SyncDb.Location, "/1/X1A000000055/" + name, GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD_POINT).ToString();

            Assert.True(SyncDb.RunConnectorUntil(() => SyncDb.Central("SELECT download_date FROM download_point_files WHERE file_id = :p0", fileId) is DateTime));

            string stored = (string)SyncDb.Local("SELECT file_name FROM gps_tracker WHERE device_id = (SELECT device_id FROM devices WHERE serial_number = 'X1A000000055') ORDER BY gps_tracker_id DESC LIMIT 1");
            Assert.True(File.Exists(PathSettings.GpsFolder.GetSettings() + "X1A000000055" + Path.DirectorySeparatorChar + stored));
            Assert.Equal(2, Convert.ToInt32(SyncDb.Local("SELECT good_coordinates FROM gps_tracker WHERE file_name = :p0", stored)));
            Assert.ThrowsAny<Exception>(() => SyncStorage.Get(GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD_POINT, "1/X1A000000055/" + name));
        }

        [Fact]
        public void FileLeftByADownloadPointForADeviceUnknownHereStaysForALaterPass()
        {
            SyncStorage.CreateBucket(GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD_POINT);
            int lastError = Convert.ToInt32(SyncDb.Local("SELECT IFNULL(MAX(ID), 0) FROM sync_errors"));
            // A serial the local database does not hold yet: the import fails.
            string serial = "X1A" + DateTime.UtcNow.Ticks.ToString().Substring(9);
            string name = serial + "_" + SyncDb.NewUid() + ".GPS";
            SyncStorage.Put(GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD_POINT, "1/" + serial + "/" + name,
                "03152020|08:00:00|START\n03152020|08:00:00|A|45.00|9.00|0\n");
            string fileId = SyncDb.Central("CALL CC_DownloadPoint_Add (:p0, :p1, '', 2, :p2, 120, 1, :p3)",
                "ffffffffffffffffffffffffffffffff", SyncDb.Location, "/1/" + serial + "/" + name, GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD_POINT).ToString();
            try
            {
                Assert.True(SyncDb.RunConnectorUntil(() => SyncDb.Local("SELECT error FROM sync_errors WHERE ID > :p0 AND error LIKE 'DownloadPointDownload error%'", lastError) != null));

                string error = (string)SyncDb.Local("SELECT error FROM sync_errors WHERE ID > :p0 AND error LIKE 'DownloadPointDownload error%'", lastError);
                Assert.Contains("does not exists in the local database", error);
                Assert.IsType<DBNull>(SyncDb.Central("SELECT download_date FROM download_point_files WHERE file_id = :p0", fileId));
                Assert.StartsWith("03152020", SyncStorage.Get(GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD_POINT, "1/" + serial + "/" + name));
            }
            finally
            {
                SyncDb.Central("DELETE FROM download_point_files WHERE file_id = :p0", fileId);
            }
        }

        [Fact]
        public void NewFirmwareIsDownloadedAndItsVersionSaved()
        {
            SyncStorage.CreateBucket(GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD);
            string version = "7." + DateTime.Now.Ticks;
            SyncStorage.Put(GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD, "Firmware/" + version + "/fw.bin", "firmware");
            SyncDb.Central("INSERT INTO software_updates (software_key, version, force_install) VALUES ('Firmware', :p0, 1)", version);

            Assert.True(SyncDb.RunConnectorUntil(() => version.Equals(SyncDb.Local("SELECT setting_value FROM settings WHERE setting_name = 'FirmwareVersion'"))));

            Assert.Equal("firmware", File.ReadAllText(PathSettings.PatchFolderFirmware.GetSettings() + version + Path.DirectorySeparatorChar + "fw.bin"));
            Assert.Equal("1", SyncDb.Local("SELECT setting_value FROM settings WHERE setting_name = 'ForceInstallFirmwareVersion'"));
            Assert.Equal("F", SyncDb.Central("SELECT state FROM software_updates_log WHERE software_key = 'Firmware' ORDER BY id DESC LIMIT 1"));
        }

        [Fact]
        public void FaceExtractionEndsAtTheRefusedLicence()
        {
            int lastError = Convert.ToInt32(SyncDb.Local("SELECT IFNULL(MAX(ID), 0) FROM sync_errors"));
            SyncDb.Local("INSERT INTO sync_users_faces_scheduler (ftp_location_id, company_name, location_name) VALUES (0, 'Fleet Co', 'Depot')");
            SyncDb.Local("INSERT INTO sync_users_faces_scheduler_events (scheduler_id, event_id, serial_number, event_filename) SELECT MAX(scheduler_id), 5, 'SER3', 'e5.evt' FROM sync_users_faces_scheduler");
            SyncDb.Local("CALL Common_Settings_Insert('ActivateFaceExtractEvents', '1', NULL)");
            try
            {
                Assert.True(SyncDb.RunConnectorUntil(() => SyncDb.Local("SELECT error FROM sync_errors WHERE ID > :p0 AND error LIKE 'Face extractor error%'", lastError) != null));
            }
            finally
            {
                SyncDb.Local("DELETE FROM settings WHERE setting_name = 'ActivateFaceExtractEvents'");
                SyncDb.Local("UPDATE sync_users_faces_scheduler SET finished = 1");
            }

            string error = (string)SyncDb.Local("SELECT error FROM sync_errors WHERE ID > :p0 AND error LIKE 'Face extractor error%'", lastError);
            Assert.Contains("Unable to initialize the biometric license", error);
            Assert.Contains("unable to obtain component: Biometrics.FaceExtraction", error);
            Assert.Equal(0, Convert.ToInt32(SyncDb.Local("SELECT COUNT(*) FROM sync_users_faces_scheduler_events WHERE done = 1")));
        }

        [Fact]
        public void FtpStorageRefusingTheLoginIsLogged()
        {
            int lastError = Convert.ToInt32(SyncDb.Local("SELECT IFNULL(MAX(ID), 0) FROM sync_errors"));
            string name = SyncDb.NewUid() + ".evt";
            SyncStorage.WriteFile(PathSettings.EventsFolder.GetSettings() + "SER4", Path.DirectorySeparatorChar + name, "event");
            SyncDb.Local("INSERT INTO sync_download_point_uploads (upload_type, serial_number, upload_filename, target_location_uid) VALUES ('event', 'SER4', :p0, :p1)", name, SyncDb.Location);
            SyncDb.Central("UPDATE locations SET is_download_point = 1 WHERE location_uid = :p0", SyncDb.Location);
            SyncDb.Central("INSERT INTO locations_sync_settings (location_id, StorageTypeDownloadPoint, BucketNameDownloadPoint, RegionNameDownloadPoint, PasswordDownloadPoint) " +
                "SELECT location_id, 0, '127.0.0.1', 'brivedor', 'wrong' FROM locations WHERE location_uid = :p0", SyncDb.Location);
            try
            {
                Assert.True(SyncDb.RunConnectorUntil(() => SyncDb.Local("SELECT error FROM sync_errors WHERE ID > :p0 AND error LIKE 'DownloadPointUpload error%'", lastError) != null));
            }
            finally
            {
                SyncDb.Central("UPDATE locations SET is_download_point = 0 WHERE location_uid = :p0", SyncDb.Location);
                SyncDb.Central("DELETE FROM locations_sync_settings WHERE location_id = (SELECT location_id FROM locations WHERE location_uid = :p0)", SyncDb.Location);
                SyncDb.Local("DELETE FROM settings WHERE setting_name IN ('UseAmazonS3DownloadPoint', 'FtpHostDowloadPoint', 'FtpUserDownloadPoint', 'FtpPasswordDownloadPoint')");
                SyncDb.Local("DELETE FROM sync_download_point_uploads WHERE upload_filename = :p0", name);
            }

            string error = (string)SyncDb.Local("SELECT error FROM sync_errors WHERE ID > :p0 AND error LIKE 'DownloadPointUpload error%'", lastError);
            Assert.Contains("Login incorrect", error);
        }
    }
}
