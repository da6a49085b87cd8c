-- Local database (GlobalSettings.C_SQL_DB_NAME): tables and stored procedures.
--
-- Layout (read by PatchDb.exe, which runs this file on MariaDB):
--   * batches are separated by a line holding only GO; each batch is sent as one statement,
--     so write exactly ONE statement per batch (one CREATE TABLE, one CREATE PROCEDURE ... BEGIN ... END,
--     one INSERT ...) and end every batch with a GO line. No DELIMITER lines.
--   * the connection already points at the target database: no CREATE DATABASE / USE here.
--   * a procedure keeps the name, the positional parameter order and the result columns its callers use.
--   * each helper writes only inside its own section below.
--



-- ----------------------------------------------------------------------------------------------------
-- ==== db: settings and common ====
-- (only helper 'db' edits between this line and its end marker)

-- Settings: one value per name, global (user_id 0, the callers pass NULL) or for one user.
CREATE TABLE settings (
   setting_name VARCHAR(100) NOT NULL,
   user_id INT NOT NULL DEFAULT 0,
   setting_value TEXT NULL,
   PRIMARY KEY (setting_name, user_id)
)
GO

-- Common_Settings_Get(name, userId): the value stored under the name for the user (NULL: global).
CREATE PROCEDURE Common_Settings_Get(IN p_name VARCHAR(100), IN p_user_id INT)
BEGIN
   SELECT setting_value FROM settings WHERE setting_name = p_name AND user_id = IFNULL(p_user_id, 0);
END
GO

-- Common_Settings_Insert(name, value, userId): stores the value, replacing the one stored before.
CREATE PROCEDURE Common_Settings_Insert(IN p_name VARCHAR(100), IN p_value TEXT, IN p_user_id INT)
BEGIN
   INSERT INTO settings (setting_name, user_id, setting_value) VALUES (p_name, IFNULL(p_user_id, 0), p_value)
      ON DUPLICATE KEY UPDATE setting_value = p_value;
END
GO

-- Common_Execute_Sql(sql): runs the statement typed by the user and returns what it selects.
CREATE PROCEDURE Common_Execute_Sql(IN p_sql TEXT)
BEGIN
   SET @common_execute_sql = p_sql;
   PREPARE common_execute_sql_stmt FROM @common_execute_sql;
   EXECUTE common_execute_sql_stmt;
   DEALLOCATE PREPARE common_execute_sql_stmt;
END
GO



-- ==== end db ====
-- ----------------------------------------------------------------------------------------------------





-- ----------------------------------------------------------------------------------------------------
-- ==== sync: 006 sync service ====
-- (only helper 'sync' edits between this line and its end marker)

