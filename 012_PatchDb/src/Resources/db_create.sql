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
-- The configuration keys the central server set per device (uid: the device's uid).
CREATE TABLE sync_devices_config_values (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL,
   config_key VARCHAR(100) NOT NULL,
   config_value VARCHAR(255) NULL,
   UNIQUE (uid, config_key)
)
GO

CREATE TABLE sync_devices_config_events_general (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   device_id INT NOT NULL,
   event_key INT NULL,
   event_length INT NULL,
   event_led TINYINT NULL,
   uploaded TINYINT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE sync_devices_config_events_gforce (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   device_id INT NOT NULL,
   gforce_value DECIMAL(8,2) NULL,
   gforce_value_sleep DECIMAL(8,2) NULL,
   frontal_axis_enabled TINYINT NULL,
   lateral_axis_enabled TINYINT NULL,
   vertical_axis_enabled TINYINT NULL,
   uploaded TINYINT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE sync_devices_config_events_periodic (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   device_id INT NOT NULL,
   trigger_enabled TINYINT NULL,
   periodic TINYINT NULL,
   trigger_minutes INT NULL,
   uploaded TINYINT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE sync_devices_config_events_resolution (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   device_id INT NOT NULL,
   resolution_mode INT NULL,
   uploaded TINYINT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE sync_devices_config_events_speed (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   device_id INT NOT NULL,
   trigger_enabled TINYINT NULL,
   trigger_speed DECIMAL(8,2) NULL,
   trigger_super_speed DECIMAL(8,2) NULL,
   trigger_seconds INT NULL,
   uploaded TINYINT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE sync_devices_config_sleep_mode (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   device_id INT NOT NULL,
   sleep_minutes INT NULL,
   uploaded TINYINT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE sync_devices_config_sound (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   device_id INT NOT NULL,
   sound_enabled TINYINT NULL,
   uploaded TINYINT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE sync_devices_config_inside_camera (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   device_id INT NOT NULL,
   camera_enabled TINYINT NULL,
   uploaded TINYINT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE sync_devices_config_wifi_transfer_allow (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   device_id INT NOT NULL,
   event_key INT NULL,
   allow_transfer TINYINT NULL,
   delete_events_days INT NULL,
   uploaded TINYINT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE sync_devices_config_cont_recording (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   device_id INT NOT NULL,
   feature_enabled TINYINT NULL,
   video_percentage INT NULL,
   video_minutes INT NULL,
   uploaded TINYINT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE sync_devices_config_power_up (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   device_id INT NOT NULL,
   feature_enabled TINYINT NULL,
   uploaded TINYINT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE sync_devices_config_driving_side (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   device_id INT NOT NULL,
   driving_side INT NULL,
   uploaded TINYINT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE sync_devices_config_gforce_threshold (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   device_id INT NOT NULL,
   gforce_threshold_x DECIMAL(8,2) NULL,
   gforce_threshold_y DECIMAL(8,2) NULL,
   gforce_window_x DECIMAL(8,2) NULL,
   gforce_window_y DECIMAL(8,2) NULL,
   uploaded TINYINT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE sync_devices_config_advanced_events (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   device_id INT NOT NULL,
   trigger_face_rec_event TINYINT NULL,
   trigger_covered_camera_event TINYINT NULL,
   uploaded TINYINT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

-- Sync_Devices_Config(xmlDelete, xmlSync): the keys the central server sent are kept (table 0: the uid and key of each);
-- then the devices with settings waiting to be sent (table 1) and those settings, one table per kind.
CREATE PROCEDURE Sync_Devices_Config(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   DECLARE i INT DEFAULT 1;
   DECLARE n INT DEFAULT 0;

   CREATE TEMPORARY TABLE IF NOT EXISTS sync_config_applied (uid VARCHAR(64), config_key VARCHAR(100));
   DELETE FROM sync_config_applied;

   SET n = IFNULL(ExtractValue(p_xml_delete, 'count(/ROOT/devices_config)'), 0);
   WHILE i <= n DO
      SET @sync_uid = ExtractValue(p_xml_delete, CONCAT('/ROOT/devices_config[', i, ']/@uid'));
      SET @sync_key = ExtractValue(p_xml_delete, CONCAT('/ROOT/devices_config[', i, ']/@config_key'));
      DELETE FROM sync_devices_config_values WHERE uid = @sync_uid AND config_key = @sync_key;
      INSERT INTO sync_config_applied VALUES (@sync_uid, @sync_key);
      SET i = i + 1;
   END WHILE;

   SET n = IFNULL(ExtractValue(p_xml_sync, 'count(/ROOT/devices_config)'), 0);
   SET i = 1;
   WHILE i <= n DO
      SET @sync_uid = ExtractValue(p_xml_sync, CONCAT('/ROOT/devices_config[', i, ']/@uid'));
      SET @sync_key = ExtractValue(p_xml_sync, CONCAT('/ROOT/devices_config[', i, ']/@config_key'));
      INSERT INTO sync_devices_config_values (uid, config_key, config_value)
         VALUES (@sync_uid, @sync_key, ExtractValue(p_xml_sync, CONCAT('/ROOT/devices_config[', i, ']/@config_value')))
         ON DUPLICATE KEY UPDATE config_value = VALUES(config_value);
      INSERT INTO sync_config_applied VALUES (@sync_uid, @sync_key);
      SET i = i + 1;
   END WHILE;

   SELECT uid, config_key FROM sync_config_applied;

   SELECT DISTINCT device_id FROM (SELECT device_id FROM sync_devices_config_events_general WHERE sent = 0 UNION SELECT device_id FROM sync_devices_config_events_gforce WHERE sent = 0 UNION SELECT device_id FROM sync_devices_config_events_periodic WHERE sent = 0 UNION SELECT device_id FROM sync_devices_config_events_resolution WHERE sent = 0 UNION SELECT device_id FROM sync_devices_config_events_speed WHERE sent = 0 UNION SELECT device_id FROM sync_devices_config_sleep_mode WHERE sent = 0 UNION SELECT device_id FROM sync_devices_config_sound WHERE sent = 0 UNION SELECT device_id FROM sync_devices_config_inside_camera WHERE sent = 0 UNION SELECT device_id FROM sync_devices_config_wifi_transfer_allow WHERE sent = 0 UNION SELECT device_id FROM sync_devices_config_cont_recording WHERE sent = 0 UNION SELECT device_id FROM sync_devices_config_power_up WHERE sent = 0 UNION SELECT device_id FROM sync_devices_config_driving_side WHERE sent = 0 UNION SELECT device_id FROM sync_devices_config_gforce_threshold WHERE sent = 0 UNION SELECT device_id FROM sync_devices_config_advanced_events WHERE sent = 0) pending;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS LocationUId, t.event_key, t.event_length, t.event_led, t.uploaded
      FROM sync_devices_config_events_general t JOIN sync_devices j ON j.ID = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS LocationUId, t.gforce_value, t.gforce_value_sleep, t.frontal_axis_enabled, t.lateral_axis_enabled, t.vertical_axis_enabled, t.uploaded
      FROM sync_devices_config_events_gforce t JOIN sync_devices j ON j.ID = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS LocationUId, t.trigger_enabled, t.periodic, t.trigger_minutes, t.uploaded
      FROM sync_devices_config_events_periodic t JOIN sync_devices j ON j.ID = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS LocationUId, t.resolution_mode, t.uploaded
      FROM sync_devices_config_events_resolution t JOIN sync_devices j ON j.ID = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS LocationUId, t.trigger_enabled, t.trigger_speed, t.trigger_super_speed, t.trigger_seconds, t.uploaded
      FROM sync_devices_config_events_speed t JOIN sync_devices j ON j.ID = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS LocationUId, t.sleep_minutes, t.uploaded
      FROM sync_devices_config_sleep_mode t JOIN sync_devices j ON j.ID = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS LocationUId, t.sound_enabled, t.uploaded
      FROM sync_devices_config_sound t JOIN sync_devices j ON j.ID = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS LocationUId, t.camera_enabled, t.uploaded
      FROM sync_devices_config_inside_camera t JOIN sync_devices j ON j.ID = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS LocationUId, t.event_key, t.allow_transfer, t.delete_events_days, t.uploaded
      FROM sync_devices_config_wifi_transfer_allow t JOIN sync_devices j ON j.ID = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS LocationUId, t.feature_enabled, t.video_percentage, t.video_minutes, t.uploaded
      FROM sync_devices_config_cont_recording t JOIN sync_devices j ON j.ID = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS LocationUId, t.feature_enabled, t.uploaded
      FROM sync_devices_config_power_up t JOIN sync_devices j ON j.ID = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS LocationUId, t.driving_side, t.uploaded
      FROM sync_devices_config_driving_side t JOIN sync_devices j ON j.ID = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS LocationUId, t.gforce_threshold_x, t.gforce_threshold_y, t.gforce_window_x, t.gforce_window_y, t.uploaded
      FROM sync_devices_config_gforce_threshold t JOIN sync_devices j ON j.ID = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS LocationUId, t.trigger_face_rec_event, t.trigger_covered_camera_event, t.uploaded
      FROM sync_devices_config_advanced_events t JOIN sync_devices j ON j.ID = t.device_id WHERE t.sent = 0;
END
GO

-- The configuration keys the central server set per location (uid: the location's uid).
CREATE TABLE sync_locations_config_values (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL,
   config_key VARCHAR(100) NOT NULL,
   config_value VARCHAR(255) NULL,
   UNIQUE (uid, config_key)
)
GO

CREATE TABLE sync_devices_config_events_general_all (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   location_id INT NOT NULL,
   event_key INT NULL,
   event_length INT NULL,
   event_led TINYINT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE sync_devices_config_events_gforce_all (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   location_id INT NOT NULL,
   gforce_value DECIMAL(8,2) NULL,
   gforce_value_sleep DECIMAL(8,2) NULL,
   frontal_axis_enabled TINYINT NULL,
   lateral_axis_enabled TINYINT NULL,
   vertical_axis_enabled TINYINT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE sync_devices_config_events_periodic_all (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   location_id INT NOT NULL,
   trigger_enabled TINYINT NULL,
   periodic TINYINT NULL,
   trigger_minutes INT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE sync_devices_config_events_resolution_all (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   location_id INT NOT NULL,
   resolution_mode INT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE sync_devices_config_events_speed_all (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   location_id INT NOT NULL,
   trigger_enabled TINYINT NULL,
   trigger_speed DECIMAL(8,2) NULL,
   trigger_super_speed DECIMAL(8,2) NULL,
   trigger_seconds INT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE sync_devices_config_sleep_mode_all (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   location_id INT NOT NULL,
   sleep_minutes INT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE sync_devices_config_sound_all (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   location_id INT NOT NULL,
   sound_enabled TINYINT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE sync_devices_config_inside_camera_all (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   location_id INT NOT NULL,
   camera_enabled TINYINT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE sync_devices_config_wifi_transfer_allow_all (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   location_id INT NOT NULL,
   event_key INT NULL,
   allow_transfer TINYINT NULL,
   delete_events_days INT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE sync_devices_config_cont_recording_all (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   location_id INT NOT NULL,
   feature_enabled TINYINT NULL,
   video_percentage INT NULL,
   video_minutes INT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE sync_devices_config_advanced_events_all (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   location_id INT NOT NULL,
   trigger_face_rec_event TINYINT NULL,
   trigger_covered_camera_event TINYINT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

-- Sync_Locations_Devices_Config(xmlDelete, xmlSync): the keys the central server sent are kept (table 0: the uid and key of each);
-- then the locations with settings waiting to be sent (table 1) and those settings, one table per kind.
CREATE PROCEDURE Sync_Locations_Devices_Config(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   DECLARE i INT DEFAULT 1;
   DECLARE n INT DEFAULT 0;

   CREATE TEMPORARY TABLE IF NOT EXISTS sync_config_applied (uid VARCHAR(64), config_key VARCHAR(100));
   DELETE FROM sync_config_applied;

   SET n = IFNULL(ExtractValue(p_xml_delete, 'count(/ROOT/locations_config)'), 0);
   WHILE i <= n DO
      SET @sync_uid = ExtractValue(p_xml_delete, CONCAT('/ROOT/locations_config[', i, ']/@uid'));
      SET @sync_key = ExtractValue(p_xml_delete, CONCAT('/ROOT/locations_config[', i, ']/@config_key'));
      DELETE FROM sync_locations_config_values WHERE uid = @sync_uid AND config_key = @sync_key;
      INSERT INTO sync_config_applied VALUES (@sync_uid, @sync_key);
      SET i = i + 1;
   END WHILE;

   SET n = IFNULL(ExtractValue(p_xml_sync, 'count(/ROOT/locations_config)'), 0);
   SET i = 1;
   WHILE i <= n DO
      SET @sync_uid = ExtractValue(p_xml_sync, CONCAT('/ROOT/locations_config[', i, ']/@uid'));
      SET @sync_key = ExtractValue(p_xml_sync, CONCAT('/ROOT/locations_config[', i, ']/@config_key'));
      INSERT INTO sync_locations_config_values (uid, config_key, config_value)
         VALUES (@sync_uid, @sync_key, ExtractValue(p_xml_sync, CONCAT('/ROOT/locations_config[', i, ']/@config_value')))
         ON DUPLICATE KEY UPDATE config_value = VALUES(config_value);
      INSERT INTO sync_config_applied VALUES (@sync_uid, @sync_key);
      SET i = i + 1;
   END WHILE;

   SELECT uid, config_key FROM sync_config_applied;

   SELECT DISTINCT location_id FROM (SELECT location_id FROM sync_devices_config_events_general_all WHERE sent = 0 UNION SELECT location_id FROM sync_devices_config_events_gforce_all WHERE sent = 0 UNION SELECT location_id FROM sync_devices_config_events_periodic_all WHERE sent = 0 UNION SELECT location_id FROM sync_devices_config_events_resolution_all WHERE sent = 0 UNION SELECT location_id FROM sync_devices_config_events_speed_all WHERE sent = 0 UNION SELECT location_id FROM sync_devices_config_sleep_mode_all WHERE sent = 0 UNION SELECT location_id FROM sync_devices_config_sound_all WHERE sent = 0 UNION SELECT location_id FROM sync_devices_config_inside_camera_all WHERE sent = 0 UNION SELECT location_id FROM sync_devices_config_wifi_transfer_allow_all WHERE sent = 0 UNION SELECT location_id FROM sync_devices_config_cont_recording_all WHERE sent = 0 UNION SELECT location_id FROM sync_devices_config_advanced_events_all WHERE sent = 0) pending;
   SELECT t.ID AS SqlId, t.location_id, j.uid AS LocationUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS CurrentLocationUId, t.event_key, t.event_length, t.event_led
      FROM sync_devices_config_events_general_all t JOIN sync_locations j ON j.ID = t.location_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.location_id, j.uid AS LocationUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS CurrentLocationUId, t.gforce_value, t.gforce_value_sleep, t.frontal_axis_enabled, t.lateral_axis_enabled, t.vertical_axis_enabled
      FROM sync_devices_config_events_gforce_all t JOIN sync_locations j ON j.ID = t.location_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.location_id, j.uid AS LocationUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS CurrentLocationUId, t.trigger_enabled, t.periodic, t.trigger_minutes
      FROM sync_devices_config_events_periodic_all t JOIN sync_locations j ON j.ID = t.location_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.location_id, j.uid AS LocationUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS CurrentLocationUId, t.resolution_mode
      FROM sync_devices_config_events_resolution_all t JOIN sync_locations j ON j.ID = t.location_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.location_id, j.uid AS LocationUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS CurrentLocationUId, t.trigger_enabled, t.trigger_speed, t.trigger_super_speed, t.trigger_seconds
      FROM sync_devices_config_events_speed_all t JOIN sync_locations j ON j.ID = t.location_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.location_id, j.uid AS LocationUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS CurrentLocationUId, t.sleep_minutes
      FROM sync_devices_config_sleep_mode_all t JOIN sync_locations j ON j.ID = t.location_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.location_id, j.uid AS LocationUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS CurrentLocationUId, t.sound_enabled
      FROM sync_devices_config_sound_all t JOIN sync_locations j ON j.ID = t.location_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.location_id, j.uid AS LocationUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS CurrentLocationUId, t.camera_enabled
      FROM sync_devices_config_inside_camera_all t JOIN sync_locations j ON j.ID = t.location_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.location_id, j.uid AS LocationUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS CurrentLocationUId, t.event_key, t.allow_transfer, t.delete_events_days
      FROM sync_devices_config_wifi_transfer_allow_all t JOIN sync_locations j ON j.ID = t.location_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.location_id, j.uid AS LocationUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS CurrentLocationUId, t.feature_enabled, t.video_percentage, t.video_minutes
      FROM sync_devices_config_cont_recording_all t JOIN sync_locations j ON j.ID = t.location_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.location_id, j.uid AS LocationUId, (SELECT REPLACE(LocationUid, '-', '') FROM sync_init LIMIT 1) AS CurrentLocationUId, t.trigger_face_rec_event, t.trigger_covered_camera_event
      FROM sync_devices_config_advanced_events_all t JOIN sync_locations j ON j.ID = t.location_id WHERE t.sent = 0;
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




-- ==== end desk ====
-- ----------------------------------------------------------------------------------------------------





-- ----------------------------------------------------------------------------------------------------
-- ==== extract ====
-- (only helper 'extract' edits between this line and its end marker)




-- ==== end extract ====
-- ----------------------------------------------------------------------------------------------------