-- Settings of the sync service (Sync_Init reads its one row; NULL takes the service's default).
CREATE TABLE sync_init (
   LocationUid VARCHAR(64) NOT NULL PRIMARY KEY,
   MySqlHost VARCHAR(255) NULL, MySqlPort INT NULL, MySqlUser VARCHAR(100) NULL, MySqlPassword VARCHAR(100) NULL,
   MySqlDatabase VARCHAR(100) NULL, MySqlPooling TINYINT NULL, MySqlConnectWithoutSsl TINYINT NULL, MySqlEnableMonitor TINYINT NULL,
   S3EventsBucket VARCHAR(255) NULL, S3EventsRegion VARCHAR(50) NULL, S3DownloadBucket VARCHAR(255) NULL, S3DownloadRegion VARCHAR(50) NULL,
   S3UploadBucket VARCHAR(255) NULL, S3UploadRegion VARCHAR(50) NULL, S3AttachmentsBucket VARCHAR(255) NULL, S3AttachmentsRegion VARCHAR(50) NULL,
   S3DownloadPointBucket VARCHAR(255) NULL, S3DownloadPointRegion VARCHAR(50) NULL, S3FaceRecognitionBucket VARCHAR(255) NULL, S3FaceRecognitionRegion VARCHAR(50) NULL,
   FtpHostEvents VARCHAR(255) NULL, FtpUserEvents VARCHAR(100) NULL, FtpPasswordEvents VARCHAR(100) NULL,
   FtpHostDownload VARCHAR(255) NULL, FtpUserDownload VARCHAR(100) NULL, FtpPasswordDownload VARCHAR(100) NULL,
   FtpHostUpload VARCHAR(255) NULL, FtpUserUpload VARCHAR(100) NULL, FtpPasswordUpload VARCHAR(100) NULL,
   FtpHostAttachments VARCHAR(255) NULL, FtpUserAttachments VARCHAR(100) NULL, FtpPasswordAttachments VARCHAR(100) NULL,
   FtpHostDownloadPoint VARCHAR(255) NULL, FtpUserDownloadPoint VARCHAR(100) NULL, FtpPasswordDownloadPoint VARCHAR(100) NULL,
   UseS3Event TINYINT NULL, UseS3Download TINYINT NULL, UseS3Upload TINYINT NULL, UseS3Attachments TINYINT NULL, UseS3DownloadPoint TINYINT NULL,
   UploadDatabase TINYINT NULL, UploadAttachments TINYINT NULL, UseS3Http TINYINT NULL, FtpLocationID INT NULL,
   IsDownloadPoint TINYINT NULL, EventsConnections INT NULL, DownloadPointConnections INT NULL, DownloadPointDeleteData TINYINT NULL,
   TimerDataInterval INT NULL, TimerEventsInterval INT NULL, TimerBackupInterval INT NULL,
   FlvImageWidth INT NULL, FlvImageHeight INT NULL, FlvQuality INT NULL,
   ErrorLog TINYINT NULL, ErrorLogPath VARCHAR(500) NULL, DataPathCustom VARCHAR(500) NULL, RunAsDrivePad TINYINT NULL,
   MapProvider INT NULL, ActivateFaceExtractEvents TINYINT NULL
)
GO

-- Errors of the sync service.
CREATE TABLE sync_errors (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   error_date DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
   error TEXT NULL
)
GO

-- Sync_Init: the service's settings row.
CREATE PROCEDURE Sync_Init()
BEGIN
   SELECT * FROM sync_init LIMIT 1;
END
GO

-- Sync_Errors(error): keeps one error of the sync service.
CREATE PROCEDURE Sync_Errors(IN p_error TEXT)
BEGIN
   INSERT INTO sync_errors (error) VALUES (p_error);
END
GO

-- Sync_Settings_Update: the intervals, connections and storages the central server set. Each storage
-- comes as (useS3, bucket or FTP host, region or FTP user, FTP password).
CREATE PROCEDURE Sync_Settings_Update(IN p_timer_data INT, IN p_timer_events INT, IN p_timer_backup INT, IN p_events_connections INT,
   IN p_flv_width INT, IN p_flv_height INT, IN p_flv_quality INT, IN p_download_point_connections INT,
   IN p_s3_events TINYINT, IN p_events1 VARCHAR(255), IN p_events2 VARCHAR(255), IN p_events3 VARCHAR(100),
   IN p_s3_download TINYINT, IN p_download1 VARCHAR(255), IN p_download2 VARCHAR(255), IN p_download3 VARCHAR(100),
   IN p_s3_attachments TINYINT, IN p_attachments1 VARCHAR(255), IN p_attachments2 VARCHAR(255), IN p_attachments3 VARCHAR(100),
   IN p_s3_upload TINYINT, IN p_upload1 VARCHAR(255), IN p_upload2 VARCHAR(255), IN p_upload3 VARCHAR(100),
   IN p_s3_download_point TINYINT, IN p_download_point1 VARCHAR(255), IN p_download_point2 VARCHAR(255), IN p_download_point3 VARCHAR(100))
BEGIN
   UPDATE sync_init SET TimerDataInterval = p_timer_data, TimerEventsInterval = p_timer_events, TimerBackupInterval = p_timer_backup,
      EventsConnections = p_events_connections, FlvImageWidth = p_flv_width, FlvImageHeight = p_flv_height, FlvQuality = p_flv_quality,
      DownloadPointConnections = p_download_point_connections,
      UseS3Event = p_s3_events,
      S3EventsBucket = IF(p_s3_events = 1, p_events1, S3EventsBucket), S3EventsRegion = IF(p_s3_events = 1, p_events2, S3EventsRegion),
      FtpHostEvents = IF(p_s3_events = 1, FtpHostEvents, p_events1), FtpUserEvents = IF(p_s3_events = 1, FtpUserEvents, p_events2),
      FtpPasswordEvents = IF(p_s3_events = 1, FtpPasswordEvents, p_events3),
      UseS3Download = p_s3_download,
      S3DownloadBucket = IF(p_s3_download = 1, p_download1, S3DownloadBucket), S3DownloadRegion = IF(p_s3_download = 1, p_download2, S3DownloadRegion),
      FtpHostDownload = IF(p_s3_download = 1, FtpHostDownload, p_download1), FtpUserDownload = IF(p_s3_download = 1, FtpUserDownload, p_download2),
      FtpPasswordDownload = IF(p_s3_download = 1, FtpPasswordDownload, p_download3),
      UseS3Attachments = p_s3_attachments,
      S3AttachmentsBucket = IF(p_s3_attachments = 1, p_attachments1, S3AttachmentsBucket), S3AttachmentsRegion = IF(p_s3_attachments = 1, p_attachments2, S3AttachmentsRegion),
      FtpHostAttachments = IF(p_s3_attachments = 1, FtpHostAttachments, p_attachments1), FtpUserAttachments = IF(p_s3_attachments = 1, FtpUserAttachments, p_attachments2),
      FtpPasswordAttachments = IF(p_s3_attachments = 1, FtpPasswordAttachments, p_attachments3),
      UseS3Upload = p_s3_upload,
      S3UploadBucket = IF(p_s3_upload = 1, p_upload1, S3UploadBucket), S3UploadRegion = IF(p_s3_upload = 1, p_upload2, S3UploadRegion),
      FtpHostUpload = IF(p_s3_upload = 1, FtpHostUpload, p_upload1), FtpUserUpload = IF(p_s3_upload = 1, FtpUserUpload, p_upload2),
      FtpPasswordUpload = IF(p_s3_upload = 1, FtpPasswordUpload, p_upload3),
      UseS3DownloadPoint = p_s3_download_point,
      S3DownloadPointBucket = IF(p_s3_download_point = 1, p_download_point1, S3DownloadPointBucket), S3DownloadPointRegion = IF(p_s3_download_point = 1, p_download_point2, S3DownloadPointRegion),
      FtpHostDownloadPoint = IF(p_s3_download_point = 1, FtpHostDownloadPoint, p_download_point1), FtpUserDownloadPoint = IF(p_s3_download_point = 1, FtpUserDownloadPoint, p_download_point2),
      FtpPasswordDownloadPoint = IF(p_s3_download_point = 1, FtpPasswordDownloadPoint, p_download_point3);
END
GO

-- Sync_Apply(table, node, xmlDelete, xmlSync, ackColumns): the rows the central server sent, as
-- <ROOT><node uid=".." column=".."/></ROOT>: deleted ones are removed, the others written (marked as
-- sent). Returns the uids applied (with ackColumns of the row, e.g. "t.serial_number"), then the local
-- rows waiting to be sent: ID, the location's uid and the table's columns.
CREATE PROCEDURE Sync_Apply(IN p_table VARCHAR(64), IN p_node VARCHAR(64), IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT, IN p_ack_columns VARCHAR(200))
BEGIN
   DECLARE i INT DEFAULT 1;
   DECLARE n INT DEFAULT 0;
   DECLARE v_columns TEXT;
   DECLARE v_values TEXT;
   DECLARE v_updates TEXT;

   CREATE TEMPORARY TABLE IF NOT EXISTS sync_applied (uid VARCHAR(64));
   DELETE FROM sync_applied;

   SELECT GROUP_CONCAT(CONCAT('`', COLUMN_NAME, '`') ORDER BY ORDINAL_POSITION),
          GROUP_CONCAT(CONCAT('NULLIF(ExtractValue(@sync_xml, CONCAT(@sync_row, ''/@', COLUMN_NAME, ''')), '''')') ORDER BY ORDINAL_POSITION),
          GROUP_CONCAT(CONCAT('`', COLUMN_NAME, '` = VALUES(`', COLUMN_NAME, '`)') ORDER BY ORDINAL_POSITION)
      INTO v_columns, v_values, v_updates
      FROM information_schema.COLUMNS
      WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = p_table AND COLUMN_NAME NOT IN ('ID', 'sent');

   SET @sync_xml = p_xml_delete;
   SET n = IFNULL(ExtractValue(p_xml_delete, CONCAT('count(/ROOT/', p_node, ')')), 0);
   SET @sync_sql = CONCAT('DELETE FROM `', p_table, '` WHERE uid = ?');
   PREPARE sync_stmt FROM @sync_sql;
   WHILE i <= n DO
      SET @sync_uid = ExtractValue(p_xml_delete, CONCAT('/ROOT/', p_node, '[', i, ']/@uid'));
      EXECUTE sync_stmt USING @sync_uid;
      INSERT INTO sync_applied (uid) VALUES (@sync_uid);
      SET i = i + 1;
   END WHILE;
   DEALLOCATE PREPARE sync_stmt;

   SET @sync_xml = p_xml_sync;
   SET n = IFNULL(ExtractValue(p_xml_sync, CONCAT('count(/ROOT/', p_node, ')')), 0);
   SET i = 1;
   SET @sync_sql = CONCAT('INSERT INTO `', p_table, '` (', v_columns, ', sent) VALUES (', v_values, ', 1) ON DUPLICATE KEY UPDATE ', v_updates, ', sent = 1');
   PREPARE sync_stmt FROM @sync_sql;
   WHILE i <= n DO
      SET @sync_row = CONCAT('/ROOT/', p_node, '[', i, ']');
      EXECUTE sync_stmt;
      INSERT INTO sync_applied (uid) VALUES (ExtractValue(p_xml_sync, CONCAT(@sync_row, '/@uid')));
      SET i = i + 1;
   END WHILE;
   DEALLOCATE PREPARE sync_stmt;

   SET @sync_sql = CONCAT('SELECT a.uid', IF(p_ack_columns = '', '', CONCAT(', ', p_ack_columns)), ' FROM sync_applied a LEFT JOIN `', p_table, '` t ON t.uid = a.uid');
   PREPARE sync_stmt FROM @sync_sql;
   EXECUTE sync_stmt;
   DEALLOCATE PREPARE sync_stmt;

   SELECT REPLACE(LocationUid, '-', '') INTO @sync_location FROM sync_init LIMIT 1;
   SET @sync_sql = CONCAT('SELECT ID, ? AS location_uid, ', v_columns, ' FROM `', p_table, '` WHERE sent = 0');
   PREPARE sync_stmt FROM @sync_sql;
   EXECUTE sync_stmt USING @sync_location;
   DEALLOCATE PREPARE sync_stmt;
END
GO

-- Sync_After(node, <ROOT><upd>ID</upd>...</ROOT>): the local rows (table sync_<node>) the central server took are marked as sent
-- (for events, also the deletions it took).
CREATE PROCEDURE Sync_After(IN p_node VARCHAR(64), IN p_xml LONGTEXT)
BEGIN
   DECLARE i INT DEFAULT 1;
   DECLARE n INT DEFAULT IFNULL(ExtractValue(p_xml, 'count(/ROOT/upd)'), 0);

   SET @sync_sql = CONCAT('UPDATE `sync_', p_node, '` SET sent = 1 WHERE ID = ?');
   PREPARE sync_stmt FROM @sync_sql;
   WHILE i <= n DO
      SET @sync_id = ExtractValue(p_xml, CONCAT('/ROOT/upd[', i, ']'));
      EXECUTE sync_stmt USING @sync_id;
      IF p_node = 'events' THEN
         DELETE FROM sync_events_deleted WHERE SqlId = @sync_id;
      END IF;
      SET i = i + 1;
   END WHILE;
   DEALLOCATE PREPARE sync_stmt;
END
GO

-- Sync_Backup: the sync errors older than 90 days are dropped.
CREATE PROCEDURE Sync_Backup()
BEGIN
   DELETE FROM sync_errors WHERE error_date < NOW() - INTERVAL 90 DAY;
END
GO

-- Sync_Routers_Connections_Check: the router connections already sent and older than 30 days are dropped.
CREATE PROCEDURE Sync_Routers_Connections_Check()
BEGIN
   DELETE FROM sync_routers_connections WHERE sent = 1 AND status_date < NOW() - INTERVAL 30 DAY;
END
GO

-- Sync_Terminal_Deadlock: the deadlock flag the sync service raised is lowered again at the next
-- backup cycle, the terminals service having had the cycle's time to see it.
CREATE PROCEDURE Sync_Terminal_Deadlock()
BEGIN
   UPDATE settings SET setting_value = '0' WHERE setting_name = 'SyncDeadlock' AND user_id = 0 AND setting_value = '1';
END
GO

-- Sync_Backup_Database: the rows kept for the weekly database copy.
CREATE PROCEDURE Sync_Backup_Database()
BEGIN
   SELECT * FROM sync_init;
   SELECT * FROM settings;
   SELECT * FROM sync_vehicles;
   SELECT * FROM sync_users;
   SELECT * FROM sync_devices;
END
GO

-- Attachments waiting to be uploaded.
CREATE TABLE sync_attachments (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   file_name VARCHAR(255) NOT NULL,
   file_path VARCHAR(1000) NOT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

-- Sync_Attachments: the attachments not sent yet.
CREATE PROCEDURE Sync_Attachments()
BEGIN
   SELECT ID, uid, file_name, file_path FROM sync_attachments WHERE sent = 0;
END
GO

-- Events sent by the events upload (EventsApi), with where they went.
CREATE TABLE sync_events_uploads (
   event_id INT NOT NULL PRIMARY KEY,
   remote_path VARCHAR(1000) NOT NULL,
   upload_date DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
)
GO

-- Sync_Events_Api: the events whose file has not been uploaded yet.
CREATE PROCEDURE Sync_Events_Api()
BEGIN
   SELECT e.ID, e.ID AS event_id, e.serial_number, e.event_filename FROM sync_events e
      WHERE NOT EXISTS (SELECT 1 FROM sync_events_uploads u WHERE u.event_id = e.ID);
END
GO

-- Sync_Events_Api_After(eventId, remotePath): the event's file is uploaded.
CREATE PROCEDURE Sync_Events_Api_After(IN p_event_id INT, IN p_remote_path VARCHAR(1000))
BEGIN
   INSERT INTO sync_events_uploads (event_id, remote_path) VALUES (p_event_id, p_remote_path)
      ON DUPLICATE KEY UPDATE remote_path = p_remote_path, upload_date = NOW();
END
GO

-- Events deleted here, to be deleted on the central server (SqlId: the event's ID).
CREATE TABLE sync_events_deleted (
   SqlId INT NOT NULL PRIMARY KEY,
   EventUId VARCHAR(64) NOT NULL
)
GO

-- Sync_Events_Deleted(xmlDelete, xmlSync): the deleted events the central server has not been told of (the
-- central server sends none: both are NULL).
CREATE PROCEDURE Sync_Events_Deleted(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   SELECT SqlId, EventUId FROM sync_events_deleted;
END
GO

-- Which events the station uploads to the central server, as the central server set it.
CREATE TABLE sync_upload_global_center_data (
   LocationUid VARCHAR(64) NOT NULL PRIMARY KEY,
   UploadDoor TINYINT NOT NULL, UploadShock TINYINT NOT NULL, UploadPowerOff TINYINT NOT NULL, UploadPanic TINYINT NOT NULL,
   UploadWPanic TINYINT NOT NULL, UploadAlarm TINYINT NOT NULL, UploadPeriodic TINYINT NOT NULL, UploadSpeed TINYINT NOT NULL,
   UploadSuperSpeed TINYINT NOT NULL, UploadTelematics TINYINT NOT NULL, UploadGpsData TINYINT NOT NULL, UploadGpsDataFrequency INT NOT NULL
)
GO

-- Sync_Upload_Global_Center_Data(door, shock, powerOff, panic, wpanic, alarm, periodic, speed, superSpeed,
-- telematics, gpsData, gpsFrequency, database, attachments): the central server's upload switches.
CREATE PROCEDURE Sync_Upload_Global_Center_Data(IN p_door TINYINT, IN p_shock TINYINT, IN p_power_off TINYINT, IN p_panic TINYINT,
   IN p_wpanic TINYINT, IN p_alarm TINYINT, IN p_periodic TINYINT, IN p_speed TINYINT, IN p_super_speed TINYINT, IN p_telematics TINYINT,
   IN p_gps_data TINYINT, IN p_gps_frequency INT, IN p_database TINYINT, IN p_attachments TINYINT)
BEGIN
   REPLACE INTO sync_upload_global_center_data
      SELECT LocationUid, p_door, p_shock, p_power_off, p_panic, p_wpanic, p_alarm, p_periodic, p_speed, p_super_speed, p_telematics,
             p_gps_data, p_gps_frequency FROM sync_init;
   UPDATE sync_init SET UploadDatabase = p_database, UploadAttachments = p_attachments;
END
GO
CREATE TABLE `sync_locations` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   name VARCHAR(200) NULL,
   is_download_point TINYINT NULL,
   run_as_drive_pad TINYINT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Locations(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_locations', 'locations', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_departments` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   name VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Departments(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_departments', 'departments', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_insurers` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   name VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Insurers(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_insurers', 'insurers', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_insurers_agents` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   insurer_uid VARCHAR(200) NULL,
   name VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Insurers_Agents(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_insurers_agents', 'insurers_agents', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_devices` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   serial_number VARCHAR(200) NULL,
   device_type INT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Devices(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_devices', 'devices', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_wire_types` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   name VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Devices_Config_Wire_Types(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_wire_types', 'wire_types', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_devices_config_wire` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   device_uid VARCHAR(200) NULL,
   value VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Devices_Config_Wire(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_devices_config_wire', 'devices_config_wire', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_locations_config_wire` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   value VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Locations_Devices_Config_Wire(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_locations_config_wire', 'locations_config_wire', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_weight_gforce` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   name VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Vehicles_Weight_Gforce(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_weight_gforce', 'weight_gforce', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_vehicles_odometer_types` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   name VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Vehicles_Odometer_Types(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_vehicles_odometer_types', 'vehicles_odometer_types', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_vehicles_fuel_types` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   name VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Vehicles_Fuel_Types(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_vehicles_fuel_types', 'vehicles_fuel_types', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_vehicles_engine_types` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   name VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Vehicles_Engine_Types(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_vehicles_engine_types', 'vehicles_engine_types', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_vehicles_types` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   name VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Vehicles_Types(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_vehicles_types', 'vehicles_types', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_custom_files_types` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   name VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Custom_Files_Types(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_custom_files_types', 'custom_files_types', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_vehicles` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   name VARCHAR(200) NULL,
   plate VARCHAR(200) NULL,
   department_uid VARCHAR(200) NULL,
   vehicle_type_uid VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Vehicles(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT, IN p_xml1 LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_vehicles', 'vehicles', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_devices_vehicles` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   device_uid VARCHAR(200) NULL,
   vehicle_uid VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Devices_Vehicles(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_devices_vehicles', 'devices_vehicles', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_users` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   first_name VARCHAR(200) NULL,
   last_name VARCHAR(200) NULL,
   department_uid VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Users(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT, IN p_xml1 LONGTEXT, IN p_xml2 LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_users', 'users', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_users_vehicles` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   user_uid VARCHAR(200) NULL,
   vehicle_uid VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Users_Vehicles(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_users_vehicles', 'users_vehicles', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_keys` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   serial_number VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Keys(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_keys', 'keys', p_xml_delete, p_xml_sync, 't.serial_number');
END
GO

CREATE TABLE `sync_keys_drivers` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   key_uid VARCHAR(200) NULL,
   user_uid VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Keys_Drivers(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_keys_drivers', 'keys_drivers', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_reviews_groups` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   name VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Reviews_Groups(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_reviews_groups', 'reviews_groups', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_reviews` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   name VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Reviews(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_reviews', 'reviews', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_reviews_scores` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   name VARCHAR(200) NULL,
   score INT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Reviews_Scores(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_reviews_scores', 'reviews_scores', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_routers` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   name VARCHAR(200) NULL,
   mac VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Routers(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_routers', 'routers', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_devices_unrecognized` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   serial_number VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Devices_Unrecognized(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_devices_unrecognized', 'devices_unrecognized', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_transfer_last_device` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   device_uid VARCHAR(200) NULL,
   transfer_date DATETIME NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Transfer_Last_Device(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_transfer_last_device', 'transfer_last_device', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_transfer_last_vehicle` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   vehicle_uid VARCHAR(200) NULL,
   transfer_date DATETIME NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Transfer_Last_Vehicle(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_transfer_last_vehicle', 'transfer_last_vehicle', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_vehicles_events_locked` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   vehicle_uid VARCHAR(200) NULL,
   locked TINYINT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Vehicles_Events_Locked(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_vehicles_events_locked', 'vehicles_events_locked', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_installer_logs` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   log VARCHAR(200) NULL,
   log_date DATETIME NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Installer_Logs(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_installer_logs', 'installer_logs', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_wifi_commands` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   name VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Wifi_Commands(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_wifi_commands', 'wifi_commands', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_services_report` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   service_name VARCHAR(200) NULL,
   status VARCHAR(200) NULL,
   report_date DATETIME NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Services_Report(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_services_report', 'services_report', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_settings_server` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   name VARCHAR(200) NULL,
   value VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Settings_Server(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_settings_server', 'settings_server', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_scheduler` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   name VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Upload_Scheduler(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_scheduler', 'scheduler', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_x2_config_custom` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   device_uid VARCHAR(200) NULL,
   value VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Devices_X2_Config_Custom(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_x2_config_custom', 'x2_config_custom', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_x2_config_gsm` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   device_uid VARCHAR(200) NULL,
   value VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Devices_X2_Config_Gsm(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_x2_config_gsm', 'x2_config_gsm', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_x2_log_gsm` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   device_uid VARCHAR(200) NULL,
   log VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Devices_X2_Gsm_Log(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_x2_log_gsm', 'x2_log_gsm', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_wifi_commands_devices` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   device_uid VARCHAR(200) NULL,
   command_uid VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Wifi_Commands_Devices(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_wifi_commands_devices', 'wifi_commands_devices', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_wifi_requests` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   device_uid VARCHAR(200) NULL,
   status INT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Wifi_Requests(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_wifi_requests', 'wifi_requests', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_vehicles_overdue` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   vehicle_uid VARCHAR(200) NULL,
   days INT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Vehicles_Overdue(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_vehicles_overdue', 'vehicles_overdue', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_vehicles_gforce_threshold` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   vehicle_uid VARCHAR(200) NULL,
   threshold INT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Vehicles_Gforce_Threshold(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_vehicles_gforce_threshold', 'vehicles_gforce_threshold', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_events` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   serial_number VARCHAR(200) NULL,
   event_filename VARCHAR(200) NULL,
   event_date DATETIME NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Events(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_events', 'events', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_events_reviews` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   event_uid VARCHAR(200) NULL,
   review_uid VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Events_Reviews(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_events_reviews', 'events_reviews', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_events_scores` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   event_uid VARCHAR(200) NULL,
   score INT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Events_Scores(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_events_scores', 'events_scores', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_events_comments` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   event_uid VARCHAR(200) NULL,
   comment VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Events_Comments(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_events_comments', 'events_comments', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_events_locked` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   event_uid VARCHAR(200) NULL,
   locked TINYINT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Events_Locked(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_events_locked', 'events_locked', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_events_keys_unassigned` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   event_uid VARCHAR(200) NULL,
   key_serial VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Events__Keys_Unassigned(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_events_keys_unassigned', 'events_keys_unassigned', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_events_data_face_recognition` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   event_uid VARCHAR(200) NULL,
   user_uid VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Events_Data_Face_Recognition(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_events_data_face_recognition', 'events_data_face_recognition', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_gps_tracker_files` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   device_uid VARCHAR(200) NULL,
   file_name VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Gps_Tracker_Files(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_gps_tracker_files', 'gps_tracker_files', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_gps_tracker_days_drivers` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   user_uid VARCHAR(200) NULL,
   day DATETIME NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Gps_Tracker_Days_Drivers(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_gps_tracker_days_drivers', 'gps_tracker_days_drivers', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_gps_tracker_days_vehicles` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   vehicle_uid VARCHAR(200) NULL,
   day DATETIME NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Gps_Tracker_Days_Vehicles(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_gps_tracker_days_vehicles', 'gps_tracker_days_vehicles', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_bad_files_sd_card` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   device_uid VARCHAR(200) NULL,
   file_name VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Bad_Files_Sdcard(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_bad_files_sd_card', 'bad_files_sd_card', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_backup_report` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   report VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Backup_Delete_Report(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_backup_report', 'backup_report', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_transfer_logs` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   device_uid VARCHAR(200) NULL,
   log VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Transfer_Logs(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_transfer_logs', 'transfer_logs', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_transfer_logs_internal` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   device_uid VARCHAR(200) NULL,
   log VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Transfer_Logs_Internal(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_transfer_logs_internal', 'transfer_logs_internal', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_transfer_issues` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   device_uid VARCHAR(200) NULL,
   issue VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Transfer_Issues(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_transfer_issues', 'transfer_issues', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_terminals` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   name VARCHAR(200) NULL,
   version VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Terminals(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_terminals', 'terminals', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_users_logins` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   user_uid VARCHAR(200) NULL,
   login_date DATETIME NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Login_History(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_users_logins', 'users_logins', p_xml_delete, p_xml_sync, '');
END
GO

CREATE TABLE `sync_routers_connections` (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   router_uid VARCHAR(200) NULL,
   status VARCHAR(200) NULL,
   status_date DATETIME NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Sync_Routers_Connections(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_routers_connections', 'routers_connections', p_xml_delete, p_xml_sync, '');
END
GO

-- Custom files received from the devices (in the custom files folder, under the device's serial number),
-- waiting to be uploaded.
CREATE TABLE sync_custom_files (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   file_type_uid VARCHAR(64) NULL,
   device_uid VARCHAR(64) NULL,
   vehicle_uid VARCHAR(64) NULL,
   driver_uid VARCHAR(64) NULL,
   serial_number VARCHAR(100) NOT NULL,
   file_name VARCHAR(255) NOT NULL,
   record_date_local DATETIME NULL,
   record_date DATETIME NULL,
   download_date DATETIME NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

-- Sync_Custom_Files: the custom files not uploaded yet.
CREATE PROCEDURE Sync_Custom_Files()
BEGIN
   SELECT f.ID, f.ID AS file_id, REPLACE(i.LocationUid, '-', '') AS location_uid, f.file_type_uid, f.uid AS file_uid, f.device_uid,
          f.vehicle_uid, f.driver_uid, f.record_date_local, f.record_date, f.download_date, f.file_name, f.serial_number
      FROM sync_custom_files f JOIN sync_init i
      WHERE f.sent = 0;
END
GO

-- Files a download point holds for other locations (upload_type 'event' or 'gps'), waiting to be uploaded.
CREATE TABLE sync_download_point_uploads (
   upload_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   upload_type VARCHAR(10) NOT NULL,
   event_id VARCHAR(64) NULL,
   serial_number VARCHAR(100) NOT NULL,
   upload_filename VARCHAR(255) NOT NULL,
   target_location_uid VARCHAR(64) NOT NULL,
   uploaded TINYINT NOT NULL DEFAULT 0,
   file_deleted TINYINT NOT NULL DEFAULT 0
)
GO

-- Sync_Download_Point_Get: the files not uploaded yet.
CREATE PROCEDURE Sync_Download_Point_Get()
BEGIN
   SELECT upload_id AS ID, upload_id, upload_type, event_id, serial_number, upload_filename, target_location_uid
      FROM sync_download_point_uploads WHERE uploaded = 0;
END
GO

-- Sync_Download_Point_Get_After(uploadId, uploadType, deleted): the file is uploaded (and deleted here or not).
CREATE PROCEDURE Sync_Download_Point_Get_After(IN p_upload_id INT, IN p_upload_type VARCHAR(10), IN p_deleted TINYINT)
BEGIN
   UPDATE sync_download_point_uploads SET uploaded = 1, file_deleted = p_deleted WHERE upload_id = p_upload_id AND upload_type = p_upload_type;
END
GO

-- Sync_Download_Point_Deny_Regular_Data: a download point or DrivePad keeps no regular data: the
-- terminals are told so through the setting DenyRegularData.
CREATE PROCEDURE Sync_Download_Point_Deny_Regular_Data()
BEGIN
   INSERT INTO settings (setting_name, user_id, setting_value) VALUES ('DenyRegularData', 0, '1')
      ON DUPLICATE KEY UPDATE setting_value = '1';
END
GO

-- Sync_Software_Versions_Get(terminalVersion): the versions downloaded last (the settings the downloads
-- write); the terminal software defaults to the one given.
CREATE PROCEDURE Sync_Software_Versions_Get(IN p_software_version_terminal VARCHAR(20))
BEGIN
   SELECT IFNULL(MAX(IF(setting_name = 'SoftwareVersionTerminal', setting_value, NULL)), p_software_version_terminal) AS SoftwareVersionTerminal,
          MAX(IF(setting_name = 'LoginImageVersionCC', setting_value, NULL)) AS LoginImageVersionCC,
          MAX(IF(setting_name = 'LoginImageVersionTerminal', setting_value, NULL)) AS LoginImageVersionTerminal,
          MAX(IF(setting_name = 'FirmwareVersion', setting_value, NULL)) AS FirmwareVersion,
          MAX(IF(setting_name = 'FirmwareVersionX2', setting_value, NULL)) AS FirmwareVersionX2,
          MAX(IF(setting_name = 'KernelVersionX2', setting_value, NULL)) AS KernelVersionX2,
          MAX(IF(setting_name = 'FirmwareVersionX3', setting_value, NULL)) AS FirmwareVersionX3,
          MAX(IF(setting_name = 'AospVersionX3', setting_value, NULL)) AS AospVersionX3
      FROM settings WHERE user_id = 0;
END
GO

-- Face extraction jobs: a scheduler (the company and location whose events are looked at) and its events.
CREATE TABLE sync_users_faces_scheduler (
   scheduler_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   ftp_location_id INT NOT NULL,
   company_name VARCHAR(100) NOT NULL,
   location_name VARCHAR(100) NOT NULL,
   finished TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE sync_users_faces_scheduler_events (
   scheduler_id INT NOT NULL,
   event_id INT NOT NULL,
   brivedor_id INT NULL,
   serial_number VARCHAR(100) NOT NULL,
   event_filename VARCHAR(255) NOT NULL,
   total_frames INT NULL,
   total_templates INT NULL,
   total_faces_not_found INT NULL,
   total_biometric_errors INT NULL,
   template_name VARCHAR(255) NULL,
   done TINYINT NOT NULL DEFAULT 0,
   PRIMARY KEY (scheduler_id, event_id)
)
GO

-- Sync_Users_Faces_Scheduler_Events_Get: the first open scheduler, then its events not done yet.
CREATE PROCEDURE Sync_Users_Faces_Scheduler_Events_Get()
BEGIN
   SELECT scheduler_id, ftp_location_id, company_name, location_name FROM sync_users_faces_scheduler WHERE finished = 0 ORDER BY scheduler_id LIMIT 1;
   SELECT e.event_id AS ID, e.event_id, e.brivedor_id, e.serial_number, e.event_filename FROM sync_users_faces_scheduler_events e
      WHERE e.done = 0 AND e.scheduler_id = (SELECT MIN(scheduler_id) FROM sync_users_faces_scheduler WHERE finished = 0);
END
GO

-- Sync_Users_Faces_Scheduler_Events_After(schedulerId, eventId, frames, templates, facesNotFound, biometricErrors,
-- templateName): what the extraction found in the event.
CREATE PROCEDURE Sync_Users_Faces_Scheduler_Events_After(IN p_scheduler_id INT, IN p_event_id INT, IN p_total_frames INT, IN p_total_templates INT,
   IN p_total_faces_not_found INT, IN p_total_biometric_errors INT, IN p_template_name VARCHAR(255))
BEGIN
   UPDATE sync_users_faces_scheduler_events SET done = 1, total_frames = p_total_frames, total_templates = p_total_templates,
      total_faces_not_found = p_total_faces_not_found, total_biometric_errors = p_total_biometric_errors, template_name = p_template_name
      WHERE scheduler_id = p_scheduler_id AND event_id = p_event_id;
   UPDATE sync_users_faces_scheduler s SET finished = 1
      WHERE s.scheduler_id = p_scheduler_id AND NOT EXISTS (SELECT 1 FROM sync_users_faces_scheduler_events e WHERE e.scheduler_id = s.scheduler_id AND e.done = 0);
END
GO
-- An event deleted here is kept to be deleted on the central server.
CREATE TRIGGER sync_events_deleted_add AFTER DELETE ON sync_events FOR EACH ROW
   INSERT INTO sync_events_deleted (SqlId, EventUId) VALUES (OLD.ID, OLD.uid) ON DUPLICATE KEY UPDATE EventUId = OLD.uid
GO

-- ==== end sync ====
-- ----------------------------------------------------------------------------------------------------





-- ----------------------------------------------------------------------------------------------------
-- ==== conn: 008/009 terminals and wifi ====
-- (only helper 'conn' edits between this line and its end marker)




-- ==== end conn ====
-- ----------------------------------------------------------------------------------------------------





-- ----------------------------------------------------------------------------------------------------
-- ==== desk: 010 desktop ====
-- (only helper 'desk' edits between this line and its end marker)

-- desk: 010 desktop (telbeZo): login, login history and the dashboard counts.
-- Tables other sections may also create are made here only if missing; the columns the desktop
-- reads are then added if missing.

CREATE TABLE IF NOT EXISTS company (
   company_id INT AUTO_INCREMENT PRIMARY KEY,
   company_name VARCHAR(100) NOT NULL,
   company_highlighted TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE IF NOT EXISTS locations (
   location_id INT AUTO_INCREMENT PRIMARY KEY,
   location_guid VARCHAR(40) NOT NULL DEFAULT '',
   location_name VARCHAR(100) NOT NULL DEFAULT ''
)
GO

ALTER TABLE locations
   ADD COLUMN IF NOT EXISTS company_id INT NULL,
   ADD COLUMN IF NOT EXISTS is_download_point TINYINT NOT NULL DEFAULT 0,
   ADD COLUMN IF NOT EXISTS latitude DOUBLE NULL,
   ADD COLUMN IF NOT EXISTS longitude DOUBLE NULL,
   ADD COLUMN IF NOT EXISTS radius DOUBLE NULL
GO

CREATE TABLE IF NOT EXISTS users (
   user_id INT AUTO_INCREMENT PRIMARY KEY,
   user_guid VARCHAR(40) NOT NULL DEFAULT ''
)
GO

ALTER TABLE users
   ADD COLUMN IF NOT EXISTS email VARCHAR(100) NULL,
   ADD COLUMN IF NOT EXISTS password VARCHAR(100) NULL,
   ADD COLUMN IF NOT EXISTS full_name VARCHAR(100) NULL,
   ADD COLUMN IF NOT EXISTS user_account_type INT NULL,
   ADD COLUMN IF NOT EXISTS user_type INT NULL,
   ADD COLUMN IF NOT EXISTS location_id INT NULL,
   ADD COLUMN IF NOT EXISTS department_id INT NULL,
   ADD COLUMN IF NOT EXISTS driver_key_id INT NULL,
   ADD COLUMN IF NOT EXISTS license_end_date DATE NULL,
   ADD COLUMN IF NOT EXISTS license_remainder_days INT NOT NULL DEFAULT 0,
   ADD COLUMN IF NOT EXISTS health_end_date DATE NULL,
   ADD COLUMN IF NOT EXISTS health_remainder_days INT NOT NULL DEFAULT 0,
   ADD COLUMN IF NOT EXISTS read_eula TINYINT NULL,
   ADD COLUMN IF NOT EXISTS deleted TINYINT NOT NULL DEFAULT 0
GO

-- Permission of a user on a section (SoftwareModules name) in a location: 1 full ... 4 no access.
CREATE TABLE IF NOT EXISTS users_permissions_locations (
   user_id INT NOT NULL,
   section_key VARCHAR(50) NOT NULL,
   location_id INT NOT NULL,
   permission_type INT NOT NULL,
   PRIMARY KEY (user_id, section_key, location_id)
)
GO

CREATE TABLE IF NOT EXISTS users_permissions_departments (
   user_id INT NOT NULL,
   section_key VARCHAR(50) NOT NULL,
   department_id INT NOT NULL,
   visible TINYINT NOT NULL DEFAULT 1,
   PRIMARY KEY (user_id, section_key, department_id)
)
GO

CREATE TABLE IF NOT EXISTS events_types (
   type_id INT PRIMARY KEY,
   type_name VARCHAR(100) NOT NULL
)
GO

CREATE TABLE IF NOT EXISTS custom_files_types (
   type_id INT PRIMARY KEY,
   file_extension VARCHAR(20) NOT NULL
)
GO

-- One row per session; logout_date is set when the same login is written again.
CREATE TABLE IF NOT EXISTS login_history (
   login_id INT AUTO_INCREMENT PRIMARY KEY,
   user_id INT NOT NULL,
   location_id INT NULL,
   source_type INT NOT NULL,
   login_date DATETIME NOT NULL,
   logout_date DATETIME NULL
)
GO

CREATE TABLE IF NOT EXISTS vehicles (
   vehicle_id INT AUTO_INCREMENT PRIMARY KEY,
   vehicle_name VARCHAR(100) NOT NULL DEFAULT ''
)
GO

ALTER TABLE vehicles
   ADD COLUMN IF NOT EXISTS location_id INT NULL,
   ADD COLUMN IF NOT EXISTS out_of_service TINYINT NOT NULL DEFAULT 0,
   ADD COLUMN IF NOT EXISTS show_alert_overdue_days TINYINT NOT NULL DEFAULT 0,
   ADD COLUMN IF NOT EXISTS overdue_days INT NOT NULL DEFAULT 0,
   ADD COLUMN IF NOT EXISTS last_event_date DATETIME NULL,
   ADD COLUMN IF NOT EXISTS license_end_date DATE NULL,
   ADD COLUMN IF NOT EXISTS license_remainder_days INT NOT NULL DEFAULT 0,
   ADD COLUMN IF NOT EXISTS inspection_end_date DATE NULL,
   ADD COLUMN IF NOT EXISTS inspection_remainder_days INT NOT NULL DEFAULT 0,
   ADD COLUMN IF NOT EXISTS first_insurance_end_date DATE NULL,
   ADD COLUMN IF NOT EXISTS first_insurance_remainder_days INT NOT NULL DEFAULT 0,
   ADD COLUMN IF NOT EXISTS second_insurance_end_date DATE NULL,
   ADD COLUMN IF NOT EXISTS second_insurance_remainder_days INT NOT NULL DEFAULT 0
GO

CREATE TABLE IF NOT EXISTS devices (
   device_id INT AUTO_INCREMENT PRIMARY KEY,
   serial_number VARCHAR(64) NOT NULL UNIQUE
)
GO

-- device_status: 1 in use, 2 unused, 3 unassigned, 4 RMA.
ALTER TABLE devices
   ADD COLUMN IF NOT EXISTS vehicle_id INT NULL,
   ADD COLUMN IF NOT EXISTS last_connection DATETIME NULL,
   ADD COLUMN IF NOT EXISTS location_id INT NULL,
   ADD COLUMN IF NOT EXISTS device_status INT NOT NULL DEFAULT 3
GO

CREATE TABLE IF NOT EXISTS devices_d4 (
   device_id INT AUTO_INCREMENT PRIMARY KEY,
   serial_number VARCHAR(64) NOT NULL UNIQUE
)
GO

ALTER TABLE devices_d4
   ADD COLUMN IF NOT EXISTS vehicle_id INT NULL,
   ADD COLUMN IF NOT EXISTS last_connection DATETIME NULL,
   ADD COLUMN IF NOT EXISTS location_id INT NULL,
   ADD COLUMN IF NOT EXISTS device_status INT NOT NULL DEFAULT 3
GO

CREATE TABLE IF NOT EXISTS events_x1 (
   event_id INT AUTO_INCREMENT PRIMARY KEY,
   file_name VARCHAR(255) NOT NULL
)
GO

-- event_status: 1 not viewed, 2 viewed, 3 nothing important, 4 reviewed, 5 incident.
ALTER TABLE events_x1
   ADD COLUMN IF NOT EXISTS device_id INT NULL,
   ADD COLUMN IF NOT EXISTS vehicle_id INT NULL,
   ADD COLUMN IF NOT EXISTS record_date DATETIME NULL,
   ADD COLUMN IF NOT EXISTS record_date_local DATETIME NULL,
   ADD COLUMN IF NOT EXISTS event_status INT NOT NULL DEFAULT 1,
   ADD COLUMN IF NOT EXISTS event_score INT NULL
GO

CREATE TABLE IF NOT EXISTS scores (
   score_value INT PRIMARY KEY,
   score_name VARCHAR(50) NOT NULL
)
GO

-- The value stored under a settings name for a user, else the global one.
CREATE FUNCTION CC_Setting_Value(p_name VARCHAR(100), p_user_id INT) RETURNS TEXT
READS SQL DATA
BEGIN
   RETURN COALESCE(
      (SELECT setting_value FROM settings WHERE setting_name = p_name AND user_id = p_user_id),
      (SELECT setting_value FROM settings WHERE setting_name = p_name AND user_id = 0));
END
GO

-- Locations the user may see: any location where some section is not NoAccess (4).
CREATE FUNCTION CC_User_Sees_Location(p_user_id INT, p_location_id INT) RETURNS TINYINT
READS SQL DATA
BEGIN
   RETURN EXISTS (SELECT 1 FROM users_permissions_locations
                  WHERE user_id = p_user_id AND location_id = p_location_id AND permission_type <> 4);
END
GO

-- CC_Login(email, password): the account (user_id -1 when the credentials do not match), then its
-- location and department permissions, the event types, the GPS points and the custom file types.
CREATE PROCEDURE CC_Login(IN p_email VARCHAR(100), IN p_password VARCHAR(100))
BEGIN
   DECLARE v_user_id INT DEFAULT -1;
   SELECT u.user_id INTO v_user_id FROM users u
      WHERE u.email = p_email AND u.password = p_password AND u.deleted = 0 LIMIT 1;

   IF v_user_id = -1 THEN
      SELECT -1 AS user_id;
   ELSE
      SELECT u.user_id, u.user_guid, u.user_account_type, u.full_name AS user_name,
             c.company_name, IFNULL(c.company_highlighted, 0) AS company_highlighted,
             l.location_id, l.location_guid, l.location_name, l.is_download_point,
             CC_Setting_Value('UseLocalTime', u.user_id) AS use_local_time,
             CC_Setting_Value('UseMilesPerHour', u.user_id) AS use_miles_per_hour,
             CC_Setting_Value('AllowTransitionEffect', u.user_id) AS allow_transition_effect,
             CC_Setting_Value('SnapshotMap', u.user_id) AS snapshot_map,
             CC_Setting_Value('SnapshotGraphic', u.user_id) AS snapshot_graphic,
             CC_Setting_Value('AutoPlayEvents', u.user_id) AS auto_play_events,
             CC_Setting_Value('EnableSnapToRoad', u.user_id) AS enable_snap_to_road,
             CC_Setting_Value('MapProvider', u.user_id) AS map_provider,
             CC_Setting_Value('ShowInsideMovieDoor', u.user_id) AS show_inside_movie_door,
             CC_Setting_Value('ShowInsideMovieShock', u.user_id) AS show_inside_movie_shock,
             CC_Setting_Value('ShowInsideMoviePanic', u.user_id) AS show_inside_movie_panic,
             CC_Setting_Value('ShowInsideMovieAlarm', u.user_id) AS show_inside_movie_alarm,
             CC_Setting_Value('ShowInsideMoviePeriodic', u.user_id) AS show_inside_movie_periodic,
             CC_Setting_Value('ShowInsideMovieSpeed', u.user_id) AS show_inside_movie_speed,
             CC_Setting_Value('ShowInsideMovieContRecording', u.user_id) AS show_inside_movie_cont_recording,
             CC_Setting_Value('ShowInsideMovieTelematics', u.user_id) AS show_inside_movie_telematics,
             CC_Setting_Value('ShowInsideMovieSdw', u.user_id) AS show_inside_movie_sdw,
             CC_Setting_Value('ShowInsideMovieFaceUnrecognized', u.user_id) AS show_inside_movie_face_unrecognized,
             CC_Setting_Value('ShowInsideMovieFaceRecognized', u.user_id) AS show_inside_movie_face_recognized,
             CC_Setting_Value('ShowInsideMovieDistractions', u.user_id) AS show_inside_movie_distractions,
             CC_Setting_Value('ShowInsideMovieCoveredCamera', u.user_id) AS show_inside_movie_covered_camera,
             CC_Setting_Value('ShowInsideMovieSeatbelt', u.user_id) AS show_inside_movie_seatbelt,
             CC_Setting_Value('EnablePlayerSoundDoor', u.user_id) AS enable_player_sound_door,
             CC_Setting_Value('EnablePlayerSoundShock', u.user_id) AS enable_player_sound_shock,
             CC_Setting_Value('EnablePlayerSoundPanic', u.user_id) AS enable_player_sound_panic,
             CC_Setting_Value('EnablePlayerSoundAlarm', u.user_id) AS enable_player_sound_alarm,
             CC_Setting_Value('EnablePlayerSoundPeriodic', u.user_id) AS enable_player_sound_periodic,
             CC_Setting_Value('EnablePlayerSoundSpeed', u.user_id) AS enable_player_sound_speed,
             CC_Setting_Value('EnablePlayerSoundContRecording', u.user_id) AS enable_player_sound_cont_recording,
             CC_Setting_Value('EnablePlayerSoundTelematics', u.user_id) AS enable_player_sound_telematics,
             CC_Setting_Value('EnablePlayerSoundSdw', u.user_id) AS enable_player_sound_sdw,
             CC_Setting_Value('EnablePlayerSoundFaceUnrecognized', u.user_id) AS enable_player_sound_face_unrecognized,
             CC_Setting_Value('EnablePlayerSoundFaceRecognized', u.user_id) AS enable_player_sound_face_recognized,
             CC_Setting_Value('EnablePlayerSoundDistractions', u.user_id) AS enable_player_sound_distractions,
             CC_Setting_Value('EnablePlayerSoundCoveredCamera', u.user_id) AS enable_player_sound_covered_camera,
             CC_Setting_Value('EnablePlayerSoundSeatbelt', u.user_id) AS enable_player_sound_seatbelt,
             CC_Setting_Value('EnableSpeedEvents', u.user_id) AS enable_speed_events,
             CC_Setting_Value('MinTriggerSpeedEventsMiles', u.user_id) AS min_trigger_speed_events_miles,
             CC_Setting_Value('MinTriggerSpeedEventsKm', u.user_id) AS min_trigger_speed_events_km,
             CC_Setting_Value('ActivateTransferInternalLog', u.user_id) AS activate_transfer_internal_log,
             CC_Setting_Value('ActivateTransferRouterReport', u.user_id) AS activate_transfer_router_report,
             CC_Setting_Value('ActivateSettingsGforceAxis', u.user_id) AS activate_settings_gforce_axis,
             CC_Setting_Value('ActivateSettingsInsideCamera', u.user_id) AS activate_settings_inside_camera,
             CC_Setting_Value('ActivateSettingsContRecording', u.user_id) AS activate_settings_cont_recording,
             CC_Setting_Value('ActivateGlobalCenterSourceReport', u.user_id) AS activate_global_center_source_report,
             CC_Setting_Value('ActivateRandomDataSourceReport', u.user_id) AS activate_random_data_source_report,
             IFNULL(CC_Setting_Value('Skin', u.user_id), '') AS selected_skin,
             CC_Setting_Value('BaseStationPortTerminals', 0) AS base_station_port_terminals,
             CC_Setting_Value('BaseStationPortTransferTerminals', 0) AS base_station_port_transfer_terminals,
             IFNULL(CC_Setting_Value('MySqlHost', 0), '') AS mysql_host,
             CC_Setting_Value('MySqlPort', 0) AS mysql_port,
             IFNULL(CC_Setting_Value('MySqlUser', 0), '') AS mysql_user,
             IFNULL(CC_Setting_Value('MySqlPassword', 0), '') AS mysql_password,
             IFNULL(CC_Setting_Value('MySqlDatabase', 0), '') AS mysql_database,
             CC_Setting_Value('AttachmentMaxSizeTotal', 0) AS attachment_max_size_total,
             CC_Setting_Value('AttachmentMaxSizeFile', 0) AS attachment_max_size_file,
             CC_Setting_Value('DvrEventMaxDuration', 0) AS dvr_event_max_duration,
             CC_Setting_Value('ShowLastWeekEventsByDefault', u.user_id) AS show_last_week_events_by_default,
             CC_Setting_Value('KeepAdditionalEvents', 0) AS keep_additional_events,
             CC_Setting_Value('AllowTransferDevicesNonLocal', 0) AS allow_transfer_devices_non_local,
             CC_Setting_Value('ActivateFleetMandatoryFields', 0) AS activate_fleet_mandatory_fields,
             CC_Setting_Value('ActivateExcludeReviewsFromDeletion', 0) AS activate_exclude_reviews_from_deletion,
             IFNULL(CC_Setting_Value('DataPathCustom', 0), '') AS data_path_custom,
             u.read_eula,
             IFNULL(CC_Setting_Value('SoftwareVersionCCNew', 0), '') AS software_version_cc,
             IFNULL(CC_Setting_Value('SoftwareVersionTerminal', 0), '') AS software_version_terminal,
             CC_Setting_Value('ForceInstallTerminal', 0) AS force_install_terminal
         FROM users u
         LEFT JOIN locations l ON l.location_id = u.location_id
         LEFT JOIN company c ON c.company_id = l.company_id
         WHERE u.user_id = v_user_id;
   END IF;

   SELECT section_key, location_id, permission_type FROM users_permissions_locations WHERE user_id = v_user_id;
   SELECT section_key, department_id, visible FROM users_permissions_departments WHERE user_id = v_user_id;
   SELECT type_id, type_name FROM events_types WHERE v_user_id <> -1 ORDER BY type_id;
   SELECT location_id, IFNULL(latitude, 0) AS latitude, IFNULL(longitude, 0) AS longitude, IFNULL(radius, 0) AS radius
      FROM locations WHERE v_user_id <> -1 AND latitude IS NOT NULL;
   SELECT type_id, file_extension FROM custom_files_types WHERE v_user_id <> -1 ORDER BY type_id;
END
GO

-- CC_User_Login_Insert(loginId, userId, locationId, source, date): a NULL loginId starts a session
-- and returns its id; an existing id records the logout date and returns the same id.
CREATE PROCEDURE CC_User_Login_Insert(IN p_login_id INT, IN p_user_id INT, IN p_location_id INT, IN p_source_type INT, IN p_date DATETIME)
BEGIN
   IF p_login_id IS NULL THEN
      INSERT INTO login_history (user_id, location_id, source_type, login_date)
         VALUES (p_user_id, p_location_id, p_source_type, p_date);
      SELECT LAST_INSERT_ID() AS login_id;
   ELSE
      UPDATE login_history SET logout_date = p_date WHERE login_id = p_login_id;
      SELECT p_login_id AS login_id;
   END IF;
END
GO

-- CC_Vehicles_Dashboard_View(userId): the vehicles of the locations the user may see.
CREATE PROCEDURE CC_Vehicles_Dashboard_View(IN p_user_id INT)
BEGIN
   SELECT v.vehicle_id, v.vehicle_name, v.location_id, v.out_of_service, v.show_alert_overdue_days, v.overdue_days,
          IFNULL(DATEDIFF(CURDATE(), v.last_event_date), 0) AS total_days,
          v.license_end_date, v.license_remainder_days, v.inspection_end_date, v.inspection_remainder_days,
          v.first_insurance_end_date, v.first_insurance_remainder_days,
          v.second_insurance_end_date, v.second_insurance_remainder_days
      FROM vehicles v
      WHERE CC_User_Sees_Location(p_user_id, v.location_id)
      ORDER BY v.vehicle_name;
END
GO

-- CC_Users_Dashboard_View(userId): the people of the locations the user may see.
CREATE PROCEDURE CC_Users_Dashboard_View(IN p_user_id INT)
BEGIN
   SELECT u.user_id, u.user_guid, u.full_name, u.email, u.user_type, u.user_account_type, u.location_id,
          u.department_id, u.driver_key_id, u.license_end_date, u.license_remainder_days,
          u.health_end_date, u.health_remainder_days
      FROM users u
      WHERE u.deleted = 0 AND CC_User_Sees_Location(p_user_id, u.location_id)
      ORDER BY u.full_name;
END
GO

-- CC_Devices_X1_Dashboard_View(userId): X devices of the user's locations, and the unassigned ones.
CREATE PROCEDURE CC_Devices_X1_Dashboard_View(IN p_user_id INT)
BEGIN
   SELECT d.device_id, d.serial_number, d.vehicle_id, v.vehicle_name, d.device_status, d.last_connection, d.location_id
      FROM devices d
      LEFT JOIN vehicles v ON v.vehicle_id = d.vehicle_id
      WHERE d.location_id IS NULL OR CC_User_Sees_Location(p_user_id, d.location_id)
      ORDER BY d.serial_number;
END
GO

CREATE PROCEDURE CC_Devices_D4_Dashboard_View(IN p_user_id INT)
BEGIN
   SELECT d.device_id, d.serial_number, d.vehicle_id, v.vehicle_name, d.device_status, d.last_connection, d.location_id
      FROM devices_d4 d
      LEFT JOIN vehicles v ON v.vehicle_id = d.vehicle_id
      WHERE d.location_id IS NULL OR CC_User_Sees_Location(p_user_id, d.location_id)
      ORDER BY d.serial_number;
END
GO

-- CC_Alert_Devices_Unassigned_Totals(userId): X devices waiting for a vehicle.
CREATE PROCEDURE CC_Alert_Devices_Unassigned_Totals(IN p_user_id INT)
BEGIN
   SELECT COUNT(*) AS total FROM devices d
      WHERE d.vehicle_id IS NULL AND d.device_status = 3
        AND (d.location_id IS NULL OR CC_User_Sees_Location(p_user_id, d.location_id));
END
GO

-- CC_Event__X1_View_Totals(userId, deviceId, vehicleId, driverId, from, to, useLocalTime,
-- onlyWithVehicles): event counts for the search; a high score is the lowest or highest score.
CREATE PROCEDURE CC_Event__X1_View_Totals(IN p_user_id INT, IN p_device_id INT, IN p_vehicle_id INT, IN p_driver_id INT,
   IN p_from DATETIME, IN p_to DATETIME, IN p_use_local_time TINYINT, IN p_only_with_vehicles TINYINT)
BEGIN
   SELECT COUNT(*) AS all_events,
          IFNULL(SUM(e.event_status = 1), 0) AS new_events,
          IFNULL(SUM(e.event_status = 5), 0) AS incidents,
          IFNULL(SUM(e.event_score IN ((SELECT MIN(score_value) FROM scores), (SELECT MAX(score_value) FROM scores))), 0) AS high_scores,
          IFNULL(SUM(e.event_status = 4), 0) AS reviewed
      FROM events_x1 e
      LEFT JOIN vehicles v ON v.vehicle_id = e.vehicle_id
      WHERE (p_device_id IS NULL OR e.device_id = p_device_id)
        AND (p_vehicle_id IS NULL OR e.vehicle_id = p_vehicle_id)
        AND (p_only_with_vehicles = 0 OR e.vehicle_id IS NOT NULL)
        AND (v.location_id IS NULL OR CC_User_Sees_Location(p_user_id, v.location_id))
        AND (p_from IS NULL OR IF(p_use_local_time, e.record_date_local, e.record_date) >= p_from)
        AND (p_to IS NULL OR IF(p_use_local_time, e.record_date_local, e.record_date) <= p_to);
END
GO


-- ==== end desk ====
-- ----------------------------------------------------------------------------------------------------





-- ----------------------------------------------------------------------------------------------------
-- ==== extract ====
-- (only helper 'extract' edits between this line and its end marker)




-- ==== end extract ====
-- ----------------------------------------------------------------------------------------------------


