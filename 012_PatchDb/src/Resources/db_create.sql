-- Local database (GlobalSettings.C_SQL_DB_NAME): tables and stored procedures.
--
-- Layout (read by PatchDb.exe, which runs this file on MariaDB):
--   * batches are separated by a line holding only GO; each batch is sent as one statement,
--     so write exactly ONE statement per batch (one CREATE TABLE, one CREATE PROCEDURE ... BEGIN ... END,
--     one INSERT ...) and end every batch with a GO line. No DELIMITER lines.
--   * the connection already points at the target database: no CREATE DATABASE / USE here.
--   * a procedure keeps the name, the positional parameter order and the result columns its callers use.
--


-- ----------------------------------------------------------------------------------------------------
-- Settings, and the common procedures that read and store them and run a typed statement.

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


-- ----------------------------------------------------------------------------------------------------
-- 006 sync service (cyneLio): its errors and settings, the sync_* copies of the central server's data, the
-- Sync_* procedures that apply them and gather what goes up, and the devices' settings it brings.

-- Errors of the sync service.
CREATE TABLE sync_errors (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   error_date DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
   error TEXT NULL
)
GO

-- Sync_Init: the station's settings (the settings table, one value per SettingsType name) as the sync
-- service reads them; no row when the station has no LocationUid.
CREATE PROCEDURE Sync_Init()
BEGIN
   SELECT MAX(IF(setting_name = 'LocationUid', setting_value, NULL)) AS LocationUid,
          MAX(IF(setting_name = 'MySqlHost', setting_value, NULL)) AS MySqlHost,
          MAX(IF(setting_name = 'MySqlPort', setting_value, NULL)) AS MySqlPort,
          MAX(IF(setting_name = 'MySqlUser', setting_value, NULL)) AS MySqlUser,
          MAX(IF(setting_name = 'MySqlPassword', setting_value, NULL)) AS MySqlPassword,
          MAX(IF(setting_name = 'MySqlDatabase', setting_value, NULL)) AS MySqlDatabase,
          MAX(IF(setting_name = 'MySqlPooling', setting_value, NULL)) AS MySqlPooling,
          MAX(IF(setting_name = 'MySqlConnectWithoutSsl', setting_value, NULL)) AS MySqlConnectWithoutSsl,
          MAX(IF(setting_name = 'MySqlEnableMonitor', setting_value, NULL)) AS MySqlEnableMonitor,
          MAX(IF(setting_name = 'AmazonS3BucketEvents', setting_value, NULL)) AS S3EventsBucket,
          MAX(IF(setting_name = 'AmazonS3BucketEventsRegion', setting_value, NULL)) AS S3EventsRegion,
          MAX(IF(setting_name = 'AmazonS3BucketDownload', setting_value, NULL)) AS S3DownloadBucket,
          MAX(IF(setting_name = 'AmazonS3BucketDownloadRegion', setting_value, NULL)) AS S3DownloadRegion,
          MAX(IF(setting_name = 'AmazonS3BucketUploadDatabase', setting_value, NULL)) AS S3UploadBucket,
          MAX(IF(setting_name = 'AmazonS3BucketUploadDatabaseRegion', setting_value, NULL)) AS S3UploadRegion,
          MAX(IF(setting_name = 'AmazonS3BucketAttachments', setting_value, NULL)) AS S3AttachmentsBucket,
          MAX(IF(setting_name = 'AmazonS3BucketAttachmentsRegion', setting_value, NULL)) AS S3AttachmentsRegion,
          MAX(IF(setting_name = 'AmazonS3BucketDownloadPoint', setting_value, NULL)) AS S3DownloadPointBucket,
          MAX(IF(setting_name = 'AmazonS3BucketDownloadPointRegion', setting_value, NULL)) AS S3DownloadPointRegion,
          MAX(IF(setting_name = 'AmazonS3BucketFaceRecognition', setting_value, NULL)) AS S3FaceRecognitionBucket,
          MAX(IF(setting_name = 'AmazonS3BucketFaceRecognitionRegion', setting_value, NULL)) AS S3FaceRecognitionRegion,
          MAX(IF(setting_name = 'FtpHostEvents', setting_value, NULL)) AS FtpHostEvents,
          MAX(IF(setting_name = 'FtpUserEvents', setting_value, NULL)) AS FtpUserEvents,
          MAX(IF(setting_name = 'FtpPasswordEvents', setting_value, NULL)) AS FtpPasswordEvents,
          MAX(IF(setting_name = 'FtpHostDowload', setting_value, NULL)) AS FtpHostDownload,
          MAX(IF(setting_name = 'FtpUserDownload', setting_value, NULL)) AS FtpUserDownload,
          MAX(IF(setting_name = 'FtpPasswordDownload', setting_value, NULL)) AS FtpPasswordDownload,
          MAX(IF(setting_name = 'FtpHostUploadDatabase', setting_value, NULL)) AS FtpHostUpload,
          MAX(IF(setting_name = 'FtpUserUploadDatabase', setting_value, NULL)) AS FtpUserUpload,
          MAX(IF(setting_name = 'FtpPasswordUploadDatabase', setting_value, NULL)) AS FtpPasswordUpload,
          MAX(IF(setting_name = 'FtpHostAttachments', setting_value, NULL)) AS FtpHostAttachments,
          MAX(IF(setting_name = 'FtpUserAttachments', setting_value, NULL)) AS FtpUserAttachments,
          MAX(IF(setting_name = 'FtpPasswordAttachments', setting_value, NULL)) AS FtpPasswordAttachments,
          MAX(IF(setting_name = 'FtpHostDowloadPoint', setting_value, NULL)) AS FtpHostDownloadPoint,
          MAX(IF(setting_name = 'FtpUserDownloadPoint', setting_value, NULL)) AS FtpUserDownloadPoint,
          MAX(IF(setting_name = 'FtpPasswordDownloadPoint', setting_value, NULL)) AS FtpPasswordDownloadPoint,
          MAX(IF(setting_name = 'UseAmazonS3Events', setting_value, NULL)) AS UseS3Event,
          MAX(IF(setting_name = 'UseAmazonS3Download', setting_value, NULL)) AS UseS3Download,
          MAX(IF(setting_name = 'UseAmazonS3UploadDatabase', setting_value, NULL)) AS UseS3Upload,
          MAX(IF(setting_name = 'UseAmazonS3Attachments', setting_value, NULL)) AS UseS3Attachments,
          MAX(IF(setting_name = 'UseAmazonS3DownloadPoint', setting_value, NULL)) AS UseS3DownloadPoint,
          MAX(IF(setting_name = 'UploadDatabase', setting_value, NULL)) AS UploadDatabase,
          MAX(IF(setting_name = 'UploadAttachments', setting_value, NULL)) AS UploadAttachments,
          MAX(IF(setting_name = 'UseAmazonS3Http', setting_value, NULL)) AS UseS3Http,
          MAX(IF(setting_name = 'FtpLocationID', setting_value, NULL)) AS FtpLocationID,
          MAX(IF(setting_name = 'IsDownloadPoint', setting_value, NULL)) AS IsDownloadPoint,
          MAX(IF(setting_name = 'SyncEventsConnections', setting_value, NULL)) AS EventsConnections,
          MAX(IF(setting_name = 'SyncDownloadPointConnections', setting_value, NULL)) AS DownloadPointConnections,
          MAX(IF(setting_name = 'SyncDownloadPointDeleteData', setting_value, NULL)) AS DownloadPointDeleteData,
          MAX(IF(setting_name = 'SyncTimerDataInterval', setting_value, NULL)) AS TimerDataInterval,
          MAX(IF(setting_name = 'SyncTimerEventsInterval', setting_value, NULL)) AS TimerEventsInterval,
          MAX(IF(setting_name = 'SyncTimerBackupInterval', setting_value, NULL)) AS TimerBackupInterval,
          MAX(IF(setting_name = 'SyncFlvImageWidth', setting_value, NULL)) AS FlvImageWidth,
          MAX(IF(setting_name = 'SyncFlvImageHeight', setting_value, NULL)) AS FlvImageHeight,
          MAX(IF(setting_name = 'SyncFlvQuality', setting_value, NULL)) AS FlvQuality,
          MAX(IF(setting_name = 'SyncErrorLog', setting_value, NULL)) AS ErrorLog,
          MAX(IF(setting_name = 'SyncErrorLogPath', setting_value, NULL)) AS ErrorLogPath,
          MAX(IF(setting_name = 'DataPathCustom', setting_value, NULL)) AS DataPathCustom,
          MAX(IF(setting_name = 'RunAsDrivePad', setting_value, NULL)) AS RunAsDrivePad,
          MAX(IF(setting_name = 'MapProvider', setting_value, NULL)) AS MapProvider,
          MAX(IF(setting_name = 'ActivateFaceExtractEvents', setting_value, NULL)) AS ActivateFaceExtractEvents
      FROM settings WHERE user_id = 0
      HAVING LocationUid IS NOT NULL;
END
GO

-- Sync_Location_Uid(): the station's location uid without dashes.
CREATE FUNCTION Sync_Location_Uid() RETURNS VARCHAR(64) READS SQL DATA
   RETURN (SELECT REPLACE(setting_value, '-', '') FROM settings WHERE setting_name = 'LocationUid' AND user_id = 0)
GO

-- Sync_Errors(error): keeps one error of the sync service.
CREATE PROCEDURE Sync_Errors(IN p_error TEXT)
BEGIN
   INSERT INTO sync_errors (error) VALUES (p_error);
END
GO

-- Sync_Settings_Update: the intervals, connections and storages the central server set, kept in the station's
-- settings. Each storage comes as (useS3, bucket or FTP host, region or FTP user, FTP password).
CREATE PROCEDURE Sync_Settings_Update(IN p_timer_data INT, IN p_timer_events INT, IN p_timer_backup INT, IN p_events_connections INT,
   IN p_flv_width INT, IN p_flv_height INT, IN p_flv_quality INT, IN p_download_point_connections INT,
   IN p_s3_events TINYINT, IN p_events1 VARCHAR(255), IN p_events2 VARCHAR(255), IN p_events3 VARCHAR(100),
   IN p_s3_download TINYINT, IN p_download1 VARCHAR(255), IN p_download2 VARCHAR(255), IN p_download3 VARCHAR(100),
   IN p_s3_attachments TINYINT, IN p_attachments1 VARCHAR(255), IN p_attachments2 VARCHAR(255), IN p_attachments3 VARCHAR(100),
   IN p_s3_upload TINYINT, IN p_upload1 VARCHAR(255), IN p_upload2 VARCHAR(255), IN p_upload3 VARCHAR(100),
   IN p_s3_download_point TINYINT, IN p_download_point1 VARCHAR(255), IN p_download_point2 VARCHAR(255), IN p_download_point3 VARCHAR(100))
BEGIN
   CALL Common_Settings_Insert('SyncTimerDataInterval', p_timer_data, NULL);
   CALL Common_Settings_Insert('SyncTimerEventsInterval', p_timer_events, NULL);
   CALL Common_Settings_Insert('SyncTimerBackupInterval', p_timer_backup, NULL);
   CALL Common_Settings_Insert('SyncEventsConnections', p_events_connections, NULL);
   CALL Common_Settings_Insert('SyncFlvImageWidth', p_flv_width, NULL);
   CALL Common_Settings_Insert('SyncFlvImageHeight', p_flv_height, NULL);
   CALL Common_Settings_Insert('SyncFlvQuality', p_flv_quality, NULL);
   CALL Common_Settings_Insert('SyncDownloadPointConnections', p_download_point_connections, NULL);
   CALL Common_Settings_Insert('UseAmazonS3Events', p_s3_events, NULL);
   IF p_s3_events = 1 THEN
      CALL Common_Settings_Insert('AmazonS3BucketEvents', p_events1, NULL);
      CALL Common_Settings_Insert('AmazonS3BucketEventsRegion', p_events2, NULL);
   ELSE
      CALL Common_Settings_Insert('FtpHostEvents', p_events1, NULL);
      CALL Common_Settings_Insert('FtpUserEvents', p_events2, NULL);
      CALL Common_Settings_Insert('FtpPasswordEvents', p_events3, NULL);
   END IF;
   CALL Common_Settings_Insert('UseAmazonS3Download', p_s3_download, NULL);
   IF p_s3_download = 1 THEN
      CALL Common_Settings_Insert('AmazonS3BucketDownload', p_download1, NULL);
      CALL Common_Settings_Insert('AmazonS3BucketDownloadRegion', p_download2, NULL);
   ELSE
      CALL Common_Settings_Insert('FtpHostDowload', p_download1, NULL);
      CALL Common_Settings_Insert('FtpUserDownload', p_download2, NULL);
      CALL Common_Settings_Insert('FtpPasswordDownload', p_download3, NULL);
   END IF;
   CALL Common_Settings_Insert('UseAmazonS3Attachments', p_s3_attachments, NULL);
   IF p_s3_attachments = 1 THEN
      CALL Common_Settings_Insert('AmazonS3BucketAttachments', p_attachments1, NULL);
      CALL Common_Settings_Insert('AmazonS3BucketAttachmentsRegion', p_attachments2, NULL);
   ELSE
      CALL Common_Settings_Insert('FtpHostAttachments', p_attachments1, NULL);
      CALL Common_Settings_Insert('FtpUserAttachments', p_attachments2, NULL);
      CALL Common_Settings_Insert('FtpPasswordAttachments', p_attachments3, NULL);
   END IF;
   CALL Common_Settings_Insert('UseAmazonS3UploadDatabase', p_s3_upload, NULL);
   IF p_s3_upload = 1 THEN
      CALL Common_Settings_Insert('AmazonS3BucketUploadDatabase', p_upload1, NULL);
      CALL Common_Settings_Insert('AmazonS3BucketUploadDatabaseRegion', p_upload2, NULL);
   ELSE
      CALL Common_Settings_Insert('FtpHostUploadDatabase', p_upload1, NULL);
      CALL Common_Settings_Insert('FtpUserUploadDatabase', p_upload2, NULL);
      CALL Common_Settings_Insert('FtpPasswordUploadDatabase', p_upload3, NULL);
   END IF;
   CALL Common_Settings_Insert('UseAmazonS3DownloadPoint', p_s3_download_point, NULL);
   IF p_s3_download_point = 1 THEN
      CALL Common_Settings_Insert('AmazonS3BucketDownloadPoint', p_download_point1, NULL);
      CALL Common_Settings_Insert('AmazonS3BucketDownloadPointRegion', p_download_point2, NULL);
   ELSE
      CALL Common_Settings_Insert('FtpHostDowloadPoint', p_download_point1, NULL);
      CALL Common_Settings_Insert('FtpUserDownloadPoint', p_download_point2, NULL);
      CALL Common_Settings_Insert('FtpPasswordDownloadPoint', p_download_point3, NULL);
   END IF;
END
GO

-- The entities the sync keeps in the programs' own tables (node: the sync's XML node): the table, its key, its
-- column holding the central uid, and the columns in the order the central add procedure takes them, each
-- "column" or "column=central name"; sends 0: nothing of the table goes up.
CREATE TABLE sync_entities (
   node VARCHAR(64) NOT NULL PRIMARY KEY,
   table_name VARCHAR(64) NOT NULL,
   key_column VARCHAR(64) NOT NULL,
   uid_column VARCHAR(64) NOT NULL,
   columns_list VARCHAR(500) NOT NULL,
   sends TINYINT NOT NULL DEFAULT 1
)
GO

INSERT INTO sync_entities (node, table_name, key_column, uid_column, columns_list, sends) VALUES
   ('locations', 'locations', 'location_id', 'location_guid', 'location_guid=uid,location_name=name,is_download_point,run_as_drive_pad', 1),
   ('devices', 'devices', 'device_id', 'uid', 'uid,serial_number,device_type', 1),
   ('custom_files_types', 'custom_files_types', 'type_id', 'uid', 'uid,file_extension=name', 0),
   ('custom_files', 'custom_files', 'custom_file_id', 'uid', 'uid', 0),
   ('vehicles', 'vehicles', 'vehicle_id', 'uid', 'uid,vehicle_name=name,plate,department_uid,vehicle_type_uid', 1),
   ('users', 'users', 'user_id', 'user_guid', 'user_guid=uid,first_name,last_name,department_uid', 1),
   ('routers', 'routers', 'router_id', 'uid', 'uid,router_name=name,mac_address=mac', 1),
   ('wifi_requests', 'wifi_requests', 'request_id', 'uid', 'uid,device_uid,request_status=status', 1),
   ('events', 'events_x1', 'event_id', 'event_uid', 'event_uid=uid,serial_number,file_name=event_filename,record_date=event_date', 1),
   ('gps_tracker_files', 'gps_tracker', 'gps_tracker_id', 'uid', 'uid,device_uid,file_name', 1),
   ('bad_files_sd_card', 'bad_files_sd_card', 'bad_file_id', 'uid', 'uid,device_uid,bad_file_name=file_name', 1),
   ('transfer_logs', 'transfer_logs', 'transfer_log_id', 'uid', 'uid,device_uid,log', 1),
   ('transfer_issues', 'transfer_issues', 'transfer_issue_id', 'uid', 'uid,device_uid,issue', 1),
   ('users_logins', 'login_history', 'login_id', 'uid', 'uid,user_uid,login_date', 1),
   ('wire_types', 'wire_types', 'wire_type_id', 'uid', 'uid,wire_name=name', 0),
   ('reviews_groups', 'reviews_groups', 'group_id', 'uid', 'uid,group_name=name', 0),
   ('reviews', 'reviews', 'review_id', 'uid', 'uid,review_name=name', 0),
   ('reviews_scores', 'scores', 'score_value', 'uid', 'uid,score_name=name,score_value=score', 0),
   ('events_reviews', 'events_reviews', 'event_review_id', 'uid', 'uid,event_uid,review_uid', 1),
   ('events_comments', 'events_comments', 'comment_id', 'uid', 'uid,event_uid,comment_text=comment', 1)
GO

-- Sync_Location_Id(): the station's own row in locations.
CREATE FUNCTION Sync_Location_Id() RETURNS INT READS SQL DATA
   RETURN (SELECT location_id FROM locations WHERE REPLACE(location_guid, '-', '') = Sync_Location_Uid() LIMIT 1)
GO

-- Sync_Apply(table, node, xmlDelete, xmlSync, ackColumns): the rows the central server sent, as
-- <ROOT><node uid=".." column=".."/></ROOT>: deleted ones are removed, the others written (marked as
-- sent). Returns the uids applied (with ackColumns of the row, e.g. "t.serial_number"), then the local
-- rows waiting to be sent: ID, the location's uid and the table's columns. A table of sync_entities takes
-- the columns listed there (a local row without uid gets one); another one all its columns but ID and sent.
CREATE PROCEDURE Sync_Apply(IN p_table VARCHAR(64), IN p_node VARCHAR(64), IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT, IN p_ack_columns VARCHAR(200))
BEGIN
   DECLARE i INT DEFAULT 1;
   DECLARE n INT DEFAULT 0;
   DECLARE v_columns TEXT;
   DECLARE v_values TEXT;
   DECLARE v_updates TEXT;
   DECLARE v_select TEXT;
   DECLARE v_key VARCHAR(64) DEFAULT 'ID';
   DECLARE v_uid VARCHAR(64) DEFAULT 'uid';
   DECLARE v_list VARCHAR(500) DEFAULT NULL;
   DECLARE v_sends TINYINT DEFAULT 1;
   DECLARE v_item VARCHAR(200);
   DECLARE v_local VARCHAR(64);
   DECLARE v_attr VARCHAR(64);

   CREATE TEMPORARY TABLE IF NOT EXISTS sync_applied (uid VARCHAR(64));
   DELETE FROM sync_applied;

   SELECT key_column, uid_column, columns_list, sends INTO v_key, v_uid, v_list, v_sends
      FROM sync_entities WHERE node = p_node AND table_name = p_table;

   IF v_list IS NULL THEN
      SELECT GROUP_CONCAT(CONCAT('`', COLUMN_NAME, '`') ORDER BY ORDINAL_POSITION),
             GROUP_CONCAT(CONCAT('NULLIF(ExtractValue(@sync_xml, CONCAT(@sync_row, ''/@', COLUMN_NAME, ''')), '''')') ORDER BY ORDINAL_POSITION),
             GROUP_CONCAT(CONCAT('`', COLUMN_NAME, '` = VALUES(`', COLUMN_NAME, '`)') ORDER BY ORDINAL_POSITION)
         INTO v_columns, v_values, v_updates
         FROM information_schema.COLUMNS
         WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = p_table AND COLUMN_NAME NOT IN ('ID', 'sent');
      SET v_select = v_columns;
   ELSE
      SET n = 1 + LENGTH(v_list) - LENGTH(REPLACE(v_list, ',', ''));
      WHILE i <= n DO
         SET v_item = SUBSTRING_INDEX(SUBSTRING_INDEX(v_list, ',', i), ',', -1);
         SET v_local = SUBSTRING_INDEX(v_item, '=', 1);
         SET v_attr = SUBSTRING_INDEX(v_item, '=', -1);
         SET v_columns = CONCAT_WS(', ', v_columns, CONCAT('`', v_local, '`'));
         SET v_values = CONCAT_WS(', ', v_values, CONCAT('NULLIF(ExtractValue(@sync_xml, CONCAT(@sync_row, ''/@', v_attr, ''')), '''')'));
         SET v_updates = CONCAT_WS(', ', v_updates, CONCAT('`', v_local, '` = VALUES(`', v_local, '`)'));
         SET v_select = CONCAT_WS(', ', v_select, CONCAT('`', v_local, '` AS `', v_attr, '`'));
         SET i = i + 1;
      END WHILE;
      SET @sync_sql = CONCAT('UPDATE `', p_table, '` SET `', v_uid, '` = REPLACE(UUID(), ''-'', '''') WHERE `', v_uid, '` IS NULL');
      PREPARE sync_stmt FROM @sync_sql;
      EXECUTE sync_stmt;
      DEALLOCATE PREPARE sync_stmt;
   END IF;

   SET @sync_xml = p_xml_delete;
   SET n = IFNULL(ExtractValue(p_xml_delete, CONCAT('count(/ROOT/', p_node, ')')), 0);
   SET i = 1;
   SET @sync_sql = CONCAT('DELETE FROM `', p_table, '` WHERE `', v_uid, '` = ?');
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

   SET @sync_sql = CONCAT('SELECT a.uid', IF(p_ack_columns = '', '', CONCAT(', ', p_ack_columns)), ' FROM sync_applied a LEFT JOIN `', p_table, '` t ON t.`', v_uid, '` = a.uid');
   PREPARE sync_stmt FROM @sync_sql;
   EXECUTE sync_stmt;
   DEALLOCATE PREPARE sync_stmt;

   SET @sync_location = Sync_Location_Uid();
   SET @sync_sql = CONCAT('SELECT `', v_key, '` AS ID, ? AS location_uid, ', v_select, ' FROM `', p_table, '` WHERE sent = 0', IF(v_sends, '', ' AND 0'));
   PREPARE sync_stmt FROM @sync_sql;
   EXECUTE sync_stmt USING @sync_location;
   DEALLOCATE PREPARE sync_stmt;
END
GO

-- Sync_After(node, <ROOT><upd>ID</upd>...</ROOT>): the local rows (the node's table of sync_entities, else table
-- sync_<node>) the central server took are marked as sent (for events, also the deletions it took).
CREATE PROCEDURE Sync_After(IN p_node VARCHAR(64), IN p_xml LONGTEXT)
BEGIN
   DECLARE i INT DEFAULT 1;
   DECLARE n INT DEFAULT IFNULL(ExtractValue(p_xml, 'count(/ROOT/upd)'), 0);
   DECLARE v_table VARCHAR(64) DEFAULT CONCAT('sync_', p_node);
   DECLARE v_key VARCHAR(64) DEFAULT 'ID';

   SELECT table_name, key_column INTO v_table, v_key FROM sync_entities WHERE node = p_node;
   SET @sync_sql = CONCAT('UPDATE `', v_table, '` SET sent = 1 WHERE `', v_key, '` = ?');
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

-- Sync_Backup_Database: the rows kept for the weekly database copy.
CREATE PROCEDURE Sync_Backup_Database()
BEGIN
   SELECT * FROM settings;
   SELECT * FROM vehicles;
   SELECT * FROM users;
   SELECT * FROM devices;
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

-- Events the events upload (EventsApi) sent to the events storage, with where they went.
CREATE TABLE sync_events_uploads (
   event_id INT NOT NULL PRIMARY KEY,
   remote_path VARCHAR(1000) NOT NULL,
   upload_date DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
)
GO

-- Sync_Events_Api: the events the terminals imported (events_x1, in the events folder under the device's
-- serial number) whose file has not been uploaded yet.
CREATE PROCEDURE Sync_Events_Api()
BEGIN
   SELECT e.event_id AS ID, e.event_id, d.serial_number, e.file_name AS event_filename
      FROM events_x1 e JOIN devices d ON d.device_id = e.device_id
      WHERE NOT EXISTS (SELECT 1 FROM sync_events_uploads u WHERE u.event_id = e.event_id);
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

-- Sync_Upload_Global_Center_Data(door, shock, powerOff, panic, wpanic, alarm, periodic, speed, superSpeed,
-- telematics, gpsData, gpsFrequency, database, attachments): the central server's upload switches, kept in the
-- station's settings.
CREATE PROCEDURE Sync_Upload_Global_Center_Data(IN p_door TINYINT, IN p_shock TINYINT, IN p_power_off TINYINT, IN p_panic TINYINT,
   IN p_wpanic TINYINT, IN p_alarm TINYINT, IN p_periodic TINYINT, IN p_speed TINYINT, IN p_super_speed TINYINT, IN p_telematics TINYINT,
   IN p_gps_data TINYINT, IN p_gps_frequency INT, IN p_database TINYINT, IN p_attachments TINYINT)
BEGIN
   CALL Common_Settings_Insert('UploadDoorEvents', p_door, NULL);
   CALL Common_Settings_Insert('UploadShockEvents', p_shock, NULL);
   CALL Common_Settings_Insert('UploadPowerOffEvents', p_power_off, NULL);
   CALL Common_Settings_Insert('UploadPanicEvents', p_panic, NULL);
   CALL Common_Settings_Insert('UploadWirePanicEvents', p_wpanic, NULL);
   CALL Common_Settings_Insert('UploadAlarmEvents', p_alarm, NULL);
   CALL Common_Settings_Insert('UploadPeriodicEvents', p_periodic, NULL);
   CALL Common_Settings_Insert('UploadSpeedEvents', p_speed, NULL);
   CALL Common_Settings_Insert('UploadSuperSpeedEvents', p_super_speed, NULL);
   CALL Common_Settings_Insert('UploadTelematicsEvents', p_telematics, NULL);
   CALL Common_Settings_Insert('UploadGpsFiles', p_gps_data, NULL);
   CALL Common_Settings_Insert('UploadGpsListModuloN', p_gps_frequency, NULL);
   CALL Common_Settings_Insert('UploadDatabase', p_database, NULL);
   CALL Common_Settings_Insert('UploadAttachments', p_attachments, NULL);
END
GO
CREATE PROCEDURE Sync_Locations(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('locations', 'locations', p_xml_delete, p_xml_sync, '');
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

CREATE PROCEDURE Sync_Devices(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('devices', 'devices', p_xml_delete, p_xml_sync, '');
END
GO

CREATE PROCEDURE Sync_Devices_Config_Wire_Types(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('wire_types', 'wire_types', p_xml_delete, p_xml_sync, '');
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

CREATE PROCEDURE Sync_Custom_Files_Types(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('custom_files_types', 'custom_files_types', p_xml_delete, p_xml_sync, '');
END
GO

CREATE PROCEDURE Sync_Vehicles(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT, IN p_xml1 LONGTEXT)
BEGIN
   CALL Sync_Apply('vehicles', 'vehicles', p_xml_delete, p_xml_sync, '');
   UPDATE vehicles SET location_id = Sync_Location_Id() WHERE location_id IS NULL AND sent = 1;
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

CREATE PROCEDURE Sync_Users(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT, IN p_xml1 LONGTEXT, IN p_xml2 LONGTEXT)
BEGIN
   CALL Sync_Apply('users', 'users', p_xml_delete, p_xml_sync, '');
   UPDATE users SET location_id = Sync_Location_Id(), full_name = IFNULL(full_name, TRIM(CONCAT_WS(' ', first_name, last_name)))
      WHERE location_id IS NULL AND sent = 1;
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

CREATE PROCEDURE Sync_Reviews_Groups(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('reviews_groups', 'reviews_groups', p_xml_delete, p_xml_sync, '');
END
GO

CREATE PROCEDURE Sync_Reviews(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('reviews', 'reviews', p_xml_delete, p_xml_sync, '');
END
GO

CREATE PROCEDURE Sync_Reviews_Scores(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('scores', 'reviews_scores', p_xml_delete, p_xml_sync, '');
END
GO

CREATE PROCEDURE Sync_Routers(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('routers', 'routers', p_xml_delete, p_xml_sync, '');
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

CREATE PROCEDURE Sync_Wifi_Requests(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   UPDATE wifi_requests w JOIN devices d ON d.device_id = w.device_id SET w.device_uid = d.uid WHERE w.sent = 0 AND w.device_uid IS NULL;
   CALL Sync_Apply('wifi_requests', 'wifi_requests', p_xml_delete, p_xml_sync, '');
   UPDATE wifi_requests w JOIN devices d ON d.uid = w.device_uid SET w.device_id = d.device_id WHERE w.device_id IS NULL;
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

CREATE PROCEDURE Sync_Events(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   UPDATE events_x1 e JOIN devices d ON d.device_id = e.device_id SET e.serial_number = d.serial_number WHERE e.sent = 0 AND e.serial_number IS NULL;
   CALL Sync_Apply('events_x1', 'events', p_xml_delete, p_xml_sync, '');
   UPDATE events_x1 e JOIN devices d ON d.serial_number = e.serial_number SET e.device_id = d.device_id WHERE e.device_id IS NULL;
END
GO

CREATE PROCEDURE Sync_Events_Reviews(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   UPDATE events_reviews er JOIN events_x1 e ON e.event_id = er.event_id SET er.event_uid = e.event_uid WHERE er.sent = 0 AND er.event_uid IS NULL;
   UPDATE events_reviews er JOIN reviews r ON r.review_id = er.review_id SET er.review_uid = r.uid WHERE er.sent = 0 AND er.review_uid IS NULL;
   CALL Sync_Apply('events_reviews', 'events_reviews', p_xml_delete, p_xml_sync, '');
   UPDATE events_reviews er JOIN events_x1 e ON e.event_uid = er.event_uid SET er.event_id = e.event_id WHERE er.event_id IS NULL;
   UPDATE events_reviews er JOIN reviews r ON r.uid = er.review_uid SET er.review_id = r.review_id WHERE er.review_id IS NULL;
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

CREATE PROCEDURE Sync_Events_Comments(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   UPDATE events_comments c JOIN events_x1 e ON e.event_id = c.event_id SET c.event_uid = e.event_uid WHERE c.sent = 0 AND c.event_uid IS NULL;
   CALL Sync_Apply('events_comments', 'events_comments', p_xml_delete, p_xml_sync, '');
   UPDATE events_comments c JOIN events_x1 e ON e.event_uid = c.event_uid SET c.event_id = e.event_id WHERE c.event_id IS NULL;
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

CREATE PROCEDURE Sync_Gps_Tracker_Files(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   UPDATE gps_tracker g JOIN devices d ON d.device_id = g.device_id SET g.device_uid = d.uid WHERE g.sent = 0 AND g.device_uid IS NULL;
   CALL Sync_Apply('gps_tracker', 'gps_tracker_files', p_xml_delete, p_xml_sync, '');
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

CREATE PROCEDURE Sync_Bad_Files_Sdcard(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   UPDATE bad_files_sd_card b JOIN devices d ON d.device_id = b.device_id SET b.device_uid = d.uid WHERE b.sent = 0 AND b.device_uid IS NULL;
   CALL Sync_Apply('bad_files_sd_card', 'bad_files_sd_card', p_xml_delete, p_xml_sync, '');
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

CREATE PROCEDURE Sync_Transfer_Logs(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   UPDATE transfer_logs t JOIN devices d ON d.device_id = t.device_id SET t.device_uid = d.uid WHERE t.sent = 0 AND t.device_uid IS NULL;
   CALL Sync_Apply('transfer_logs', 'transfer_logs', p_xml_delete, p_xml_sync, '');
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

CREATE PROCEDURE Sync_Transfer_Issues(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   UPDATE transfer_issues t JOIN devices d ON d.device_id = t.device_id SET t.device_uid = d.uid WHERE t.sent = 0 AND t.device_uid IS NULL;
   CALL Sync_Apply('transfer_issues', 'transfer_issues', p_xml_delete, p_xml_sync, '');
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

CREATE PROCEDURE Sync_Login_History(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   UPDATE login_history h JOIN users u ON u.user_id = h.user_id SET h.user_uid = u.user_guid WHERE h.sent = 0 AND h.user_uid IS NULL;
   CALL Sync_Apply('login_history', 'users_logins', p_xml_delete, p_xml_sync, '');
   UPDATE login_history h JOIN users u ON u.user_guid = h.user_uid SET h.user_id = u.user_id WHERE h.user_id IS NULL;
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

-- Sync_Custom_Files: the custom files the terminals received (custom_files, written by Common_Custom_Files_Insert)
-- not uploaded yet (in the custom files folder, under the device's serial number), each with the uid it gets on
-- the central server.
CREATE PROCEDURE Sync_Custom_Files()
BEGIN
   UPDATE custom_files SET uid = REPLACE(UUID(), '-', '') WHERE uid IS NULL;

   SELECT c.custom_file_id AS ID, c.custom_file_id AS file_id, Sync_Location_Uid() AS location_uid, t.uid AS file_type_uid, c.uid AS file_uid,
          d.uid AS device_uid, NULL AS vehicle_uid, NULL AS driver_uid, c.record_date_local, c.record_date, c.transfer_date AS download_date,
          c.file_name, d.serial_number
      FROM custom_files c
      JOIN devices d ON d.device_id = c.device_id
      LEFT JOIN custom_files_types t ON t.type_id = c.type_id
      WHERE c.sent = 0;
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

-- Users' faces the central server holds (their thumbnails are downloaded into the local faces folder).
CREATE TABLE sync_users_faces (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   driver_uid VARCHAR(64) NULL,
   category_uid VARCHAR(64) NULL,
   thumbnail VARCHAR(255) NULL,
   total_faces INT NULL,
   min_quality INT NULL,
   max_quality INT NULL,
   history_log VARCHAR(200) NULL,
   history_date DATETIME NULL,
   sent TINYINT NOT NULL DEFAULT 1
)
GO

-- Sync_Users_Faces(xmlDelete, xmlSync): the faces the central server deleted or sent (UsersFaces, which no
-- timer calls); returns their uids.
CREATE PROCEDURE Sync_Users_Faces(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   CALL Sync_Apply('sync_users_faces', 'users_faces', p_xml_delete, p_xml_sync, '');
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
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, Sync_Location_Uid() AS LocationUId, t.event_key, t.event_length, t.event_led, t.uploaded
      FROM sync_devices_config_events_general t JOIN devices j ON j.device_id = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, Sync_Location_Uid() AS LocationUId, t.gforce_value, t.gforce_value_sleep, t.frontal_axis_enabled, t.lateral_axis_enabled, t.vertical_axis_enabled, t.uploaded
      FROM sync_devices_config_events_gforce t JOIN devices j ON j.device_id = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, Sync_Location_Uid() AS LocationUId, t.trigger_enabled, t.periodic, t.trigger_minutes, t.uploaded
      FROM sync_devices_config_events_periodic t JOIN devices j ON j.device_id = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, Sync_Location_Uid() AS LocationUId, t.resolution_mode, t.uploaded
      FROM sync_devices_config_events_resolution t JOIN devices j ON j.device_id = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, Sync_Location_Uid() AS LocationUId, t.trigger_enabled, t.trigger_speed, t.trigger_super_speed, t.trigger_seconds, t.uploaded
      FROM sync_devices_config_events_speed t JOIN devices j ON j.device_id = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, Sync_Location_Uid() AS LocationUId, t.sleep_minutes, t.uploaded
      FROM sync_devices_config_sleep_mode t JOIN devices j ON j.device_id = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, Sync_Location_Uid() AS LocationUId, t.sound_enabled, t.uploaded
      FROM sync_devices_config_sound t JOIN devices j ON j.device_id = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, Sync_Location_Uid() AS LocationUId, t.camera_enabled, t.uploaded
      FROM sync_devices_config_inside_camera t JOIN devices j ON j.device_id = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, Sync_Location_Uid() AS LocationUId, t.event_key, t.allow_transfer, t.delete_events_days, t.uploaded
      FROM sync_devices_config_wifi_transfer_allow t JOIN devices j ON j.device_id = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, Sync_Location_Uid() AS LocationUId, t.feature_enabled, t.video_percentage, t.video_minutes, t.uploaded
      FROM sync_devices_config_cont_recording t JOIN devices j ON j.device_id = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, Sync_Location_Uid() AS LocationUId, t.feature_enabled, t.uploaded
      FROM sync_devices_config_power_up t JOIN devices j ON j.device_id = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, Sync_Location_Uid() AS LocationUId, t.driving_side, t.uploaded
      FROM sync_devices_config_driving_side t JOIN devices j ON j.device_id = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, Sync_Location_Uid() AS LocationUId, t.gforce_threshold_x, t.gforce_threshold_y, t.gforce_window_x, t.gforce_window_y, t.uploaded
      FROM sync_devices_config_gforce_threshold t JOIN devices j ON j.device_id = t.device_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.device_id, j.uid AS DeviceUId, Sync_Location_Uid() AS LocationUId, t.trigger_face_rec_event, t.trigger_covered_camera_event, t.uploaded
      FROM sync_devices_config_advanced_events t JOIN devices j ON j.device_id = t.device_id WHERE t.sent = 0;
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
   SELECT t.ID AS SqlId, t.location_id, j.location_guid AS LocationUId, Sync_Location_Uid() AS CurrentLocationUId, t.event_key, t.event_length, t.event_led
      FROM sync_devices_config_events_general_all t JOIN locations j ON j.location_id = t.location_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.location_id, j.location_guid AS LocationUId, Sync_Location_Uid() AS CurrentLocationUId, t.gforce_value, t.gforce_value_sleep, t.frontal_axis_enabled, t.lateral_axis_enabled, t.vertical_axis_enabled
      FROM sync_devices_config_events_gforce_all t JOIN locations j ON j.location_id = t.location_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.location_id, j.location_guid AS LocationUId, Sync_Location_Uid() AS CurrentLocationUId, t.trigger_enabled, t.periodic, t.trigger_minutes
      FROM sync_devices_config_events_periodic_all t JOIN locations j ON j.location_id = t.location_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.location_id, j.location_guid AS LocationUId, Sync_Location_Uid() AS CurrentLocationUId, t.resolution_mode
      FROM sync_devices_config_events_resolution_all t JOIN locations j ON j.location_id = t.location_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.location_id, j.location_guid AS LocationUId, Sync_Location_Uid() AS CurrentLocationUId, t.trigger_enabled, t.trigger_speed, t.trigger_super_speed, t.trigger_seconds
      FROM sync_devices_config_events_speed_all t JOIN locations j ON j.location_id = t.location_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.location_id, j.location_guid AS LocationUId, Sync_Location_Uid() AS CurrentLocationUId, t.sleep_minutes
      FROM sync_devices_config_sleep_mode_all t JOIN locations j ON j.location_id = t.location_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.location_id, j.location_guid AS LocationUId, Sync_Location_Uid() AS CurrentLocationUId, t.sound_enabled
      FROM sync_devices_config_sound_all t JOIN locations j ON j.location_id = t.location_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.location_id, j.location_guid AS LocationUId, Sync_Location_Uid() AS CurrentLocationUId, t.camera_enabled
      FROM sync_devices_config_inside_camera_all t JOIN locations j ON j.location_id = t.location_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.location_id, j.location_guid AS LocationUId, Sync_Location_Uid() AS CurrentLocationUId, t.event_key, t.allow_transfer, t.delete_events_days
      FROM sync_devices_config_wifi_transfer_allow_all t JOIN locations j ON j.location_id = t.location_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.location_id, j.location_guid AS LocationUId, Sync_Location_Uid() AS CurrentLocationUId, t.feature_enabled, t.video_percentage, t.video_minutes
      FROM sync_devices_config_cont_recording_all t JOIN locations j ON j.location_id = t.location_id WHERE t.sent = 0;
   SELECT t.ID AS SqlId, t.location_id, j.location_guid AS LocationUId, Sync_Location_Uid() AS CurrentLocationUId, t.trigger_face_rec_event, t.trigger_covered_camera_event
      FROM sync_devices_config_advanced_events_all t JOIN locations j ON j.location_id = t.location_id WHERE t.sent = 0;
END
GO

-- ----------------------------------------------------------------------------------------------------
-- 008 terminals service (caltaVel) and 009 wifi service (cyteTec).
-- Tables and procedures their jobs call; batches end at GO lines, one statement each.

-- ---- devices, events, gps (008 Import/*, 009 WlanBridge) ----

-- device_status: 1 in use, 2 unused, 3 unassigned, 4 RMA.
CREATE TABLE devices (
    device_id INT AUTO_INCREMENT PRIMARY KEY,
    serial_number VARCHAR(64) NOT NULL UNIQUE,
    vehicle_id INT NULL,
    device_type INT NULL,
    firmware_version DECIMAL(10,2) NULL,
    kernel_version DECIMAL(10,2) NULL,
    aosp_version DECIMAL(10,2) NULL,
    ip_address VARCHAR(64) NULL,
    mac_address VARCHAR(64) NULL,
    imei VARCHAR(64) NULL,
    imsi VARCHAR(64) NULL,
    msisdn VARCHAR(64) NULL,
    last_connection DATETIME NULL,
    firmware_update_pending TINYINT NOT NULL DEFAULT 0,
    kernel_update_pending TINYINT NOT NULL DEFAULT 0,
    aosp_update_pending TINYINT NOT NULL DEFAULT 0,
    config_update_pending TINYINT NOT NULL DEFAULT 0,
    location_id INT NULL,
    device_status INT NOT NULL DEFAULT 3,
    uid VARCHAR(64) NULL UNIQUE DEFAULT (REPLACE(UUID(), '-', '')),
    sent TINYINT NOT NULL DEFAULT 0
)
GO

-- event_status: 1 not viewed, 2 viewed, 3 nothing important, 4 reviewed, 5 incident.
CREATE TABLE events_x1 (
    event_id INT AUTO_INCREMENT PRIMARY KEY,
    event_type INT NULL,
    device_kind INT NULL,
    device_id INT NULL,
    vehicle_id INT NULL,
    face_driver_uid VARCHAR(64) NULL,
    face_score DOUBLE NULL,
    face_time DATETIME NULL,
    face_time_local DATETIME NULL,
    driver_id VARCHAR(64) NULL,
    file_size_mb DECIMAL(18,4) NULL,
    file_name VARCHAR(255) NOT NULL,
    image_file_name TEXT NULL,
    record_date DATETIME NULL,
    record_date_local DATETIME NULL,
    transfer_date DATETIME NULL,
    total_seconds DOUBLE NULL,
    max_gforce DOUBLE NULL,
    trigger_gforce DOUBLE NULL,
    valid_gps TINYINT NULL,
    max_speed DOUBLE NULL,
    avg_speed DOUBLE NULL,
    latitude DOUBLE NULL,
    longitude DOUBLE NULL,
    camera_mode INT NULL,
    smart_shock_type INT NULL,
    smart_incident_status INT NULL,
    smart_incident_probability DOUBLE NULL,
    smart_incident_probability_threshold DOUBLE NULL,
    sdw_distance_type INT NULL,
    sdw_weight DOUBLE NULL,
    sdw_top_left_x INT NULL,
    sdw_top_left_y INT NULL,
    sdw_bottom_right_x INT NULL,
    sdw_bottom_right_y INT NULL,
    decrypt_status TINYINT NOT NULL DEFAULT 0,
    transfer_status TINYINT NOT NULL DEFAULT 0,
    source_type INT NULL,
    device_event_id VARCHAR(64) NULL,
    event_uid VARCHAR(64) NULL UNIQUE,
    event_session_id VARCHAR(64) NULL,
    xml_videos TEXT NULL,
    xml_internal_info TEXT NULL,
    deleted TINYINT NOT NULL DEFAULT 0,
    event_status INT NOT NULL DEFAULT 1,
    event_score INT NULL,
    serial_number VARCHAR(200) NULL,
    sent TINYINT NOT NULL DEFAULT 0,
    KEY ix_events_x1_file (device_id, file_name)
)
GO

-- An event deleted here after it was sent is kept to be deleted on the central server.
CREATE TRIGGER sync_events_deleted_add AFTER DELETE ON events_x1 FOR EACH ROW
    INSERT INTO sync_events_deleted (SqlId, EventUId) SELECT OLD.event_id, OLD.event_uid FROM DUAL WHERE OLD.sent = 1
        ON DUPLICATE KEY UPDATE EventUId = OLD.event_uid
GO

CREATE TABLE gps_locations (
    gps_location_id INT AUTO_INCREMENT PRIMARY KEY,
    latitude DOUBLE NOT NULL,
    longitude DOUBLE NOT NULL,
    radius DOUBLE NOT NULL
)
GO

CREATE TABLE gps_tracker (
    gps_tracker_id INT AUTO_INCREMENT PRIMARY KEY,
    device_id INT NOT NULL,
    vehicle_id INT NULL,
    start_date DATETIME NULL,
    start_date_local DATETIME NULL,
    end_date DATETIME NULL,
    end_date_local DATETIME NULL,
    good_coordinates INT NULL,
    bad_coordinates INT NULL,
    xml_drivers TEXT NULL,
    xml_report TEXT NULL,
    file_name VARCHAR(255) NULL,
    uid VARCHAR(64) NULL UNIQUE,
    device_uid VARCHAR(200) NULL,
    sent TINYINT NOT NULL DEFAULT 0
)
GO

-- Type 1 = event, 4 = gps file: the device of the serial and, for an event, its row by file name.
CREATE PROCEDURE CC_Import_GetInfo(IN p_type INT, IN p_file_name VARCHAR(255), IN p_serial_number VARCHAR(64))
BEGIN
    SELECT d.device_id, d.vehicle_id,
           COALESCE(e.event_id, 0) AS event_id,
           COALESCE(e.transfer_status, 0) AS transfer_status,
           COALESCE(e.decrypt_status, 0) AS decrypt_status,
           COALESCE(e.deleted, 0) AS deleted
    FROM (SELECT 1 AS one) x
    LEFT JOIN devices d ON d.serial_number = p_serial_number
    LEFT JOIN events_x1 e ON p_type = 1 AND e.device_id = d.device_id AND e.file_name = p_file_name;
END
GO

CREATE PROCEDURE CC_Event__X1_Insert(IN p_xml TEXT, IN p_event_type INT, IN p_device_kind INT, IN p_device_id INT,
    IN p_vehicle_id INT, IN p_face_driver_uid VARCHAR(64), IN p_face_score DOUBLE, IN p_face_time DATETIME,
    IN p_face_time_local DATETIME, IN p_driver_id VARCHAR(64), IN p_file_size_mb DECIMAL(18,4), IN p_file_name VARCHAR(255),
    IN p_image_file_name TEXT, IN p_record_date DATETIME, IN p_record_date_local DATETIME, IN p_transfer_date DATETIME,
    IN p_total_seconds DOUBLE, IN p_max_gforce DOUBLE, IN p_trigger_gforce DOUBLE, IN p_valid_gps TINYINT,
    IN p_max_speed DOUBLE, IN p_avg_speed DOUBLE, IN p_latitude DOUBLE, IN p_longitude DOUBLE, IN p_camera_mode INT,
    IN p_smart_shock_type INT, IN p_smart_incident_status INT, IN p_smart_incident_probability DOUBLE,
    IN p_smart_incident_probability_threshold DOUBLE, IN p_sdw_distance_type INT, IN p_sdw_weight DOUBLE,
    IN p_sdw_top_left_x INT, IN p_sdw_top_left_y INT, IN p_sdw_bottom_right_x INT, IN p_sdw_bottom_right_y INT,
    IN p_decrypt_status TINYINT, IN p_transfer_status TINYINT, IN p_source_type INT, IN p_device_event_id VARCHAR(64),
    IN p_event_uid VARCHAR(64), IN p_event_session_id VARCHAR(64), IN p_xml_videos TEXT, IN p_xml_internal_info TEXT)
BEGIN
    INSERT INTO events_x1 (event_type, device_kind, device_id, vehicle_id, face_driver_uid, face_score, face_time,
        face_time_local, driver_id, file_size_mb, file_name, image_file_name, record_date, record_date_local,
        transfer_date, total_seconds, max_gforce, trigger_gforce, valid_gps, max_speed, avg_speed, latitude, longitude,
        camera_mode, smart_shock_type, smart_incident_status, smart_incident_probability,
        smart_incident_probability_threshold, sdw_distance_type, sdw_weight, sdw_top_left_x, sdw_top_left_y,
        sdw_bottom_right_x, sdw_bottom_right_y, decrypt_status, transfer_status, source_type, device_event_id,
        event_uid, event_session_id, xml_videos, xml_internal_info)
    VALUES (p_event_type, p_device_kind, p_device_id, p_vehicle_id, p_face_driver_uid, p_face_score, p_face_time,
        p_face_time_local, p_driver_id, p_file_size_mb, p_file_name, p_image_file_name, p_record_date, p_record_date_local,
        p_transfer_date, p_total_seconds, p_max_gforce, p_trigger_gforce, p_valid_gps, p_max_speed, p_avg_speed,
        p_latitude, p_longitude, p_camera_mode, p_smart_shock_type, p_smart_incident_status, p_smart_incident_probability,
        p_smart_incident_probability_threshold, p_sdw_distance_type, p_sdw_weight, p_sdw_top_left_x, p_sdw_top_left_y,
        p_sdw_bottom_right_x, p_sdw_bottom_right_y, p_decrypt_status, p_transfer_status, p_source_type,
        p_device_event_id, p_event_uid, p_event_session_id, p_xml_videos, p_xml_internal_info);
    SELECT LAST_INSERT_ID() AS event_id;
END
GO

-- Rewrites the event of p_event_id; an id that is 0 or unknown gets a new row.
CREATE PROCEDURE Common_Event_X1_Update(IN p_xml TEXT, IN p_event_id INT, IN p_event_type INT, IN p_device_kind INT,
    IN p_device_id INT, IN p_vehicle_id INT, IN p_face_driver_uid VARCHAR(64), IN p_face_score DOUBLE,
    IN p_face_time DATETIME, IN p_face_time_local DATETIME, IN p_driver_id VARCHAR(64), IN p_file_size_mb DECIMAL(18,4),
    IN p_file_name VARCHAR(255), IN p_image_file_name TEXT, IN p_record_date DATETIME, IN p_record_date_local DATETIME,
    IN p_transfer_date DATETIME, IN p_total_seconds DOUBLE, IN p_max_gforce DOUBLE, IN p_trigger_gforce DOUBLE,
    IN p_valid_gps TINYINT, IN p_max_speed DOUBLE, IN p_avg_speed DOUBLE, IN p_latitude DOUBLE, IN p_longitude DOUBLE,
    IN p_camera_mode INT, IN p_smart_shock_type INT, IN p_smart_incident_status INT,
    IN p_smart_incident_probability DOUBLE, IN p_smart_incident_probability_threshold DOUBLE,
    IN p_sdw_distance_type INT, IN p_sdw_weight DOUBLE, IN p_sdw_top_left_x INT, IN p_sdw_top_left_y INT,
    IN p_sdw_bottom_right_x INT, IN p_sdw_bottom_right_y INT, IN p_decrypt_status TINYINT, IN p_transfer_status TINYINT,
    IN p_source_type INT, IN p_device_event_id VARCHAR(64), IN p_event_uid VARCHAR(64), IN p_event_session_id VARCHAR(64),
    IN p_xml_videos TEXT, IN p_xml_internal_info TEXT)
BEGIN
    IF NOT EXISTS (SELECT 1 FROM events_x1 WHERE event_id = p_event_id) THEN
        INSERT INTO events_x1 (file_name) VALUES (p_file_name);
        SET p_event_id = LAST_INSERT_ID();
    END IF;
    UPDATE events_x1 SET event_type = p_event_type, device_kind = p_device_kind, device_id = p_device_id,
        vehicle_id = p_vehicle_id, face_driver_uid = p_face_driver_uid, face_score = p_face_score,
        face_time = p_face_time, face_time_local = p_face_time_local, driver_id = p_driver_id,
        file_size_mb = p_file_size_mb, file_name = p_file_name, image_file_name = p_image_file_name,
        record_date = p_record_date, record_date_local = p_record_date_local, transfer_date = p_transfer_date,
        total_seconds = p_total_seconds, max_gforce = p_max_gforce, trigger_gforce = p_trigger_gforce,
        valid_gps = p_valid_gps, max_speed = p_max_speed, avg_speed = p_avg_speed, latitude = p_latitude,
        longitude = p_longitude, camera_mode = p_camera_mode, smart_shock_type = p_smart_shock_type,
        smart_incident_status = p_smart_incident_status, smart_incident_probability = p_smart_incident_probability,
        smart_incident_probability_threshold = p_smart_incident_probability_threshold,
        sdw_distance_type = p_sdw_distance_type, sdw_weight = p_sdw_weight, sdw_top_left_x = p_sdw_top_left_x,
        sdw_top_left_y = p_sdw_top_left_y, sdw_bottom_right_x = p_sdw_bottom_right_x,
        sdw_bottom_right_y = p_sdw_bottom_right_y, decrypt_status = p_decrypt_status,
        transfer_status = p_transfer_status, source_type = p_source_type, device_event_id = p_device_event_id,
        event_uid = p_event_uid, event_session_id = p_event_session_id, xml_videos = p_xml_videos,
        xml_internal_info = p_xml_internal_info, deleted = 0
    WHERE event_id = p_event_id;
END
GO

CREATE PROCEDURE Common_GpsLocations_Get()
BEGIN
    SELECT latitude, longitude, radius FROM gps_locations;
END
GO

-- Stores the track summary and returns the name its file is kept under (in DataGps/<serial>/): the device's serial, then
-- the track's start, SERIAL_yyyyMMdd_HHmmss.gps, as Create Gps Event reads the serial from the first 12 characters.
CREATE PROCEDURE Common_GpsTracker_Insert(IN p_device_id INT, IN p_vehicle_id INT, IN p_start_date DATETIME,
    IN p_start_date_local DATETIME, IN p_end_date DATETIME, IN p_end_date_local DATETIME, IN p_good_coordinates INT,
    IN p_bad_coordinates INT, IN p_xml_drivers TEXT, IN p_xml_report TEXT)
BEGIN
    DECLARE i INT DEFAULT 1;
    DECLARE v_days INT DEFAULT ExtractValue(IFNULL(p_xml_report, ''), 'count(/ROOT/report)');
    DECLARE v_day VARCHAR(200);
    INSERT INTO gps_tracker (device_id, vehicle_id, start_date, start_date_local, end_date, end_date_local,
        good_coordinates, bad_coordinates, xml_drivers, xml_report)
    VALUES (p_device_id, p_vehicle_id, p_start_date, p_start_date_local, p_end_date, p_end_date_local,
        p_good_coordinates, p_bad_coordinates, p_xml_drivers, p_xml_report);
    UPDATE gps_tracker SET file_name = CONCAT((SELECT serial_number FROM devices WHERE device_id = p_device_id), '_',
        DATE_FORMAT(p_start_date, '%Y%m%d_%H%i%s'), '.gps')
    WHERE gps_tracker_id = LAST_INSERT_ID();
    SELECT file_name FROM gps_tracker WHERE gps_tracker_id = LAST_INSERT_ID();
    -- The track's day totals (<ROOT><report gps_date distance max_speed journey_time idle_time stops
    -- journey_time_higher_speed journey_time_lower_speed/>) add to the vehicle's GPS days, which the GPS dashboard lists.
    WHILE p_vehicle_id IS NOT NULL AND i <= v_days DO
        SET v_day = CONCAT('/ROOT/report[', i, ']/@');
        UPDATE gps_tracker_days
            SET distance = IFNULL(distance, 0) + ExtractValue(p_xml_report, CONCAT(v_day, 'distance')),
                max_speed = GREATEST(IFNULL(max_speed, 0), ExtractValue(p_xml_report, CONCAT(v_day, 'max_speed'))),
                journey_time = IFNULL(journey_time, 0) + ExtractValue(p_xml_report, CONCAT(v_day, 'journey_time')),
                idle_time = IFNULL(idle_time, 0) + ExtractValue(p_xml_report, CONCAT(v_day, 'idle_time')),
                stops = IFNULL(stops, 0) + ExtractValue(p_xml_report, CONCAT(v_day, 'stops')),
                journey_time_higher_speed = IFNULL(journey_time_higher_speed, 0) + ExtractValue(p_xml_report, CONCAT(v_day, 'journey_time_higher_speed')),
                journey_time_lower_speed = IFNULL(journey_time_lower_speed, 0) + ExtractValue(p_xml_report, CONCAT(v_day, 'journey_time_lower_speed'))
            WHERE vehicle_id = p_vehicle_id AND gps_date = ExtractValue(p_xml_report, CONCAT(v_day, 'gps_date'));
        IF ROW_COUNT() = 0 THEN
            INSERT INTO gps_tracker_days (vehicle_id, gps_date, distance, max_speed, journey_time, idle_time, stops,
                journey_time_higher_speed, journey_time_lower_speed)
            VALUES (p_vehicle_id, ExtractValue(p_xml_report, CONCAT(v_day, 'gps_date')),
                ExtractValue(p_xml_report, CONCAT(v_day, 'distance')), ExtractValue(p_xml_report, CONCAT(v_day, 'max_speed')),
                ExtractValue(p_xml_report, CONCAT(v_day, 'journey_time')), ExtractValue(p_xml_report, CONCAT(v_day, 'idle_time')),
                ExtractValue(p_xml_report, CONCAT(v_day, 'stops')), ExtractValue(p_xml_report, CONCAT(v_day, 'journey_time_higher_speed')),
                ExtractValue(p_xml_report, CONCAT(v_day, 'journey_time_lower_speed')));
        END IF;
        SET i = i + 1;
    END WHILE;
END
GO

-- ---- 008 settings and DrivePad login ----

-- One row of the terminals service's settings, each column read from its settings key.
CREATE PROCEDURE TS_GetSettings()
BEGIN
    SELECT
        (SELECT setting_value FROM settings WHERE setting_name = 'LocationUid' AND user_id = 0) AS LocationUid,
        (SELECT setting_value FROM settings WHERE setting_name = 'MySqlHost' AND user_id = 0) AS MySqlHost,
        (SELECT setting_value FROM settings WHERE setting_name = 'MySqlPort' AND user_id = 0) AS MySqlPort,
        (SELECT setting_value FROM settings WHERE setting_name = 'MySqlUser' AND user_id = 0) AS MySqlUser,
        (SELECT setting_value FROM settings WHERE setting_name = 'MySqlPassword' AND user_id = 0) AS MySqlPassword,
        (SELECT setting_value FROM settings WHERE setting_name = 'MySqlDatabase' AND user_id = 0) AS MySqlDatabase,
        (SELECT setting_value FROM settings WHERE setting_name = 'MySqlPooling' AND user_id = 0) AS MySqlPooling,
        (SELECT setting_value FROM settings WHERE setting_name = 'MySqlConnectWithoutSsl' AND user_id = 0) AS MySqlConnectWithoutSsl,
        (SELECT setting_value FROM settings WHERE setting_name = 'MySqlEnableMonitor' AND user_id = 0) AS MySqlEnableMonitor,
        (SELECT setting_value FROM settings WHERE setting_name = 'BaseStationPortTerminals' AND user_id = 0) AS base_station_port_terminals,
        (SELECT setting_value FROM settings WHERE setting_name = 'DataPathCustom' AND user_id = 0) AS data_path_custom,
        (SELECT setting_value FROM settings WHERE setting_name = 'RunAsDrivePad' AND user_id = 0) AS run_as_drivepad;
END
GO

-- A DrivePad of this location logs in: the location found, with this base station's uid and name.
CREATE PROCEDURE CC_DrivePad_ValidateBaseStation(IN p_location_uid VARCHAR(64), IN p_is_base_station TINYINT)
BEGIN
    SELECT
        CASE WHEN REPLACE(p_location_uid, '-', '') = REPLACE((SELECT setting_value FROM settings WHERE setting_name = 'LocationUid' AND user_id = 0), '-', '')
             THEN 1 ELSE 0 END AS found_location,
        (SELECT setting_value FROM settings WHERE setting_name = 'LocationUid' AND user_id = 0) AS basestation_uid,
        (SELECT setting_value FROM settings WHERE setting_name = 'LocationName' AND user_id = 0) AS basestation_name;
END
GO

-- ---- 009 wifi transfer ----

-- One row of the wifi service's settings, each column read from its settings key.
CREATE PROCEDURE TT_GetSettings()
BEGIN
    SELECT
        (SELECT setting_value FROM settings WHERE setting_name = 'BaseStationIPTransfer' AND user_id = 0) AS base_station_ip_transfer,
        (SELECT setting_value FROM settings WHERE setting_name = 'BaseStationPortTransfer' AND user_id = 0) AS base_station_port_transfer,
        (SELECT setting_value FROM settings WHERE setting_name = 'BaseStationPortTransferTerminals' AND user_id = 0) AS base_station_port_transfer_terminals,
        (SELECT setting_value FROM settings WHERE setting_name = 'MaxConnectionsPerRouter' AND user_id = 0) AS max_connections_per_router,
        (SELECT setting_value FROM settings WHERE setting_name = 'ReconnectDelaySeconds' AND user_id = 0) AS reconnect_delay_seconds,
        (SELECT setting_value FROM settings WHERE setting_name = 'MaxPendingExceeded' AND user_id = 0) AS max_pending_exceeded,
        (SELECT setting_value FROM settings WHERE setting_name = 'TransferLogEnabled' AND user_id = 0) AS transfer_log_enabled,
        (SELECT setting_value FROM settings WHERE setting_name = 'KeepDeviceLog' AND user_id = 0) AS keep_device_log,
        (SELECT setting_value FROM settings WHERE setting_name = 'DataPathCustom' AND user_id = 0) AS data_path_custom,
        (SELECT setting_value FROM settings WHERE setting_name = 'RunAsDrivePad' AND user_id = 0) AS run_as_drivepad;
END
GO

CREATE TABLE custom_files_types (
    type_id INT AUTO_INCREMENT PRIMARY KEY,
    file_extension VARCHAR(32) NOT NULL,
    uid VARCHAR(64) NULL UNIQUE,
    sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE custom_files (
    custom_file_id INT AUTO_INCREMENT PRIMARY KEY,
    type_id INT NULL,
    device_id INT NOT NULL,
    vehicle_id INT NULL,
    record_date DATETIME NULL,
    record_date_local DATETIME NULL,
    transfer_date DATETIME NULL,
    file_name VARCHAR(255) NOT NULL,
    uid VARCHAR(64) NULL UNIQUE,
    sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE Common_Custom_Files_Types_Get()
BEGIN
    SELECT type_id, file_extension FROM custom_files_types;
END
GO

CREATE PROCEDURE Common_Custom_Files_Insert(IN p_type_id INT, IN p_device_id INT, IN p_vehicle_id INT,
    IN p_record_date DATETIME, IN p_record_date_local DATETIME, IN p_transfer_date DATETIME, IN p_file_name VARCHAR(255))
BEGIN
    INSERT INTO custom_files (type_id, device_id, vehicle_id, record_date, record_date_local, transfer_date, file_name)
    VALUES (p_type_id, p_device_id, p_vehicle_id, p_record_date, p_record_date_local, p_transfer_date, p_file_name);
END
GO

-- What the database wants sent to each device: target versions and the settings files' values.
-- A NULL *_uploaded counts as uploaded, so only a 0 makes the service write and send that value.
CREATE TABLE devices_config (
    device_id INT PRIMARY KEY,
    allow_events_transfer TINYINT NULL, door_allow_transfer TINYINT NULL, panic_allow_transfer TINYINT NULL,
    alarm_allow_transfer TINYINT NULL, door_delete_events_days INT NULL, panic_delete_events_days INT NULL,
    alarm_delete_events_days INT NULL, global_ip VARCHAR(64) NULL,
    database_firmware_version DECIMAL(10,2) NULL, database_firmware_version_force_install TINYINT NULL,
    database_kernel_version DECIMAL(10,2) NULL, database_kernel_version_force_install TINYINT NULL,
    database_aosp_version DECIMAL(10,2) NULL, database_aosp_version_force_install TINYINT NULL,
    door_event_uploaded TINYINT NULL, shock_event_uploaded TINYINT NULL, power_off_event_uploaded TINYINT NULL,
    panic_event_uploaded TINYINT NULL, wire_panic_event_uploaded TINYINT NULL, alarm_event_uploaded TINYINT NULL,
    periodic_event_uploaded TINYINT NULL, speed_event_uploaded TINYINT NULL, telematics_event_uploaded TINYINT NULL,
    gforce_uploaded TINYINT NULL, speed_uploaded TINYINT NULL, periodic_uploaded TINYINT NULL,
    resolution_uploaded TINYINT NULL, sleep_uploaded TINYINT NULL, sound_uploaded TINYINT NULL,
    inside_camera_uploaded TINYINT NULL, cont_recording_uploaded TINYINT NULL,
    door_event_length INT NULL, door_led_on TINYINT NULL, shock_event_length INT NULL, shock_led_on TINYINT NULL,
    power_off_event_length INT NULL, power_off_led_on TINYINT NULL, panic_event_length INT NULL, panic_led_on TINYINT NULL,
    wire_panic_event_length INT NULL, wire_panic_led_on TINYINT NULL, alarm_event_length INT NULL, alarm_led_on TINYINT NULL,
    periodic_event_length INT NULL, periodic_led_on TINYINT NULL, speed_event_length INT NULL, speed_led_on TINYINT NULL,
    telematics_event_length INT NULL, telematics_led_on TINYINT NULL, periodic_trigger_enabled TINYINT NULL,
    peridic_random TINYINT NULL, periodic_minutes INT NULL, gforce_value DECIMAL(10,3) NULL,
    gforce_value_sleep_mode DECIMAL(10,3) NULL, frontal_axis_enabled TINYINT NULL, lateral_axis_enabled TINYINT NULL,
    vertical_axis_enabled TINYINT NULL, speed_trigger_enabled TINYINT NULL, speed_value DECIMAL(10,2) NULL,
    super_speed_value DECIMAL(10,2) NULL, speed_trigger_seconds INT NULL, resolution_mode INT NULL, sleep_minutes INT NULL,
    sound_enabled TINYINT NULL, inside_camera_enabled TINYINT NULL, cont_recording_enabled TINYINT NULL,
    cont_recording_percentage INT NULL, cont_recording_minutes INT NULL
)
GO

CREATE TABLE routers (
    router_id INT AUTO_INCREMENT PRIMARY KEY,
    mac_address VARCHAR(64) NULL UNIQUE,
    router_name VARCHAR(255) NULL,
    uid VARCHAR(64) NULL UNIQUE,
    sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE wifi_commands (
    wifi_command_id INT AUTO_INCREMENT PRIMARY KEY,
    device_id INT NOT NULL,
    wifi_command_key INT NOT NULL,
    created_at DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    executed_at DATETIME NULL,
    succeeded TINYINT NULL
)
GO

CREATE TABLE wifi_requests (
    request_id INT AUTO_INCREMENT PRIMARY KEY,
    device_id INT NULL,
    event_id INT NULL,
    request_date DATETIME NULL,
    requested_file VARCHAR(255) NULL,
    request_status INT NULL,
    updated_at DATETIME NULL,
    uid VARCHAR(64) NULL UNIQUE,
    device_uid VARCHAR(200) NULL,
    sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE bad_files_sd_card (
    device_id INT NOT NULL,
    bad_file_name VARCHAR(255) NOT NULL,
    file_size BIGINT NULL,
    bad_file_read_count INT NOT NULL DEFAULT 0,
    fixed_status INT NULL,
    updated_at DATETIME NULL,
    bad_file_id INT NOT NULL AUTO_INCREMENT UNIQUE,
    uid VARCHAR(64) NULL UNIQUE,
    device_uid VARCHAR(200) NULL,
    sent TINYINT NOT NULL DEFAULT 0,
    PRIMARY KEY (device_id, bad_file_name)
)
GO

-- The device of the serial (device_id 0 when unknown) and the command waiting for it.
CREATE PROCEDURE TT_Connection_GetInfo_Initial(IN p_serial_number VARCHAR(64))
BEGIN
    SELECT COALESCE(d.device_id, 0) AS device_id, c.wifi_command_id, c.wifi_command_key
    FROM (SELECT 1 AS one) x
    LEFT JOIN devices d ON d.serial_number = p_serial_number
    LEFT JOIN wifi_commands c ON c.wifi_command_id =
        (SELECT MIN(w.wifi_command_id) FROM wifi_commands w WHERE w.device_id = d.device_id AND w.executed_at IS NULL);
END
GO

-- Stores what the device reported, then returns: 0 device settings with its vehicle and router,
-- 1 gps protection points, 2 bad files, 3 pending video requests, 4 every listed event file with its event
-- (0 and transfer status 0 for a file not yet known).
CREATE PROCEDURE TT_Connection_GetInfo(IN p_device_id INT, IN p_ip_address VARCHAR(64), IN p_mac_address VARCHAR(64),
    IN p_imei VARCHAR(64), IN p_imsi VARCHAR(64), IN p_msisdn VARCHAR(64), IN p_device_type INT,
    IN p_firmware_version DECIMAL(10,2), IN p_xml_events LONGTEXT)
BEGIN
    DECLARE v_count INT DEFAULT COALESCE(ExtractValue(p_xml_events, 'count(/ROOT/event)'), 0);
    CREATE TEMPORARY TABLE IF NOT EXISTS tt_listed_events (event_filename VARCHAR(255) NOT NULL);
    DELETE FROM tt_listed_events;
    SET @tt_event = 1;
    WHILE @tt_event <= v_count DO
        INSERT INTO tt_listed_events VALUES (ExtractValue(p_xml_events, '/ROOT/event[$@tt_event]/@event_filename'));
        SET @tt_event = @tt_event + 1;
    END WHILE;
    UPDATE devices SET ip_address = p_ip_address, mac_address = p_mac_address, imei = p_imei, imsi = p_imsi,
        msisdn = p_msisdn, device_type = p_device_type, firmware_version = p_firmware_version, last_connection = NOW()
    WHERE device_id = p_device_id;
    IF p_mac_address IS NOT NULL THEN
        INSERT IGNORE INTO routers (mac_address) VALUES (p_mac_address);
    END IF;
    SELECT d.vehicle_id, CAST(NULL AS CHAR(255)) AS vehicle_name, r.router_id, r.router_name, c.*
    FROM devices d
    LEFT JOIN routers r ON r.mac_address = p_mac_address
    LEFT JOIN devices_config c ON c.device_id = d.device_id
    WHERE d.device_id = p_device_id;
    SELECT latitude, longitude, radius FROM gps_locations;
    SELECT bad_file_name, bad_file_read_count FROM bad_files_sd_card WHERE device_id = p_device_id;
    SELECT request_id, event_id, request_date, requested_file FROM wifi_requests
    WHERE device_id = p_device_id AND request_status IS NULL;
    SELECT COALESCE(e.event_id, 0) AS event_id, l.event_filename, COALESCE(e.transfer_status, 0) AS transfer_status
    FROM tt_listed_events l LEFT JOIN events_x1 e ON e.device_id = p_device_id AND e.file_name = l.event_filename;
END
GO

CREATE PROCEDURE TT_Connection_GetInfo_PendingState(IN p_device_id INT, IN p_mac_address VARCHAR(64))
BEGIN
    SELECT d.vehicle_id, CAST(NULL AS CHAR(255)) AS vehicle_name, r.router_id, r.router_name
    FROM devices d LEFT JOIN routers r ON r.mac_address = p_mac_address
    WHERE d.device_id = p_device_id;
END
GO

-- Status 1 fixed and 2 gone drop the file from the bad list; 3 (socket error) counts one more failed read.
CREATE PROCEDURE TT_BadFileSdCard_Write(IN p_device_id INT, IN p_file_name VARCHAR(255), IN p_file_size BIGINT, IN p_fixed_status INT)
BEGIN
    IF p_fixed_status = 3 THEN
        INSERT INTO bad_files_sd_card (device_id, bad_file_name, file_size, bad_file_read_count, fixed_status, updated_at)
        VALUES (p_device_id, p_file_name, p_file_size, 1, p_fixed_status, NOW())
        ON DUPLICATE KEY UPDATE bad_file_read_count = bad_file_read_count + 1, file_size = p_file_size,
            fixed_status = p_fixed_status, updated_at = NOW();
    ELSE
        DELETE FROM bad_files_sd_card WHERE device_id = p_device_id AND bad_file_name = p_file_name;
    END IF;
END
GO

-- Marks the settings an upload delivered (a 1 in a flag position) as uploaded.
CREATE PROCEDURE TT_DeviceConfig_Update(IN p_device_id INT, IN p_door_event TINYINT, IN p_shock_event TINYINT,
    IN p_power_off_event TINYINT, IN p_panic_event TINYINT, IN p_wire_panic_event TINYINT, IN p_alarm_event TINYINT,
    IN p_periodic_event TINYINT, IN p_speed_event TINYINT, IN p_telematics_event TINYINT, IN p_unused_1 TINYINT,
    IN p_unused_2 TINYINT, IN p_unused_3 TINYINT, IN p_unused_4 TINYINT, IN p_unused_5 TINYINT, IN p_gforce TINYINT,
    IN p_unused_6 TINYINT, IN p_speed TINYINT, IN p_periodic TINYINT, IN p_resolution TINYINT, IN p_sleep TINYINT,
    IN p_sound TINYINT, IN p_inside_camera TINYINT, IN p_cont_recording TINYINT, IN p_unused_7 TINYINT,
    IN p_unused_8 TINYINT, IN p_unused_9 TINYINT, IN p_unused_10 TINYINT, IN p_unused_text VARCHAR(255))
BEGIN
    UPDATE devices_config SET
        door_event_uploaded = IF(p_door_event, 1, door_event_uploaded),
        shock_event_uploaded = IF(p_shock_event, 1, shock_event_uploaded),
        power_off_event_uploaded = IF(p_power_off_event, 1, power_off_event_uploaded),
        panic_event_uploaded = IF(p_panic_event, 1, panic_event_uploaded),
        wire_panic_event_uploaded = IF(p_wire_panic_event, 1, wire_panic_event_uploaded),
        alarm_event_uploaded = IF(p_alarm_event, 1, alarm_event_uploaded),
        periodic_event_uploaded = IF(p_periodic_event, 1, periodic_event_uploaded),
        speed_event_uploaded = IF(p_speed_event, 1, speed_event_uploaded),
        telematics_event_uploaded = IF(p_telematics_event, 1, telematics_event_uploaded),
        gforce_uploaded = IF(p_gforce, 1, gforce_uploaded),
        speed_uploaded = IF(p_speed, 1, speed_uploaded),
        periodic_uploaded = IF(p_periodic, 1, periodic_uploaded),
        resolution_uploaded = IF(p_resolution, 1, resolution_uploaded),
        sleep_uploaded = IF(p_sleep, 1, sleep_uploaded),
        sound_uploaded = IF(p_sound, 1, sound_uploaded),
        inside_camera_uploaded = IF(p_inside_camera, 1, inside_camera_uploaded),
        cont_recording_uploaded = IF(p_cont_recording, 1, cont_recording_uploaded)
    WHERE device_id = p_device_id;
END
GO

-- The uploaded firmware, kernel or aosp is now the device's version.
CREATE PROCEDURE TT_DeviceFirmware_Update(IN p_device_id INT, IN p_device_type INT)
BEGIN
    UPDATE devices d JOIN devices_config c ON c.device_id = d.device_id
    SET d.firmware_version = c.database_firmware_version, d.device_type = p_device_type
    WHERE d.device_id = p_device_id;
END
GO

CREATE PROCEDURE TT_DeviceKernel_Update(IN p_device_id INT)
BEGIN
    UPDATE devices d JOIN devices_config c ON c.device_id = d.device_id
    SET d.kernel_version = c.database_kernel_version WHERE d.device_id = p_device_id;
END
GO

CREATE PROCEDURE TT_DeviceAosp_Update(IN p_device_id INT)
BEGIN
    UPDATE devices d JOIN devices_config c ON c.device_id = d.device_id
    SET d.aosp_version = c.database_aosp_version WHERE d.device_id = p_device_id;
END
GO

CREATE PROCEDURE TT_WiFiCommand_Update(IN p_wifi_command_id INT, IN p_succeeded TINYINT)
BEGIN
    UPDATE wifi_commands SET executed_at = NOW(), succeeded = p_succeeded WHERE wifi_command_id = p_wifi_command_id;
END
GO

-- The service's status for the request and the event of the video. A video found by date that was downloaded with
-- the card's other files comes without its event id: it is the newest shown event of the device among the files
-- TT_WifiRequest_GetEventID made a row for, and those rows, now held by their event, go.
CREATE PROCEDURE TT_WifiRequest_Update(IN p_request_id INT, IN p_request_status INT, IN p_event_id INT)
BEGIN
    IF IFNULL(p_event_id, 0) = 0 AND p_request_status = 2 THEN
        SELECT MAX(x.event_id) INTO p_event_id
        FROM wifi_requests r
        JOIN events_x1 p ON p.device_id = r.device_id AND p.deleted = 1 AND p.transfer_status = 0 AND p.record_date IS NULL
        JOIN events_x1 x ON x.device_id = p.device_id AND x.file_name = p.file_name AND x.deleted = 0
        WHERE r.request_id = p_request_id;
        DELETE p FROM events_x1 p
        JOIN events_x1 x ON x.device_id = p.device_id AND x.file_name = p.file_name AND x.deleted = 0
        JOIN wifi_requests r ON r.device_id = p.device_id AND r.request_id = p_request_id
        WHERE p.deleted = 1 AND p.transfer_status = 0 AND p.record_date IS NULL;
    END IF;
    UPDATE wifi_requests SET request_status = p_request_status, event_id = COALESCE(NULLIF(p_event_id, 0), event_id),
        updated_at = NOW()
    WHERE request_id = p_request_id;
END
GO

-- The device found the requested video: its event, or, for a video no event holds yet, a hidden event row for the
-- file (transfer_status 0) that the download then fills (Common_Event_X1_Update by its id, which shows it).
CREATE PROCEDURE TT_WifiRequest_GetEventID(IN p_device_id INT, IN p_file_name VARCHAR(255))
BEGIN
    IF NOT EXISTS (SELECT 1 FROM events_x1 WHERE device_id = p_device_id AND file_name = p_file_name) THEN
        INSERT INTO events_x1 (device_id, vehicle_id, file_name, transfer_status, deleted)
            SELECT p_device_id, d.vehicle_id, p_file_name, 0, 1 FROM devices d WHERE d.device_id = p_device_id;
    END IF;
    SELECT COALESCE(MAX(event_id), 0) AS event_id, COALESCE(MAX(transfer_status), 0) AS transfer_status
    FROM events_x1 WHERE device_id = p_device_id AND file_name = p_file_name;
END
GO

CREATE TABLE transfer_logs (
    transfer_log_id INT AUTO_INCREMENT PRIMARY KEY,
    created_at DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    write_client_log_detailed INT NULL,
    device_id INT NULL,
    serial_number VARCHAR(255) NULL,
    vehicle_id INT NULL,
    router_id INT NULL,
    start_date DATETIME NULL,
    end_date DATETIME NULL,
    finished INT NULL,
    transfer_state INT NULL,
    sd_card_vendor VARCHAR(255) NULL,
    sd_card_storage BIGINT NULL,
    sd_card_usage BIGINT NULL,
    sd_card_status INT NULL,
    sd_card_scan_disk_status INT NULL,
    total_events INT NULL,
    total_events_transferred INT NULL,
    total_interrupted_events INT NULL,
    total_bad_events INT NULL,
    total_skipped_events INT NULL,
    total_events_without_gps INT NULL,
    total_shock_events INT NULL,
    total_shock_events_downloaded INT NULL,
    total_door_events INT NULL,
    total_door_events_downloaded INT NULL,
    total_door_events_skipped INT NULL,
    total_door_events_deleted INT NULL,
    total_panic_events INT NULL,
    total_panic_events_downloaded INT NULL,
    total_panic_events_skipped INT NULL,
    total_panic_events_deleted INT NULL,
    total_alarm_events INT NULL,
    total_alarm_events_downloaded INT NULL,
    total_alarm_events_skipped INT NULL,
    total_alarm_events_deleted INT NULL,
    total_wire_panic_events INT NULL,
    total_wire_panic_events_downloaded INT NULL,
    total_periodic_events INT NULL,
    total_periodic_events_downloaded INT NULL,
    total_speed_events INT NULL,
    total_speed_events_downloaded INT NULL,
    total_super_speed_events INT NULL,
    total_super_speed_events_downloaded INT NULL,
    total_continuous_events INT NULL,
    total_continuous_events_downloaded INT NULL,
    total_telematics_events INT NULL,
    total_telematics_events_downloaded INT NULL,
    total_sdw_events INT NULL,
    total_sdw_events_downloaded INT NULL,
    total_face_unrecognized_events INT NULL,
    total_face_unrecognized_events_downloaded INT NULL,
    total_face_recognized_events INT NULL,
    total_face_recognized_events_downloaded INT NULL,
    total_distractions_events INT NULL,
    total_distractions_events_downloaded INT NULL,
    total_covered_camera_events INT NULL,
    total_covered_camera_events_downloaded INT NULL,
    total_seatbelt_events INT NULL,
    total_seatbelt_events_downloaded INT NULL,
    gps_file INT NULL,
    gps_start_date DATETIME NULL,
    gps_end_date DATETIME NULL,
    gps_good_coordinates INT NULL,
    gps_bad_coordinates INT NULL,
    max_rate_transfer DECIMAL(18,4) NULL,
    min_rate_transfer DECIMAL(18,4) NULL,
    avg_rate_transfer DECIMAL(18,4) NULL,
    total_bytes_before_transfer BIGINT NULL,
    total_bytes_after_transfer BIGINT NULL,
    total_size_transferred BIGINT NULL,
    network_status_signal_quality INT NULL,
    network_status_signal_level INT NULL,
    network_status_noise INT NULL,
    network_status_frequency INT NULL,
    network_status_total_networks INT NULL,
    network_status_ssid VARCHAR(255) NULL,
    networkstatus_flags VARCHAR(255) NULL,
    internal_log LONGTEXT NULL,
    device_log LONGTEXT NULL,
    internal_log_status INT NULL,
    internal_log_too_many_retries INT NULL,
    device_log_too_many_retries INT NULL,
    uid VARCHAR(64) NULL UNIQUE,
    device_uid VARCHAR(200) NULL,
    log VARCHAR(200) NULL,
    sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE TT_Connection_Write_All_Logs(
    IN p_write_client_log_detailed INT,
    IN p_device_id INT,
    IN p_serial_number VARCHAR(255),
    IN p_vehicle_id INT,
    IN p_router_id INT,
    IN p_start_date DATETIME,
    IN p_end_date DATETIME,
    IN p_finished INT,
    IN p_transfer_state INT,
    IN p_sd_card_vendor VARCHAR(255),
    IN p_sd_card_storage BIGINT,
    IN p_sd_card_usage BIGINT,
    IN p_sd_card_status INT,
    IN p_sd_card_scan_disk_status INT,
    IN p_total_events INT,
    IN p_total_events_transferred INT,
    IN p_total_interrupted_events INT,
    IN p_total_bad_events INT,
    IN p_total_skipped_events INT,
    IN p_total_events_without_gps INT,
    IN p_total_shock_events INT,
    IN p_total_shock_events_downloaded INT,
    IN p_total_door_events INT,
    IN p_total_door_events_downloaded INT,
    IN p_total_door_events_skipped INT,
    IN p_total_door_events_deleted INT,
    IN p_total_panic_events INT,
    IN p_total_panic_events_downloaded INT,
    IN p_total_panic_events_skipped INT,
    IN p_total_panic_events_deleted INT,
    IN p_total_alarm_events INT,
    IN p_total_alarm_events_downloaded INT,
    IN p_total_alarm_events_skipped INT,
    IN p_total_alarm_events_deleted INT,
    IN p_total_wire_panic_events INT,
    IN p_total_wire_panic_events_downloaded INT,
    IN p_total_periodic_events INT,
    IN p_total_periodic_events_downloaded INT,
    IN p_total_speed_events INT,
    IN p_total_speed_events_downloaded INT,
    IN p_total_super_speed_events INT,
    IN p_total_super_speed_events_downloaded INT,
    IN p_total_continuous_events INT,
    IN p_total_continuous_events_downloaded INT,
    IN p_total_telematics_events INT,
    IN p_total_telematics_events_downloaded INT,
    IN p_total_sdw_events INT,
    IN p_total_sdw_events_downloaded INT,
    IN p_total_face_unrecognized_events INT,
    IN p_total_face_unrecognized_events_downloaded INT,
    IN p_total_face_recognized_events INT,
    IN p_total_face_recognized_events_downloaded INT,
    IN p_total_distractions_events INT,
    IN p_total_distractions_events_downloaded INT,
    IN p_total_covered_camera_events INT,
    IN p_total_covered_camera_events_downloaded INT,
    IN p_total_seatbelt_events INT,
    IN p_total_seatbelt_events_downloaded INT,
    IN p_gps_file INT,
    IN p_gps_start_date DATETIME,
    IN p_gps_end_date DATETIME,
    IN p_gps_good_coordinates INT,
    IN p_gps_bad_coordinates INT,
    IN p_max_rate_transfer DECIMAL(18,4),
    IN p_min_rate_transfer DECIMAL(18,4),
    IN p_avg_rate_transfer DECIMAL(18,4),
    IN p_total_bytes_before_transfer BIGINT,
    IN p_total_bytes_after_transfer BIGINT,
    IN p_total_size_transferred BIGINT,
    IN p_network_status_signal_quality INT,
    IN p_network_status_signal_level INT,
    IN p_network_status_noise INT,
    IN p_network_status_frequency INT,
    IN p_network_status_total_networks INT,
    IN p_network_status_ssid VARCHAR(255),
    IN p_networkstatus_flags VARCHAR(255),
    IN p_internal_log LONGTEXT,
    IN p_device_log LONGTEXT,
    IN p_internal_log_status INT,
    IN p_internal_log_too_many_retries INT,
    IN p_device_log_too_many_retries INT)
BEGIN
    INSERT INTO transfer_logs (write_client_log_detailed, device_id, serial_number, vehicle_id, router_id, start_date, end_date, finished, transfer_state, sd_card_vendor, sd_card_storage, sd_card_usage, sd_card_status, sd_card_scan_disk_status, total_events, total_events_transferred, total_interrupted_events, total_bad_events, total_skipped_events, total_events_without_gps, total_shock_events, total_shock_events_downloaded, total_door_events, total_door_events_downloaded, total_door_events_skipped, total_door_events_deleted, total_panic_events, total_panic_events_downloaded, total_panic_events_skipped, total_panic_events_deleted, total_alarm_events, total_alarm_events_downloaded, total_alarm_events_skipped, total_alarm_events_deleted, total_wire_panic_events, total_wire_panic_events_downloaded, total_periodic_events, total_periodic_events_downloaded, total_speed_events, total_speed_events_downloaded, total_super_speed_events, total_super_speed_events_downloaded, total_continuous_events, total_continuous_events_downloaded, total_telematics_events, total_telematics_events_downloaded, total_sdw_events, total_sdw_events_downloaded, total_face_unrecognized_events, total_face_unrecognized_events_downloaded, total_face_recognized_events, total_face_recognized_events_downloaded, total_distractions_events, total_distractions_events_downloaded, total_covered_camera_events, total_covered_camera_events_downloaded, total_seatbelt_events, total_seatbelt_events_downloaded, gps_file, gps_start_date, gps_end_date, gps_good_coordinates, gps_bad_coordinates, max_rate_transfer, min_rate_transfer, avg_rate_transfer, total_bytes_before_transfer, total_bytes_after_transfer, total_size_transferred, network_status_signal_quality, network_status_signal_level, network_status_noise, network_status_frequency, network_status_total_networks, network_status_ssid, networkstatus_flags, internal_log, device_log, internal_log_status, internal_log_too_many_retries, device_log_too_many_retries)
    VALUES (p_write_client_log_detailed, p_device_id, p_serial_number, p_vehicle_id, p_router_id, p_start_date, p_end_date, p_finished, p_transfer_state, p_sd_card_vendor, p_sd_card_storage, p_sd_card_usage, p_sd_card_status, p_sd_card_scan_disk_status, p_total_events, p_total_events_transferred, p_total_interrupted_events, p_total_bad_events, p_total_skipped_events, p_total_events_without_gps, p_total_shock_events, p_total_shock_events_downloaded, p_total_door_events, p_total_door_events_downloaded, p_total_door_events_skipped, p_total_door_events_deleted, p_total_panic_events, p_total_panic_events_downloaded, p_total_panic_events_skipped, p_total_panic_events_deleted, p_total_alarm_events, p_total_alarm_events_downloaded, p_total_alarm_events_skipped, p_total_alarm_events_deleted, p_total_wire_panic_events, p_total_wire_panic_events_downloaded, p_total_periodic_events, p_total_periodic_events_downloaded, p_total_speed_events, p_total_speed_events_downloaded, p_total_super_speed_events, p_total_super_speed_events_downloaded, p_total_continuous_events, p_total_continuous_events_downloaded, p_total_telematics_events, p_total_telematics_events_downloaded, p_total_sdw_events, p_total_sdw_events_downloaded, p_total_face_unrecognized_events, p_total_face_unrecognized_events_downloaded, p_total_face_recognized_events, p_total_face_recognized_events_downloaded, p_total_distractions_events, p_total_distractions_events_downloaded, p_total_covered_camera_events, p_total_covered_camera_events_downloaded, p_total_seatbelt_events, p_total_seatbelt_events_downloaded, p_gps_file, p_gps_start_date, p_gps_end_date, p_gps_good_coordinates, p_gps_bad_coordinates, p_max_rate_transfer, p_min_rate_transfer, p_avg_rate_transfer, p_total_bytes_before_transfer, p_total_bytes_after_transfer, p_total_size_transferred, p_network_status_signal_quality, p_network_status_signal_level, p_network_status_noise, p_network_status_frequency, p_network_status_total_networks, p_network_status_ssid, p_networkstatus_flags, p_internal_log, p_device_log, p_internal_log_status, p_internal_log_too_many_retries, p_device_log_too_many_retries);
END
GO

CREATE TABLE transfer_issues (
    transfer_issue_id INT AUTO_INCREMENT PRIMARY KEY,
    created_at DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    device_id INT NULL,
    serial_number VARCHAR(255) NULL,
    vehicle_id INT NULL,
    internal_log_issue INT NULL,
    pending_connections_issue INT NULL,
    total_shock_events_per_minute INT NULL,
    total_door_events_per_minute INT NULL,
    total_panic_events_per_minute INT NULL,
    total_alarm_events_per_minute INT NULL,
    total_speed_events_per_minute INT NULL,
    total_super_speed_events_per_minute INT NULL,
    gps_percent_bad_events INT NULL,
    gps_percent_bad_coordinates INT NULL,
    uid VARCHAR(64) NULL UNIQUE,
    device_uid VARCHAR(200) NULL,
    issue VARCHAR(200) NULL,
    sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE TT_Connection_Transfer_Issues(
    IN p_device_id INT,
    IN p_serial_number VARCHAR(255),
    IN p_vehicle_id INT,
    IN p_internal_log_issue INT,
    IN p_pending_connections_issue INT,
    IN p_total_shock_events_per_minute INT,
    IN p_total_door_events_per_minute INT,
    IN p_total_panic_events_per_minute INT,
    IN p_total_alarm_events_per_minute INT,
    IN p_total_speed_events_per_minute INT,
    IN p_total_super_speed_events_per_minute INT,
    IN p_gps_percent_bad_events INT,
    IN p_gps_percent_bad_coordinates INT)
BEGIN
    INSERT INTO transfer_issues (device_id, serial_number, vehicle_id, internal_log_issue, pending_connections_issue, total_shock_events_per_minute, total_door_events_per_minute, total_panic_events_per_minute, total_alarm_events_per_minute, total_speed_events_per_minute, total_super_speed_events_per_minute, gps_percent_bad_events, gps_percent_bad_coordinates)
    VALUES (p_device_id, p_serial_number, p_vehicle_id, p_internal_log_issue, p_pending_connections_issue, p_total_shock_events_per_minute, p_total_door_events_per_minute, p_total_panic_events_per_minute, p_total_alarm_events_per_minute, p_total_speed_events_per_minute, p_total_super_speed_events_per_minute, p_gps_percent_bad_events, p_gps_percent_bad_coordinates);
END
GO

-- ----------------------------------------------------------------------------------------------------
-- 010 desktop (telbeZo): login, login history and the dashboard counts.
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
   location_guid VARCHAR(40) NULL UNIQUE,
   location_name VARCHAR(100) NOT NULL DEFAULT '',
   run_as_drive_pad TINYINT NULL,
   sent TINYINT NOT NULL DEFAULT 0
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
   user_guid VARCHAR(40) NULL UNIQUE DEFAULT (REPLACE(UUID(), '-', '')),
   first_name VARCHAR(200) NULL,
   last_name VARCHAR(200) NULL,
   department_uid VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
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

-- One row per session; logout_date is set when the same login is written again.
CREATE TABLE IF NOT EXISTS login_history (
   login_id INT AUTO_INCREMENT PRIMARY KEY,
   user_id INT NULL,
   location_id INT NULL,
   source_type INT NULL,
   login_date DATETIME NULL,
   logout_date DATETIME NULL,
   uid VARCHAR(64) NULL UNIQUE,
   user_uid VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE IF NOT EXISTS vehicles (
   vehicle_id INT AUTO_INCREMENT PRIMARY KEY,
   vehicle_name VARCHAR(100) NOT NULL DEFAULT '',
   uid VARCHAR(64) NULL UNIQUE,
   plate VARCHAR(200) NULL,
   department_uid VARCHAR(200) NULL,
   vehicle_type_uid VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

ALTER TABLE vehicles
   ADD COLUMN IF NOT EXISTS location_id INT NULL,
   ADD COLUMN IF NOT EXISTS events_locked TINYINT NULL,
   ADD COLUMN IF NOT EXISTS events_locked_code VARCHAR(255) NULL,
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

CREATE TABLE IF NOT EXISTS scores (
   score_value INT PRIMARY KEY,
   score_id INT NOT NULL AUTO_INCREMENT UNIQUE,
   score_name VARCHAR(50) NOT NULL,
   uid VARCHAR(64) NULL UNIQUE,
   sent TINYINT NOT NULL DEFAULT 0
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

-- The fleet lists read more than the dashboard counts: the procedures return every column their screens
-- and models read (gforce_threshold_percent/_sensitivity of a vehicle are set by its model). The X devices'
-- one, CC_Devices_X1_Dashboard_View, is described with it below. A vehicle's days (total_days) count from its
-- newest downloaded event (Wi-Fi, terminals or DrivePad transfer), or, before any, from its last_event_date.
CREATE PROCEDURE CC_Vehicles_Dashboard_View(IN p_user_id INT)
BEGIN
   SELECT v.vehicle_id, v.vehicle_name, v.location_id, l.location_name, v.department_id, dp.name AS department_name,
          x.serial_number, x.device_type, x.last_connection, IF(x.device_id IS NULL, NULL, IF(x.gsm_enabled, 'Enabled', 'Disabled')) AS gsm_module,
          d4.serial_number AS serial_number_d4, IFNULL(v.out_of_service, 0) AS out_of_service,
          IFNULL(v.show_alert_overdue_days, 0) AS show_alert_overdue_days, IFNULL(v.overdue_days, 0) AS overdue_days,
          IFNULL(DATEDIFF(CURDATE(), IFNULL((SELECT MAX(e.transfer_date) FROM events_x1 e WHERE e.vehicle_id = v.vehicle_id),
             v.last_event_date)), 0) AS total_days,
          v.license_end_date, IFNULL(v.license_remainder_days, 0) AS license_remainder_days,
          v.inspection_end_date, IFNULL(v.inspection_remainder_days, 0) AS inspection_remainder_days,
          v.first_insurance_end_date, IFNULL(v.first_insurance_remainder_days, 0) AS first_insurance_remainder_days,
          v.second_insurance_end_date, IFNULL(v.second_insurance_remainder_days, 0) AS second_insurance_remainder_days,
          w.name AS weight_description, v.gforce_value, v.gforce_window_x, v.gforce_window_y,
          w.gforce_threshold_min_x, w.gforce_threshold_max_x, w.gforce_threshold_min_y, w.gforce_threshold_max_y,
          v.gforce_threshold_x, v.gforce_threshold_y,
          CAST(NULL AS SIGNED) AS gforce_threshold_percent, CAST(NULL AS CHAR(50)) AS gforce_threshold_sensitivity,
          IF(IFNULL(v.power_up, 0), 'Yes', 'No') AS has_power_up,
          ELT(v.driving_side + 1, 'Left', 'Right', 'Middle') AS driving_side,
          (SELECT GROUP_CONCAT(u.full_name ORDER BY u.full_name SEPARATOR ', ') FROM vehicles_drivers vd JOIN users u ON u.user_id = vd.driver_id
              WHERE vd.vehicle_id = v.vehicle_id AND (vd.assigned_date_end IS NULL OR vd.assigned_date_end >= NOW())) AS drivers
      FROM vehicles v
      LEFT JOIN locations l ON l.location_id = v.location_id
      LEFT JOIN sync_departments dp ON dp.ID = v.department_id
      LEFT JOIN sync_weight_gforce w ON w.ID = v.weight_id
      LEFT JOIN devices x ON x.device_id = (SELECT MIN(device_id) FROM devices WHERE vehicle_id = v.vehicle_id)
      LEFT JOIN devices_d4 d4 ON d4.device_id = (SELECT MIN(device_id) FROM devices_d4 WHERE vehicle_id = v.vehicle_id)
      WHERE v.deleted = 0 AND CC_User_Sees_Location(p_user_id, v.location_id)
      ORDER BY v.vehicle_name;
END
GO

-- The screens read the account type as user_accout_type.
CREATE PROCEDURE CC_Users_Dashboard_View(IN p_user_id INT)
BEGIN
   SELECT u.user_id, u.user_guid, REPLACE(u.user_guid, '-', '') AS user_uid, u.full_name, u.email, u.title, u.phone1,
          u.user_type, u.user_account_type AS user_accout_type, u.location_id, l.location_name,
          u.department_id, dp.name AS department_name, u.driver_key_id, k.serial_number AS driver_key,
          u.birthdate, u.license_start_date, u.license_end_date, u.license_remainder_days,
          u.health_end_date, u.health_remainder_days, u.image_id
      FROM users u
      LEFT JOIN locations l ON l.location_id = u.location_id
      LEFT JOIN sync_departments dp ON dp.ID = u.department_id
      LEFT JOIN sync_keys k ON k.ID = u.driver_key_id
      WHERE u.deleted = 0 AND CC_User_Sees_Location(p_user_id, u.location_id)
      ORDER BY u.full_name;
END
GO

-- CC_Devices_X1_Dashboard_View(userId): the X devices of the user's locations and the unassigned ones,
-- with what the X devices dashboard shows: model, location, vehicle, connection, settings and whether the
-- device took them (the *_str, percent and sensitivity columns are filled by the dashboard).
CREATE PROCEDURE CC_Devices_X1_Dashboard_View(IN p_user_id INT)
BEGIN
   SELECT d.device_id, d.serial_number, d.device_type, CAST(NULL AS CHAR(20)) AS device_type_str,
          d.vehicle_id, v.vehicle_name, d.device_status, d.last_connection, DATEDIFF(NOW(), d.last_connection) AS total_days,
          d.location_id, l.location_name, d.ip_address AS ip, d.firmware_version,
          IFNULL(d.gsm_enabled, 0) AS gsm_enabled, CAST(NULL AS CHAR(20)) AS gsm_enabled_str,
          c.resolution_mode, CAST(NULL AS CHAR(20)) AS resolution_mode_str,
          IFNULL(c.resolution_uploaded, 0) AS resolution_uploaded, CAST(NULL AS CHAR(20)) AS resolution_uploaded_str,
          c.gforce_value, IFNULL(c.gforce_uploaded, 0) AS gforce_value_uploaded, IFNULL(c.gforce_uploaded, 0) AS gforce_threshold_uploaded,
          CAST(NULL AS CHAR(20)) AS gforce_value_uploaded_str,
          w.gforce_threshold_min_x, w.gforce_threshold_max_x, w.gforce_threshold_min_y, w.gforce_threshold_max_y,
          v.gforce_threshold_x, v.gforce_threshold_y,
          CAST(NULL AS SIGNED) AS gforce_threshold_percent, CAST(NULL AS CHAR(50)) AS gforce_threshold_sensitivity
      FROM devices d
      LEFT JOIN devices_config c ON c.device_id = d.device_id
      LEFT JOIN vehicles v ON v.vehicle_id = d.vehicle_id
      LEFT JOIN sync_weight_gforce w ON w.ID = v.weight_id
      LEFT JOIN locations l ON l.location_id = d.location_id
      WHERE d.location_id IS NULL OR CC_User_Sees_Location(p_user_id, d.location_id)
      ORDER BY d.serial_number;
END
GO

CREATE PROCEDURE CC_Devices_D4_Dashboard_View(IN p_user_id INT)
BEGIN
   SELECT d.device_id, d.serial_number, d.vehicle_id, v.vehicle_name, d.device_status, d.last_connection, d.location_id, l.location_name
      FROM devices_d4 d
      LEFT JOIN vehicles v ON v.vehicle_id = d.vehicle_id
      LEFT JOIN locations l ON l.location_id = d.location_id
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
-- onlyWithVehicles): event counts for the search; a high score is one of the two highest scores.
CREATE PROCEDURE CC_Event__X1_View_Totals(IN p_user_id INT, IN p_device_id INT, IN p_vehicle_id INT, IN p_driver_id INT,
   IN p_from DATETIME, IN p_to DATETIME, IN p_use_local_time TINYINT, IN p_only_with_vehicles TINYINT)
BEGIN
   SELECT COUNT(*) AS all_events,
          IFNULL(SUM(e.event_status = 1), 0) AS new_events,
          IFNULL(SUM(e.event_status = 5), 0) AS incidents,
          IFNULL(SUM(e.event_score IN (SELECT score_value FROM (SELECT score_value FROM scores ORDER BY score_value DESC LIMIT 2) s)), 0) AS high_scores,
          IFNULL(SUM(e.event_status = 4), 0) AS reviewed
      FROM events_x1 e
      LEFT JOIN vehicles v ON v.vehicle_id = e.vehicle_id
      WHERE e.deleted = 0 AND (p_device_id IS NULL OR e.device_id = p_device_id)
        AND (p_vehicle_id IS NULL OR e.vehicle_id = p_vehicle_id)
        AND (p_driver_id IS NULL OR CAST(NULLIF(e.driver_id, '') AS SIGNED) = p_driver_id)
        AND (p_only_with_vehicles = 0 OR e.vehicle_id IS NOT NULL)
        AND (v.location_id IS NULL OR CC_User_Sees_Location(p_user_id, v.location_id))
        AND (p_from IS NULL OR IF(p_use_local_time, e.record_date_local, e.record_date) >= p_from)
        AND (p_to IS NULL OR IF(p_use_local_time, e.record_date_local, e.record_date) <= p_to);
END
GO


-- The base stations a terminal can work on (terminal side; one is the default).
CREATE TABLE IF NOT EXISTS base_stations (
   base_station_id INT AUTO_INCREMENT PRIMARY KEY,
   base_station_ip VARCHAR(64) NOT NULL,
   base_station_name VARCHAR(100) NOT NULL DEFAULT '',
   base_station_default TINYINT(1) NOT NULL DEFAULT 0
)
GO

CREATE PROCEDURE TT_BaseStations_View()
BEGIN
   SELECT base_station_id, base_station_ip, base_station_name, base_station_default FROM base_stations ORDER BY base_station_name;
END
GO

-- TT_BaseStations_Insert(id, ip, name, isDefault): id 0 adds a base station, another id changes it;
-- a new default takes the place of the previous one.
CREATE PROCEDURE TT_BaseStations_Insert(IN p_id INT, IN p_ip VARCHAR(64), IN p_name VARCHAR(100), IN p_default TINYINT)
BEGIN
   IF p_default THEN
      UPDATE base_stations SET base_station_default = 0;
   END IF;
   IF p_id = 0 THEN
      INSERT INTO base_stations (base_station_ip, base_station_name, base_station_default) VALUES (p_ip, p_name, p_default);
   ELSE
      UPDATE base_stations SET base_station_ip = p_ip, base_station_name = p_name, base_station_default = p_default
         WHERE base_station_id = p_id;
   END IF;
END
GO

CREATE PROCEDURE TT_BaseStations_Delete(IN p_id INT)
BEGIN
   DELETE FROM base_stations WHERE base_station_id = p_id;
END
GO

-- ----------------------------------------------------------------------------------------------------
-- 010 desktop's reports and X events: reviews, the reports' lookups and the X events list with its edits.

-- Reviews given to events, their comments and the GPS day totals the reports read.
CREATE TABLE IF NOT EXISTS reviews_groups (
   group_id INT AUTO_INCREMENT PRIMARY KEY,
   group_name VARCHAR(100) NOT NULL,
   group_type INT NOT NULL DEFAULT 0,
   uid VARCHAR(64) NULL UNIQUE,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE IF NOT EXISTS reviews (
   review_id INT AUTO_INCREMENT PRIMARY KEY,
   group_id INT NULL,
   review_name VARCHAR(100) NOT NULL,
   review_key VARCHAR(100) NULL,
   score_value INT NULL,
   compliant_behavior TINYINT NOT NULL DEFAULT 0,
   uid VARCHAR(64) NULL UNIQUE,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE IF NOT EXISTS events_reviews (
   event_review_id INT AUTO_INCREMENT PRIMARY KEY,
   event_id INT NULL,
   review_id INT NULL,
   uid VARCHAR(64) NULL UNIQUE,
   event_uid VARCHAR(200) NULL,
   review_uid VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0,
   UNIQUE (event_id, review_id)
)
GO

CREATE TABLE IF NOT EXISTS events_comments (
   comment_id INT AUTO_INCREMENT PRIMARY KEY,
   event_id INT NULL,
   user_id INT NULL,
   comment_date DATETIME NULL,
   comment_text TEXT NULL,
   uid VARCHAR(64) NULL UNIQUE,
   event_uid VARCHAR(200) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE IF NOT EXISTS gps_tracker_days (
   gps_id INT AUTO_INCREMENT PRIMARY KEY,
   vehicle_id INT NULL,
   driver_id INT NULL,
   gps_date DATE NOT NULL,
   max_speed DECIMAL(10,2) NULL,
   distance DECIMAL(12,2) NULL,
   journey_time INT NULL,
   idle_time INT NULL,
   journey_time_higher_speed INT NULL,
   journey_time_lower_speed INT NULL,
   stops INT NULL
)
GO

-- CC_Report_Main_View as above, its events' and comments' columns in the order the entities' events report
-- copies them (ReportEntitiesEvents.BuildEvents*Source load them by position into clones of the tables), the
-- event's comment as it is now as comments, newest row first (the report shows an event's first). Without an entity, the drivers
-- are those in reports (user_type 2).
CREATE PROCEDURE CC_Report_Main_View(IN p_user_id INT, IN p_entity_id INT, IN p_fleet_type INT,
    IN p_start DATETIME, IN p_end DATETIME, IN p_load_reviews TINYINT, IN p_load_events TINYINT,
    IN p_only_incidents TINYINT, IN p_load_events_reviews TINYINT, IN p_load_events_comments TINYINT,
    IN p_load_gps TINYINT)
BEGIN
   IF p_fleet_type = 1 THEN
      SELECT u.user_id AS driver_id, u.full_name AS driver_name
         FROM users u
         WHERE u.deleted = 0 AND CC_User_Sees_Location(p_user_id, u.location_id)
           AND (p_entity_id IS NULL AND u.user_type = 2 OR u.user_id = p_entity_id)
         ORDER BY u.full_name;
   ELSE
      SELECT v.vehicle_id, v.vehicle_name
         FROM vehicles v
         WHERE CC_User_Sees_Location(p_user_id, v.location_id)
           AND (p_entity_id IS NULL OR v.vehicle_id = p_entity_id)
         ORDER BY v.vehicle_name;
   END IF;

   IF p_load_reviews THEN
      SELECT r.review_id, r.review_name, r.review_key, r.score_value, r.compliant_behavior FROM reviews r;
   END IF;

   IF p_load_events THEN
      SELECT e.event_id, e.event_type AS event_type_id, t.type_name AS event_type_custom_name, e.event_status,
             CAST(NULLIF(e.driver_id, '') AS SIGNED) AS driver_id, e.vehicle_id, u.full_name AS driver_name,
             v.vehicle_name, e.record_date_local AS event_date, e.event_score,
             COALESCE(e.event_uid, CAST(e.event_id AS CHAR)) AS brivedor_id,
             e.max_speed, e.max_gforce, e.deleted
         FROM events_x1 e
         JOIN vehicles v ON v.vehicle_id = e.vehicle_id
         LEFT JOIN users u ON u.user_id = CAST(NULLIF(e.driver_id, '') AS SIGNED)
         LEFT JOIN events_types t ON t.type_id = e.event_type
         WHERE e.record_date_local BETWEEN p_start AND p_end
           AND CC_User_Sees_Location(p_user_id, v.location_id)
           AND (NOT p_only_incidents OR e.event_status = 5)
         ORDER BY e.record_date_local;
   END IF;

   IF p_load_events_reviews THEN
      SELECT er.event_id, er.review_id, r.review_name, r.score_value, e.record_date_local AS event_date
         FROM events_reviews er
         JOIN reviews r ON r.review_id = er.review_id
         JOIN events_x1 e ON e.event_id = er.event_id
         WHERE e.record_date_local BETWEEN p_start AND p_end;
   END IF;

   IF p_load_events_comments THEN
      SELECT c.event_id, e.comments, c.comment_id, c.user_id, c.comment_date
         FROM events_comments c
         JOIN events_x1 e ON e.event_id = c.event_id
         WHERE e.record_date_local BETWEEN p_start AND p_end
         ORDER BY c.comment_date DESC, c.comment_id DESC;
   END IF;

   IF p_load_gps THEN
      SELECT g.gps_id, g.vehicle_id, g.driver_id, g.gps_date, g.max_speed, g.distance, g.journey_time, g.idle_time,
             g.journey_time_higher_speed, g.journey_time_lower_speed, g.stops
         FROM gps_tracker_days g
         WHERE g.gps_date BETWEEN DATE(p_start) AND DATE(p_end)
           AND (p_fleet_type = 1 AND g.driver_id IS NOT NULL OR p_fleet_type <> 1 AND g.vehicle_id IS NOT NULL);
   END IF;
END
GO

-- Wire inputs a device can report as events: their event type and the name the fleet gave them.
CREATE TABLE IF NOT EXISTS wire_types (
   wire_type_id INT AUTO_INCREMENT PRIMARY KEY,
   event_type INT NOT NULL DEFAULT 0,
   wire_name VARCHAR(100) NOT NULL,
   active TINYINT NOT NULL DEFAULT 1,
   uid VARCHAR(64) NULL UNIQUE,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

-- CC_Events_Wire_Types_View(activeOnly): the wire event types, selected, for the events filter.
CREATE PROCEDURE CC_Events_Wire_Types_View(IN p_active_only TINYINT)
BEGIN
   SELECT w.event_type, w.wire_name AS event_name, 1 AS selected
      FROM wire_types w
      WHERE w.active = 1 OR NOT p_active_only
      ORDER BY w.wire_type_id;
END
GO

-- CC_Events_Types_Totals_View(userId, deviceId, companyId, fleetId, allFleet): the events of each type in the
-- user's locations, of one device, one company's locations or one vehicle/driver when given.
CREATE PROCEDURE CC_Events_Types_Totals_View(IN p_user_id INT, IN p_device_id INT, IN p_company_id INT,
    IN p_fleet_id INT, IN p_all_fleet TINYINT)
BEGIN
   SELECT e.event_type, COUNT(*) AS total_events
      FROM events_x1 e
      JOIN vehicles v ON v.vehicle_id = e.vehicle_id
      LEFT JOIN locations l ON l.location_id = v.location_id
      WHERE e.deleted = 0 AND CC_User_Sees_Location(p_user_id, v.location_id)
        AND (p_device_id IS NULL OR e.device_id = p_device_id)
        AND (p_company_id IS NULL OR l.company_id = p_company_id)
        AND (p_fleet_id IS NULL OR e.vehicle_id = p_fleet_id OR e.driver_id = CAST(p_fleet_id AS CHAR))
        AND (p_all_fleet OR p_device_id IS NOT NULL OR p_company_id IS NOT NULL OR p_fleet_id IS NOT NULL)
      GROUP BY e.event_type;
END
GO

-- The lock of an event (its password) and the row version the events list checks before a change.
ALTER TABLE events_x1
   ADD COLUMN IF NOT EXISTS event_locked TINYINT NOT NULL DEFAULT 0,
   ADD COLUMN IF NOT EXISTS event_locked_code VARCHAR(20) NULL,
   ADD COLUMN IF NOT EXISTS last_update DATETIME(6) NULL
GO

CREATE PROCEDURE CC_Scores_Lookup()
BEGIN
   SELECT score_id, score_value, score_name FROM scores ORDER BY score_value;
END
GO

-- CC_Reviews_Lookup(userId): the reviews by group, for the reviews tree.
CREATE PROCEDURE CC_Reviews_Lookup(IN p_user_id INT)
BEGIN
   SELECT g.group_id, g.group_name, g.group_type, r.review_id, r.review_name, r.score_value
      FROM reviews r
      LEFT JOIN reviews_groups g ON g.group_id = r.group_id
      ORDER BY g.group_name, r.review_name;
END
GO

-- CC_Reviews_Events_Lookup(userId): the reviews by group the events search filters on (all that may be given).
CREATE PROCEDURE CC_Reviews_Events_Lookup(IN p_user_id INT)
BEGIN
   SELECT g.group_id, g.group_name, g.group_type, r.review_id, r.review_name, r.score_value
      FROM reviews r
      LEFT JOIN reviews_groups g ON g.group_id = r.group_id
      ORDER BY g.group_name, r.review_name;
END
GO

-- The X events as the lists show them (vehicle, device, driver, location, type name, reviews, comments and
-- the other events of the recording session); the procedures below pick and convert from it.
CREATE OR REPLACE VIEW events_x1_list AS
   SELECT e.event_id, e.event_type AS event_type_id, t.type_name AS event_type_custom_name,
          COALESCE(e.event_uid, CAST(e.event_id AS CHAR)) AS brivedor_id,
          e.file_name AS event_filename, e.image_file_name AS event_image_filename, d.serial_number, e.device_id,
          e.vehicle_id, v.vehicle_name, CAST(NULLIF(e.driver_id, '') AS SIGNED) AS driver_id, u.full_name AS driver_name,
          v.location_id, l.location_name, NULL AS department_name, e.record_date AS record_date_utc, e.record_date_local,
          e.transfer_date AS download_date, e.total_seconds AS duration, e.file_size_mb AS event_size,
          e.max_gforce AS gforce_max, e.trigger_gforce AS gforce_trigger, e.max_speed, e.avg_speed,
          e.event_status, e.event_score, e.event_status = 1 AS event_new,
          e.event_locked, e.event_locked_code, IFNULL(v.events_locked, 0) AS event_locked_vehicle,
          v.events_locked_code AS event_locked_vehicle_code, IFNULL(e.valid_gps, 0) AS valid_gps_line, e.face_driver_uid IS NOT NULL AS event_face_recognized,
          0 AS event_edited, 0 AS show_alert_driver_key,
          (SELECT COUNT(*) FROM events_x1 a WHERE a.event_session_id = e.event_session_id AND a.event_id <> e.event_id AND a.deleted = 0) AS additional_events,
          0 AS additional_events_available, 0 AS event_request_status,
          (SELECT COUNT(*) FROM events_reviews er WHERE er.event_id = e.event_id) AS reviews,
          (SELECT COUNT(*) FROM events_comments c WHERE c.event_id = e.event_id) AS comments,
          e.last_update, e.event_session_id
      FROM events_x1 e
      LEFT JOIN vehicles v ON v.vehicle_id = e.vehicle_id
      LEFT JOIN locations l ON l.location_id = v.location_id
      LEFT JOIN devices d ON d.device_id = e.device_id
      LEFT JOIN users u ON u.user_id = CAST(NULLIF(e.driver_id, '') AS SIGNED)
      LEFT JOIN events_types t ON t.type_id = e.event_type
      WHERE e.deleted = 0
GO

-- CC_Event__X1_View(userId, eventId, global, deviceId, vehicleId, driverId, locationId, downloadLocationId, departmentId,
-- brivedorId, scoreId, highScores, status, newEvents, fromDate, toDate, fromTime, toTime, locked, sleep,
-- unassignedKeys, extendedVideos, gforceFrom, gforceTo, speedFrom, speedTo, useLocalTime, useMph, byRecordDate,
-- onlyWithVehicles, xmlEventTypes, xmlReviews, allReviews): the X events of the search (or the one event), newest
-- first. A value "from" without "to" means "higher than"; the event types and reviews come as
-- <ROOT><x event_type|review_id=".."/></ROOT>.
CREATE PROCEDURE CC_Event__X1_View(IN p_user_id INT, IN p_event_id INT, IN p_global INT, IN p_device_id INT,
    IN p_vehicle_id INT, IN p_driver_id INT, IN p_location_id INT, IN p_location_id_download INT, IN p_department_id INT,
    IN p_brivedor_id VARCHAR(64), IN p_score INT, IN p_high_scores TINYINT, IN p_status INT, IN p_new TINYINT,
    IN p_from_date DATETIME, IN p_to_date DATETIME, IN p_from_time DATETIME, IN p_to_time DATETIME, IN p_locked TINYINT,
    IN p_sleep TINYINT, IN p_unassigned_keys TINYINT, IN p_extended TINYINT, IN p_gforce_from DECIMAL(10,2),
    IN p_gforce_to DECIMAL(10,2), IN p_speed_from DECIMAL(10,2), IN p_speed_to DECIMAL(10,2), IN p_use_local_time TINYINT,
    IN p_use_mph TINYINT, IN p_by_record_date TINYINT, IN p_only_with_vehicles TINYINT, IN p_xml_event_types TEXT,
    IN p_xml_reviews TEXT, IN p_all_reviews TINYINT)
BEGIN
   DECLARE v_types TEXT DEFAULT REPLACE(TRIM(ExtractValue(IFNULL(p_xml_event_types, ''), '//@event_type')), ' ', ',');
   DECLARE v_reviews TEXT DEFAULT REPLACE(TRIM(ExtractValue(IFNULL(p_xml_reviews, ''), '//@review_id')), ' ', ',');
   SELECT x.*, x.brivedor_id AS idriveid, IF(p_use_local_time, x.record_date_local, x.record_date_utc) AS record_date,
          x.max_speed * IF(p_use_mph, 1, 1.609344) AS speed_max, x.avg_speed * IF(p_use_mph, 1, 1.609344) AS speed_avg
      FROM events_x1_list x
      WHERE (x.location_id IS NULL OR CC_User_Sees_Location(p_user_id, x.location_id))
        AND (p_event_id IS NULL OR x.event_id = p_event_id)
        AND (p_device_id IS NULL OR x.device_id = p_device_id)
        AND (p_vehicle_id IS NULL OR x.vehicle_id = p_vehicle_id)
        AND (p_driver_id IS NULL OR x.driver_id = p_driver_id)
        AND (p_location_id IS NULL OR x.location_id = p_location_id)
        AND (p_brivedor_id IS NULL OR x.brivedor_id = p_brivedor_id)
        AND (p_score IS NULL OR x.event_score = (SELECT score_value FROM scores WHERE score_id = p_score))
        AND (NOT p_high_scores OR x.event_score >= 3)
        AND (p_status IS NULL OR x.event_status = p_status)
        AND (NOT p_new OR x.event_status = 1)
        AND (p_from_date IS NULL OR DATE(IF(p_use_local_time, x.record_date_local, x.record_date_utc)) >= DATE(p_from_date))
        AND (p_to_date IS NULL OR DATE(IF(p_use_local_time, x.record_date_local, x.record_date_utc)) <= DATE(p_to_date))
        AND (p_from_time IS NULL OR TIME(IF(p_use_local_time, x.record_date_local, x.record_date_utc)) >= TIME(p_from_time))
        AND (p_to_time IS NULL OR TIME(IF(p_use_local_time, x.record_date_local, x.record_date_utc)) <= TIME(p_to_time))
        AND (NOT p_locked OR x.event_locked = 1)
        AND (NOT p_extended OR x.event_type_id = 133)
        AND (p_gforce_from IS NULL OR x.gforce_max >= p_gforce_from)
        AND (p_gforce_to IS NULL OR x.gforce_max <= p_gforce_to)
        AND (p_speed_from IS NULL OR x.max_speed * IF(p_use_mph, 1, 1.609344) >= p_speed_from)
        AND (p_speed_to IS NULL OR x.max_speed * IF(p_use_mph, 1, 1.609344) <= p_speed_to)
        AND (NOT p_only_with_vehicles OR x.vehicle_id IS NOT NULL)
        AND (v_types = '' OR FIND_IN_SET(x.event_type_id, v_types))
        AND (v_reviews = '' OR EXISTS (SELECT 1 FROM events_reviews er WHERE er.event_id = x.event_id AND FIND_IN_SET(er.review_id, v_reviews)))
      ORDER BY x.record_date_utc DESC;
END
GO

-- CC_Event__X1_View_Multiple_Events(userId, xmlEvents, useLocalTime, useMph): the listed X events, in time order.
CREATE PROCEDURE CC_Event__X1_View_Multiple_Events(IN p_user_id INT, IN p_xml_events TEXT, IN p_use_local_time TINYINT,
    IN p_use_mph TINYINT)
BEGIN
   DECLARE v_events TEXT DEFAULT REPLACE(TRIM(ExtractValue(IFNULL(p_xml_events, ''), '//@event_id')), ' ', ',');
   SELECT x.*, x.brivedor_id AS idriveid, IF(p_use_local_time, x.record_date_local, x.record_date_utc) AS record_date,
          x.max_speed * IF(p_use_mph, 1, 1.609344) AS speed_max, x.avg_speed * IF(p_use_mph, 1, 1.609344) AS speed_avg
      FROM events_x1_list x
      WHERE FIND_IN_SET(x.event_id, v_events)
        AND (x.location_id IS NULL OR CC_User_Sees_Location(p_user_id, x.location_id))
      ORDER BY x.record_date_utc;
END
GO

-- Changes of one event: each answers 0 done, 1 changed by someone else since it was read, 2 deleted; the
-- vehicle, driver and status changes check and give the row version (the lock leaves it as it is).
CREATE PROCEDURE CC_Event_Lock_Update(IN p_event_id INT, IN p_lock TINYINT, IN p_user_id INT)
BEGIN
   IF NOT EXISTS (SELECT 1 FROM events_x1 WHERE event_id = p_event_id AND deleted = 0)
      AND NOT EXISTS (SELECT 1 FROM events_d4 WHERE event_id = p_event_id AND deleted = 0)
      AND NOT EXISTS (SELECT 1 FROM events_gps WHERE event_id = p_event_id AND deleted = 0) THEN
      SELECT 2;
   ELSE
      UPDATE events_x1 SET event_locked = p_lock WHERE event_id = p_event_id;
      UPDATE events_d4 SET event_locked = p_lock WHERE event_id = p_event_id;
      UPDATE events_gps SET event_locked = p_lock WHERE event_id = p_event_id;
      SELECT 0;
   END IF;
END
GO

CREATE PROCEDURE CC_Event_Vehicle_Update(IN p_event_id INT, IN p_vehicle_id INT, IN p_last_update DATETIME(6))
BEGIN
   IF NOT EXISTS (SELECT 1 FROM events_x1 WHERE event_id = p_event_id AND deleted = 0) THEN
      SELECT 2, p_last_update;
   ELSEIF NOT (SELECT last_update <=> p_last_update FROM events_x1 WHERE event_id = p_event_id) THEN
      SELECT 1, p_last_update;
   ELSE
      UPDATE events_x1 SET vehicle_id = p_vehicle_id, last_update = NOW(6) WHERE event_id = p_event_id;
      SELECT 0, last_update FROM events_x1 WHERE event_id = p_event_id;
   END IF;
END
GO

CREATE PROCEDURE CC_Event_Driver_Update(IN p_event_id INT, IN p_driver_id INT, IN p_last_update DATETIME(6))
BEGIN
   IF NOT EXISTS (SELECT 1 FROM events_x1 WHERE event_id = p_event_id AND deleted = 0) THEN
      SELECT 2, p_last_update;
   ELSEIF NOT (SELECT last_update <=> p_last_update FROM events_x1 WHERE event_id = p_event_id) THEN
      SELECT 1, p_last_update;
   ELSE
      UPDATE events_x1 SET driver_id = CAST(p_driver_id AS CHAR), last_update = NOW(6) WHERE event_id = p_event_id;
      SELECT 0, last_update FROM events_x1 WHERE event_id = p_event_id;
   END IF;
END
GO

-- CC_Event_Status_Update(eventId, status, lastUpdate): the status the event has afterwards (0 when it is gone)
-- and its row version.
CREATE PROCEDURE CC_Event_Status_Update(IN p_event_id INT, IN p_status INT, IN p_last_update DATETIME(6))
BEGIN
   UPDATE events_x1 SET event_status = p_status, last_update = NOW(6)
      WHERE event_id = p_event_id AND deleted = 0 AND last_update <=> p_last_update;
   SELECT IFNULL((SELECT event_status FROM events_x1 WHERE event_id = p_event_id AND deleted = 0), 0),
          (SELECT last_update FROM events_x1 WHERE event_id = p_event_id);
END
GO

-- CC_Event_Delete_Multiple(xmlEvents, withAdditional, userId): marks the events deleted, with the other events of
-- their recording session when asked.
CREATE PROCEDURE CC_Event_Delete_Multiple(IN p_xml TEXT, IN p_with_additional TINYINT, IN p_user_id INT)
BEGIN
   DECLARE v_events TEXT DEFAULT REPLACE(TRIM(ExtractValue(p_xml, '//@event_id')), ' ', ',');
   UPDATE events_x1 e SET e.deleted = 1, e.last_update = NOW(6)
      WHERE FIND_IN_SET(e.event_id, v_events)
         OR (p_with_additional AND e.event_session_id IS NOT NULL AND e.event_session_id IN
             (SELECT s.event_session_id FROM (SELECT event_session_id FROM events_x1 WHERE FIND_IN_SET(event_id, v_events)) s));
   UPDATE events_d4 SET deleted = 1 WHERE FIND_IN_SET(event_id, v_events);
   UPDATE events_gps SET deleted = 1 WHERE FIND_IN_SET(event_id, v_events);
END
GO

-- CC_Event_Get_Additional_Events(eventId): the event and the other events of its recording session.
CREATE PROCEDURE CC_Event_Get_Additional_Events(IN p_event_id INT)
BEGIN
   SELECT a.event_id FROM events_x1 e
      JOIN events_x1 a ON a.event_id = e.event_id OR (e.event_session_id IS NOT NULL AND a.event_session_id = e.event_session_id)
      WHERE e.event_id = p_event_id AND a.deleted = 0
      ORDER BY a.record_date;
END
GO

-- ----------------------------------------------------------------------------------------------------
-- The transfers screen (telbeZo TransferModel through DbTransfer). A fleet type's view returns
-- two result sets, Entities then TransferLogs: the vehicles (devices) with connections ended in
-- [p_start, p_end] the user may see, and their connections (only the last one of each with its
-- number of earlier ones unless p_show_all). The Entities columns are those of the logs, taken from
-- the entity's last connection; the desktop copies the last log over them again.

CREATE PROCEDURE CC_Transfer_Vehicles_View(IN p_user_id INT, IN p_fleet_id INT, IN p_start DATETIME, IN p_end DATETIME, IN p_show_all TINYINT)
BEGIN
   SELECT * FROM (
   SELECT tl.vehicle_id AS entity_id, tl.serial_number AS serial_number, v.vehicle_name AS vehicle_name, l.location_name AS location_name,
             COUNT(*) OVER (PARTITION BY tl.vehicle_id) - 1 AS previous_connections,
             ROW_NUMBER() OVER (PARTITION BY tl.vehicle_id ORDER BY tl.end_date DESC, tl.transfer_log_id DESC) AS log_order,
             tl.transfer_log_id AS connection_id,
             r.router_name AS router_name,
             tl.start_date AS start_date,
             tl.end_date AS end_date,
             CAST(NULL AS CHAR(20)) AS `interval`,
             (tl.router_id IS NOT NULL) AS is_wifi_connection,
             tl.transfer_state AS connection_status,
             (tl.total_events IS NOT NULL) AS found_events,
             tl.total_events AS total_events,
             tl.total_events_transferred AS transferred_events,
             GREATEST(IFNULL(tl.total_events, 0) - IFNULL(tl.total_events_transferred, 0) - IFNULL(tl.total_bad_events, 0) - IFNULL(tl.total_skipped_events, 0), 0) AS pending_events,
             tl.total_bad_events AS bad_events,
             tl.total_skipped_events AS skipped_events,
             tl.total_events_without_gps AS events_without_gps,
             (tl.total_shock_events IS NOT NULL) AS found_events_details,
             tl.total_shock_events AS shock_events,
             tl.total_shock_events_downloaded AS shock_events_transferred,
             tl.total_door_events AS door_events,
             tl.total_door_events_downloaded AS door_events_transferred,
             tl.total_door_events_skipped AS door_events_skipped,
             tl.total_door_events_deleted AS door_events_deleted,
             tl.total_panic_events AS panic_events,
             tl.total_panic_events_downloaded AS panic_events_transferred,
             tl.total_panic_events_skipped AS panic_events_skipped,
             tl.total_panic_events_deleted AS panic_events_deleted,
             tl.total_alarm_events AS alarm_events,
             tl.total_alarm_events_downloaded AS alarm_events_transferred,
             tl.total_alarm_events_skipped AS alarm_events_skipped,
             tl.total_alarm_events_deleted AS alarm_events_deleted,
             tl.total_wire_panic_events AS wire_panic_events,
             tl.total_wire_panic_events_downloaded AS wire_panic_events_transferred,
             tl.total_periodic_events AS periodic_events,
             tl.total_periodic_events_downloaded AS periodic_events_transferred,
             tl.total_speed_events AS speed_events,
             tl.total_speed_events_downloaded AS speed_events_transferred,
             tl.total_super_speed_events AS super_speed_events,
             tl.total_super_speed_events_downloaded AS super_speed_events_transferred,
             tl.total_continuous_events AS continous_events,
             tl.total_continuous_events_downloaded AS continous_events_transferred,
             tl.total_telematics_events AS telematics_events,
             tl.total_telematics_events_downloaded AS telematics_events_transferred,
             tl.total_sdw_events AS sdw_events,
             tl.total_sdw_events_downloaded AS sdw_events_transferred,
             tl.total_face_unrecognized_events AS face_unrecognized_events,
             tl.total_face_unrecognized_events_downloaded AS face_unrecognized_events_transferred,
             tl.total_face_recognized_events AS face_recognized_events,
             tl.total_face_recognized_events_downloaded AS face_recognized_events_transferred,
             tl.total_distractions_events AS distractions_events,
             tl.total_distractions_events_downloaded AS distractions_events_transferred,
             tl.total_covered_camera_events AS covered_camera_events,
             tl.total_covered_camera_events_downloaded AS covered_camera_events_transferred,
             tl.total_seatbelt_events AS seatbelt_events,
             tl.total_seatbelt_events_downloaded AS seatbelt_events_transferred,
             (tl.gps_file IS NOT NULL) AS found_gps,
             tl.gps_start_date AS gps_start_date,
             tl.gps_end_date AS gps_end_date,
             tl.gps_good_coordinates AS total_good_coordinates,
             tl.gps_bad_coordinates AS total_bad_coordinates,
             (tl.max_rate_transfer IS NOT NULL) AS found_other_info,
             tl.max_rate_transfer AS max_rate,
             tl.min_rate_transfer AS min_rate,
             tl.avg_rate_transfer AS avg_rate,
             tl.total_bytes_before_transfer AS total_bytes_before_transfer,
             tl.total_bytes_after_transfer AS total_bytes_after_transfer,
             (tl.network_status_signal_quality IS NOT NULL OR tl.network_status_signal_level IS NOT NULL) AS found_network_status,
             CAST(NULL AS CHAR(30)) AS signal_strength,
             tl.network_status_signal_quality AS signal_quality,
             tl.network_status_signal_level AS signal_level,
             tl.network_status_noise AS signal_noise,
             tl.network_status_frequency AS signal_frequency,
             tl.network_status_total_networks AS total_networks,
             tl.network_status_ssid AS ssid,
             tl.networkstatus_flags AS network_flags
         FROM transfer_logs tl
         JOIN vehicles v ON v.vehicle_id = tl.vehicle_id
         LEFT JOIN routers r ON r.router_id = tl.router_id
         LEFT JOIN locations l ON l.location_id = v.location_id
         WHERE tl.end_date BETWEEN p_start AND p_end
           AND (v.location_id IS NULL OR CC_User_Sees_Location(p_user_id, v.location_id))
           AND (p_fleet_id IS NULL OR tl.vehicle_id = p_fleet_id)
   ) logs WHERE log_order = 1 ORDER BY end_date DESC;
   SELECT * FROM (
   SELECT tl.vehicle_id AS entity_id, tl.serial_number AS serial_number, v.vehicle_name AS vehicle_name, l.location_name AS location_name,
             COUNT(*) OVER (PARTITION BY tl.vehicle_id) - 1 AS previous_connections,
             ROW_NUMBER() OVER (PARTITION BY tl.vehicle_id ORDER BY tl.end_date DESC, tl.transfer_log_id DESC) AS log_order,
             tl.transfer_log_id AS connection_id,
             r.router_name AS router_name,
             tl.start_date AS start_date,
             tl.end_date AS end_date,
             CAST(NULL AS CHAR(20)) AS `interval`,
             (tl.router_id IS NOT NULL) AS is_wifi_connection,
             tl.transfer_state AS connection_status,
             (tl.total_events IS NOT NULL) AS found_events,
             tl.total_events AS total_events,
             tl.total_events_transferred AS transferred_events,
             GREATEST(IFNULL(tl.total_events, 0) - IFNULL(tl.total_events_transferred, 0) - IFNULL(tl.total_bad_events, 0) - IFNULL(tl.total_skipped_events, 0), 0) AS pending_events,
             tl.total_bad_events AS bad_events,
             tl.total_skipped_events AS skipped_events,
             tl.total_events_without_gps AS events_without_gps,
             (tl.total_shock_events IS NOT NULL) AS found_events_details,
             tl.total_shock_events AS shock_events,
             tl.total_shock_events_downloaded AS shock_events_transferred,
             tl.total_door_events AS door_events,
             tl.total_door_events_downloaded AS door_events_transferred,
             tl.total_door_events_skipped AS door_events_skipped,
             tl.total_door_events_deleted AS door_events_deleted,
             tl.total_panic_events AS panic_events,
             tl.total_panic_events_downloaded AS panic_events_transferred,
             tl.total_panic_events_skipped AS panic_events_skipped,
             tl.total_panic_events_deleted AS panic_events_deleted,
             tl.total_alarm_events AS alarm_events,
             tl.total_alarm_events_downloaded AS alarm_events_transferred,
             tl.total_alarm_events_skipped AS alarm_events_skipped,
             tl.total_alarm_events_deleted AS alarm_events_deleted,
             tl.total_wire_panic_events AS wire_panic_events,
             tl.total_wire_panic_events_downloaded AS wire_panic_events_transferred,
             tl.total_periodic_events AS periodic_events,
             tl.total_periodic_events_downloaded AS periodic_events_transferred,
             tl.total_speed_events AS speed_events,
             tl.total_speed_events_downloaded AS speed_events_transferred,
             tl.total_super_speed_events AS super_speed_events,
             tl.total_super_speed_events_downloaded AS super_speed_events_transferred,
             tl.total_continuous_events AS continous_events,
             tl.total_continuous_events_downloaded AS continous_events_transferred,
             tl.total_telematics_events AS telematics_events,
             tl.total_telematics_events_downloaded AS telematics_events_transferred,
             tl.total_sdw_events AS sdw_events,
             tl.total_sdw_events_downloaded AS sdw_events_transferred,
             tl.total_face_unrecognized_events AS face_unrecognized_events,
             tl.total_face_unrecognized_events_downloaded AS face_unrecognized_events_transferred,
             tl.total_face_recognized_events AS face_recognized_events,
             tl.total_face_recognized_events_downloaded AS face_recognized_events_transferred,
             tl.total_distractions_events AS distractions_events,
             tl.total_distractions_events_downloaded AS distractions_events_transferred,
             tl.total_covered_camera_events AS covered_camera_events,
             tl.total_covered_camera_events_downloaded AS covered_camera_events_transferred,
             tl.total_seatbelt_events AS seatbelt_events,
             tl.total_seatbelt_events_downloaded AS seatbelt_events_transferred,
             (tl.gps_file IS NOT NULL) AS found_gps,
             tl.gps_start_date AS gps_start_date,
             tl.gps_end_date AS gps_end_date,
             tl.gps_good_coordinates AS total_good_coordinates,
             tl.gps_bad_coordinates AS total_bad_coordinates,
             (tl.max_rate_transfer IS NOT NULL) AS found_other_info,
             tl.max_rate_transfer AS max_rate,
             tl.min_rate_transfer AS min_rate,
             tl.avg_rate_transfer AS avg_rate,
             tl.total_bytes_before_transfer AS total_bytes_before_transfer,
             tl.total_bytes_after_transfer AS total_bytes_after_transfer,
             (tl.network_status_signal_quality IS NOT NULL OR tl.network_status_signal_level IS NOT NULL) AS found_network_status,
             CAST(NULL AS CHAR(30)) AS signal_strength,
             tl.network_status_signal_quality AS signal_quality,
             tl.network_status_signal_level AS signal_level,
             tl.network_status_noise AS signal_noise,
             tl.network_status_frequency AS signal_frequency,
             tl.network_status_total_networks AS total_networks,
             tl.network_status_ssid AS ssid,
             tl.networkstatus_flags AS network_flags
         FROM transfer_logs tl
         JOIN vehicles v ON v.vehicle_id = tl.vehicle_id
         LEFT JOIN routers r ON r.router_id = tl.router_id
         LEFT JOIN locations l ON l.location_id = v.location_id
         WHERE tl.end_date BETWEEN p_start AND p_end
           AND (v.location_id IS NULL OR CC_User_Sees_Location(p_user_id, v.location_id))
           AND (p_fleet_id IS NULL OR tl.vehicle_id = p_fleet_id)
   ) logs WHERE p_show_all OR log_order = 1 ORDER BY end_date DESC;
END
GO

CREATE PROCEDURE CC_Transfer_Vehicles_Totals(IN p_user_id INT, IN p_start DATETIME, IN p_end DATETIME)
BEGIN
   SELECT COUNT(DISTINCT tl.vehicle_id)
      FROM transfer_logs tl
      JOIN vehicles v ON v.vehicle_id = tl.vehicle_id
      WHERE tl.end_date BETWEEN p_start AND p_end
        AND (v.location_id IS NULL OR CC_User_Sees_Location(p_user_id, v.location_id));
END
GO

CREATE PROCEDURE CC_Transfer_Devices_View(IN p_user_id INT, IN p_fleet_id INT, IN p_start DATETIME, IN p_end DATETIME, IN p_show_all TINYINT)
BEGIN
   SELECT * FROM (
   SELECT d.device_id AS entity_id, tl.serial_number AS serial_number, v.vehicle_name AS vehicle_name, l.location_name AS location_name,
             COUNT(*) OVER (PARTITION BY d.device_id) - 1 AS previous_connections,
             ROW_NUMBER() OVER (PARTITION BY d.device_id ORDER BY tl.end_date DESC, tl.transfer_log_id DESC) AS log_order,
             tl.transfer_log_id AS connection_id,
             r.router_name AS router_name,
             tl.start_date AS start_date,
             tl.end_date AS end_date,
             CAST(NULL AS CHAR(20)) AS `interval`,
             (tl.router_id IS NOT NULL) AS is_wifi_connection,
             tl.transfer_state AS connection_status,
             (tl.total_events IS NOT NULL) AS found_events,
             tl.total_events AS total_events,
             tl.total_events_transferred AS transferred_events,
             GREATEST(IFNULL(tl.total_events, 0) - IFNULL(tl.total_events_transferred, 0) - IFNULL(tl.total_bad_events, 0) - IFNULL(tl.total_skipped_events, 0), 0) AS pending_events,
             tl.total_bad_events AS bad_events,
             tl.total_skipped_events AS skipped_events,
             tl.total_events_without_gps AS events_without_gps,
             (tl.total_shock_events IS NOT NULL) AS found_events_details,
             tl.total_shock_events AS shock_events,
             tl.total_shock_events_downloaded AS shock_events_transferred,
             tl.total_door_events AS door_events,
             tl.total_door_events_downloaded AS door_events_transferred,
             tl.total_door_events_skipped AS door_events_skipped,
             tl.total_door_events_deleted AS door_events_deleted,
             tl.total_panic_events AS panic_events,
             tl.total_panic_events_downloaded AS panic_events_transferred,
             tl.total_panic_events_skipped AS panic_events_skipped,
             tl.total_panic_events_deleted AS panic_events_deleted,
             tl.total_alarm_events AS alarm_events,
             tl.total_alarm_events_downloaded AS alarm_events_transferred,
             tl.total_alarm_events_skipped AS alarm_events_skipped,
             tl.total_alarm_events_deleted AS alarm_events_deleted,
             tl.total_wire_panic_events AS wire_panic_events,
             tl.total_wire_panic_events_downloaded AS wire_panic_events_transferred,
             tl.total_periodic_events AS periodic_events,
             tl.total_periodic_events_downloaded AS periodic_events_transferred,
             tl.total_speed_events AS speed_events,
             tl.total_speed_events_downloaded AS speed_events_transferred,
             tl.total_super_speed_events AS super_speed_events,
             tl.total_super_speed_events_downloaded AS super_speed_events_transferred,
             tl.total_continuous_events AS continous_events,
             tl.total_continuous_events_downloaded AS continous_events_transferred,
             tl.total_telematics_events AS telematics_events,
             tl.total_telematics_events_downloaded AS telematics_events_transferred,
             tl.total_sdw_events AS sdw_events,
             tl.total_sdw_events_downloaded AS sdw_events_transferred,
             tl.total_face_unrecognized_events AS face_unrecognized_events,
             tl.total_face_unrecognized_events_downloaded AS face_unrecognized_events_transferred,
             tl.total_face_recognized_events AS face_recognized_events,
             tl.total_face_recognized_events_downloaded AS face_recognized_events_transferred,
             tl.total_distractions_events AS distractions_events,
             tl.total_distractions_events_downloaded AS distractions_events_transferred,
             tl.total_covered_camera_events AS covered_camera_events,
             tl.total_covered_camera_events_downloaded AS covered_camera_events_transferred,
             tl.total_seatbelt_events AS seatbelt_events,
             tl.total_seatbelt_events_downloaded AS seatbelt_events_transferred,
             (tl.gps_file IS NOT NULL) AS found_gps,
             tl.gps_start_date AS gps_start_date,
             tl.gps_end_date AS gps_end_date,
             tl.gps_good_coordinates AS total_good_coordinates,
             tl.gps_bad_coordinates AS total_bad_coordinates,
             (tl.max_rate_transfer IS NOT NULL) AS found_other_info,
             tl.max_rate_transfer AS max_rate,
             tl.min_rate_transfer AS min_rate,
             tl.avg_rate_transfer AS avg_rate,
             tl.total_bytes_before_transfer AS total_bytes_before_transfer,
             tl.total_bytes_after_transfer AS total_bytes_after_transfer,
             (tl.network_status_signal_quality IS NOT NULL OR tl.network_status_signal_level IS NOT NULL) AS found_network_status,
             CAST(NULL AS CHAR(30)) AS signal_strength,
             tl.network_status_signal_quality AS signal_quality,
             tl.network_status_signal_level AS signal_level,
             tl.network_status_noise AS signal_noise,
             tl.network_status_frequency AS signal_frequency,
             tl.network_status_total_networks AS total_networks,
             tl.network_status_ssid AS ssid,
             tl.networkstatus_flags AS network_flags
         FROM transfer_logs tl
         JOIN devices d ON d.serial_number = tl.serial_number LEFT JOIN vehicles v ON v.vehicle_id = IFNULL(tl.vehicle_id, d.vehicle_id)
         LEFT JOIN routers r ON r.router_id = tl.router_id
         LEFT JOIN locations l ON l.location_id = v.location_id
         WHERE tl.end_date BETWEEN p_start AND p_end
           AND (v.location_id IS NULL OR CC_User_Sees_Location(p_user_id, v.location_id))
           AND (p_fleet_id IS NULL OR d.device_id = p_fleet_id)
   ) logs WHERE log_order = 1 ORDER BY end_date DESC;
   SELECT * FROM (
   SELECT d.device_id AS entity_id, tl.serial_number AS serial_number, v.vehicle_name AS vehicle_name, l.location_name AS location_name,
             COUNT(*) OVER (PARTITION BY d.device_id) - 1 AS previous_connections,
             ROW_NUMBER() OVER (PARTITION BY d.device_id ORDER BY tl.end_date DESC, tl.transfer_log_id DESC) AS log_order,
             tl.transfer_log_id AS connection_id,
             r.router_name AS router_name,
             tl.start_date AS start_date,
             tl.end_date AS end_date,
             CAST(NULL AS CHAR(20)) AS `interval`,
             (tl.router_id IS NOT NULL) AS is_wifi_connection,
             tl.transfer_state AS connection_status,
             (tl.total_events IS NOT NULL) AS found_events,
             tl.total_events AS total_events,
             tl.total_events_transferred AS transferred_events,
             GREATEST(IFNULL(tl.total_events, 0) - IFNULL(tl.total_events_transferred, 0) - IFNULL(tl.total_bad_events, 0) - IFNULL(tl.total_skipped_events, 0), 0) AS pending_events,
             tl.total_bad_events AS bad_events,
             tl.total_skipped_events AS skipped_events,
             tl.total_events_without_gps AS events_without_gps,
             (tl.total_shock_events IS NOT NULL) AS found_events_details,
             tl.total_shock_events AS shock_events,
             tl.total_shock_events_downloaded AS shock_events_transferred,
             tl.total_door_events AS door_events,
             tl.total_door_events_downloaded AS door_events_transferred,
             tl.total_door_events_skipped AS door_events_skipped,
             tl.total_door_events_deleted AS door_events_deleted,
             tl.total_panic_events AS panic_events,
             tl.total_panic_events_downloaded AS panic_events_transferred,
             tl.total_panic_events_skipped AS panic_events_skipped,
             tl.total_panic_events_deleted AS panic_events_deleted,
             tl.total_alarm_events AS alarm_events,
             tl.total_alarm_events_downloaded AS alarm_events_transferred,
             tl.total_alarm_events_skipped AS alarm_events_skipped,
             tl.total_alarm_events_deleted AS alarm_events_deleted,
             tl.total_wire_panic_events AS wire_panic_events,
             tl.total_wire_panic_events_downloaded AS wire_panic_events_transferred,
             tl.total_periodic_events AS periodic_events,
             tl.total_periodic_events_downloaded AS periodic_events_transferred,
             tl.total_speed_events AS speed_events,
             tl.total_speed_events_downloaded AS speed_events_transferred,
             tl.total_super_speed_events AS super_speed_events,
             tl.total_super_speed_events_downloaded AS super_speed_events_transferred,
             tl.total_continuous_events AS continous_events,
             tl.total_continuous_events_downloaded AS continous_events_transferred,
             tl.total_telematics_events AS telematics_events,
             tl.total_telematics_events_downloaded AS telematics_events_transferred,
             tl.total_sdw_events AS sdw_events,
             tl.total_sdw_events_downloaded AS sdw_events_transferred,
             tl.total_face_unrecognized_events AS face_unrecognized_events,
             tl.total_face_unrecognized_events_downloaded AS face_unrecognized_events_transferred,
             tl.total_face_recognized_events AS face_recognized_events,
             tl.total_face_recognized_events_downloaded AS face_recognized_events_transferred,
             tl.total_distractions_events AS distractions_events,
             tl.total_distractions_events_downloaded AS distractions_events_transferred,
             tl.total_covered_camera_events AS covered_camera_events,
             tl.total_covered_camera_events_downloaded AS covered_camera_events_transferred,
             tl.total_seatbelt_events AS seatbelt_events,
             tl.total_seatbelt_events_downloaded AS seatbelt_events_transferred,
             (tl.gps_file IS NOT NULL) AS found_gps,
             tl.gps_start_date AS gps_start_date,
             tl.gps_end_date AS gps_end_date,
             tl.gps_good_coordinates AS total_good_coordinates,
             tl.gps_bad_coordinates AS total_bad_coordinates,
             (tl.max_rate_transfer IS NOT NULL) AS found_other_info,
             tl.max_rate_transfer AS max_rate,
             tl.min_rate_transfer AS min_rate,
             tl.avg_rate_transfer AS avg_rate,
             tl.total_bytes_before_transfer AS total_bytes_before_transfer,
             tl.total_bytes_after_transfer AS total_bytes_after_transfer,
             (tl.network_status_signal_quality IS NOT NULL OR tl.network_status_signal_level IS NOT NULL) AS found_network_status,
             CAST(NULL AS CHAR(30)) AS signal_strength,
             tl.network_status_signal_quality AS signal_quality,
             tl.network_status_signal_level AS signal_level,
             tl.network_status_noise AS signal_noise,
             tl.network_status_frequency AS signal_frequency,
             tl.network_status_total_networks AS total_networks,
             tl.network_status_ssid AS ssid,
             tl.networkstatus_flags AS network_flags
         FROM transfer_logs tl
         JOIN devices d ON d.serial_number = tl.serial_number LEFT JOIN vehicles v ON v.vehicle_id = IFNULL(tl.vehicle_id, d.vehicle_id)
         LEFT JOIN routers r ON r.router_id = tl.router_id
         LEFT JOIN locations l ON l.location_id = v.location_id
         WHERE tl.end_date BETWEEN p_start AND p_end
           AND (v.location_id IS NULL OR CC_User_Sees_Location(p_user_id, v.location_id))
           AND (p_fleet_id IS NULL OR d.device_id = p_fleet_id)
   ) logs WHERE p_show_all OR log_order = 1 ORDER BY end_date DESC;
END
GO

CREATE PROCEDURE CC_Transfer_Devices_Totals(IN p_user_id INT, IN p_start DATETIME, IN p_end DATETIME)
BEGIN
   SELECT COUNT(DISTINCT d.device_id)
      FROM transfer_logs tl
      JOIN devices d ON d.serial_number = tl.serial_number LEFT JOIN vehicles v ON v.vehicle_id = IFNULL(tl.vehicle_id, d.vehicle_id)
      WHERE tl.end_date BETWEEN p_start AND p_end
        AND (v.location_id IS NULL OR CC_User_Sees_Location(p_user_id, v.location_id));
END
GO

-- The vehicle editor (VehicleEditModel through DbVehicleEdit). The editor's columns are added to
-- vehicles if missing; last_update is the row version the editor sends back (a save over a changed
-- row returns -1, over a deleted one -2). Driver assignations come as comma lists of ids and
-- invariant dates (MM/dd/yyyy HH:mm:ss). A value the editor leaves unset (DBNull) stores the column's default.

ALTER TABLE vehicles
   ADD COLUMN IF NOT EXISTS location_id INT NULL,
   ADD COLUMN IF NOT EXISTS department_id INT NULL,
   ADD COLUMN IF NOT EXISTS vehicle_type_id INT NULL,
   ADD COLUMN IF NOT EXISTS odometer_type_id INT NULL,
   ADD COLUMN IF NOT EXISTS fuel_type_id INT NULL,
   ADD COLUMN IF NOT EXISTS weight_id INT NULL,
   ADD COLUMN IF NOT EXISTS gforce_value DECIMAL(18,4) NULL,
   ADD COLUMN IF NOT EXISTS gforce_window_x INT NULL,
   ADD COLUMN IF NOT EXISTS gforce_window_y INT NULL,
   ADD COLUMN IF NOT EXISTS gforce_threshold_x DECIMAL(18,4) NULL,
   ADD COLUMN IF NOT EXISTS gforce_threshold_y DECIMAL(18,4) NULL,
   ADD COLUMN IF NOT EXISTS power_up TINYINT NULL,
   ADD COLUMN IF NOT EXISTS driving_side INT NULL,
   ADD COLUMN IF NOT EXISTS cilinders INT NULL,
   ADD COLUMN IF NOT EXISTS engine_measure_type_id INT NULL,
   ADD COLUMN IF NOT EXISTS engine_capacity DECIMAL(18,4) NULL,
   ADD COLUMN IF NOT EXISTS vehicle_assignation_type INT NULL,
   ADD COLUMN IF NOT EXISTS vehicle_make VARCHAR(255) NULL,
   ADD COLUMN IF NOT EXISTS vehicle_model VARCHAR(255) NULL,
   ADD COLUMN IF NOT EXISTS vehicle_year INT NULL,
   ADD COLUMN IF NOT EXISTS vehicle_color VARCHAR(255) NULL,
   ADD COLUMN IF NOT EXISTS vehicle_vin VARCHAR(255) NULL,
   ADD COLUMN IF NOT EXISTS plate_tag VARCHAR(255) NULL,
   ADD COLUMN IF NOT EXISTS plate_tag_renewal DATETIME NULL,
   ADD COLUMN IF NOT EXISTS insurer_first_id INT NULL,
   ADD COLUMN IF NOT EXISTS insurer_second_id INT NULL,
   ADD COLUMN IF NOT EXISTS insurer_first_agent_id INT NULL,
   ADD COLUMN IF NOT EXISTS insurer_second_agent_id INT NULL,
   ADD COLUMN IF NOT EXISTS overdue_days INT NULL,
   ADD COLUMN IF NOT EXISTS show_alert_overdue_days TINYINT NULL,
   ADD COLUMN IF NOT EXISTS license_reference VARCHAR(255) NULL,
   ADD COLUMN IF NOT EXISTS license_comments TEXT NULL,
   ADD COLUMN IF NOT EXISTS license_start_date DATETIME NULL,
   ADD COLUMN IF NOT EXISTS license_end_date DATETIME NULL,
   ADD COLUMN IF NOT EXISTS license_remainder_days INT NULL,
   ADD COLUMN IF NOT EXISTS inspection_reference VARCHAR(255) NULL,
   ADD COLUMN IF NOT EXISTS inspection_comments TEXT NULL,
   ADD COLUMN IF NOT EXISTS inspection_start_date DATETIME NULL,
   ADD COLUMN IF NOT EXISTS inspection_end_date DATETIME NULL,
   ADD COLUMN IF NOT EXISTS inspection_remainder_days INT NULL,
   ADD COLUMN IF NOT EXISTS first_insurance_reference VARCHAR(255) NULL,
   ADD COLUMN IF NOT EXISTS first_insurance_comments TEXT NULL,
   ADD COLUMN IF NOT EXISTS first_insurance_start_date DATETIME NULL,
   ADD COLUMN IF NOT EXISTS first_insurance_end_date DATETIME NULL,
   ADD COLUMN IF NOT EXISTS first_insurance_remainder_days INT NULL,
   ADD COLUMN IF NOT EXISTS second_insurance_reference VARCHAR(255) NULL,
   ADD COLUMN IF NOT EXISTS second_insurance_comments TEXT NULL,
   ADD COLUMN IF NOT EXISTS second_insurance_start_date DATETIME NULL,
   ADD COLUMN IF NOT EXISTS second_insurance_end_date DATETIME NULL,
   ADD COLUMN IF NOT EXISTS second_insurance_remainder_days INT NULL,
   ADD COLUMN IF NOT EXISTS comments TEXT NULL,
   ADD COLUMN IF NOT EXISTS unused TINYINT NULL,
   ADD COLUMN IF NOT EXISTS unused_reasons TEXT NULL,
   ADD COLUMN IF NOT EXISTS image_id INT NULL,
   ADD COLUMN IF NOT EXISTS deleted TINYINT NOT NULL DEFAULT 0,
   ADD COLUMN IF NOT EXISTS last_update VARBINARY(16) NOT NULL DEFAULT (UNHEX(REPLACE(UUID(), '-', '')))
GO

CREATE TABLE IF NOT EXISTS vehicles_drivers (
   vehicle_id INT NOT NULL,
   driver_id INT NOT NULL,
   assigned_date_start DATETIME NULL,
   assigned_date_end DATETIME NULL
)
GO

ALTER TABLE devices_d4
   ADD COLUMN IF NOT EXISTS vehicle_id INT NULL
GO

-- The vehicle's details screen shows its lookups by name, its devices, last connection and drivers: CC_Vehicle_View
-- returns them after the editor's columns.
CREATE PROCEDURE CC_Vehicle_View(IN p_vehicle_id INT)
BEGIN
   SELECT v.vehicle_id,
          v.vehicle_name,
          v.location_id,
          v.department_id,
          v.vehicle_type_id,
          v.odometer_type_id,
          v.fuel_type_id,
          v.weight_id,
          v.gforce_value,
          v.gforce_window_x,
          v.gforce_window_y,
          v.gforce_threshold_x,
          v.gforce_threshold_y,
          v.power_up,
          v.driving_side,
          v.cilinders,
          v.engine_measure_type_id,
          v.engine_capacity,
          v.events_locked,
          v.events_locked_code,
          v.vehicle_assignation_type,
          v.vehicle_make,
          v.vehicle_model,
          v.vehicle_year,
          v.vehicle_color,
          v.vehicle_vin,
          v.plate_tag,
          v.plate_tag_renewal,
          v.insurer_first_id,
          v.insurer_second_id,
          v.insurer_first_agent_id,
          v.insurer_second_agent_id,
          v.overdue_days,
          v.show_alert_overdue_days,
          v.license_reference,
          v.license_comments,
          v.license_start_date,
          v.license_end_date,
          v.license_remainder_days,
          v.inspection_reference,
          v.inspection_comments,
          v.inspection_start_date,
          v.inspection_end_date,
          v.inspection_remainder_days,
          v.first_insurance_reference,
          v.first_insurance_comments,
          v.first_insurance_start_date,
          v.first_insurance_end_date,
          v.first_insurance_remainder_days,
          v.second_insurance_reference,
          v.second_insurance_comments,
          v.second_insurance_start_date,
          v.second_insurance_end_date,
          v.second_insurance_remainder_days,
          v.comments,
          v.unused,
          v.unused_reasons,
          v.image_id, '' AS image_upload_path, 0 AS image_delete,
          (SELECT MIN(d.device_id) FROM devices d WHERE d.vehicle_id = v.vehicle_id) AS device_id,
          (SELECT MIN(d.device_type) FROM devices d WHERE d.vehicle_id = v.vehicle_id) AS device_type,
          0 AS device_id_changed, NULL AS device_id_previous, NULL AS device_id_previous_status,
          (SELECT MIN(d4.device_id) FROM devices_d4 d4 WHERE d4.vehicle_id = v.vehicle_id) AS device_id_d4,
          0 AS device_id_d4_changed, NULL AS device_id_d4_previous, NULL AS device_id_d4_previous_status,
          w.gforce_threshold_min_x, w.gforce_threshold_max_x, w.gforce_threshold_min_y, w.gforce_threshold_max_y,
          v.last_update,
          l.location_name, dp.name AS department_name, vt.name AS vehicle_type, ot.name AS odometer_type, ft.name AS fuel_type,
          w.name AS weight_description, et.name AS engine_measure_type, ELT(v.driving_side + 1, 'Left', 'Right', 'Middle') AS driving_side_description,
          i1.name AS insurer_first_name, i2.name AS insurer_second_name, a1.name AS first_agent_name, a2.name AS second_agent_name,
          x.serial_number, d4.serial_number AS serial_number_d4, x.last_connection, lx.location_name AS last_connection_location,
          DATEDIFF(NOW(), x.last_connection) AS total_days, NULL AS events_locked_user_name, NULL AS history_log, NULL AS history_date,
          (SELECT GROUP_CONCAT(u.full_name ORDER BY u.full_name SEPARATOR ', ') FROM vehicles_drivers vd JOIN users u ON u.user_id = vd.driver_id
              WHERE vd.vehicle_id = v.vehicle_id AND (vd.assigned_date_end IS NULL OR vd.assigned_date_end >= NOW())) AS drivers
      FROM vehicles v
      LEFT JOIN locations l ON l.location_id = v.location_id
      LEFT JOIN sync_departments dp ON dp.ID = v.department_id
      LEFT JOIN sync_vehicles_types vt ON vt.ID = v.vehicle_type_id
      LEFT JOIN sync_vehicles_odometer_types ot ON ot.ID = v.odometer_type_id
      LEFT JOIN sync_vehicles_fuel_types ft ON ft.ID = v.fuel_type_id
      LEFT JOIN sync_weight_gforce w ON w.ID = v.weight_id
      LEFT JOIN sync_vehicles_engine_types et ON et.ID = v.engine_measure_type_id
      LEFT JOIN sync_insurers i1 ON i1.ID = v.insurer_first_id
      LEFT JOIN sync_insurers i2 ON i2.ID = v.insurer_second_id
      LEFT JOIN sync_insurers_agents a1 ON a1.ID = v.insurer_first_agent_id
      LEFT JOIN sync_insurers_agents a2 ON a2.ID = v.insurer_second_agent_id
      LEFT JOIN devices x ON x.device_id = (SELECT MIN(device_id) FROM devices WHERE vehicle_id = v.vehicle_id)
      LEFT JOIN locations lx ON lx.location_id = x.location_id
      LEFT JOIN devices_d4 d4 ON d4.device_id = (SELECT MIN(device_id) FROM devices_d4 WHERE vehicle_id = v.vehicle_id)
      WHERE v.vehicle_id = p_vehicle_id AND v.deleted = 0;
   SELECT vd.vehicle_id, vd.driver_id, u.full_name AS driver_name, vd.assigned_date_start, vd.assigned_date_end
      FROM vehicles_drivers vd
      LEFT JOIN users u ON u.user_id = vd.driver_id
      WHERE vd.vehicle_id = p_vehicle_id
      ORDER BY vd.assigned_date_start;
END
GO

CREATE PROCEDURE CC_Vehicle_Drivers_Save(IN p_vehicle_id INT, IN p_driver_list TEXT, IN p_start_list TEXT, IN p_end_list TEXT)
BEGIN
   DECLARE i INT DEFAULT 1;
   DELETE FROM vehicles_drivers WHERE vehicle_id = p_vehicle_id;
   WHILE p_driver_list IS NOT NULL AND i <= 1 + LENGTH(p_driver_list) - LENGTH(REPLACE(p_driver_list, ',', '')) DO
      INSERT INTO vehicles_drivers (vehicle_id, driver_id, assigned_date_start, assigned_date_end)
         VALUES (p_vehicle_id, CAST(SUBSTRING_INDEX(SUBSTRING_INDEX(p_driver_list, ',', i), ',', -1) AS INT),
                 STR_TO_DATE(SUBSTRING_INDEX(SUBSTRING_INDEX(p_start_list, ',', i), ',', -1), '%m/%d/%Y %H:%i:%s'),
                 STR_TO_DATE(SUBSTRING_INDEX(SUBSTRING_INDEX(p_end_list, ',', i), ',', -1), '%m/%d/%Y %H:%i:%s'));
      SET i = i + 1;
   END WHILE;
END
GO

CREATE PROCEDURE CC_Vehicle_Insert(IN p_user_id INT,
   IN p_vehicle_name VARCHAR(255),
   IN p_location_id INT,
   IN p_department_id INT,
   IN p_vehicle_type_id INT,
   IN p_odometer_type_id INT,
   IN p_fuel_type_id INT,
   IN p_weight_id INT,
   IN p_gforce_value DECIMAL(18,4),
   IN p_gforce_window_x INT,
   IN p_gforce_window_y INT,
   IN p_gforce_threshold_x DECIMAL(18,4),
   IN p_gforce_threshold_y DECIMAL(18,4),
   IN p_power_up TINYINT,
   IN p_driving_side INT,
   IN p_cilinders INT,
   IN p_engine_measure_type_id INT,
   IN p_engine_capacity DECIMAL(18,4),
   IN p_events_locked TINYINT,
   IN p_events_locked_code VARCHAR(255),
   IN p_vehicle_assignation_type INT,
   IN p_vehicle_make VARCHAR(255),
   IN p_vehicle_model VARCHAR(255),
   IN p_vehicle_year INT,
   IN p_vehicle_color VARCHAR(255),
   IN p_vehicle_vin VARCHAR(255),
   IN p_plate_tag VARCHAR(255),
   IN p_plate_tag_renewal DATETIME,
   IN p_insurer_first_id INT,
   IN p_insurer_second_id INT,
   IN p_insurer_first_agent_id INT,
   IN p_insurer_second_agent_id INT,
   IN p_overdue_days INT,
   IN p_show_alert_overdue_days TINYINT,
   IN p_license_reference VARCHAR(255),
   IN p_license_comments TEXT,
   IN p_license_start_date DATETIME,
   IN p_license_end_date DATETIME,
   IN p_license_remainder_days INT,
   IN p_inspection_reference VARCHAR(255),
   IN p_inspection_comments TEXT,
   IN p_inspection_start_date DATETIME,
   IN p_inspection_end_date DATETIME,
   IN p_inspection_remainder_days INT,
   IN p_first_insurance_reference VARCHAR(255),
   IN p_first_insurance_comments TEXT,
   IN p_first_insurance_start_date DATETIME,
   IN p_first_insurance_end_date DATETIME,
   IN p_first_insurance_remainder_days INT,
   IN p_second_insurance_reference VARCHAR(255),
   IN p_second_insurance_comments TEXT,
   IN p_second_insurance_start_date DATETIME,
   IN p_second_insurance_end_date DATETIME,
   IN p_second_insurance_remainder_days INT,
   IN p_comments TEXT,
   IN p_unused TINYINT,
   IN p_unused_reasons TEXT,
   IN p_driver_list TEXT, IN p_start_list TEXT, IN p_end_list TEXT,
   IN p_device_id INT, IN p_device_id_d4 INT)
BEGIN
   DECLARE v_id INT;
   INSERT INTO vehicles (vehicle_name, location_id, department_id, vehicle_type_id, odometer_type_id, fuel_type_id, weight_id, gforce_value, gforce_window_x, gforce_window_y, gforce_threshold_x, gforce_threshold_y, power_up, driving_side, cilinders, engine_measure_type_id, engine_capacity, events_locked, events_locked_code, vehicle_assignation_type, vehicle_make, vehicle_model, vehicle_year, vehicle_color, vehicle_vin, plate_tag, plate_tag_renewal, insurer_first_id, insurer_second_id, insurer_first_agent_id, insurer_second_agent_id, overdue_days, show_alert_overdue_days, license_reference, license_comments, license_start_date, license_end_date, license_remainder_days, inspection_reference, inspection_comments, inspection_start_date, inspection_end_date, inspection_remainder_days, first_insurance_reference, first_insurance_comments, first_insurance_start_date, first_insurance_end_date, first_insurance_remainder_days, second_insurance_reference, second_insurance_comments, second_insurance_start_date, second_insurance_end_date, second_insurance_remainder_days, comments, unused, unused_reasons, last_update)
      VALUES (IFNULL(p_vehicle_name, DEFAULT(vehicle_name)), IFNULL(p_location_id, DEFAULT(location_id)), IFNULL(p_department_id, DEFAULT(department_id)), IFNULL(p_vehicle_type_id, DEFAULT(vehicle_type_id)), IFNULL(p_odometer_type_id, DEFAULT(odometer_type_id)), IFNULL(p_fuel_type_id, DEFAULT(fuel_type_id)), IFNULL(p_weight_id, DEFAULT(weight_id)), IFNULL(p_gforce_value, DEFAULT(gforce_value)), IFNULL(p_gforce_window_x, DEFAULT(gforce_window_x)), IFNULL(p_gforce_window_y, DEFAULT(gforce_window_y)), IFNULL(p_gforce_threshold_x, DEFAULT(gforce_threshold_x)), IFNULL(p_gforce_threshold_y, DEFAULT(gforce_threshold_y)), IFNULL(p_power_up, DEFAULT(power_up)), IFNULL(p_driving_side, DEFAULT(driving_side)), IFNULL(p_cilinders, DEFAULT(cilinders)), IFNULL(p_engine_measure_type_id, DEFAULT(engine_measure_type_id)), IFNULL(p_engine_capacity, DEFAULT(engine_capacity)), IFNULL(p_events_locked, DEFAULT(events_locked)), IFNULL(p_events_locked_code, DEFAULT(events_locked_code)), IFNULL(p_vehicle_assignation_type, DEFAULT(vehicle_assignation_type)), IFNULL(p_vehicle_make, DEFAULT(vehicle_make)), IFNULL(p_vehicle_model, DEFAULT(vehicle_model)), IFNULL(p_vehicle_year, DEFAULT(vehicle_year)), IFNULL(p_vehicle_color, DEFAULT(vehicle_color)), IFNULL(p_vehicle_vin, DEFAULT(vehicle_vin)), IFNULL(p_plate_tag, DEFAULT(plate_tag)), IFNULL(p_plate_tag_renewal, DEFAULT(plate_tag_renewal)), IFNULL(p_insurer_first_id, DEFAULT(insurer_first_id)), IFNULL(p_insurer_second_id, DEFAULT(insurer_second_id)), IFNULL(p_insurer_first_agent_id, DEFAULT(insurer_first_agent_id)), IFNULL(p_insurer_second_agent_id, DEFAULT(insurer_second_agent_id)), IFNULL(p_overdue_days, DEFAULT(overdue_days)), IFNULL(p_show_alert_overdue_days, DEFAULT(show_alert_overdue_days)), IFNULL(p_license_reference, DEFAULT(license_reference)), IFNULL(p_license_comments, DEFAULT(license_comments)), IFNULL(p_license_start_date, DEFAULT(license_start_date)), IFNULL(p_license_end_date, DEFAULT(license_end_date)), IFNULL(p_license_remainder_days, DEFAULT(license_remainder_days)), IFNULL(p_inspection_reference, DEFAULT(inspection_reference)), IFNULL(p_inspection_comments, DEFAULT(inspection_comments)), IFNULL(p_inspection_start_date, DEFAULT(inspection_start_date)), IFNULL(p_inspection_end_date, DEFAULT(inspection_end_date)), IFNULL(p_inspection_remainder_days, DEFAULT(inspection_remainder_days)), IFNULL(p_first_insurance_reference, DEFAULT(first_insurance_reference)), IFNULL(p_first_insurance_comments, DEFAULT(first_insurance_comments)), IFNULL(p_first_insurance_start_date, DEFAULT(first_insurance_start_date)), IFNULL(p_first_insurance_end_date, DEFAULT(first_insurance_end_date)), IFNULL(p_first_insurance_remainder_days, DEFAULT(first_insurance_remainder_days)), IFNULL(p_second_insurance_reference, DEFAULT(second_insurance_reference)), IFNULL(p_second_insurance_comments, DEFAULT(second_insurance_comments)), IFNULL(p_second_insurance_start_date, DEFAULT(second_insurance_start_date)), IFNULL(p_second_insurance_end_date, DEFAULT(second_insurance_end_date)), IFNULL(p_second_insurance_remainder_days, DEFAULT(second_insurance_remainder_days)), IFNULL(p_comments, DEFAULT(comments)), IFNULL(p_unused, DEFAULT(unused)), IFNULL(p_unused_reasons, DEFAULT(unused_reasons)), UNHEX(REPLACE(UUID(), '-', '')));
   SET v_id = LAST_INSERT_ID();
   CALL CC_Vehicle_Drivers_Save(v_id, p_driver_list, p_start_list, p_end_list);
   UPDATE devices SET vehicle_id = v_id, device_status = 1 WHERE device_id = p_device_id;
   UPDATE devices_d4 SET vehicle_id = v_id, device_status = 1 WHERE device_id = p_device_id_d4;
   SELECT v_id;
END
GO

CREATE PROCEDURE CC_Vehicle_Update(IN p_user_id INT, IN p_vehicle_id INT,
   IN p_vehicle_name VARCHAR(255),
   IN p_location_id INT,
   IN p_department_id INT,
   IN p_vehicle_type_id INT,
   IN p_odometer_type_id INT,
   IN p_fuel_type_id INT,
   IN p_weight_id INT,
   IN p_gforce_value DECIMAL(18,4),
   IN p_gforce_window_x INT,
   IN p_gforce_window_y INT,
   IN p_gforce_threshold_x DECIMAL(18,4),
   IN p_gforce_threshold_y DECIMAL(18,4),
   IN p_power_up TINYINT,
   IN p_driving_side INT,
   IN p_cilinders INT,
   IN p_engine_measure_type_id INT,
   IN p_engine_capacity DECIMAL(18,4),
   IN p_events_locked TINYINT,
   IN p_events_locked_code VARCHAR(255),
   IN p_vehicle_assignation_type INT,
   IN p_vehicle_make VARCHAR(255),
   IN p_vehicle_model VARCHAR(255),
   IN p_vehicle_year INT,
   IN p_vehicle_color VARCHAR(255),
   IN p_vehicle_vin VARCHAR(255),
   IN p_plate_tag VARCHAR(255),
   IN p_plate_tag_renewal DATETIME,
   IN p_insurer_first_id INT,
   IN p_insurer_second_id INT,
   IN p_insurer_first_agent_id INT,
   IN p_insurer_second_agent_id INT,
   IN p_overdue_days INT,
   IN p_show_alert_overdue_days TINYINT,
   IN p_license_reference VARCHAR(255),
   IN p_license_comments TEXT,
   IN p_license_start_date DATETIME,
   IN p_license_end_date DATETIME,
   IN p_license_remainder_days INT,
   IN p_inspection_reference VARCHAR(255),
   IN p_inspection_comments TEXT,
   IN p_inspection_start_date DATETIME,
   IN p_inspection_end_date DATETIME,
   IN p_inspection_remainder_days INT,
   IN p_first_insurance_reference VARCHAR(255),
   IN p_first_insurance_comments TEXT,
   IN p_first_insurance_start_date DATETIME,
   IN p_first_insurance_end_date DATETIME,
   IN p_first_insurance_remainder_days INT,
   IN p_second_insurance_reference VARCHAR(255),
   IN p_second_insurance_comments TEXT,
   IN p_second_insurance_start_date DATETIME,
   IN p_second_insurance_end_date DATETIME,
   IN p_second_insurance_remainder_days INT,
   IN p_comments TEXT,
   IN p_unused TINYINT,
   IN p_unused_reasons TEXT,
   IN p_driver_list TEXT, IN p_start_list TEXT, IN p_end_list TEXT,
   IN p_device_id_changed TINYINT, IN p_device_id INT, IN p_device_id_previous INT, IN p_device_id_previous_status INT,
   IN p_device_id_d4_changed TINYINT, IN p_device_id_d4 INT, IN p_device_id_d4_previous INT, IN p_device_id_d4_previous_status INT,
   IN p_last_update VARBINARY(16))
BEGIN
   IF NOT EXISTS (SELECT 1 FROM vehicles WHERE vehicle_id = p_vehicle_id AND deleted = 0) THEN
      SELECT -2;
   ELSEIF NOT EXISTS (SELECT 1 FROM vehicles WHERE vehicle_id = p_vehicle_id AND last_update <=> p_last_update) THEN
      SELECT -1;
   ELSE
      UPDATE vehicles
         SET vehicle_name = IFNULL(p_vehicle_name, DEFAULT(vehicle_name)),
          location_id = IFNULL(p_location_id, DEFAULT(location_id)),
          department_id = IFNULL(p_department_id, DEFAULT(department_id)),
          vehicle_type_id = IFNULL(p_vehicle_type_id, DEFAULT(vehicle_type_id)),
          odometer_type_id = IFNULL(p_odometer_type_id, DEFAULT(odometer_type_id)),
          fuel_type_id = IFNULL(p_fuel_type_id, DEFAULT(fuel_type_id)),
          weight_id = IFNULL(p_weight_id, DEFAULT(weight_id)),
          gforce_value = IFNULL(p_gforce_value, DEFAULT(gforce_value)),
          gforce_window_x = IFNULL(p_gforce_window_x, DEFAULT(gforce_window_x)),
          gforce_window_y = IFNULL(p_gforce_window_y, DEFAULT(gforce_window_y)),
          gforce_threshold_x = IFNULL(p_gforce_threshold_x, DEFAULT(gforce_threshold_x)),
          gforce_threshold_y = IFNULL(p_gforce_threshold_y, DEFAULT(gforce_threshold_y)),
          power_up = IFNULL(p_power_up, DEFAULT(power_up)),
          driving_side = IFNULL(p_driving_side, DEFAULT(driving_side)),
          cilinders = IFNULL(p_cilinders, DEFAULT(cilinders)),
          engine_measure_type_id = IFNULL(p_engine_measure_type_id, DEFAULT(engine_measure_type_id)),
          engine_capacity = IFNULL(p_engine_capacity, DEFAULT(engine_capacity)),
          events_locked = IFNULL(p_events_locked, DEFAULT(events_locked)),
          events_locked_code = IFNULL(p_events_locked_code, DEFAULT(events_locked_code)),
          vehicle_assignation_type = IFNULL(p_vehicle_assignation_type, DEFAULT(vehicle_assignation_type)),
          vehicle_make = IFNULL(p_vehicle_make, DEFAULT(vehicle_make)),
          vehicle_model = IFNULL(p_vehicle_model, DEFAULT(vehicle_model)),
          vehicle_year = IFNULL(p_vehicle_year, DEFAULT(vehicle_year)),
          vehicle_color = IFNULL(p_vehicle_color, DEFAULT(vehicle_color)),
          vehicle_vin = IFNULL(p_vehicle_vin, DEFAULT(vehicle_vin)),
          plate_tag = IFNULL(p_plate_tag, DEFAULT(plate_tag)),
          plate_tag_renewal = IFNULL(p_plate_tag_renewal, DEFAULT(plate_tag_renewal)),
          insurer_first_id = IFNULL(p_insurer_first_id, DEFAULT(insurer_first_id)),
          insurer_second_id = IFNULL(p_insurer_second_id, DEFAULT(insurer_second_id)),
          insurer_first_agent_id = IFNULL(p_insurer_first_agent_id, DEFAULT(insurer_first_agent_id)),
          insurer_second_agent_id = IFNULL(p_insurer_second_agent_id, DEFAULT(insurer_second_agent_id)),
          overdue_days = IFNULL(p_overdue_days, DEFAULT(overdue_days)),
          show_alert_overdue_days = IFNULL(p_show_alert_overdue_days, DEFAULT(show_alert_overdue_days)),
          license_reference = IFNULL(p_license_reference, DEFAULT(license_reference)),
          license_comments = IFNULL(p_license_comments, DEFAULT(license_comments)),
          license_start_date = IFNULL(p_license_start_date, DEFAULT(license_start_date)),
          license_end_date = IFNULL(p_license_end_date, DEFAULT(license_end_date)),
          license_remainder_days = IFNULL(p_license_remainder_days, DEFAULT(license_remainder_days)),
          inspection_reference = IFNULL(p_inspection_reference, DEFAULT(inspection_reference)),
          inspection_comments = IFNULL(p_inspection_comments, DEFAULT(inspection_comments)),
          inspection_start_date = IFNULL(p_inspection_start_date, DEFAULT(inspection_start_date)),
          inspection_end_date = IFNULL(p_inspection_end_date, DEFAULT(inspection_end_date)),
          inspection_remainder_days = IFNULL(p_inspection_remainder_days, DEFAULT(inspection_remainder_days)),
          first_insurance_reference = IFNULL(p_first_insurance_reference, DEFAULT(first_insurance_reference)),
          first_insurance_comments = IFNULL(p_first_insurance_comments, DEFAULT(first_insurance_comments)),
          first_insurance_start_date = IFNULL(p_first_insurance_start_date, DEFAULT(first_insurance_start_date)),
          first_insurance_end_date = IFNULL(p_first_insurance_end_date, DEFAULT(first_insurance_end_date)),
          first_insurance_remainder_days = IFNULL(p_first_insurance_remainder_days, DEFAULT(first_insurance_remainder_days)),
          second_insurance_reference = IFNULL(p_second_insurance_reference, DEFAULT(second_insurance_reference)),
          second_insurance_comments = IFNULL(p_second_insurance_comments, DEFAULT(second_insurance_comments)),
          second_insurance_start_date = IFNULL(p_second_insurance_start_date, DEFAULT(second_insurance_start_date)),
          second_insurance_end_date = IFNULL(p_second_insurance_end_date, DEFAULT(second_insurance_end_date)),
          second_insurance_remainder_days = IFNULL(p_second_insurance_remainder_days, DEFAULT(second_insurance_remainder_days)),
          comments = IFNULL(p_comments, DEFAULT(comments)),
          unused = IFNULL(p_unused, DEFAULT(unused)),
          unused_reasons = IFNULL(p_unused_reasons, DEFAULT(unused_reasons)),
          last_update = UNHEX(REPLACE(UUID(), '-', ''))
         WHERE vehicle_id = p_vehicle_id;
      CALL CC_Vehicle_Drivers_Save(p_vehicle_id, p_driver_list, p_start_list, p_end_list);
      IF p_device_id_changed THEN
         UPDATE devices SET vehicle_id = NULL, device_status = IFNULL(p_device_id_previous_status, device_status) WHERE device_id = p_device_id_previous;
         UPDATE devices SET vehicle_id = p_vehicle_id, device_status = 1 WHERE device_id = p_device_id;
      END IF;
      IF p_device_id_d4_changed THEN
         UPDATE devices_d4 SET vehicle_id = NULL, device_status = IFNULL(p_device_id_d4_previous_status, device_status) WHERE device_id = p_device_id_d4_previous;
         UPDATE devices_d4 SET vehicle_id = p_vehicle_id, device_status = 1 WHERE device_id = p_device_id_d4;
      END IF;
      SELECT 1;
   END IF;
END
GO

CREATE PROCEDURE CC_Vehicle_Unique(IN p_vehicle_id INT, IN p_vehicle_name VARCHAR(255), IN p_vehicle_vin VARCHAR(255))
BEGIN
   SELECT NOT EXISTS (SELECT 1 FROM vehicles WHERE deleted = 0 AND vehicle_name = p_vehicle_name AND NOT (vehicle_id <=> p_vehicle_id)) AS vehicle_name_unique,
          p_vehicle_vin IS NULL OR NOT EXISTS (SELECT 1 FROM vehicles WHERE deleted = 0 AND vehicle_vin = p_vehicle_vin AND NOT (vehicle_id <=> p_vehicle_id)) AS vehicle_vin_unique;
END
GO

CREATE PROCEDURE CC_Vehicle_Delete(IN p_user_id INT, IN p_vehicle_id INT)
BEGIN
   UPDATE vehicles SET deleted = 1, last_update = UNHEX(REPLACE(UUID(), '-', '')) WHERE vehicle_id = p_vehicle_id;
   UPDATE devices SET vehicle_id = NULL, device_status = 3 WHERE vehicle_id = p_vehicle_id;
   UPDATE devices_d4 SET vehicle_id = NULL, device_status = 3 WHERE vehicle_id = p_vehicle_id;
   DELETE FROM vehicles_drivers WHERE vehicle_id = p_vehicle_id;
END
GO

-- The access points' settings (RoutersSettingsModel through DbRoutersSettings). A MAC address
-- or an IP address already listed is refused with -1 or -2; each connection test is logged.

ALTER TABLE routers
   ADD COLUMN IF NOT EXISTS router_ip VARCHAR(64) NULL,
   ADD COLUMN IF NOT EXISTS comments TEXT NULL
GO

CREATE TABLE IF NOT EXISTS routers_connections (
   router_connection_id INT AUTO_INCREMENT PRIMARY KEY,
   router_id INT NOT NULL,
   connection_status INT NOT NULL,
   connection_date DATETIME NOT NULL,
   router_ip VARCHAR(64) NULL
)
GO

CREATE PROCEDURE CC_Routers_View()
BEGIN
   SELECT r.router_id, r.router_name, r.mac_address, r.router_ip, r.comments,
          c.connection_status, c.connection_date
      FROM routers r
      LEFT JOIN routers_connections c ON c.router_connection_id =
           (SELECT MAX(router_connection_id) FROM routers_connections WHERE router_id = r.router_id)
      ORDER BY r.router_name;
END
GO

CREATE PROCEDURE CC_Routers_Insert(IN p_mac_address VARCHAR(64), IN p_router_name VARCHAR(255), IN p_router_ip VARCHAR(64), IN p_comments TEXT)
BEGIN
   IF EXISTS (SELECT 1 FROM routers WHERE mac_address = p_mac_address) THEN
      SELECT -1;
   ELSEIF p_router_ip <> '' AND EXISTS (SELECT 1 FROM routers WHERE router_ip = p_router_ip) THEN
      SELECT -2;
   ELSE
      INSERT INTO routers (mac_address, router_name, router_ip, comments) VALUES (p_mac_address, p_router_name, p_router_ip, p_comments);
      SELECT LAST_INSERT_ID();
   END IF;
END
GO

CREATE PROCEDURE CC_Routers_Update(IN p_router_id INT, IN p_mac_address VARCHAR(64), IN p_router_name VARCHAR(255), IN p_router_ip VARCHAR(64), IN p_comments TEXT)
BEGIN
   IF EXISTS (SELECT 1 FROM routers WHERE mac_address = p_mac_address AND router_id <> p_router_id) THEN
      SELECT -1;
   ELSEIF p_router_ip <> '' AND EXISTS (SELECT 1 FROM routers WHERE router_ip = p_router_ip AND router_id <> p_router_id) THEN
      SELECT -2;
   ELSE
      UPDATE routers SET mac_address = p_mac_address, router_name = p_router_name, router_ip = p_router_ip, comments = p_comments
         WHERE router_id = p_router_id;
      SELECT p_router_id;
   END IF;
END
GO

CREATE PROCEDURE CC_Routers_Delete(IN p_router_id INT)
BEGIN
   DELETE FROM routers_connections WHERE router_id = p_router_id;
   DELETE FROM routers WHERE router_id = p_router_id;
END
GO

CREATE PROCEDURE Common_Routers_Connections_Insert(IN p_router_id INT, IN p_connection_status INT, IN p_connection_date DATETIME, IN p_router_ip VARCHAR(64))
BEGIN
   INSERT INTO routers_connections (router_id, connection_status, connection_date, router_ip)
      VALUES (p_router_id, p_connection_status, p_connection_date, p_router_ip);
   UPDATE routers SET router_ip = p_router_ip WHERE router_id = p_router_id AND p_router_ip <> '';
END
GO

-- D4, GPS and external-video events, the GPS tracker and GPS dashboard, the events' data sent up, the Brivedor
-- Settings screens, Wi-Fi commands, event reviews, nomenclators, insurers, attachments and the DrivePad.

-- The events of a D4 recorder cut from its videos, the GPS events cut from a track and the external videos
-- imported; their lists have the columns of the X events list. D4 and GPS events are numbered apart from the X events
-- and from each other, as the desktop's actions that take an event id alone (lock, attachments, delete) need.
CREATE TABLE IF NOT EXISTS events_d4 (
   event_id INT AUTO_INCREMENT PRIMARY KEY,
   user_id INT NULL,
   is_read TINYINT NOT NULL DEFAULT 0,
   device_id INT NULL,
   vehicle_id INT NULL,
   file_size_mb DECIMAL(18,4) NULL,
   file_name VARCHAR(255) NOT NULL,
   start_date DATETIME NULL,
   end_date DATETIME NULL,
   duration INT NULL,
   formatted_duration VARCHAR(20) NULL,
   created_at DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
   event_status INT NOT NULL DEFAULT 1,
   event_score INT NULL,
   event_locked TINYINT NOT NULL DEFAULT 0,
   deleted TINYINT NOT NULL DEFAULT 0
) AUTO_INCREMENT = 1000000001
GO

CREATE TABLE IF NOT EXISTS events_gps (
   event_id INT AUTO_INCREMENT PRIMARY KEY,
   user_id INT NULL,
   device_id INT NULL,
   vehicle_id INT NULL,
   driver_id INT NULL,
   start_date DATETIME NULL,
   start_date_local DATETIME NULL,
   end_date DATETIME NULL,
   end_date_local DATETIME NULL,
   max_speed DECIMAL(10,2) NULL,
   avg_speed DECIMAL(10,2) NULL,
   comments TEXT NULL,
   xml_gps_files TEXT NULL,
   xml_events TEXT NULL,
   created_at DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
   event_status INT NOT NULL DEFAULT 1,
   event_score INT NULL,
   event_locked TINYINT NOT NULL DEFAULT 0,
   deleted TINYINT NOT NULL DEFAULT 0
) AUTO_INCREMENT = 2000000001
GO

CREATE TABLE IF NOT EXISTS events_vedr (
   event_id INT AUTO_INCREMENT PRIMARY KEY,
   user_id INT NULL,
   vehicle_id INT NULL,
   file_size_mb DECIMAL(18,4) NULL,
   session_name VARCHAR(300) NOT NULL,
   created_at DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
   event_status INT NOT NULL DEFAULT 1,
   event_score INT NULL,
   deleted TINYINT NOT NULL DEFAULT 0
)
GO

-- D4, GPS and external video events as the events list shows them; event_kind 2 D4, 3 GPS, 4 external video
-- (their event types as the desktop numbers them: 100, 103, 102).
CREATE OR REPLACE VIEW events_other_list AS
   SELECT 2 AS event_kind, e.event_id, 100 AS event_type_id, 'D4' AS event_type_custom_name,
          CAST(e.event_id AS CHAR) AS brivedor_id, e.file_name AS event_filename, NULL AS event_image_filename,
          d.serial_number, e.device_id, e.vehicle_id, v.vehicle_name, NULL AS driver_id, NULL AS driver_name,
          v.location_id, l.location_name, e.start_date AS record_date_utc, e.start_date AS record_date_local,
          e.created_at AS download_date, e.duration, e.formatted_duration, e.file_size_mb AS event_size,
          NULL AS max_speed, NULL AS avg_speed, e.event_status, e.event_score, e.event_status = 1 AS event_new,
          e.event_locked, NULL AS event_locked_code, e.end_date AS end_date_utc, e.end_date AS end_date_local,
          NULL AS comments, e.user_id, NULL AS event_backup_filename, 0 AS event_edited, 0 AS event_face_recognized,
          0 AS additional_events, 0 AS show_alert_driver_key, NULL AS gforce_max, NULL AS gforce_trigger, 0 AS valid_gps_line,
          NULL AS department_name, NULL AS last_update, 0 AS event_locked_vehicle, NULL AS event_locked_vehicle_code
      FROM events_d4 e
      LEFT JOIN devices_d4 d ON d.device_id = e.device_id
      LEFT JOIN vehicles v ON v.vehicle_id = e.vehicle_id
      LEFT JOIN locations l ON l.location_id = v.location_id
      WHERE e.deleted = 0
   UNION ALL
   SELECT 3, e.event_id, 103, 'GPS', CAST(e.event_id AS CHAR), NULL, NULL, d.serial_number, e.device_id, e.vehicle_id,
          v.vehicle_name, e.driver_id, u.full_name, v.location_id, l.location_name, e.start_date, e.start_date_local,
          e.created_at, TIMESTAMPDIFF(SECOND, e.start_date, e.end_date), NULL, NULL, e.max_speed, e.avg_speed,
          e.event_status, e.event_score, e.event_status = 1, e.event_locked, NULL, e.end_date, e.end_date_local, e.comments, e.user_id, NULL, 0, 0,
          0, 0, NULL, NULL, 1, NULL, NULL, 0, NULL
      FROM events_gps e
      LEFT JOIN devices d ON d.device_id = e.device_id
      LEFT JOIN vehicles v ON v.vehicle_id = e.vehicle_id
      LEFT JOIN locations l ON l.location_id = v.location_id
      LEFT JOIN users u ON u.user_id = e.driver_id
      WHERE e.deleted = 0
   UNION ALL
   SELECT 4, e.event_id, 102, 'VEDR', CAST(e.event_id AS CHAR), e.session_name, NULL, NULL, NULL, e.vehicle_id,
          v.vehicle_name, NULL, NULL, v.location_id, l.location_name, e.created_at, e.created_at, e.created_at, NULL,
          NULL, e.file_size_mb, NULL, NULL, e.event_status, e.event_score, e.event_status = 1, 0, NULL, NULL, NULL, NULL, e.user_id,
          NULL, 0, 0, 0, 0, NULL, NULL, 0, NULL, NULL, 0, NULL
      FROM events_vedr e
      LEFT JOIN vehicles v ON v.vehicle_id = e.vehicle_id
      LEFT JOIN locations l ON l.location_id = v.location_id
      WHERE e.deleted = 0
GO

-- CC_Event__D4_View(userId, eventId, global, deviceId, vehicleId, driverId, locationId, downloadLocationId,
-- departmentId, brivedorId, scoreId, highScores, status, newEvents, fromDate, toDate, fromTime, toTime, locked,
-- videoD4, onlyWithVehicles, xmlReviews, allReviews): the D4 events of the search, newest first.
CREATE PROCEDURE CC_Event__D4_View(IN p_user_id INT, IN p_event_id INT, IN p_global INT, IN p_device_id INT,
    IN p_vehicle_id INT, IN p_driver_id INT, IN p_location_id INT, IN p_location_id_download INT, IN p_department_id INT,
    IN p_brivedor_id VARCHAR(64), IN p_score INT, IN p_high_scores TINYINT, IN p_status INT, IN p_new TINYINT,
    IN p_from_date DATETIME, IN p_to_date DATETIME, IN p_from_time DATETIME, IN p_to_time DATETIME, IN p_locked TINYINT,
    IN p_video_d4 TINYINT, IN p_only_with_vehicles TINYINT, IN p_xml_reviews TEXT, IN p_all_reviews TINYINT)
BEGIN
   SELECT x.*, x.brivedor_id AS idriveid, x.record_date_local AS record_date, x.end_date_local AS end_date,
          x.max_speed AS speed_max, x.avg_speed AS speed_avg
      FROM events_other_list x
      WHERE x.event_kind = 2
        AND (x.location_id IS NULL OR CC_User_Sees_Location(p_user_id, x.location_id))
        AND (p_event_id IS NULL OR x.event_id = p_event_id)
        AND (p_device_id IS NULL OR x.device_id = p_device_id)
        AND (p_vehicle_id IS NULL OR x.vehicle_id = p_vehicle_id)
        AND (p_location_id IS NULL OR x.location_id = p_location_id)
        AND (p_brivedor_id IS NULL OR x.brivedor_id = p_brivedor_id)
        AND (p_score IS NULL OR x.event_score = (SELECT score_value FROM scores WHERE score_id = p_score))
        AND (NOT p_high_scores OR x.event_score >= 3)
        AND (p_status IS NULL OR x.event_status = p_status)
        AND (NOT p_new OR x.event_status = 1)
        AND (p_from_date IS NULL OR DATE(x.record_date_local) >= DATE(p_from_date))
        AND (p_to_date IS NULL OR DATE(x.record_date_local) <= DATE(p_to_date))
        AND (p_from_time IS NULL OR TIME(x.record_date_local) >= TIME(p_from_time))
        AND (p_to_time IS NULL OR TIME(x.record_date_local) <= TIME(p_to_time))
        AND (NOT p_only_with_vehicles OR x.vehicle_id IS NOT NULL)
      ORDER BY x.record_date_utc DESC;
END
GO

-- CC_Event__Gps_View(the D4 list's parameters up to locked, then useLocalTime, useMph, onlyWithVehicles,
-- xmlReviews, allReviews): the GPS events of the search, newest first; their speeds are stored in mph (as Create Gps
-- Event saves them) and given in km/h unless useMph.
CREATE PROCEDURE CC_Event__Gps_View(IN p_user_id INT, IN p_event_id INT, IN p_global INT, IN p_device_id INT,
    IN p_vehicle_id INT, IN p_driver_id INT, IN p_location_id INT, IN p_location_id_download INT, IN p_department_id INT,
    IN p_brivedor_id VARCHAR(64), IN p_score INT, IN p_high_scores TINYINT, IN p_status INT, IN p_new TINYINT,
    IN p_from_date DATETIME, IN p_to_date DATETIME, IN p_from_time DATETIME, IN p_to_time DATETIME, IN p_locked TINYINT,
    IN p_use_local_time TINYINT, IN p_use_mph TINYINT, IN p_only_with_vehicles TINYINT, IN p_xml_reviews TEXT,
    IN p_all_reviews TINYINT)
BEGIN
   SELECT x.*, x.brivedor_id AS idriveid, IF(p_use_local_time, x.record_date_local, x.record_date_utc) AS record_date,
          IF(p_use_local_time, x.end_date_local, x.end_date_utc) AS end_date,
          x.max_speed * IF(p_use_mph, 1, 1.609344) AS speed_max, x.avg_speed * IF(p_use_mph, 1, 1.609344) AS speed_avg
      FROM events_other_list x
      WHERE x.event_kind = 3
        AND (x.location_id IS NULL OR CC_User_Sees_Location(p_user_id, x.location_id))
        AND (p_event_id IS NULL OR x.event_id = p_event_id)
        AND (p_device_id IS NULL OR x.device_id = p_device_id)
        AND (p_vehicle_id IS NULL OR x.vehicle_id = p_vehicle_id)
        AND (p_driver_id IS NULL OR x.driver_id = p_driver_id)
        AND (p_location_id IS NULL OR x.location_id = p_location_id)
        AND (p_brivedor_id IS NULL OR x.brivedor_id = p_brivedor_id)
        AND (p_score IS NULL OR x.event_score = (SELECT score_value FROM scores WHERE score_id = p_score))
        AND (NOT p_high_scores OR x.event_score >= 3)
        AND (p_status IS NULL OR x.event_status = p_status)
        AND (NOT p_new OR x.event_status = 1)
        AND (p_from_date IS NULL OR DATE(IF(p_use_local_time, x.record_date_local, x.record_date_utc)) >= DATE(p_from_date))
        AND (p_to_date IS NULL OR DATE(IF(p_use_local_time, x.record_date_local, x.record_date_utc)) <= DATE(p_to_date))
        AND (p_from_time IS NULL OR TIME(IF(p_use_local_time, x.record_date_local, x.record_date_utc)) >= TIME(p_from_time))
        AND (p_to_time IS NULL OR TIME(IF(p_use_local_time, x.record_date_local, x.record_date_utc)) <= TIME(p_to_time))
        AND (NOT p_only_with_vehicles OR x.vehicle_id IS NOT NULL)
      ORDER BY x.record_date_utc DESC;
END
GO

-- CC_Event__Vedr_View(the D4 list's parameters up to locked, then onlyWithVehicles, xmlReviews, allReviews): the
-- external videos of the search, newest first.
CREATE PROCEDURE CC_Event__Vedr_View(IN p_user_id INT, IN p_event_id INT, IN p_global INT, IN p_device_id INT,
    IN p_vehicle_id INT, IN p_driver_id INT, IN p_location_id INT, IN p_location_id_download INT, IN p_department_id INT,
    IN p_brivedor_id VARCHAR(64), IN p_score INT, IN p_high_scores TINYINT, IN p_status INT, IN p_new TINYINT,
    IN p_from_date DATETIME, IN p_to_date DATETIME, IN p_from_time DATETIME, IN p_to_time DATETIME, IN p_locked TINYINT,
    IN p_only_with_vehicles TINYINT, IN p_xml_reviews TEXT, IN p_all_reviews TINYINT)
BEGIN
   SELECT x.*, x.brivedor_id AS idriveid, x.record_date_local AS record_date, x.end_date_local AS end_date,
          x.max_speed AS speed_max, x.avg_speed AS speed_avg
      FROM events_other_list x
      WHERE x.event_kind = 4
        AND (x.location_id IS NULL OR CC_User_Sees_Location(p_user_id, x.location_id))
        AND (p_event_id IS NULL OR x.event_id = p_event_id)
        AND (p_vehicle_id IS NULL OR x.vehicle_id = p_vehicle_id)
        AND (p_location_id IS NULL OR x.location_id = p_location_id)
        AND (p_brivedor_id IS NULL OR x.brivedor_id = p_brivedor_id)
        AND (p_score IS NULL OR x.event_score = (SELECT score_value FROM scores WHERE score_id = p_score))
        AND (NOT p_high_scores OR x.event_score >= 3)
        AND (p_status IS NULL OR x.event_status = p_status)
        AND (NOT p_new OR x.event_status = 1)
        AND (p_from_date IS NULL OR DATE(x.record_date_local) >= DATE(p_from_date))
        AND (p_to_date IS NULL OR DATE(x.record_date_local) <= DATE(p_to_date))
        AND (NOT p_only_with_vehicles OR x.vehicle_id IS NOT NULL)
      ORDER BY x.record_date_utc DESC;
END
GO

-- CC_Event__D4_View_Totals / CC_Event__Gps_View_Totals(userId, deviceId, vehicleId, driverId, from, to,
-- useLocalTime, onlyWithVehicles): the counts of the X events' totals for D4 and GPS events.
CREATE PROCEDURE CC_Event__D4_View_Totals(IN p_user_id INT, IN p_device_id INT, IN p_vehicle_id INT, IN p_driver_id INT,
   IN p_from DATETIME, IN p_to DATETIME, IN p_use_local_time TINYINT, IN p_only_with_vehicles TINYINT)
BEGIN
   SELECT COUNT(*) AS all_events, IFNULL(SUM(x.event_status = 1), 0) AS new_events,
          IFNULL(SUM(x.event_status = 5), 0) AS incidents,
          IFNULL(SUM(x.event_score IN (SELECT score_value FROM (SELECT score_value FROM scores ORDER BY score_value DESC LIMIT 2) s)), 0) AS high_scores, IFNULL(SUM(x.event_status = 4), 0) AS reviewed
      FROM events_other_list x
      WHERE x.event_kind = 2
        AND (x.location_id IS NULL OR CC_User_Sees_Location(p_user_id, x.location_id))
        AND (p_device_id IS NULL OR x.device_id = p_device_id)
        AND (p_vehicle_id IS NULL OR x.vehicle_id = p_vehicle_id)
        AND (p_only_with_vehicles = 0 OR x.vehicle_id IS NOT NULL)
        AND (p_from IS NULL OR x.record_date_local >= p_from)
        AND (p_to IS NULL OR x.record_date_local <= p_to);
END
GO

CREATE PROCEDURE CC_Event__Gps_View_Totals(IN p_user_id INT, IN p_device_id INT, IN p_vehicle_id INT, IN p_driver_id INT,
   IN p_from DATETIME, IN p_to DATETIME, IN p_use_local_time TINYINT, IN p_only_with_vehicles TINYINT)
BEGIN
   SELECT COUNT(*) AS all_events, IFNULL(SUM(x.event_status = 1), 0) AS new_events,
          IFNULL(SUM(x.event_status = 5), 0) AS incidents,
          IFNULL(SUM(x.event_score IN (SELECT score_value FROM (SELECT score_value FROM scores ORDER BY score_value DESC LIMIT 2) s)), 0) AS high_scores, IFNULL(SUM(x.event_status = 4), 0) AS reviewed
      FROM events_other_list x
      WHERE x.event_kind = 3
        AND (x.location_id IS NULL OR CC_User_Sees_Location(p_user_id, x.location_id))
        AND (p_device_id IS NULL OR x.device_id = p_device_id)
        AND (p_vehicle_id IS NULL OR x.vehicle_id = p_vehicle_id)
        AND (p_driver_id IS NULL OR x.driver_id = p_driver_id)
        AND (p_only_with_vehicles = 0 OR x.vehicle_id IS NOT NULL)
        AND (p_from IS NULL OR IF(p_use_local_time, x.record_date_local, x.record_date_utc) >= p_from)
        AND (p_to IS NULL OR IF(p_use_local_time, x.record_date_local, x.record_date_utc) <= p_to);
END
GO

-- CC_Event__D4_Insert(userId, isRead, deviceId, vehicleId, sizeMb, name, start, end, duration, formattedDuration):
-- the new event's id.
CREATE PROCEDURE CC_Event__D4_Insert(IN p_user_id INT, IN p_is_read TINYINT, IN p_device_id INT, IN p_vehicle_id INT,
   IN p_size_mb DECIMAL(18,4), IN p_name VARCHAR(255), IN p_start DATETIME, IN p_end DATETIME, IN p_duration INT,
   IN p_formatted_duration VARCHAR(20))
BEGIN
   INSERT INTO events_d4 (user_id, is_read, device_id, vehicle_id, file_size_mb, file_name, start_date, end_date,
                          duration, formatted_duration)
      VALUES (p_user_id, IFNULL(p_is_read, 0), p_device_id, p_vehicle_id, p_size_mb, p_name, p_start, p_end, p_duration,
              p_formatted_duration);
   SELECT LAST_INSERT_ID();
END
GO

-- CC_Event__D4_Delete(userId, eventId)
CREATE PROCEDURE CC_Event__D4_Delete(IN p_user_id INT, IN p_event_id INT)
BEGIN
   UPDATE events_d4 SET deleted = 1 WHERE event_id = p_event_id;
END
GO

-- CC_Import_GetInfo_DvrEvents(deviceId, start, end): the events already cut from the D4 device's videos of the interval.
CREATE PROCEDURE CC_Import_GetInfo_DvrEvents(IN p_device_id INT, IN p_start DATETIME, IN p_end DATETIME)
BEGIN
   SELECT x.event_id, x.event_filename AS event_name, x.record_date_local AS start_date, x.end_date_local AS end_date,
          x.duration, x.formatted_duration, x.event_size, x.vehicle_id, x.vehicle_name
      FROM events_other_list x
      WHERE x.event_kind = 2 AND x.device_id = p_device_id
        AND x.record_date_local < p_end AND IFNULL(x.end_date_local, x.record_date_local) > p_start
      ORDER BY x.record_date_local;
END
GO

-- CC_Event__Gps_Insert(userId, deviceId, vehicleId, driverId, start, startLocal, end, endLocal, maxSpeed, avgSpeed,
-- comments, xmlGpsFiles, xmlEvents)
CREATE PROCEDURE CC_Event__Gps_Insert(IN p_user_id INT, IN p_device_id INT, IN p_vehicle_id INT, IN p_driver_id INT,
   IN p_start DATETIME, IN p_start_local DATETIME, IN p_end DATETIME, IN p_end_local DATETIME,
   IN p_max_speed DECIMAL(10,2), IN p_avg_speed DECIMAL(10,2), IN p_comments TEXT, IN p_xml_gps_files TEXT,
   IN p_xml_events TEXT)
BEGIN
   INSERT INTO events_gps (user_id, device_id, vehicle_id, driver_id, start_date, start_date_local, end_date,
                           end_date_local, max_speed, avg_speed, comments, xml_gps_files, xml_events)
      VALUES (p_user_id, p_device_id, p_vehicle_id, p_driver_id, p_start, p_start_local, p_end, p_end_local, p_max_speed,
              p_avg_speed, p_comments, p_xml_gps_files, p_xml_events);
END
GO

-- CC_Event_Delete(userId, eventId): deletes a GPS event.
CREATE PROCEDURE CC_Event_Delete(IN p_user_id INT, IN p_event_id INT)
BEGIN
   UPDATE events_gps SET deleted = 1 WHERE event_id = p_event_id;
END
GO

-- CC_Event__Gps_GetFiles(eventId): the GPS files of a GPS event (<ROOT><files serial_number=".." event_filename=".."/>)
-- with the event's device, vehicle and driver, then the X events it lists (<ROOT><x event_id=".."/></ROOT>), with
-- their type, UTC time, stored speed (mph, as the GPS lines) and position, as the GPS player reads them.
CREATE PROCEDURE CC_Event__Gps_GetFiles(IN p_event_id INT)
BEGIN
   DECLARE v_xml TEXT DEFAULT (SELECT IFNULL(xml_gps_files, '<ROOT/>') FROM events_gps WHERE event_id = p_event_id);
   DECLARE v_serials TEXT DEFAULT TRIM(ExtractValue(IFNULL(v_xml, ''), '/ROOT/files/@serial_number'));
   DECLARE v_files TEXT DEFAULT TRIM(ExtractValue(IFNULL(v_xml, ''), '/ROOT/files/@event_filename'));
   DECLARE v_events TEXT DEFAULT REPLACE(TRIM(ExtractValue(IFNULL((SELECT xml_events FROM events_gps WHERE event_id = p_event_id), ''), '//@event_id')), ' ', ',');
   WITH RECURSIVE n AS (SELECT 1 AS i UNION ALL SELECT i + 1 FROM n WHERE i < ExtractValue(IFNULL(v_xml, ''), 'count(/ROOT/files)')),
        f AS (SELECT SUBSTRING_INDEX(SUBSTRING_INDEX(v_serials, ' ', n.i), ' ', -1) AS serial_number,
                     SUBSTRING_INDEX(SUBSTRING_INDEX(v_files, ' ', n.i), ' ', -1) AS event_filename FROM n)
   SELECT IFNULL(d.device_id, e.device_id) AS device_id, f.serial_number, e.vehicle_id, v.vehicle_name, e.driver_id,
          u.full_name AS driver_name, NULL AS driver_detected_serial_number, f.event_filename
      FROM f
      JOIN events_gps e ON e.event_id = p_event_id
      LEFT JOIN devices d ON d.serial_number = f.serial_number
      LEFT JOIN vehicles v ON v.vehicle_id = e.vehicle_id
      LEFT JOIN users u ON u.user_id = e.driver_id
      WHERE f.event_filename <> '';
   SELECT x.*, x.event_type_id AS event_type, x.record_date_utc AS record_date, x.max_speed AS speed_max, e.latitude,
          e.longitude
      FROM events_x1_list x JOIN events_x1 e ON e.event_id = x.event_id
      WHERE FIND_IN_SET(x.event_id, v_events) ORDER BY x.record_date_utc;
END
GO

-- CC_Event__Vedr_Insert(userId, vehicleId, sizeMb, sessionName): the new external video's id.
CREATE PROCEDURE CC_Event__Vedr_Insert(IN p_user_id INT, IN p_vehicle_id INT, IN p_size_mb DECIMAL(18,4),
   IN p_session_name VARCHAR(300))
BEGIN
   INSERT INTO events_vedr (user_id, vehicle_id, file_size_mb, session_name)
      VALUES (p_user_id, NULLIF(p_vehicle_id, 0), p_size_mb, p_session_name);
   SELECT LAST_INSERT_ID();
END
GO

-- CC_Event__Vedr_Update(userId, eventId, vehicleId, sizeMb, sessionName)
CREATE PROCEDURE CC_Event__Vedr_Update(IN p_user_id INT, IN p_event_id INT, IN p_vehicle_id INT,
   IN p_size_mb DECIMAL(18,4), IN p_session_name VARCHAR(300))
BEGIN
   UPDATE events_vedr SET vehicle_id = NULLIF(p_vehicle_id, 0), file_size_mb = p_size_mb, session_name = p_session_name
      WHERE event_id = p_event_id;
END
GO

-- The GPS tracks and the X events of one fleet entity in an interval, as the GPS tracker reads them:
-- gps_source_type 1 a track file (gps_id its gps_tracker_id), 2 an event (gps_id its event_id).
CREATE OR REPLACE VIEW gps_tracker_sources AS
   SELECT 1 AS gps_source_type, g.gps_tracker_id AS gps_id, g.file_name AS gps_file_name, g.device_id,
          d.serial_number AS device_serial_number, g.vehicle_id, v.vehicle_name, NULL AS driver_id, NULL AS driver_name,
          NULL AS driver_detected_serial_number, NULL AS brivedor_id, NULL AS event_type_id, NULL AS event_type_custom_name,
          NULL AS event_image_filename, g.start_date AS event_record_date, g.start_date_local AS event_record_date_local,
          g.end_date, g.end_date_local, NULL AS event_valid_gps_line, NULL AS event_max_gforce, NULL AS event_trigger_gforce,
          NULL AS event_max_speed, NULL AS event_latitude, NULL AS event_longitude, l.location_name AS event_location_name,
          0 AS event_locked, NULL AS event_locked_code, 0 AS event_locked_vehicle, NULL AS event_locked_vehicle_code,
          IFNULL(v.location_id, d.location_id) AS location_id
      FROM gps_tracker g
      LEFT JOIN devices d ON d.device_id = g.device_id
      LEFT JOIN vehicles v ON v.vehicle_id = g.vehicle_id
      LEFT JOIN locations l ON l.location_id = IFNULL(v.location_id, d.location_id)
   UNION ALL
   SELECT 2, x.event_id, x.event_filename, x.device_id, x.serial_number, x.vehicle_id, x.vehicle_name, x.driver_id,
          x.driver_name, NULL, x.brivedor_id, x.event_type_id, x.event_type_custom_name, x.event_image_filename,
          x.record_date_utc, x.record_date_local, x.record_date_utc, x.record_date_local, x.valid_gps_line, x.gforce_max,
          x.gforce_trigger, x.max_speed, e.latitude, e.longitude, x.location_name, x.event_locked, x.event_locked_code,
          x.event_locked_vehicle, x.event_locked_vehicle_code, x.location_id
      FROM events_x1_list x
      JOIN events_x1 e ON e.event_id = x.event_id
GO

-- CC_GpsTracker_Drivers_Of_Tracks(vehicleId, deviceId, start, end, useLocalTime): for the tracks of the vehicle or of the
-- device in the interval, the drivers assigned to the track's vehicle while it was recorded (the tracker views' last
-- result).
CREATE PROCEDURE CC_GpsTracker_Drivers_Of_Tracks(IN p_vehicle_id INT, IN p_device_id INT, IN p_start DATETIME,
   IN p_end DATETIME, IN p_use_local_time TINYINT)
BEGIN
   SELECT g.gps_tracker_id AS gps_id, u.user_id AS driver_id, u.full_name AS driver_name, NULL AS driver_detected_serial_number
      FROM gps_tracker g
      JOIN vehicles_drivers vd ON vd.vehicle_id = g.vehicle_id
         AND (vd.assigned_date_start IS NULL OR vd.assigned_date_start <= g.end_date)
         AND (vd.assigned_date_end IS NULL OR vd.assigned_date_end >= g.start_date)
      JOIN users u ON u.user_id = vd.driver_id
      WHERE (g.vehicle_id = p_vehicle_id OR g.device_id = p_device_id)
        AND IF(p_use_local_time, g.start_date_local, g.start_date) <= p_end
        AND IF(p_use_local_time, g.end_date_local, g.end_date) >= p_start;
END
GO

-- CC_GpsTracker_Vehicles_View(vehicleId, start, end, useLocalTime, useMph): the vehicle's tracks and events of the
-- interval, then the drivers assigned to the vehicle while each track was recorded.
CREATE PROCEDURE CC_GpsTracker_Vehicles_View(IN p_vehicle_id INT, IN p_start DATETIME, IN p_end DATETIME,
   IN p_use_local_time TINYINT, IN p_use_mph TINYINT)
BEGIN
   SELECT s.*, s.event_max_speed * IF(p_use_mph, 1, 1.609344) AS speed_max
      FROM gps_tracker_sources s
      WHERE s.vehicle_id = p_vehicle_id
        AND IF(p_use_local_time, s.event_record_date_local, s.event_record_date) <= p_end
        AND IFNULL(IF(p_use_local_time, s.end_date_local, s.end_date), IF(p_use_local_time, s.event_record_date_local, s.event_record_date)) >= p_start
      ORDER BY s.event_record_date;
   CALL CC_GpsTracker_Drivers_Of_Tracks(p_vehicle_id, NULL, p_start, p_end, p_use_local_time);
END
GO

-- CC_GpsTracker_Devices_X1_View(deviceId, start, end, useLocalTime, useMph): the device's tracks and events of the
-- interval, then the drivers assigned to each track's vehicle while the track was recorded.
CREATE PROCEDURE CC_GpsTracker_Devices_X1_View(IN p_device_id INT, IN p_start DATETIME, IN p_end DATETIME,
   IN p_use_local_time TINYINT, IN p_use_mph TINYINT)
BEGIN
   SELECT s.*, s.event_max_speed * IF(p_use_mph, 1, 1.609344) AS speed_max
      FROM gps_tracker_sources s
      WHERE s.device_id = p_device_id
        AND IF(p_use_local_time, s.event_record_date_local, s.event_record_date) <= p_end
        AND IFNULL(IF(p_use_local_time, s.end_date_local, s.end_date), IF(p_use_local_time, s.event_record_date_local, s.event_record_date)) >= p_start
      ORDER BY s.event_record_date;
   CALL CC_GpsTracker_Drivers_Of_Tracks(NULL, p_device_id, p_start, p_end, p_use_local_time);
END
GO

-- CC_GpsTracker_Drivers_View(driverId, start, end, useLocalTime, useMph): the tracks of the vehicles the driver was
-- assigned to while they were recorded, and the driver's events.
CREATE PROCEDURE CC_GpsTracker_Drivers_View(IN p_driver_id INT, IN p_start DATETIME, IN p_end DATETIME,
   IN p_use_local_time TINYINT, IN p_use_mph TINYINT)
BEGIN
   SELECT s.gps_source_type, s.gps_id, s.gps_file_name, s.device_id, s.device_serial_number, s.vehicle_id, s.vehicle_name,
          p_driver_id AS driver_id, u.full_name AS driver_name, s.driver_detected_serial_number, s.brivedor_id,
          s.event_type_id, s.event_type_custom_name, s.event_image_filename, s.event_record_date, s.event_record_date_local,
          s.end_date, s.end_date_local, s.event_valid_gps_line, s.event_max_gforce, s.event_trigger_gforce, s.event_max_speed,
          s.event_latitude, s.event_longitude, s.event_location_name, s.event_locked, s.event_locked_code,
          s.event_locked_vehicle, s.event_locked_vehicle_code, s.event_max_speed * IF(p_use_mph, 1, 1.609344) AS speed_max
      FROM gps_tracker_sources s
      JOIN users u ON u.user_id = p_driver_id
      WHERE IF(p_use_local_time, s.event_record_date_local, s.event_record_date) <= p_end
        AND IFNULL(IF(p_use_local_time, s.end_date_local, s.end_date), IF(p_use_local_time, s.event_record_date_local, s.event_record_date)) >= p_start
        AND (s.gps_source_type = 2 AND s.driver_id = p_driver_id
             OR s.gps_source_type = 1 AND EXISTS (SELECT 1 FROM vehicles_drivers vd
                   WHERE vd.vehicle_id = s.vehicle_id AND vd.driver_id = p_driver_id
                     AND (vd.assigned_date_start IS NULL OR vd.assigned_date_start <= s.end_date)
                     AND (vd.assigned_date_end IS NULL OR vd.assigned_date_end >= s.event_record_date)))
      ORDER BY s.event_record_date;
END
GO

-- CC_GpsTracker_Vehicles_Scan_Around_Date(vehicleId, date, useLocalTime): the start of the vehicle's last track
-- begun by the date and the end of its first track still running after it.
CREATE PROCEDURE CC_GpsTracker_Vehicles_Scan_Around_Date(IN p_vehicle_id INT, IN p_date DATETIME, IN p_use_local_time TINYINT)
BEGIN
   SELECT (SELECT MAX(IF(p_use_local_time, start_date_local, start_date)) FROM gps_tracker
              WHERE vehicle_id = p_vehicle_id AND IF(p_use_local_time, start_date_local, start_date) <= p_date) AS max_date_before,
          (SELECT MIN(IF(p_use_local_time, end_date_local, end_date)) FROM gps_tracker
              WHERE vehicle_id = p_vehicle_id AND IF(p_use_local_time, end_date_local, end_date) >= p_date) AS min_date_after;
END
GO

-- CC_Transfer_Routers_Report(userId, entityId, kind 1 router / 2 other, start, end, showAll): per router and day, the
-- connections that ended with nothing left, ended with events still to transfer, or never ended; of the router (kind 1)
-- or the device (kind 2) when given, only days with events transferred unless showAll.
CREATE PROCEDURE CC_Transfer_Routers_Report(IN p_user_id INT, IN p_entity_id INT, IN p_kind INT, IN p_start DATETIME,
   IN p_end DATETIME, IN p_show_all TINYINT)
BEGIN
   SELECT r.router_id, IFNULL(r.router_name, r.mac_address) AS router_name, DATE(tl.start_date) AS `date`,
          SUM(tl.end_date IS NOT NULL AND IFNULL(tl.total_events, 0) <= IFNULL(tl.total_events_transferred, 0) + IFNULL(tl.total_bad_events, 0) + IFNULL(tl.total_skipped_events, 0)) AS total_connections_good,
          SUM(tl.end_date IS NOT NULL AND IFNULL(tl.total_events, 0) > IFNULL(tl.total_events_transferred, 0) + IFNULL(tl.total_bad_events, 0) + IFNULL(tl.total_skipped_events, 0)) AS total_connections_interrupted,
          SUM(tl.end_date IS NULL) AS total_connections_pending
      FROM transfer_logs tl
      JOIN routers r ON r.router_id = tl.router_id
      LEFT JOIN vehicles v ON v.vehicle_id = tl.vehicle_id
      WHERE tl.start_date BETWEEN p_start AND p_end
        AND (v.location_id IS NULL OR CC_User_Sees_Location(p_user_id, v.location_id))
        AND (p_entity_id IS NULL OR IF(p_kind = 1, tl.router_id, tl.device_id) = p_entity_id)
        AND (p_show_all OR IFNULL(tl.total_events_transferred, 0) > 0)
      GROUP BY r.router_id, router_name, DATE(tl.start_date)
      ORDER BY router_name, `date`;
END
GO

-- The data of the X events the sync service sends up on its own (internal info, smart shock, SDW, recording
-- session): each kept in a sync_ table, one row per event, filled from events_x1 when the sync asks for it.
CREATE TABLE IF NOT EXISTS sync_events_data_internal (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   event_uid VARCHAR(200) NULL,
   xml_internal_info LONGTEXT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE IF NOT EXISTS sync_events_data_smart (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   event_uid VARCHAR(200) NULL,
   smart_shock_type INT NULL,
   smart_incident_status INT NULL,
   smart_incident_probability DOUBLE NULL,
   smart_incident_probability_threshold DOUBLE NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE IF NOT EXISTS sync_events_data_sdw (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   event_uid VARCHAR(200) NULL,
   sdw_distance_type INT NULL,
   sdw_weight DOUBLE NULL,
   sdw_top_left_x INT NULL,
   sdw_top_left_y INT NULL,
   sdw_bottom_right_x INT NULL,
   sdw_bottom_right_y INT NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

CREATE TABLE IF NOT EXISTS sync_events_sessions (
   ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   event_uid VARCHAR(200) NULL,
   event_session_id VARCHAR(64) NULL,
   sent TINYINT NOT NULL DEFAULT 0
)
GO

-- Sync_Events_Data_Internal / _Smart / _Sdw / Sync_Events_Sessions(xmlDelete, xmlSync): the events with that data
-- not taken yet are added, then the rows waiting to be sent are given as Sync_Apply gives them.
CREATE PROCEDURE Sync_Events_Data_Internal(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   INSERT IGNORE INTO sync_events_data_internal (uid, event_uid, xml_internal_info)
      SELECT e.event_uid, e.event_uid, e.xml_internal_info FROM events_x1 e
      WHERE e.event_uid IS NOT NULL AND IFNULL(e.xml_internal_info, '') <> '';
   CALL Sync_Apply('sync_events_data_internal', 'events_data_internal', p_xml_delete, p_xml_sync, '');
END
GO

CREATE PROCEDURE Sync_Events_Data_Smart(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   INSERT IGNORE INTO sync_events_data_smart (uid, event_uid, smart_shock_type, smart_incident_status,
                                              smart_incident_probability, smart_incident_probability_threshold)
      SELECT e.event_uid, e.event_uid, e.smart_shock_type, e.smart_incident_status, e.smart_incident_probability,
             e.smart_incident_probability_threshold
      FROM events_x1 e
      WHERE e.event_uid IS NOT NULL AND e.smart_shock_type IS NOT NULL;
   CALL Sync_Apply('sync_events_data_smart', 'events_data_smart', p_xml_delete, p_xml_sync, '');
END
GO

CREATE PROCEDURE Sync_Events_Data_Sdw(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   INSERT IGNORE INTO sync_events_data_sdw (uid, event_uid, sdw_distance_type, sdw_weight, sdw_top_left_x, sdw_top_left_y,
                                            sdw_bottom_right_x, sdw_bottom_right_y)
      SELECT e.event_uid, e.event_uid, e.sdw_distance_type, e.sdw_weight, e.sdw_top_left_x, e.sdw_top_left_y,
             e.sdw_bottom_right_x, e.sdw_bottom_right_y
      FROM events_x1 e
      WHERE e.event_uid IS NOT NULL AND e.sdw_distance_type IS NOT NULL;
   CALL Sync_Apply('sync_events_data_sdw', 'events_data_sdw', p_xml_delete, p_xml_sync, '');
END
GO

CREATE PROCEDURE Sync_Events_Sessions(IN p_xml_delete LONGTEXT, IN p_xml_sync LONGTEXT)
BEGIN
   INSERT IGNORE INTO sync_events_sessions (uid, event_uid, event_session_id)
      SELECT e.event_uid, e.event_uid, e.event_session_id FROM events_x1 e
      WHERE e.event_uid IS NOT NULL AND e.event_session_id IS NOT NULL;
   CALL Sync_Apply('sync_events_sessions', 'events_sessions', p_xml_delete, p_xml_sync, '');
END
GO

-- Common_GetEntity_UID_By_EntityID(entityId, entityType 'Company' | 'User' | 'Vehicle'): the uid the central
-- server knows the entity by (the company: the first one when no id is given).
ALTER TABLE company
   ADD COLUMN IF NOT EXISTS uid VARCHAR(64) NULL DEFAULT (REPLACE(UUID(), '-', ''))
GO

CREATE PROCEDURE Common_GetEntity_UID_By_EntityID(IN p_entity_id INT, IN p_entity_type VARCHAR(20))
BEGIN
   IF p_entity_type = 'Company' THEN
      SELECT uid FROM company WHERE p_entity_id IS NULL OR company_id = p_entity_id ORDER BY company_id LIMIT 1;
   ELSEIF p_entity_type = 'User' THEN
      SELECT user_guid FROM users WHERE user_id = p_entity_id;
   ELSE
      SELECT uid FROM vehicles WHERE vehicle_id = p_entity_id;
   END IF;
END
GO

-- Common_Settings_Server_Insert(name, value, userId): a setting of the central server, kept (one per name) to be sent up.
CREATE PROCEDURE Common_Settings_Server_Insert(IN p_name VARCHAR(200), IN p_value VARCHAR(200), IN p_user_id INT)
BEGIN
   INSERT INTO sync_settings_server (uid, name, value, sent) VALUES (p_name, p_name, p_value, 0)
      ON DUPLICATE KEY UPDATE value = p_value, sent = 0;
END
GO

-- What the installers (1 the desktop, 2 the patch installer) wrote, by whom and how it ended.
CREATE TABLE IF NOT EXISTS installer_logs (
   installer_log_id INT AUTO_INCREMENT PRIMARY KEY,
   user_id INT NULL,
   log_type INT NOT NULL,
   log_status INT NOT NULL,
   log_date DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
   internal_log LONGTEXT NULL
)
GO

-- Common_Installer_Logs_Insert(userId, type, status, log): the log is kept, and its start is sent up.
CREATE PROCEDURE Common_Installer_Logs_Insert(IN p_user_id INT, IN p_type INT, IN p_status INT, IN p_log LONGTEXT)
BEGIN
   INSERT INTO installer_logs (user_id, log_type, log_status, internal_log) VALUES (p_user_id, p_type, p_status, p_log);
   INSERT INTO sync_installer_logs (uid, log, log_date) VALUES (REPLACE(UUID(), '-', ''), LEFT(p_log, 200), NOW());
END
GO

-- CC_Installer_Logs_View(): the last log of each installer.
CREATE PROCEDURE CC_Installer_Logs_View()
BEGIN
   SELECT l.log_type, l.log_date, l.log_status, u.full_name AS person_name, l.internal_log
      FROM installer_logs l
      LEFT JOIN users u ON u.user_id = l.user_id
      WHERE l.installer_log_id IN (SELECT MAX(installer_log_id) FROM installer_logs GROUP BY log_type);
END
GO

-- The errors the services (0 Wi-Fi, 1 sync, 2 terminals) met; the sync service keeps its own in sync_errors.
CREATE TABLE IF NOT EXISTS services_errors (
   service_error_id INT AUTO_INCREMENT PRIMARY KEY,
   service_type INT NOT NULL,
   error_date DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
   error TEXT NULL
)
GO

-- CC_Service_Error_View(serviceType): the service's last error.
CREATE PROCEDURE CC_Service_Error_View(IN p_service_type INT)
BEGIN
   SELECT error_date, error FROM (
      SELECT error_date, error, service_error_id AS id FROM services_errors WHERE service_type = p_service_type
      UNION ALL
      SELECT error_date, error, ID FROM sync_errors WHERE p_service_type = 1) e
   ORDER BY error_date DESC, id DESC
   LIMIT 1;
END
GO

-- CC_Service_Error_Delete(serviceType): the service's errors are dropped.
CREATE PROCEDURE CC_Service_Error_Delete(IN p_service_type INT)
BEGIN
   DELETE FROM services_errors WHERE service_type = p_service_type;
   DELETE FROM sync_errors WHERE p_service_type = 1;
END
GO

-- CC_Brivedor_Upload_Scheduler_View(): the uploads the central server scheduled.
CREATE PROCEDURE CC_Brivedor_Upload_Scheduler_View()
BEGIN
   SELECT ID AS scheduler_id, uid, name FROM sync_scheduler ORDER BY ID;
END
GO

-- CC_Brivedor_Backup_Report(): the last report of a failed backup (the rows the sync service sends up as backup
-- error reports); no row when the backups never failed.
CREATE PROCEDURE CC_Brivedor_Backup_Report()
BEGIN
   SELECT report, 1 AS is_critical_error FROM sync_backup_report ORDER BY ID DESC LIMIT 1;
END
GO

-- CC_GlobalCenter_Connections_View(): the central server's connection settings in one row.
CREATE PROCEDURE CC_GlobalCenter_Connections_View()
BEGIN
   SELECT CC_Setting_Value('MySqlHost', NULL) AS mysql_host, CAST(CC_Setting_Value('MySqlPort', NULL) AS SIGNED) AS mysql_port,
          CC_Setting_Value('MySqlUser', NULL) AS mysql_user, CC_Setting_Value('MySqlPassword', NULL) AS mysql_password,
          CC_Setting_Value('MySqlDatabase', NULL) AS mysql_database,
          CC_Setting_Value('MySqlPooling', NULL) = '1' AS mysql_pooling_enabled,
          CC_Setting_Value('MySqlConnectWithoutSsl', NULL) = '1' AS mysql_try_tcp,
          CC_Setting_Value('MySqlPreventDeadlock', NULL) = '1' AS mysql_try_prevent_deadlock,
          CC_Setting_Value('FtpHostEvents', NULL) AS ftp_events_host, CC_Setting_Value('FtpUserEvents', NULL) AS ftp_events_user,
          CC_Setting_Value('FtpPasswordEvents', NULL) AS ftp_events_password,
          CC_Setting_Value('FtpHostDowload', NULL) AS ftp_download_host, CC_Setting_Value('FtpUserDownload', NULL) AS ftp_download_user,
          CC_Setting_Value('FtpPasswordDownload', NULL) AS ftp_download_password,
          CC_Setting_Value('FtpHostUploadDatabase', NULL) AS ftp_upload_host,
          CC_Setting_Value('FtpUserUploadDatabase', NULL) AS ftp_upload_user,
          CC_Setting_Value('FtpPasswordUploadDatabase', NULL) AS ftp_upload_password,
          CC_Setting_Value('FtpHostAttachments', NULL) AS ftp_attachments_host,
          CC_Setting_Value('FtpUserAttachments', NULL) AS ftp_attachments_user,
          CC_Setting_Value('FtpPasswordAttachments', NULL) AS ftp_attachments_password,
          CC_Setting_Value('UploadDatabase', NULL) = '1' AS upload_database,
          CC_Setting_Value('UploadAttachments', NULL) = '1' AS upload_attachments,
          CC_Setting_Value('UseAmazonS3Events', NULL) = '1' AS use_s3_event,
          CC_Setting_Value('UseAmazonS3Download', NULL) = '1' AS use_s3_download,
          CC_Setting_Value('UseAmazonS3UploadDatabase', NULL) = '1' AS use_s3_upload,
          CC_Setting_Value('UseAmazonS3Attachments', NULL) = '1' AS use_s3_attachments,
          CC_Setting_Value('UseAmazonS3Http', NULL) = '1' AS use_s3_http,
          CC_Setting_Value('AmazonS3BucketEvents', NULL) AS s3_events_bucket,
          CC_Setting_Value('AmazonS3BucketEventsRegion', NULL) AS s3_events_region,
          CC_Setting_Value('AmazonS3BucketDownload', NULL) AS s3_download_bucket,
          CC_Setting_Value('AmazonS3BucketDownloadRegion', NULL) AS s3_download_region,
          CC_Setting_Value('AmazonS3BucketUploadDatabase', NULL) AS s3_upload_bucket,
          CC_Setting_Value('AmazonS3BucketUploadDatabaseRegion', NULL) AS s3_upload_region,
          CC_Setting_Value('AmazonS3BucketAttachments', NULL) AS s3_attachments_bucket,
          CC_Setting_Value('AmazonS3BucketAttachmentsRegion', NULL) AS s3_attachments_region;
END
GO

-- CC_Download_Point_View(): the download point's settings in one row.
CREATE PROCEDURE CC_Download_Point_View()
BEGIN
   SELECT CC_Setting_Value('UseAmazonS3DownloadPoint', NULL) = '1' AS use_s3,
          CC_Setting_Value('UseAmazonS3Http', NULL) = '1' AS use_s3_http,
          CC_Setting_Value('AmazonS3BucketDownloadPoint', NULL) AS s3_bucket,
          CC_Setting_Value('AmazonS3BucketDownloadPointRegion', NULL) AS s3_region,
          CC_Setting_Value('FtpHostDowloadPoint', NULL) AS ftp_host, CC_Setting_Value('FtpUserDownloadPoint', NULL) AS ftp_user,
          CC_Setting_Value('FtpPasswordDownloadPoint', NULL) AS ftp_password,
          CAST(CC_Setting_Value('SyncDownloadPointConnections', NULL) AS SIGNED) AS connections,
          CC_Setting_Value('SyncDownloadPointDeleteData', NULL) = '1' AS delete_data;
END
GO

-- CC_Brivedor_X1_View(serialNumber): the X devices (one when the serial is given) with their vehicle, location,
-- versions, G-force and last transfer.
CREATE PROCEDURE CC_Brivedor_X1_View(IN p_serial_number VARCHAR(64))
BEGIN
   SELECT d.device_id, d.serial_number, d.device_type, d.firmware_version, d.kernel_version, c.gforce_value,
          c.global_ip, d.ip_address AS ip, v.vehicle_name, l.location_name, t.end_date AS last_log,
          t.sd_card_status, t.transfer_state AS transfer_status
      FROM devices d
      LEFT JOIN devices_config c ON c.device_id = d.device_id
      LEFT JOIN vehicles v ON v.vehicle_id = d.vehicle_id
      LEFT JOIN locations l ON l.location_id = IFNULL(v.location_id, d.location_id)
      LEFT JOIN transfer_logs t ON t.transfer_log_id = (SELECT MAX(x.transfer_log_id) FROM transfer_logs x WHERE x.device_id = d.device_id)
      WHERE p_serial_number IS NULL OR d.serial_number LIKE CONCAT('%', p_serial_number, '%')
      ORDER BY d.serial_number;
END
GO

-- CC_Brivedor_D4_View(serialNumber): the D4 devices (one when the serial is given) with their vehicle.
CREATE PROCEDURE CC_Brivedor_D4_View(IN p_serial_number VARCHAR(64))
BEGIN
   SELECT d.device_id, d.serial_number, v.vehicle_name, l.location_name
      FROM devices_d4 d
      LEFT JOIN vehicles v ON v.vehicle_id = d.vehicle_id
      LEFT JOIN locations l ON l.location_id = IFNULL(v.location_id, d.location_id)
      WHERE p_serial_number IS NULL OR d.serial_number LIKE CONCAT('%', p_serial_number, '%')
      ORDER BY d.serial_number;
END
GO

-- CC_Brivedor_X1_Insert(serialNumber, deviceType, gforce): adds the X device (kept when it exists) with its G-force.
CREATE PROCEDURE CC_Brivedor_X1_Insert(IN p_serial_number VARCHAR(64), IN p_device_type INT, IN p_gforce DECIMAL(10,3))
BEGIN
   INSERT INTO devices (serial_number, device_type) VALUES (p_serial_number, p_device_type)
      ON DUPLICATE KEY UPDATE device_type = p_device_type;
   INSERT INTO devices_config (device_id, gforce_value)
      SELECT device_id, p_gforce FROM devices WHERE serial_number = p_serial_number
      ON DUPLICATE KEY UPDATE gforce_value = p_gforce;
END
GO

-- CC_Brivedor_D4_Insert(serialNumber): adds the D4 device.
CREATE PROCEDURE CC_Brivedor_D4_Insert(IN p_serial_number VARCHAR(64))
BEGIN
   INSERT IGNORE INTO devices_d4 (serial_number) VALUES (p_serial_number);
END
GO

-- CC_WiFi_Commands_Lookup(): the commands a device can be given over Wi-Fi.
CREATE PROCEDURE CC_WiFi_Commands_Lookup()
BEGIN
   SELECT ID AS command_id, name AS command_description FROM sync_wifi_commands ORDER BY name;
END
GO

-- CC_WiFi_Commands_View(): the commands waiting for the devices or done, newest first.
CREATE PROCEDURE CC_WiFi_Commands_View()
BEGIN
   SELECT w.wifi_command_id, w.device_id, d.serial_number, v.vehicle_name, w.wifi_command_key AS command_id,
          c.name AS command_description, w.created_at, w.executed_at, w.succeeded
      FROM wifi_commands w
      LEFT JOIN devices d ON d.device_id = w.device_id
      LEFT JOIN vehicles v ON v.vehicle_id = d.vehicle_id
      LEFT JOIN sync_wifi_commands c ON c.ID = w.wifi_command_key
      ORDER BY w.created_at DESC;
END
GO

-- CC_WiFi_Commands_Insert(deviceId, commandId): the new command's id, -1 when the device has one not executed yet.
CREATE PROCEDURE CC_WiFi_Commands_Insert(IN p_device_id INT, IN p_command_id INT)
BEGIN
   IF EXISTS (SELECT 1 FROM wifi_commands WHERE device_id = p_device_id AND executed_at IS NULL) THEN
      SELECT -1;
   ELSE
      INSERT INTO wifi_commands (device_id, wifi_command_key) VALUES (p_device_id, p_command_id);
      SELECT LAST_INSERT_ID();
   END IF;
END
GO

-- CC_WiFi_Commands_Delete(commandId)
CREATE PROCEDURE CC_WiFi_Commands_Delete(IN p_wifi_command_id INT)
BEGIN
   DELETE FROM wifi_commands WHERE wifi_command_id = p_wifi_command_id;
END
GO

-- CC_Import_Scan(userId, xmlDevices, xmlDriverKeys, xmlEvents, xmlGps, xmlCustomFiles): what the database already
-- knows of the files found on a card (<ROOT><devices serial_number=".."/>, <drivers_keys driver_key=".."/>,
-- <events event_file_name=".."/>, <gps gps_file_name=".."/>, <custom_file custom_file_name=".."/>): the devices
-- with their vehicle, the drivers of the keys, then the events, GPS files and custom files already imported, each
-- with whether the user may see it.
CREATE PROCEDURE CC_Import_Scan(IN p_user_id INT, IN p_xml_devices LONGTEXT, IN p_xml_drivers LONGTEXT,
   IN p_xml_events LONGTEXT, IN p_xml_gps LONGTEXT, IN p_xml_custom_files LONGTEXT)
BEGIN
   DECLARE v_serials LONGTEXT DEFAULT REPLACE(TRIM(ExtractValue(IFNULL(p_xml_devices, ''), '//devices/@serial_number')), ' ', ',');
   DECLARE v_keys LONGTEXT DEFAULT REPLACE(TRIM(ExtractValue(IFNULL(p_xml_drivers, ''), '//drivers_keys/@driver_key')), ' ', ',');
   DECLARE v_events LONGTEXT DEFAULT REPLACE(TRIM(ExtractValue(IFNULL(p_xml_events, ''), '//events/@event_file_name')), ' ', ',');
   DECLARE v_gps LONGTEXT DEFAULT REPLACE(TRIM(ExtractValue(IFNULL(p_xml_gps, ''), '//gps/@gps_file_name')), ' ', ',');
   DECLARE v_files LONGTEXT DEFAULT REPLACE(TRIM(ExtractValue(IFNULL(p_xml_custom_files, ''), '//custom_file/@custom_file_name')), ' ', ',');

   SELECT d.serial_number, d.device_id, d.vehicle_id, v.vehicle_name, 0 AS vehicle_locked, NULL AS vehicle_locked_code,
          IFNULL(v.location_id, d.location_id) IS NULL OR CC_User_Sees_Location(p_user_id, IFNULL(v.location_id, d.location_id)) AS has_permissions
      FROM devices d
      LEFT JOIN vehicles v ON v.vehicle_id = d.vehicle_id
      WHERE FIND_IN_SET(d.serial_number, v_serials);

   SELECT CAST(u.driver_key_id AS CHAR) AS driver_key, u.user_id AS driver_id, u.full_name AS driver_name
      FROM users u
      WHERE u.deleted = 0 AND u.driver_key_id IS NOT NULL AND FIND_IN_SET(CAST(u.driver_key_id AS CHAR), v_keys);

   SELECT x.event_filename, x.event_id, x.device_id, x.event_locked, x.event_locked_code, x.vehicle_id, x.vehicle_name,
          x.event_locked_vehicle AS vehicle_locked, x.event_locked_vehicle_code AS vehicle_locked_code, x.driver_id,
          x.driver_name, x.brivedor_id,
          x.location_id IS NULL OR CC_User_Sees_Location(p_user_id, x.location_id) AS has_permissions
      FROM events_x1_list x
      WHERE FIND_IN_SET(x.event_filename, v_events);

   SELECT g.file_name AS gps_file_name, g.gps_tracker_id AS gps_id, g.device_id, g.vehicle_id, v.vehicle_name,
          v.location_id IS NULL OR CC_User_Sees_Location(p_user_id, v.location_id) AS has_permissions
      FROM gps_tracker g
      LEFT JOIN vehicles v ON v.vehicle_id = g.vehicle_id
      WHERE FIND_IN_SET(g.file_name, v_gps);

   SELECT c.file_name AS custom_file_name, c.custom_file_id, c.device_id, c.vehicle_id, v.vehicle_name,
          v.location_id IS NULL OR CC_User_Sees_Location(p_user_id, v.location_id) AS has_permissions
      FROM custom_files c
      LEFT JOIN vehicles v ON v.vehicle_id = c.vehicle_id
      WHERE FIND_IN_SET(c.file_name, v_files);
END
GO

-- The new requests are the finished ones not yet seen (CC_WiFi_Requests_Change_Status marks them).
CREATE PROCEDURE CC_WiFi_Requests_Get_New(IN p_user_id INT)
BEGIN
   SELECT COUNT(*) AS new_requests, MIN(r.request_date) AS min_request_date
      FROM wifi_requests r
      LEFT JOIN devices d ON d.device_id = r.device_id
      LEFT JOIN vehicles v ON v.vehicle_id = d.vehicle_id
      WHERE r.request_status = 2 AND r.show_as_new = 1
        AND (IFNULL(v.location_id, d.location_id) IS NULL OR CC_User_Sees_Location(p_user_id, IFNULL(v.location_id, d.location_id)));
END
GO

-- CC_Event_Reviews_Report(xmlEvents): the reviews given to the listed events (<ROOT><events event_id=".."/></ROOT>).
CREATE PROCEDURE CC_Event_Reviews_Report(IN p_xml_events LONGTEXT)
BEGIN
   DECLARE v_events LONGTEXT DEFAULT REPLACE(TRIM(ExtractValue(IFNULL(p_xml_events, ''), '//@event_id')), ' ', ',');
   SELECT er.event_id, r.review_id, r.review_name, r.score_value
      FROM events_reviews er
      JOIN reviews r ON r.review_id = er.review_id
      WHERE FIND_IN_SET(er.event_id, v_events)
      ORDER BY er.event_id, r.review_name;
END
GO

-- The reviewer, the time and the second of the video of each review; the comment and the second shown of an event.
ALTER TABLE events_reviews
   ADD COLUMN IF NOT EXISTS user_id INT NULL,
   ADD COLUMN IF NOT EXISTS review_date DATETIME NULL,
   ADD COLUMN IF NOT EXISTS event_second INT NULL
GO

ALTER TABLE events_x1
   ADD COLUMN IF NOT EXISTS comments TEXT NULL,
   ADD COLUMN IF NOT EXISTS player_second INT NULL
GO

-- CC_Event_Reviews_View(userId, eventId, source 'X1'/'D4'/'Vedr'/'Gps', useLocalTime, useMph): the event (with its row
-- version as bytes, a GPS, D4 or external video event's marked 'GPS:', 'D4:', 'VEDR:'; its speeds in mph as stored,
-- which the review screen converts), the reviews by group, the scores, and its reviews and comments in time order.
CREATE PROCEDURE CC_Event_Reviews_View(IN p_user_id INT, IN p_event_id INT, IN p_source VARCHAR(10),
   IN p_use_local_time TINYINT, IN p_use_mph TINYINT)
BEGIN
   DECLARE v_kind INT DEFAULT CASE p_source WHEN 'D4' THEN 2 WHEN 'Gps' THEN 3 WHEN 'Vedr' THEN 4 END;
   IF v_kind IS NOT NULL THEN
      SELECT x.event_id, x.event_type_id, x.event_type_custom_name, x.brivedor_id, x.serial_number, x.device_id,
             x.vehicle_id, x.vehicle_name, x.driver_id, x.driver_name, x.location_id, x.location_name,
             x.department_name, x.record_date_utc, x.record_date_local, x.download_date, x.duration, x.gforce_max,
             x.gforce_trigger, x.max_speed, x.avg_speed, x.event_status, e.event_score, x.event_new,
             IF(p_use_local_time, x.record_date_local, x.record_date_utc) AS record_date,
             IF(p_use_local_time, x.end_date_local, x.end_date_utc) AS end_date,
             x.max_speed AS speed_max, x.avg_speed AS speed_avg, x.brivedor_id AS idriveid,
             (SELECT score_id FROM scores WHERE score_value = e.event_score) AS event_score_id, e.comments, NULL AS player_second,
             CAST(CONCAT(e.mark, DATE_FORMAT(IFNULL(e.last_update, '1000-01-01'), '%Y-%m-%d %H:%i:%s.%f')) AS BINARY) AS last_update,
             CAST(NULL AS CHAR(100)) AS event_type, CAST(NULL AS CHAR(20)) AS gforce_max_str,
             CAST(NULL AS CHAR(20)) AS gforce_trigger_str, CAST(NULL AS CHAR(30)) AS speed_max_str,
             CAST(NULL AS CHAR(30)) AS speed_avg_str, FALSE AS show_in_player
         FROM events_other_list x
         JOIN events_other_reviewed e ON e.event_kind = x.event_kind AND e.event_id = x.event_id
         WHERE x.event_kind = v_kind AND x.event_id = p_event_id
           AND (x.location_id IS NULL OR CC_User_Sees_Location(p_user_id, x.location_id));
   ELSE
      SELECT x.event_id, x.event_type_id, x.event_type_custom_name, x.brivedor_id, x.event_filename,
             x.event_image_filename, x.serial_number, x.device_id, x.vehicle_id, x.vehicle_name, x.driver_id,
             x.driver_name, x.location_id, x.location_name, x.department_name, x.record_date_utc, x.record_date_local,
             x.download_date, x.duration, x.event_size, x.gforce_max, x.gforce_trigger, x.max_speed, x.avg_speed,
             x.event_status, x.event_score, x.event_new, x.event_locked, x.event_locked_code, x.event_locked_vehicle,
             x.event_locked_vehicle_code, x.valid_gps_line, x.event_face_recognized, x.event_edited,
             x.show_alert_driver_key, x.additional_events, x.additional_events_available, x.event_request_status,
             x.reviews, x.event_session_id,
             IF(p_use_local_time, x.record_date_local, x.record_date_utc) AS record_date,
             x.max_speed AS speed_max, x.avg_speed AS speed_avg, x.brivedor_id AS idriveid,
             (SELECT score_id FROM scores WHERE score_value = x.event_score) AS event_score_id, e.comments, e.player_second,
             CAST(DATE_FORMAT(IFNULL(e.last_update, '1000-01-01'), '%Y-%m-%d %H:%i:%s.%f') AS BINARY) AS last_update,
             CAST(NULL AS CHAR(100)) AS event_type, CAST(NULL AS CHAR(20)) AS gforce_max_str,
             CAST(NULL AS CHAR(20)) AS gforce_trigger_str, CAST(NULL AS CHAR(30)) AS speed_max_str,
             CAST(NULL AS CHAR(30)) AS speed_avg_str, FALSE AS show_in_player
         FROM events_x1_list x
         JOIN events_x1 e ON e.event_id = x.event_id
         WHERE x.event_id = p_event_id AND (x.location_id IS NULL OR CC_User_Sees_Location(p_user_id, x.location_id));
   END IF;

   SELECT g.group_id, g.group_name, g.group_type, r.review_id, r.review_name, s.score_id, r.score_value
      FROM reviews r
      LEFT JOIN reviews_groups g ON g.group_id = r.group_id
      LEFT JOIN scores s ON s.score_value = r.score_value
      ORDER BY g.group_name, g.group_id, r.review_name;

   SELECT score_id, score_value, score_name FROM scores ORDER BY score_value;

   IF p_source = 'Gps' THEN
      SELECT 1 AS is_review, r.review_name, er.review_date, u.full_name AS reviewer, er.user_id AS reviewer_id, er.event_second
         FROM events_gps_reviews er
         JOIN reviews r ON r.review_id = er.review_id
         LEFT JOIN users u ON u.user_id = er.user_id
         WHERE er.event_id = p_event_id
         ORDER BY er.review_date;
   ELSEIF v_kind IS NOT NULL THEN
      SELECT 1 AS is_review, r.review_name, er.review_date, u.full_name AS reviewer, er.user_id AS reviewer_id, er.event_second
         FROM events_other_reviews er
         JOIN reviews r ON r.review_id = er.review_id
         LEFT JOIN users u ON u.user_id = er.user_id
         WHERE er.event_kind = v_kind AND er.event_id = p_event_id
         ORDER BY er.review_date;
   ELSE
      SELECT * FROM (
         SELECT 1 AS is_review, r.review_name, er.review_date, u.full_name AS reviewer, er.user_id AS reviewer_id, er.event_second
            FROM events_reviews er
            JOIN reviews r ON r.review_id = er.review_id
            LEFT JOIN users u ON u.user_id = er.user_id
            WHERE er.event_id = p_event_id
         UNION ALL
         SELECT 0, c.comment_text, c.comment_date, u.full_name, c.user_id, NULL
            FROM events_comments c
            LEFT JOIN users u ON u.user_id = c.user_id
            WHERE c.event_id = p_event_id) rc
      ORDER BY rc.review_date;
   END IF;
END
GO

-- CC_Event_Reviews_Update(userId, eventId, status, comments, vehicleId, driverId, scoreId, playerSecond, xmlReviews,
-- rowVersion): stores the review of the event (a GPS, D4 or external video event when the row version says 'GPS:',
-- 'D4:' or 'VEDR:'): 1 done, -1 changed by someone else since it was read, -2 deleted. The reviews ticked are added to
-- those given before, by the user, at the player second; an X event's changed comment is added to its comments
-- (events_comments), by the user.
CREATE PROCEDURE CC_Event_Reviews_Update(IN p_user_id INT, IN p_event_id INT, IN p_status INT, IN p_comments TEXT,
   IN p_vehicle_id INT, IN p_driver_id INT, IN p_score INT, IN p_player_second INT, IN p_xml_reviews LONGTEXT,
   IN p_version VARBINARY(40))
BEGIN
   DECLARE v_reviews LONGTEXT DEFAULT REPLACE(TRIM(ExtractValue(IFNULL(p_xml_reviews, ''), '//@review_id')), ' ', ',');
   DECLARE v_kind INT DEFAULT CASE WHEN LEFT(p_version, 3) = 'D4:' THEN 2 WHEN LEFT(p_version, 5) = 'VEDR:' THEN 4 END;
   SET p_score = (SELECT score_value FROM scores WHERE score_id = p_score);
   IF LEFT(p_version, 4) = 'GPS:' THEN
      IF NOT EXISTS (SELECT 1 FROM events_gps WHERE event_id = p_event_id AND deleted = 0) THEN
         SELECT -2;
      ELSEIF (SELECT CAST(CONCAT('GPS:', DATE_FORMAT(IFNULL(last_update, '1000-01-01'), '%Y-%m-%d %H:%i:%s.%f')) AS BINARY)
                FROM events_gps WHERE event_id = p_event_id) <> p_version THEN
         SELECT -1;
      ELSE
         UPDATE events_gps SET event_status = p_status, comments = p_comments, vehicle_id = p_vehicle_id,
                               driver_id = p_driver_id, event_score = p_score, last_update = NOW(6)
            WHERE event_id = p_event_id;
         INSERT IGNORE INTO events_gps_reviews (event_id, review_id, user_id, review_date, event_second)
            SELECT p_event_id, r.review_id, p_user_id, NOW(), p_player_second FROM reviews r WHERE FIND_IN_SET(r.review_id, v_reviews);
         SELECT 1;
      END IF;
   ELSEIF v_kind IS NOT NULL THEN
      IF NOT EXISTS (SELECT 1 FROM events_other_reviewed WHERE event_kind = v_kind AND event_id = p_event_id) THEN
         SELECT -2;
      ELSEIF (SELECT CAST(CONCAT(mark, DATE_FORMAT(IFNULL(last_update, '1000-01-01'), '%Y-%m-%d %H:%i:%s.%f')) AS BINARY)
                FROM events_other_reviewed WHERE event_kind = v_kind AND event_id = p_event_id) <> p_version THEN
         SELECT -1;
      ELSE
         UPDATE events_d4 SET event_status = p_status, comments = p_comments, vehicle_id = p_vehicle_id,
                              event_score = p_score, last_update = NOW(6)
            WHERE v_kind = 2 AND event_id = p_event_id;
         UPDATE events_vedr SET event_status = p_status, comments = p_comments, vehicle_id = p_vehicle_id,
                                event_score = p_score, last_update = NOW(6)
            WHERE v_kind = 4 AND event_id = p_event_id;
         INSERT IGNORE INTO events_other_reviews (event_kind, event_id, review_id, user_id, review_date, event_second)
            SELECT v_kind, p_event_id, r.review_id, p_user_id, NOW(), p_player_second FROM reviews r WHERE FIND_IN_SET(r.review_id, v_reviews);
         SELECT 1;
      END IF;
   ELSEIF NOT EXISTS (SELECT 1 FROM events_x1 WHERE event_id = p_event_id AND deleted = 0) THEN
      SELECT -2;
   ELSEIF (SELECT CAST(DATE_FORMAT(IFNULL(last_update, '1000-01-01'), '%Y-%m-%d %H:%i:%s.%f') AS BINARY) FROM events_x1
             WHERE event_id = p_event_id) <> p_version THEN
      SELECT -1;
   ELSE
      INSERT INTO events_comments (event_id, user_id, comment_date, comment_text)
         SELECT event_id, p_user_id, NOW(), p_comments FROM events_x1
            WHERE event_id = p_event_id AND p_comments IS NOT NULL AND NOT comments <=> p_comments;
      UPDATE events_x1 SET event_status = p_status, comments = p_comments, vehicle_id = p_vehicle_id,
                           driver_id = CAST(p_driver_id AS CHAR), event_score = p_score,
                           player_second = IFNULL(p_player_second, player_second), last_update = NOW(6), sent = 0
         WHERE event_id = p_event_id;
      INSERT IGNORE INTO events_reviews (event_id, review_id, user_id, review_date, event_second)
         SELECT p_event_id, r.review_id, p_user_id, NOW(), p_player_second FROM reviews r WHERE FIND_IN_SET(r.review_id, v_reviews);
      SELECT 1;
   END IF;
END
GO

-- CC_Event_Reviews_Get(eventId): the event's reviews and comments in time order.
CREATE PROCEDURE CC_Event_Reviews_Get(IN p_event_id INT)
BEGIN
   SELECT * FROM (
      SELECT 1 AS is_review, r.review_name, er.review_date, u.full_name AS reviewer, er.user_id AS reviewer_id, er.event_second
         FROM events_reviews er
         JOIN reviews r ON r.review_id = er.review_id
         LEFT JOIN users u ON u.user_id = er.user_id
         WHERE er.event_id = p_event_id
      UNION ALL
      SELECT 0, c.comment_text, c.comment_date, u.full_name, c.user_id, NULL
         FROM events_comments c
         LEFT JOIN users u ON u.user_id = c.user_id
         WHERE c.event_id = p_event_id) rc
   ORDER BY rc.review_date;
END
GO

-- CC_Event__X1_Is_Additional_Event(eventId): 1 when an earlier event of its recording session exists.
CREATE PROCEDURE CC_Event__X1_Is_Additional_Event(IN p_event_id INT)
BEGIN
   SELECT EXISTS (SELECT 1 FROM events_x1 e JOIN events_x1 a ON a.event_session_id = e.event_session_id
                     AND a.event_id <> e.event_id AND a.deleted = 0 AND a.record_date < e.record_date
                  WHERE e.event_id = p_event_id);
END
GO

-- Common_Event_Additional_Delete(eventId, withLaterOnes): deletes the additional event (and, when asked, the later
-- events of its recording session).
CREATE PROCEDURE Common_Event_Additional_Delete(IN p_event_id INT, IN p_with_later TINYINT)
BEGIN
   UPDATE events_x1 a
      JOIN events_x1 e ON e.event_id = p_event_id
      SET a.deleted = 1, a.last_update = NOW(6), a.sent = 0
      WHERE a.event_id = p_event_id
         OR (p_with_later AND e.event_session_id IS NOT NULL AND a.event_session_id = e.event_session_id AND a.record_date > e.record_date);
END
GO

-- The row versions of the groups/departments, vehicle types and insurers edited here, and what an insurer or agent
-- keeps beyond its name (the sync tables hold only what goes to the central server).
CREATE TABLE IF NOT EXISTS nomenclators_versions (
   nomenclator_type VARCHAR(20) NOT NULL,
   nomenclator_id INT NOT NULL,
   last_update DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
   PRIMARY KEY (nomenclator_type, nomenclator_id)
)
GO

CREATE TABLE IF NOT EXISTS insurers_details (
   insurer_id INT NOT NULL PRIMARY KEY,
   comments TEXT NULL,
   deleted TINYINT NOT NULL DEFAULT 0,
   last_update DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6)
)
GO

CREATE TABLE IF NOT EXISTS insurers_agents_details (
   agent_id INT NOT NULL PRIMARY KEY,
   first_name VARCHAR(100) NULL,
   last_name VARCHAR(100) NULL,
   email VARCHAR(100) NULL,
   phone VARCHAR(50) NULL,
   deleted TINYINT NOT NULL DEFAULT 0,
   last_update DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6)
)
GO

-- CC_Nomenclator_View(type 'Department' | 'VehicleType'): its entries with their row version (bytes).
CREATE PROCEDURE CC_Nomenclator_View(IN p_type VARCHAR(20))
BEGIN
   SELECT n.id, n.name, CAST(DATE_FORMAT(IFNULL(v.last_update, '1000-01-01'), '%Y-%m-%d %H:%i:%s.%f') AS BINARY) AS last_update
      FROM (SELECT ID AS id, name FROM sync_departments WHERE p_type = 'Department'
            UNION ALL
            SELECT ID, name FROM sync_vehicles_types WHERE p_type = 'VehicleType') n
      LEFT JOIN nomenclators_versions v ON v.nomenclator_type = p_type AND v.nomenclator_id = n.id
      ORDER BY n.name;
END
GO

-- CC_Nomenclator_Insert(userId, type, name): the new entry's id (sent to the central server with the next sync).
CREATE PROCEDURE CC_Nomenclator_Insert(IN p_user_id INT, IN p_type VARCHAR(20), IN p_name VARCHAR(200))
BEGIN
   IF p_type = 'Department' THEN
      INSERT INTO sync_departments (uid, name, sent) VALUES (REPLACE(UUID(), '-', ''), p_name, 0);
   ELSE
      INSERT INTO sync_vehicles_types (uid, name, sent) VALUES (REPLACE(UUID(), '-', ''), p_name, 0);
   END IF;
   SET @procs2_id = LAST_INSERT_ID();
   INSERT INTO nomenclators_versions (nomenclator_type, nomenclator_id) VALUES (p_type, @procs2_id);
   SELECT @procs2_id;
END
GO

-- CC_Nomenclator_Update(userId, type, id, name, rowVersion): 1 done, -1 changed since it was read, -2 deleted.
CREATE PROCEDURE CC_Nomenclator_Update(IN p_user_id INT, IN p_type VARCHAR(20), IN p_id INT, IN p_name VARCHAR(200),
   IN p_version VARBINARY(40))
BEGIN
   IF NOT EXISTS (SELECT 1 FROM sync_departments WHERE p_type = 'Department' AND ID = p_id
                  UNION ALL SELECT 1 FROM sync_vehicles_types WHERE p_type = 'VehicleType' AND ID = p_id) THEN
      SELECT -2;
   ELSEIF CAST(DATE_FORMAT(IFNULL((SELECT last_update FROM nomenclators_versions WHERE nomenclator_type = p_type AND nomenclator_id = p_id),
                                  '1000-01-01'), '%Y-%m-%d %H:%i:%s.%f') AS BINARY) <> p_version THEN
      SELECT -1;
   ELSE
      UPDATE sync_departments SET name = p_name, sent = 0 WHERE p_type = 'Department' AND ID = p_id;
      UPDATE sync_vehicles_types SET name = p_name, sent = 0 WHERE p_type = 'VehicleType' AND ID = p_id;
      INSERT INTO nomenclators_versions (nomenclator_type, nomenclator_id) VALUES (p_type, p_id)
         ON DUPLICATE KEY UPDATE last_update = NOW(6);
      SELECT 1;
   END IF;
END
GO

-- CC_Nomenclator_Delete(userId, type, id)
CREATE PROCEDURE CC_Nomenclator_Delete(IN p_user_id INT, IN p_type VARCHAR(20), IN p_id INT)
BEGIN
   DELETE FROM sync_departments WHERE p_type = 'Department' AND ID = p_id;
   DELETE FROM sync_vehicles_types WHERE p_type = 'VehicleType' AND ID = p_id;
   DELETE FROM nomenclators_versions WHERE nomenclator_type = p_type AND nomenclator_id = p_id;
END
GO

-- CC_Insurer_View(): the insurers, then their agents, each with its row version (bytes).
CREATE PROCEDURE CC_Insurer_View()
BEGIN
   SELECT i.ID AS insurer_id, i.name AS insurer_name, d.comments,
          CAST(DATE_FORMAT(IFNULL(d.last_update, '1000-01-01'), '%Y-%m-%d %H:%i:%s.%f') AS BINARY) AS last_update
      FROM sync_insurers i
      LEFT JOIN insurers_details d ON d.insurer_id = i.ID
      WHERE IFNULL(d.deleted, 0) = 0
      ORDER BY i.name;
   SELECT a.ID AS agent_id, i.ID AS insurer_id, d.first_name, d.last_name, a.name AS agent_name, d.email, d.phone,
          CAST(DATE_FORMAT(IFNULL(d.last_update, '1000-01-01'), '%Y-%m-%d %H:%i:%s.%f') AS BINARY) AS last_update
      FROM sync_insurers_agents a
      LEFT JOIN sync_insurers i ON i.uid = a.insurer_uid
      LEFT JOIN insurers_agents_details d ON d.agent_id = a.ID
      WHERE IFNULL(d.deleted, 0) = 0
      ORDER BY a.name;
END
GO

-- CC_Insurer_Lookup(skipDeleted) / CC_Insurer_Agent_Lookup(skipDeleted)
CREATE PROCEDURE CC_Insurer_Lookup(IN p_skip_deleted TINYINT)
BEGIN
   SELECT i.ID AS insurer_id, i.name AS insurer_name, IFNULL(d.deleted, 0) AS deleted
      FROM sync_insurers i LEFT JOIN insurers_details d ON d.insurer_id = i.ID
      WHERE NOT p_skip_deleted OR IFNULL(d.deleted, 0) = 0
      ORDER BY i.name;
END
GO

CREATE PROCEDURE CC_Insurer_Agent_Lookup(IN p_skip_deleted TINYINT)
BEGIN
   SELECT a.ID AS agent_id, a.name AS agent_name, i.ID AS insurer_id, IFNULL(d.deleted, 0) AS deleted
      FROM sync_insurers_agents a
      LEFT JOIN sync_insurers i ON i.uid = a.insurer_uid
      LEFT JOIN insurers_agents_details d ON d.agent_id = a.ID
      WHERE NOT p_skip_deleted OR IFNULL(d.deleted, 0) = 0
      ORDER BY a.name;
END
GO

-- CC_Insurer_Insert(userId, name, comments): the new insurer's id.
CREATE PROCEDURE CC_Insurer_Insert(IN p_user_id INT, IN p_name VARCHAR(200), IN p_comments TEXT)
BEGIN
   INSERT INTO sync_insurers (uid, name, sent) VALUES (REPLACE(UUID(), '-', ''), p_name, 0);
   SET @procs2_id = LAST_INSERT_ID();
   INSERT INTO insurers_details (insurer_id, comments) VALUES (@procs2_id, p_comments);
   SELECT @procs2_id;
END
GO

-- CC_Insurer_Update(userId, insurerId, name, comments, rowVersion): 1 done, -1 changed since it was read, -2 deleted.
CREATE PROCEDURE CC_Insurer_Update(IN p_user_id INT, IN p_insurer_id INT, IN p_name VARCHAR(200), IN p_comments TEXT,
   IN p_version VARBINARY(40))
BEGIN
   IF NOT EXISTS (SELECT 1 FROM sync_insurers i LEFT JOIN insurers_details d ON d.insurer_id = i.ID
                  WHERE i.ID = p_insurer_id AND IFNULL(d.deleted, 0) = 0) THEN
      SELECT -2;
   ELSEIF CAST(DATE_FORMAT(IFNULL((SELECT last_update FROM insurers_details WHERE insurer_id = p_insurer_id), '1000-01-01'),
                           '%Y-%m-%d %H:%i:%s.%f') AS BINARY) <> p_version THEN
      SELECT -1;
   ELSE
      UPDATE sync_insurers SET name = p_name, sent = 0 WHERE ID = p_insurer_id;
      INSERT INTO insurers_details (insurer_id, comments) VALUES (p_insurer_id, p_comments)
         ON DUPLICATE KEY UPDATE comments = p_comments, last_update = NOW(6);
      SELECT 1;
   END IF;
END
GO

-- CC_Insurer_Delete(userId, insurerId): marked deleted, with its agents.
CREATE PROCEDURE CC_Insurer_Delete(IN p_user_id INT, IN p_insurer_id INT)
BEGIN
   INSERT INTO insurers_details (insurer_id, deleted) VALUES (p_insurer_id, 1)
      ON DUPLICATE KEY UPDATE deleted = 1, last_update = NOW(6);
   INSERT INTO insurers_agents_details (agent_id, deleted)
      SELECT a.ID, 1 FROM sync_insurers_agents a JOIN sync_insurers i ON i.uid = a.insurer_uid WHERE i.ID = p_insurer_id
      ON DUPLICATE KEY UPDATE deleted = 1, last_update = NOW(6);
END
GO

-- CC_Insurer_Agent_Insert(userId, insurerId, firstName, lastName, email, phone): the new agent's id.
CREATE PROCEDURE CC_Insurer_Agent_Insert(IN p_user_id INT, IN p_insurer_id INT, IN p_first_name VARCHAR(100),
   IN p_last_name VARCHAR(100), IN p_email VARCHAR(100), IN p_phone VARCHAR(50))
BEGIN
   INSERT INTO sync_insurers_agents (uid, insurer_uid, name, sent)
      SELECT REPLACE(UUID(), '-', ''), (SELECT uid FROM sync_insurers WHERE ID = p_insurer_id), CONCAT_WS(' ', p_first_name, p_last_name), 0;
   SET @procs2_id = LAST_INSERT_ID();
   INSERT INTO insurers_agents_details (agent_id, first_name, last_name, email, phone)
      VALUES (@procs2_id, p_first_name, p_last_name, p_email, p_phone);
   SELECT @procs2_id;
END
GO

-- CC_Insurer_Agent_Update(userId, agentId, insurerId, firstName, lastName, email, phone, rowVersion): 1 done, -1
-- changed since it was read, -2 deleted.
CREATE PROCEDURE CC_Insurer_Agent_Update(IN p_user_id INT, IN p_agent_id INT, IN p_insurer_id INT, IN p_first_name VARCHAR(100),
   IN p_last_name VARCHAR(100), IN p_email VARCHAR(100), IN p_phone VARCHAR(50), IN p_version VARBINARY(40))
BEGIN
   IF NOT EXISTS (SELECT 1 FROM sync_insurers_agents a LEFT JOIN insurers_agents_details d ON d.agent_id = a.ID
                  WHERE a.ID = p_agent_id AND IFNULL(d.deleted, 0) = 0) THEN
      SELECT -2;
   ELSEIF CAST(DATE_FORMAT(IFNULL((SELECT last_update FROM insurers_agents_details WHERE agent_id = p_agent_id), '1000-01-01'),
                           '%Y-%m-%d %H:%i:%s.%f') AS BINARY) <> p_version THEN
      SELECT -1;
   ELSE
      UPDATE sync_insurers_agents SET insurer_uid = (SELECT uid FROM sync_insurers WHERE ID = p_insurer_id),
                                      name = CONCAT_WS(' ', p_first_name, p_last_name), sent = 0
         WHERE ID = p_agent_id;
      INSERT INTO insurers_agents_details (agent_id, first_name, last_name, email, phone)
         VALUES (p_agent_id, p_first_name, p_last_name, p_email, p_phone)
         ON DUPLICATE KEY UPDATE first_name = p_first_name, last_name = p_last_name, email = p_email, phone = p_phone,
            last_update = NOW(6);
      SELECT 1;
   END IF;
END
GO

-- CC_Insurer_Agent_Delete(userId, agentId): marked deleted.
CREATE PROCEDURE CC_Insurer_Agent_Delete(IN p_user_id INT, IN p_agent_id INT)
BEGIN
   INSERT INTO insurers_agents_details (agent_id, deleted) VALUES (p_agent_id, 1)
      ON DUPLICATE KEY UPDATE deleted = 1, last_update = NOW(6);
END
GO

-- The reviews whose events the backup never deletes.
CREATE TABLE IF NOT EXISTS backup_delete_excluded_reviews (
   review_id INT NOT NULL PRIMARY KEY
)
GO

-- CC_Reviews_Events_Backup_Delete_Totals(): how many reviews keep their events from being deleted.
CREATE PROCEDURE CC_Reviews_Events_Backup_Delete_Totals()
BEGIN
   SELECT COUNT(*) FROM backup_delete_excluded_reviews x JOIN reviews r ON r.review_id = x.review_id;
END
GO

-- CC_Reviews_Events_Backup_Delete_View(): the reviews by group, those keeping their events selected.
CREATE PROCEDURE CC_Reviews_Events_Backup_Delete_View()
BEGIN
   SELECT g.group_id, g.group_name, g.group_type, r.review_id, r.review_name, s.score_id, r.score_value,
          x.review_id IS NOT NULL AS selected
      FROM reviews r
      LEFT JOIN reviews_groups g ON g.group_id = r.group_id
      LEFT JOIN scores s ON s.score_value = r.score_value
      LEFT JOIN backup_delete_excluded_reviews x ON x.review_id = r.review_id
      ORDER BY g.group_name, r.review_name;
END
GO

-- CC_Reviews_Events_Backup_Delete_Insert(xmlReviews): the listed reviews (<ROOT><reviews review_id=".."/></ROOT>)
-- become the ones keeping their events.
CREATE PROCEDURE CC_Reviews_Events_Backup_Delete_Insert(IN p_xml_reviews LONGTEXT)
BEGIN
   DECLARE v_reviews LONGTEXT DEFAULT REPLACE(TRIM(ExtractValue(IFNULL(p_xml_reviews, ''), '//@review_id')), ' ', ',');
   DELETE FROM backup_delete_excluded_reviews;
   INSERT INTO backup_delete_excluded_reviews (review_id) SELECT review_id FROM reviews WHERE FIND_IN_SET(review_id, v_reviews);
END
GO

-- The files attached to vehicles, users and other entities (entity_type as the desktop numbers them).
CREATE TABLE IF NOT EXISTS attachments (
   attachment_id INT AUTO_INCREMENT PRIMARY KEY,
   entity_id INT NOT NULL,
   entity_type INT NOT NULL,
   file_name VARCHAR(255) NOT NULL,
   stored_file_name VARCHAR(255) NULL,
   file_size BIGINT NOT NULL DEFAULT 0,
   is_thumbnail TINYINT NOT NULL DEFAULT 0,
   user_id INT NULL,
   history_date DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
   KEY ix_attachments_entity (entity_type, entity_id)
)
GO

-- CC_Attachments_View(entityId, entityType): the entity's attachments, then the space they take; sizes in MB (the
-- table keeps bytes), as the screen shows them and the model compares them with the MB settings.
CREATE PROCEDURE CC_Attachments_View(IN p_entity_id INT, IN p_entity_type INT)
BEGIN
   SELECT a.attachment_id, a.file_name, a.stored_file_name, CAST(a.file_size / 1048576 AS DECIMAL(20,6)) AS file_size, a.is_thumbnail, a.history_date,
          CONCAT_WS(' ', 'Added by', IFNULL(u.full_name, '-')) AS history_log
      FROM attachments a
      LEFT JOIN users u ON u.user_id = a.user_id
      WHERE a.entity_id = p_entity_id AND a.entity_type = p_entity_type
      ORDER BY a.history_date DESC;
   SELECT CAST(IFNULL(SUM(file_size), 0) / 1048576 AS DECIMAL(20,6)) AS total_attachment_size
      FROM attachments WHERE entity_id = p_entity_id AND entity_type = p_entity_type;
END
GO

-- CC_Attachments_Insert(userId, entityId, entityType, fileName, fileSize, isThumbnail): the new attachment's id and
-- the name its file is stored under.
CREATE PROCEDURE CC_Attachments_Insert(IN p_user_id INT, IN p_entity_id INT, IN p_entity_type INT, IN p_file_name VARCHAR(255),
   IN p_file_size BIGINT, IN p_is_thumbnail TINYINT)
BEGIN
   INSERT INTO attachments (entity_id, entity_type, file_name, file_size, is_thumbnail, user_id)
      VALUES (p_entity_id, p_entity_type, p_file_name, p_file_size, p_is_thumbnail, p_user_id);
   SET @procs2_id = LAST_INSERT_ID();
   UPDATE attachments SET stored_file_name = CONCAT(@procs2_id, '_', p_file_name) WHERE attachment_id = @procs2_id;
   -- A thumbnail is the picture of its vehicle (entity type 1) or user (2), which the editors load by image_id.
   UPDATE vehicles SET image_id = @procs2_id WHERE p_is_thumbnail = 1 AND p_entity_type = 1 AND vehicle_id = p_entity_id;
   UPDATE users SET image_id = @procs2_id WHERE p_is_thumbnail = 1 AND p_entity_type = 2 AND user_id = p_entity_id;
   SELECT attachment_id, stored_file_name FROM attachments WHERE attachment_id = @procs2_id;
END
GO

-- CC_Attachments_LoadFile(attachmentId): the name its file is stored under.
CREATE PROCEDURE CC_Attachments_LoadFile(IN p_attachment_id INT)
BEGIN
   SELECT stored_file_name FROM attachments WHERE attachment_id = p_attachment_id;
END
GO

-- CC_Attachments_Delete(userId, attachmentId, entityId, entityType): deletes the attachment (or all of the entity's)
-- and gives the stored names of the files to remove.
CREATE PROCEDURE CC_Attachments_Delete(IN p_user_id INT, IN p_attachment_id INT, IN p_entity_id INT, IN p_entity_type INT)
BEGIN
   CREATE TEMPORARY TABLE IF NOT EXISTS procs2_attachments_deleted (stored_file_name VARCHAR(255));
   DELETE FROM procs2_attachments_deleted;
   INSERT INTO procs2_attachments_deleted
      SELECT stored_file_name FROM attachments
      WHERE attachment_id = p_attachment_id OR (p_attachment_id IS NULL AND entity_id = p_entity_id AND entity_type = p_entity_type);
   DELETE FROM attachments
      WHERE attachment_id = p_attachment_id OR (p_attachment_id IS NULL AND entity_id = p_entity_id AND entity_type = p_entity_type);
   UPDATE vehicles SET image_id = NULL WHERE image_id = p_attachment_id;
   UPDATE users SET image_id = NULL WHERE image_id = p_attachment_id;
   SELECT stored_file_name FROM procs2_attachments_deleted;
END
GO

-- CC_DrivePad_Init(): the drive pad's settings in one row, with the camera's session (user, password, port).
CREATE PROCEDURE CC_DrivePad_Init()
BEGIN
   SELECT CC_Setting_Value('DrivePadServerIP', NULL) AS server_ip, CC_Setting_Value('DrivePadMask', NULL) AS mask,
          CAST(CC_Setting_Value('DrivePadListenPort', NULL) AS SIGNED) AS listen_port,
          CC_Setting_Value('DrivePadApName', NULL) AS ap_name,
          CC_Setting_Value('DrivePadBaseStationIP', NULL) AS base_station_ip,
          CC_Setting_Value('DrivePadBaseStationMask', NULL) AS base_station_mask,
          CC_Setting_Value('DrivePadApConnectionIP', NULL) AS ap_connection_ip,
          CAST(CC_Setting_Value('DrivePadApConnectionPort', NULL) AS SIGNED) AS ap_connection_port,
          CC_Setting_Value('DrivePadShowFileExplorer', NULL) = '1' AS show_file_explorer,
          CC_Setting_Value('DrivePadShowFaceRecognition', NULL) = '1' AS show_face_recognition,
          CC_Setting_Value('FaceRecognitionServerHost', NULL) AS face_recognition_server_host,
          CAST(CC_Setting_Value('FaceRecognitionServerPort', NULL) AS SIGNED) AS face_recognition_server_port,
          CAST(CC_Setting_Value('FaceRecognitionServerAdminPort', NULL) AS SIGNED) AS face_recognition_server_admin_port,
          CC_Setting_Value('AmazonS3BucketFaceRecognition', NULL) AS s3_face_recognition_bucket,
          CC_Setting_Value('AmazonS3BucketFaceRecognitionRegion', NULL) AS s3_face_recognition_region,
          CC_Setting_Value('DrivePadCameraUser', NULL) AS camera_user,
          CC_Setting_Value('DrivePadCameraPassword', NULL) AS camera_password,
          CAST(CC_Setting_Value('DrivePadCameraPort', NULL) AS SIGNED) AS camera_port;
END
GO

-- The events (upload_type 1) and GPS files (2) the drive pad already handed on to the base station or the cloud.
CREATE TABLE IF NOT EXISTS drivepad_uploads (
   upload_type INT NOT NULL,
   item_id INT NOT NULL,
   upload_date DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
   PRIMARY KEY (upload_type, item_id)
)
GO

-- The events and GPS files waiting to be handed on (ID: the event's or track's id).
CREATE OR REPLACE VIEW drivepad_uploads_waiting AS
   SELECT e.event_id AS ID, 1 AS upload_type, d.serial_number, e.file_name AS upload_filename, e.event_uid AS event_id
      FROM events_x1 e
      JOIN devices d ON d.device_id = e.device_id
      WHERE e.deleted = 0 AND NOT EXISTS (SELECT 1 FROM drivepad_uploads u WHERE u.upload_type = 1 AND u.item_id = e.event_id)
   UNION ALL
   SELECT g.gps_tracker_id, 2, d.serial_number, g.file_name, NULL
      FROM gps_tracker g
      JOIN devices d ON d.device_id = g.device_id
      WHERE g.file_name IS NOT NULL AND NOT EXISTS (SELECT 1 FROM drivepad_uploads u WHERE u.upload_type = 2 AND u.item_id = g.gps_tracker_id)
GO

-- CC_DrivePad_UploadGet(): where the files go (the cloud bucket and the location folder), then the files waiting with
-- what the upload list shows of each: its vehicle and the location it goes to (the vehicle's, else the device's).
CREATE PROCEDURE CC_DrivePad_UploadGet()
BEGIN
   SELECT CC_Setting_Value('AmazonS3BucketDownloadPoint', NULL) AS s3_bucket,
          CC_Setting_Value('AmazonS3BucketDownloadPointRegion', NULL) AS s3_region, Sync_Location_Id() AS ftp_location_id;
   SELECT w.ID, w.ID AS upload_id, w.upload_type, w.serial_number, w.upload_filename, w.event_id, v.vehicle_name,
          l.location_guid AS target_location_uid, l.location_name AS target_location_name
      FROM drivepad_uploads_waiting w
      JOIN devices d ON d.serial_number = w.serial_number
      LEFT JOIN vehicles v ON v.vehicle_id = d.vehicle_id
      LEFT JOIN locations l ON l.location_id = IFNULL(v.location_id, d.location_id)
      ORDER BY w.upload_type, w.ID;
END
GO

-- CC_DrivePad_UploadGet_Totals(): how many files wait.
CREATE PROCEDURE CC_DrivePad_UploadGet_Totals()
BEGIN
   SELECT COUNT(*) FROM drivepad_uploads_waiting;
END
GO

-- CC_DrivePad_UploadSave(id, 'event' | 'gps', forceDelete): the file was handed on; with forceDelete the event is
-- also deleted here.
CREATE PROCEDURE CC_DrivePad_UploadSave(IN p_id INT, IN p_type VARCHAR(10), IN p_force_delete TINYINT)
BEGIN
   INSERT IGNORE INTO drivepad_uploads (upload_type, item_id) VALUES (IF(p_type = 'event', 1, 2), p_id);
   UPDATE events_x1 SET deleted = 1, last_update = NOW(6) WHERE p_force_delete AND p_type = 'event' AND event_id = p_id;
END
GO

-- CC_DrivePad_DeviceSelection(locationId, minFirmwareVersion): the X devices of the location the drive pad can
-- connect to (those with at least the firmware given), none selected yet, with the location and the vehicle's
-- department the screen groups and shows them by.
CREATE PROCEDURE CC_DrivePad_DeviceSelection(IN p_location_id INT, IN p_min_firmware DECIMAL(10,2))
BEGIN
   SELECT d.device_id, d.serial_number, d.device_type, d.firmware_version, d.vehicle_id, v.vehicle_name,
          IFNULL(d.firmware_version, 0) >= IFNULL(p_min_firmware, 0) AS can_select, FALSE AS selected,
          IFNULL(v.location_id, d.location_id) AS location_id, l.location_name, v.department_id, dp.name AS department_name
      FROM devices d
      LEFT JOIN vehicles v ON v.vehicle_id = d.vehicle_id
      LEFT JOIN locations l ON l.location_id = IFNULL(v.location_id, d.location_id)
      LEFT JOIN sync_departments dp ON dp.ID = v.department_id
      WHERE p_location_id IS NULL OR IFNULL(v.location_id, d.location_id) = p_location_id OR IFNULL(v.location_id, d.location_id) IS NULL
      ORDER BY d.serial_number;
END
GO

-- Whether an event's video was edited, and the name its original was kept under.
ALTER TABLE events_x1
   ADD COLUMN IF NOT EXISTS edited TINYINT NOT NULL DEFAULT 0,
   ADD COLUMN IF NOT EXISTS original_file_name VARCHAR(255) NULL
GO

-- CC_Event_Edited(userId, eventId, keepOriginal, originalFileName): the event's video was edited (its original kept
-- under the name given, or not kept). The row version stays: the events list keeps the line it plays the edited
-- event from, whose status update needs it.
CREATE PROCEDURE CC_Event_Edited(IN p_user_id INT, IN p_event_id INT, IN p_keep_original TINYINT, IN p_original_file_name VARCHAR(255))
BEGIN
   UPDATE events_x1 SET edited = 1, original_file_name = IF(p_keep_original, NULLIF(p_original_file_name, ''), NULL)
      WHERE event_id = p_event_id;
END
GO

-- CC_GpsDashboard_Vehicles_View(userId, start, end): the GPS days of the interval of the vehicles the user sees, with
-- each vehicle's location and department.
CREATE PROCEDURE CC_GpsDashboard_Vehicles_View(IN p_user_id INT, IN p_start DATETIME, IN p_end DATETIME)
BEGIN
   SELECT v.vehicle_id, v.vehicle_name, v.location_id, l.location_name, v.department_id, dp.name AS department_name,
          g.gps_date, IFNULL(g.distance, 0) AS distance, IFNULL(g.max_speed, 0) AS max_speed, IFNULL(g.journey_time, 0) AS journey_time,
          IFNULL(g.idle_time, 0) AS idle_time, IFNULL(g.journey_time_higher_speed, 0) AS journey_time_higher_speed,
          IFNULL(g.journey_time_lower_speed, 0) AS journey_time_lower_speed, IFNULL(g.stops, 0) AS stops
      FROM gps_tracker_days g
      JOIN vehicles v ON v.vehicle_id = g.vehicle_id
      LEFT JOIN locations l ON l.location_id = v.location_id
      LEFT JOIN sync_departments dp ON dp.ID = v.department_id
      WHERE g.gps_date BETWEEN DATE(p_start) AND DATE(p_end)
        AND (v.location_id IS NULL OR CC_User_Sees_Location(p_user_id, v.location_id))
      ORDER BY v.vehicle_name, g.gps_date;
END
GO

-- CC_GpsDashboard_Drivers_View(userId, start, end): the same for the drivers.
CREATE PROCEDURE CC_GpsDashboard_Drivers_View(IN p_user_id INT, IN p_start DATETIME, IN p_end DATETIME)
BEGIN
   SELECT u.user_id AS driver_id, u.full_name AS driver_name, u.location_id, l.location_name, u.department_id,
          dp.name AS department_name, g.gps_date, IFNULL(g.distance, 0) AS distance, IFNULL(g.max_speed, 0) AS max_speed,
          IFNULL(g.journey_time, 0) AS journey_time, IFNULL(g.idle_time, 0) AS idle_time,
          IFNULL(g.journey_time_higher_speed, 0) AS journey_time_higher_speed,
          IFNULL(g.journey_time_lower_speed, 0) AS journey_time_lower_speed, IFNULL(g.stops, 0) AS stops
      FROM gps_tracker_days g
      JOIN users u ON u.user_id = g.driver_id
      LEFT JOIN locations l ON l.location_id = u.location_id
      LEFT JOIN sync_departments dp ON dp.ID = u.department_id
      WHERE g.gps_date BETWEEN DATE(p_start) AND DATE(p_end)
        AND (u.location_id IS NULL OR CC_User_Sees_Location(p_user_id, u.location_id))
      ORDER BY u.full_name, g.gps_date;
END
GO

-- CC_GpsDashboard_Vehicles_View_Totals / CC_GpsDashboard_Drivers_View_Totals(userId, start, end): how many vehicles
-- (drivers) the user sees have GPS days in the interval.
CREATE PROCEDURE CC_GpsDashboard_Vehicles_View_Totals(IN p_user_id INT, IN p_start DATETIME, IN p_end DATETIME)
BEGIN
   SELECT COUNT(DISTINCT g.vehicle_id)
      FROM gps_tracker_days g
      JOIN vehicles v ON v.vehicle_id = g.vehicle_id
      WHERE g.gps_date BETWEEN DATE(p_start) AND DATE(p_end)
        AND (v.location_id IS NULL OR CC_User_Sees_Location(p_user_id, v.location_id));
END
GO

CREATE PROCEDURE CC_GpsDashboard_Drivers_View_Totals(IN p_user_id INT, IN p_start DATETIME, IN p_end DATETIME)
BEGIN
   SELECT COUNT(DISTINCT g.driver_id)
      FROM gps_tracker_days g
      JOIN users u ON u.user_id = g.driver_id
      WHERE g.gps_date BETWEEN DATE(p_start) AND DATE(p_end)
        AND (u.location_id IS NULL OR CC_User_Sees_Location(p_user_id, u.location_id));
END
GO

-- The faces the drive pad already sent to the face recognition server.
CREATE TABLE IF NOT EXISTS drivepad_faces_uploaded (
   face_id INT NOT NULL PRIMARY KEY,
   upload_date DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
)
GO

-- CC_DrivePad_UploadFaces_Get(): the faces learnt here (sync_users_faces) not sent to the face server yet, with their
-- driver and how many days they wait.
CREATE PROCEDURE CC_DrivePad_UploadFaces_Get()
BEGIN
   SELECT f.ID AS face_id, f.driver_uid, u.full_name AS driver_name, f.uid AS template_uid, f.template_file_name,
          f.thumbnail AS image_file_name, IFNULL(f.total_faces, 0) AS total_faces, IFNULL(f.min_quality, 0) AS min_template_quality,
          IFNULL(f.max_quality, 0) AS max_template_quality, IFNULL(f.quality, 0) AS face_quality, f.category_uid,
          NULL AS category_name, IFNULL(f.history_date, NOW()) AS history_date, f.history_log,
          DATEDIFF(NOW(), IFNULL(f.history_date, NOW())) AS total_days
      FROM sync_users_faces f
      LEFT JOIN users u ON REPLACE(u.user_guid, '-', '') = REPLACE(f.driver_uid, '-', '')
      WHERE NOT EXISTS (SELECT 1 FROM drivepad_faces_uploaded d WHERE d.face_id = f.ID)
      ORDER BY f.history_date;
END
GO

-- CC_DrivePad_UploadFaces_Get_Totals(): how many faces wait.
CREATE PROCEDURE CC_DrivePad_UploadFaces_Get_Totals()
BEGIN
   SELECT COUNT(*) FROM sync_users_faces f WHERE NOT EXISTS (SELECT 1 FROM drivepad_faces_uploaded d WHERE d.face_id = f.ID);
END
GO

-- CC_DrivePad_UploadFaces_Save(faceId): the face was sent.
CREATE PROCEDURE CC_DrivePad_UploadFaces_Save(IN p_face_id INT)
BEGIN
   INSERT IGNORE INTO drivepad_faces_uploaded (face_id) VALUES (p_face_id);
END
GO

-- ----------------------------------------------------------------------------------------------------
-- CC_Event__X1_View_Additional_Events_To_Delete(userId, xmlEvents): the other events of the recording sessions
-- of the listed events (<ROOT><events event_id=".."/></ROOT>), for deleting them with the events.
CREATE PROCEDURE CC_Event__X1_View_Additional_Events_To_Delete(IN p_user_id INT, IN p_xml_events TEXT)
BEGIN
   DECLARE v_events TEXT DEFAULT REPLACE(TRIM(ExtractValue(IFNULL(p_xml_events, ''), '//@event_id')), ' ', ',');
   SELECT a.*
      FROM events_x1_list a
      WHERE NOT FIND_IN_SET(a.event_id, v_events)
        AND a.event_session_id IN (SELECT e.event_session_id FROM events_x1 e WHERE FIND_IN_SET(e.event_id, v_events) AND e.event_session_id IS NOT NULL)
        AND (a.location_id IS NULL OR CC_User_Sees_Location(p_user_id, a.location_id))
      ORDER BY a.record_date_utc;
END
GO

-- The fleet's procedures the desktop calls (lookups, devices, vehicles, users, drivers' keys,
-- permissions, alerts, login history, e-mail account). The reference lists are the tables the sync
-- service keeps (sync_departments, sync_vehicles_types, sync_keys ...), their ID being the id the
-- fleet's rows store. history_log / history_date tell who changed a row last and when; last_update
-- is the row version an editor sends back (a save over a changed row returns -1, over a deleted one -2).

ALTER TABLE devices
   ADD COLUMN IF NOT EXISTS description VARCHAR(255) NULL,
   ADD COLUMN IF NOT EXISTS gsm_enabled TINYINT NULL,
   ADD COLUMN IF NOT EXISTS history_log VARCHAR(200) NULL,
   ADD COLUMN IF NOT EXISTS history_date DATETIME NULL,
   ADD COLUMN IF NOT EXISTS last_update VARBINARY(16) NOT NULL DEFAULT (UNHEX(REPLACE(UUID(), '-', '')))
GO

ALTER TABLE devices_d4
   ADD COLUMN IF NOT EXISTS description VARCHAR(255) NULL,
   ADD COLUMN IF NOT EXISTS history_log VARCHAR(200) NULL,
   ADD COLUMN IF NOT EXISTS history_date DATETIME NULL,
   ADD COLUMN IF NOT EXISTS last_update VARBINARY(16) NOT NULL DEFAULT (UNHEX(REPLACE(UUID(), '-', '')))
GO

-- The settings of the newer event kinds and the wire each event input is on.
ALTER TABLE devices_config
   ADD COLUMN IF NOT EXISTS sdw_event_length INT NULL, ADD COLUMN IF NOT EXISTS sdw_led_on TINYINT NULL, ADD COLUMN IF NOT EXISTS sdw_event_uploaded TINYINT NULL,
   ADD COLUMN IF NOT EXISTS face_rec_event_length INT NULL, ADD COLUMN IF NOT EXISTS face_rec_led_on TINYINT NULL, ADD COLUMN IF NOT EXISTS face_rec_event_uploaded TINYINT NULL,
   ADD COLUMN IF NOT EXISTS distractions_event_length INT NULL, ADD COLUMN IF NOT EXISTS distractions_led_on TINYINT NULL, ADD COLUMN IF NOT EXISTS distractions_event_uploaded TINYINT NULL,
   ADD COLUMN IF NOT EXISTS covered_camera_event_length INT NULL, ADD COLUMN IF NOT EXISTS covered_camera_led_on TINYINT NULL, ADD COLUMN IF NOT EXISTS covered_camera_event_uploaded TINYINT NULL,
   ADD COLUMN IF NOT EXISTS seatbelt_event_length INT NULL, ADD COLUMN IF NOT EXISTS seatbelt_led_on TINYINT NULL, ADD COLUMN IF NOT EXISTS seatbelt_event_uploaded TINYINT NULL,
   ADD COLUMN IF NOT EXISTS trigger_face_rec_event TINYINT NULL,
   ADD COLUMN IF NOT EXISTS trigger_covered_camera_event TINYINT NULL,
   ADD COLUMN IF NOT EXISTS door_wire_type_id INT NULL,
   ADD COLUMN IF NOT EXISTS panic_wire_type_id INT NULL,
   ADD COLUMN IF NOT EXISTS alarm_wire_type_id INT NULL
GO

ALTER TABLE wire_types
   ADD COLUMN IF NOT EXISTS allow_wifi_transfer TINYINT NOT NULL DEFAULT 1
GO

ALTER TABLE users
   ADD COLUMN IF NOT EXISTS title VARCHAR(50) NULL,
   ADD COLUMN IF NOT EXISTS position VARCHAR(200) NULL,
   ADD COLUMN IF NOT EXISTS birthdate DATETIME NULL,
   ADD COLUMN IF NOT EXISTS hiredate DATETIME NULL,
   ADD COLUMN IF NOT EXISTS inactive_temporary TINYINT NOT NULL DEFAULT 0,
   ADD COLUMN IF NOT EXISTS inactive_temporary_reasons TEXT NULL,
   ADD COLUMN IF NOT EXISTS certifications TEXT NULL,
   ADD COLUMN IF NOT EXISTS comments TEXT NULL,
   ADD COLUMN IF NOT EXISTS emergency_info TEXT NULL,
   ADD COLUMN IF NOT EXISTS address VARCHAR(255) NULL,
   ADD COLUMN IF NOT EXISTS city VARCHAR(100) NULL,
   ADD COLUMN IF NOT EXISTS state VARCHAR(100) NULL,
   ADD COLUMN IF NOT EXISTS country VARCHAR(100) NULL,
   ADD COLUMN IF NOT EXISTS zip VARCHAR(20) NULL,
   ADD COLUMN IF NOT EXISTS phone1 VARCHAR(50) NULL,
   ADD COLUMN IF NOT EXISTS phone2 VARCHAR(50) NULL,
   ADD COLUMN IF NOT EXISTS license_reference VARCHAR(255) NULL,
   ADD COLUMN IF NOT EXISTS license_comments TEXT NULL,
   ADD COLUMN IF NOT EXISTS license_start_date DATETIME NULL,
   ADD COLUMN IF NOT EXISTS health_reference VARCHAR(255) NULL,
   ADD COLUMN IF NOT EXISTS health_comments TEXT NULL,
   ADD COLUMN IF NOT EXISTS health_start_date DATETIME NULL,
   ADD COLUMN IF NOT EXISTS image_id INT NULL,
   ADD COLUMN IF NOT EXISTS history_log VARCHAR(200) NULL,
   ADD COLUMN IF NOT EXISTS history_date DATETIME NULL,
   ADD COLUMN IF NOT EXISTS last_update VARBINARY(16) NOT NULL DEFAULT (UNHEX(REPLACE(UUID(), '-', '')))
GO

-- The e-mail account a user sends the notifications from (send_email_type: SendEmailType).
CREATE TABLE IF NOT EXISTS users_email_config (
   user_id INT PRIMARY KEY,
   send_email_type INT NOT NULL DEFAULT 0,
   contact_name VARCHAR(200) NULL,
   email VARCHAR(200) NULL,
   smtp_server VARCHAR(200) NULL,
   smtp_port INT NOT NULL DEFAULT 25,
   enable_ssl TINYINT NOT NULL DEFAULT 0,
   email_user_name VARCHAR(200) NULL,
   email_password VARCHAR(200) NULL
)
GO

-- Whether the user may open the section (SoftwareModules name) in the location: some permission there
-- other than NoAccess (4). Rows of no location are seen by everyone.
CREATE FUNCTION CC_User_Module_Location(p_user_id INT, p_module VARCHAR(50), p_location_id INT) RETURNS TINYINT
READS SQL DATA
BEGIN
   RETURN p_location_id IS NULL OR EXISTS (SELECT 1 FROM users_permissions_locations
      WHERE user_id = p_user_id AND section_key = p_module AND location_id = p_location_id AND permission_type <> 4);
END
GO

-- "Modified by <name>": the history line a change by the user leaves on the row.
CREATE FUNCTION CC_History_Log(p_user_id INT) RETURNS VARCHAR(200)
READS SQL DATA
BEGIN
   RETURN CONCAT('Modified by ', IFNULL((SELECT full_name FROM users WHERE user_id = p_user_id), 'unknown user'));
END
GO

-- ---- lookups (CommonEditors): (userId, skipDeleted, module) -> id, name, deleted, active ----

CREATE PROCEDURE CC_Device_X1_Lookup(IN p_user_id INT, IN p_skip_deleted TINYINT, IN p_module VARCHAR(50))
BEGIN
   SELECT d.device_id, d.serial_number, d.device_status, c.gforce_value, d.firmware_version,
          0 AS deleted, d.device_status <> 2 AS active
      FROM devices d
      LEFT JOIN devices_config c ON c.device_id = d.device_id
      WHERE CC_User_Module_Location(p_user_id, p_module, d.location_id)
        AND (p_skip_deleted = 0 OR d.device_status <> 2)
      ORDER BY d.serial_number;
END
GO

CREATE PROCEDURE CC_Device_D4_Lookup(IN p_user_id INT, IN p_skip_deleted TINYINT, IN p_module VARCHAR(50))
BEGIN
   SELECT d.device_id, d.serial_number, d.device_status, 0 AS deleted, d.device_status <> 2 AS active
      FROM devices_d4 d
      WHERE CC_User_Module_Location(p_user_id, p_module, d.location_id)
        AND (p_skip_deleted = 0 OR d.device_status <> 2)
      ORDER BY d.serial_number;
END
GO

CREATE PROCEDURE CC_Vehicle_Lookup(IN p_user_id INT, IN p_skip_deleted TINYINT, IN p_module VARCHAR(50))
BEGIN
   SELECT v.vehicle_id, v.vehicle_name, v.deleted, v.deleted = 0 AND IFNULL(v.unused, 0) = 0 AS active
      FROM vehicles v
      WHERE CC_User_Module_Location(p_user_id, p_module, v.location_id)
        AND (p_skip_deleted = 0 OR v.deleted = 0)
      ORDER BY v.vehicle_name;
END
GO

CREATE PROCEDURE CC_User_Driver_Lookup(IN p_user_id INT, IN p_skip_deleted TINYINT, IN p_module VARCHAR(50))
BEGIN
   SELECT u.user_id AS driver_id, u.full_name AS driver_name, u.deleted, u.deleted = 0 AND u.inactive_temporary = 0 AS active
      FROM users u
      WHERE u.user_type IN (1, 2) AND CC_User_Module_Location(p_user_id, p_module, u.location_id)
        AND (p_skip_deleted = 0 OR u.deleted = 0)
      ORDER BY u.full_name;
END
GO

CREATE PROCEDURE CC_User_Lookup(IN p_user_id INT, IN p_skip_deleted TINYINT, IN p_module VARCHAR(50))
BEGIN
   SELECT u.user_id, u.full_name, u.deleted, u.deleted = 0 AND u.inactive_temporary = 0 AS active
      FROM users u
      WHERE CC_User_Module_Location(p_user_id, p_module, u.location_id)
        AND (p_skip_deleted = 0 OR u.deleted = 0)
      ORDER BY u.full_name;
END
GO

CREATE PROCEDURE CC_Keys_Lookup(IN p_skip_deleted TINYINT)
BEGIN
   SELECT k.ID AS key_id, k.serial_number, 0 AS deleted, 1 AS active FROM sync_keys k ORDER BY k.serial_number;
END
GO

-- is_current: the station's own location.
CREATE PROCEDURE CC_Location_Lookup(IN p_user_id INT, IN p_skip_deleted TINYINT, IN p_module VARCHAR(50))
BEGIN
   SELECT l.location_id, l.location_name, l.location_id <=> Sync_Location_Id() AS is_current, 1 AS active, 0 AS deleted
      FROM locations l
      WHERE CC_User_Module_Location(p_user_id, p_module, l.location_id)
      ORDER BY l.location_name;
END
GO

-- A department the user has hidden in the section is left out.
CREATE PROCEDURE CC_Department_Lookup(IN p_user_id INT, IN p_skip_deleted TINYINT, IN p_module VARCHAR(50))
BEGIN
   SELECT d.ID AS department_id, d.name AS department_name, 1 AS active, 0 AS deleted
      FROM sync_departments d
      WHERE NOT EXISTS (SELECT 1 FROM users_permissions_departments p
                        WHERE p.user_id = p_user_id AND p.section_key = p_module AND p.department_id = d.ID AND p.visible = 0)
      ORDER BY d.name;
END
GO

CREATE PROCEDURE CC_Device_X1_Wire_Types_Lookup(IN p_skip_inactive TINYINT)
BEGIN
   SELECT w.wire_type_id, w.wire_name AS wire_type_name, w.allow_wifi_transfer
      FROM wire_types w
      WHERE p_skip_inactive = 0 OR w.active = 1
      ORDER BY w.wire_name;
END
GO

CREATE PROCEDURE CC_Vehicle_Types_Lookup(IN p_skip_deleted TINYINT)
BEGIN
   SELECT t.ID AS type_id, t.name AS type_name, 1 AS active, 0 AS deleted FROM sync_vehicles_types t ORDER BY t.name;
END
GO

CREATE PROCEDURE CC_Vehicle_Odometers_Lookup()
BEGIN
   SELECT t.ID AS type_id, t.name AS type_name FROM sync_vehicles_odometer_types t ORDER BY t.name;
END
GO

CREATE PROCEDURE CC_Vehicle_Fuel_Lookup()
BEGIN
   SELECT t.ID AS type_id, t.name AS type_name FROM sync_vehicles_fuel_types t ORDER BY t.name;
END
GO

CREATE PROCEDURE CC_Vehicle_Engine_Measure_Lookup()
BEGIN
   SELECT t.ID AS type_id, t.name AS measure_type, t.name AS description FROM sync_vehicles_engine_types t ORDER BY t.name;
END
GO

CREATE PROCEDURE CC_Vehicle_Weight_Gforce_Lookup()
BEGIN
   SELECT w.ID AS weight_id, w.name AS weight_description, w.gforce_value, w.gforce_window_x, w.gforce_window_y,
          w.gforce_threshold_min_x, w.gforce_threshold_max_x, w.gforce_threshold_min_y, w.gforce_threshold_max_y
      FROM sync_weight_gforce w ORDER BY w.name;
END
GO

-- ---- devices ----

-- CC_Device_X1_View(deviceId): the device, its settings (devices_config), the wires its inputs are on,
-- its location and vehicle, and the days since it last connected.
CREATE PROCEDURE CC_Device_X1_View(IN p_device_id INT)
BEGIN
   SELECT d.device_id, d.serial_number, d.device_status, d.ip_address AS ip, d.description, d.firmware_version,
          d.kernel_version, d.aosp_version, d.device_type, d.gsm_enabled, d.imei, d.imsi, d.msisdn, d.mac_address,
          d.location_id, l.location_name, d.vehicle_id, v.vehicle_name,
          c.door_event_length AS door_length_event, c.shock_event_length AS shock_length_event,
          c.power_off_event_length AS power_off_length_event, c.panic_event_length AS panic_length_event,
          c.wire_panic_event_length AS wire_panic_length_event, c.alarm_event_length AS alarm_length_event,
          c.periodic_event_length AS periodic_length_event, c.speed_event_length AS speed_length_event,
          c.super_speed_event_length AS super_speed_length_event,
          c.telematics_event_length AS telematics_length_event, c.sdw_event_length AS sdw_length_event,
          c.face_rec_event_length AS face_rec_length_event, c.distractions_event_length AS distractions_length_event,
          c.covered_camera_event_length AS covered_camera_length_event, c.seatbelt_event_length AS seatbelt_length_event,
          c.door_led_on, c.shock_led_on, c.power_off_led_on, c.panic_led_on, c.wire_panic_led_on, c.alarm_led_on,
          c.periodic_led_on, c.speed_led_on, c.super_speed_led_on, c.telematics_led_on, c.sdw_led_on, c.face_rec_led_on,
          c.distractions_led_on, c.covered_camera_led_on, c.seatbelt_led_on,
          c.door_event_uploaded AS door_length_led_uploaded, c.shock_event_uploaded AS shock_length_led_uploaded,
          c.power_off_event_uploaded AS power_off_length_led_uploaded, c.panic_event_uploaded AS panic_length_led_uploaded,
          c.wire_panic_event_uploaded AS wire_panic_length_led_uploaded, c.alarm_event_uploaded AS alarm_length_led_uploaded,
          c.periodic_event_uploaded AS periodic_length_led_uploaded, c.speed_event_uploaded AS speed_length_led_uploaded,
          c.telematics_event_uploaded AS telematics_length_led_uploaded, c.sdw_event_uploaded AS sdw_length_led_uploaded,
          c.face_rec_event_uploaded AS face_rec_length_led_uploaded, c.distractions_event_uploaded AS distractions_length_led_uploaded,
          c.covered_camera_event_uploaded AS covered_camera_length_led_uploaded, c.seatbelt_event_uploaded AS seatbelt_length_led_uploaded,
          c.trigger_face_rec_event, c.trigger_covered_camera_event,
          c.periodic_trigger_enabled AS periodic_enabled, c.peridic_random AS periodic_random, c.periodic_minutes, c.periodic_uploaded,
          c.gforce_value, c.gforce_value_sleep_mode AS gforce_value_sleep, c.frontal_axis_enabled, c.lateral_axis_enabled,
          c.vertical_axis_enabled, c.gforce_uploaded AS gforce_value_uploaded,
          w.gforce_threshold_min_x AS vehicle_gforce_threshold_min_x, w.gforce_threshold_max_x AS vehicle_gforce_threshold_max_x,
          w.gforce_threshold_min_y AS vehicle_gforce_threshold_min_y, w.gforce_threshold_max_y AS vehicle_gforce_threshold_max_y,
          v.gforce_threshold_x, v.gforce_threshold_y, c.gforce_uploaded AS gforce_threshold_uploaded,
          c.speed_trigger_enabled AS trigger_speed_enabled, c.speed_value AS trigger_speed, c.super_speed_value AS trigger_super_speed,
          c.speed_trigger_seconds AS trigger_speed_seconds, c.speed_uploaded AS trigger_speed_uploaded,
          c.door_wire_type_id, wd.wire_name AS door_wire_type_name,
          c.panic_wire_type_id, wp.wire_name AS panic_wire_type_name,
          c.alarm_wire_type_id, wa.wire_name AS alarm_wire_type_name,
          IFNULL(v.power_up, 0) AS power_up_enabled,
          c.door_allow_transfer AS door_wire_allow_transfer, c.panic_allow_transfer AS panic_wire_allow_transfer,
          c.alarm_allow_transfer AS alarm_wire_allow_transfer,
          c.door_delete_events_days AS door_wire_delete_events_days, c.panic_delete_events_days AS panic_wire_delete_events_days,
          c.alarm_delete_events_days AS alarm_wire_delete_events_days,
          c.resolution_mode, c.resolution_uploaded, c.sleep_minutes, c.sleep_uploaded, c.sound_enabled, c.sound_uploaded,
          c.inside_camera_enabled, c.inside_camera_uploaded, c.cont_recording_enabled, c.cont_recording_uploaded,
          c.cont_recording_percentage AS cont_recording_video_percentage, c.cont_recording_minutes AS cont_recording_video_minutes,
          d.last_connection, l.location_name AS last_connection_location,
          DATEDIFF(NOW(), d.last_connection) AS total_days,
          d.history_log, d.history_date, d.last_update
      FROM devices d
      LEFT JOIN devices_config c ON c.device_id = d.device_id
      LEFT JOIN locations l ON l.location_id = d.location_id
      LEFT JOIN vehicles v ON v.vehicle_id = d.vehicle_id
      LEFT JOIN sync_weight_gforce w ON w.ID = v.weight_id
      LEFT JOIN wire_types wd ON wd.wire_type_id = c.door_wire_type_id
      LEFT JOIN wire_types wp ON wp.wire_type_id = c.panic_wire_type_id
      LEFT JOIN wire_types wa ON wa.wire_type_id = c.alarm_wire_type_id
      WHERE d.device_id = p_device_id;
END
GO

-- Totals of a device, vehicle or driver over [from, to] (record dates local or not): its events, the
-- distance of the GPS days (of the vehicle, the device's vehicle or the driver) and the top speed of both.
CREATE PROCEDURE CC_Fleet_Details_Totals(IN p_device_id INT, IN p_vehicle_id INT, IN p_driver_id INT, IN p_gps_vehicle_id INT,
   IN p_from DATETIME, IN p_to DATETIME, IN p_use_local_time TINYINT)
BEGIN
   SELECT (SELECT COUNT(*) FROM events_x1 e
              WHERE e.deleted = 0 AND (p_device_id IS NULL OR e.device_id = p_device_id)
                AND (p_vehicle_id IS NULL OR e.vehicle_id = p_vehicle_id)
                AND (p_driver_id IS NULL OR e.driver_id = CAST(p_driver_id AS CHAR))
                AND IF(p_use_local_time, e.record_date_local, e.record_date) BETWEEN p_from AND p_to) AS total_events,
          (SELECT IFNULL(SUM(g.distance), 0) FROM gps_tracker_days g
              WHERE (p_gps_vehicle_id IS NULL OR g.vehicle_id = p_gps_vehicle_id) AND (p_driver_id IS NULL OR g.driver_id = p_driver_id)
                AND g.gps_date BETWEEN DATE(p_from) AND DATE(p_to)) AS total_distance,
          GREATEST(
             (SELECT IFNULL(MAX(g.max_speed), 0) FROM gps_tracker_days g
                 WHERE (p_gps_vehicle_id IS NULL OR g.vehicle_id = p_gps_vehicle_id) AND (p_driver_id IS NULL OR g.driver_id = p_driver_id)
                   AND g.gps_date BETWEEN DATE(p_from) AND DATE(p_to)),
             (SELECT IFNULL(MAX(e.max_speed), 0) FROM events_x1 e
                 WHERE e.deleted = 0 AND (p_device_id IS NULL OR e.device_id = p_device_id)
                   AND (p_vehicle_id IS NULL OR e.vehicle_id = p_vehicle_id)
                   AND (p_driver_id IS NULL OR e.driver_id = CAST(p_driver_id AS CHAR))
                   AND IF(p_use_local_time, e.record_date_local, e.record_date) BETWEEN p_from AND p_to)) AS max_speed;
END
GO

-- CC_Device_X1_View_Details(userId, deviceId, from, to, useLocalTime): the device's last days.
CREATE PROCEDURE CC_Device_X1_View_Details(IN p_user_id INT, IN p_device_id INT, IN p_from DATETIME, IN p_to DATETIME, IN p_use_local_time TINYINT)
BEGIN
   DECLARE v_vehicle_id INT DEFAULT -1;
   SELECT IFNULL(vehicle_id, -1) INTO v_vehicle_id FROM devices WHERE device_id = p_device_id;
   CALL CC_Fleet_Details_Totals(p_device_id, NULL, NULL, v_vehicle_id, p_from, p_to, p_use_local_time);
END
GO

CREATE PROCEDURE CC_Vehicle_View_Details(IN p_user_id INT, IN p_vehicle_id INT, IN p_from DATETIME, IN p_to DATETIME, IN p_use_local_time TINYINT)
BEGIN
   CALL CC_Fleet_Details_Totals(NULL, p_vehicle_id, NULL, p_vehicle_id, p_from, p_to, p_use_local_time);
END
GO

CREATE PROCEDURE CC_User_View_Details(IN p_user_id INT, IN p_driver_id INT, IN p_from DATETIME, IN p_to DATETIME, IN p_use_local_time TINYINT)
BEGIN
   CALL CC_Fleet_Details_Totals(NULL, NULL, p_driver_id, NULL, p_from, p_to, p_use_local_time);
END
GO

-- CC_Device_D4_View(deviceId): the D4 device for its editor and details (vehicle_id_changed: set by the editor).
CREATE PROCEDURE CC_Device_D4_View(IN p_device_id INT)
BEGIN
   SELECT d.device_id, d.serial_number, d.device_status, d.description, d.location_id, l.location_name,
          d.vehicle_id, v.vehicle_name, 0 AS vehicle_id_changed, d.last_connection,
          DATEDIFF(NOW(), d.last_connection) AS total_days, d.history_log, d.history_date, d.last_update
      FROM devices_d4 d
      LEFT JOIN locations l ON l.location_id = d.location_id
      LEFT JOIN vehicles v ON v.vehicle_id = d.vehicle_id
      WHERE d.device_id = p_device_id;
END
GO

-- CC_Device_D4_Update(userId, deviceId, description, vehicleChanged, vehicleId, status, lastUpdate):
-- a device put on a vehicle is in use (and takes the place of the vehicle's D4); one taken off keeps
-- the status chosen, unassigned when none or the loaded "in use" is passed.
CREATE PROCEDURE CC_Device_D4_Update(IN p_user_id INT, IN p_device_id INT, IN p_description VARCHAR(255),
   IN p_vehicle_changed TINYINT, IN p_vehicle_id INT, IN p_device_status INT, IN p_last_update VARBINARY(16))
BEGIN
   IF NOT EXISTS (SELECT 1 FROM devices_d4 WHERE device_id = p_device_id) THEN
      SELECT -2;
   ELSEIF NOT EXISTS (SELECT 1 FROM devices_d4 WHERE device_id = p_device_id AND last_update <=> p_last_update) THEN
      SELECT -1;
   ELSE
      IF p_vehicle_changed AND p_vehicle_id IS NOT NULL THEN
         UPDATE devices_d4 SET vehicle_id = NULL, device_status = 3 WHERE vehicle_id = p_vehicle_id AND device_id <> p_device_id;
      END IF;
      UPDATE devices_d4
         SET description = p_description,
             vehicle_id = IF(p_vehicle_changed, p_vehicle_id, vehicle_id),
             device_status = IF(p_vehicle_changed, IF(p_vehicle_id IS NOT NULL, 1, IFNULL(NULLIF(p_device_status, 1), 3)), device_status),
             history_log = CC_History_Log(p_user_id), history_date = NOW(),
             last_update = UNHEX(REPLACE(UUID(), '-', ''))
         WHERE device_id = p_device_id;
      SELECT 1;
   END IF;
END
GO

-- ---- assignations ----

-- CC_Device_Assignation_Vehicles_View(userId, deviceId, deviceType 1 X / 2 D4): the device (its vehicle
-- now and the one chosen), then the vehicles it can go on (selection_possible: no device of its kind yet).
CREATE PROCEDURE CC_Device_Assignation_Vehicles_View(IN p_user_id INT, IN p_device_id INT, IN p_device_type INT)
BEGIN
   IF p_device_type = 2 THEN
      SELECT d.device_id, d.serial_number, d.device_status, d.vehicle_id, v.vehicle_name,
             d.vehicle_id AS vehicle_id_new, v.vehicle_name AS vehicle_name_new
         FROM devices_d4 d LEFT JOIN vehicles v ON v.vehicle_id = d.vehicle_id
         WHERE d.device_id = p_device_id;
   ELSE
      SELECT d.device_id, d.serial_number, d.device_status, d.vehicle_id, v.vehicle_name,
             d.vehicle_id AS vehicle_id_new, v.vehicle_name AS vehicle_name_new
         FROM devices d LEFT JOIN vehicles v ON v.vehicle_id = d.vehicle_id
         WHERE d.device_id = p_device_id;
   END IF;
   SELECT v.vehicle_id, v.vehicle_name, l.location_name,
          IF(p_device_type = 2, (SELECT MIN(x.serial_number) FROM devices_d4 x WHERE x.vehicle_id = v.vehicle_id),
                                (SELECT MIN(x.serial_number) FROM devices x WHERE x.vehicle_id = v.vehicle_id)) AS serial_number,
          0 AS selection,
          IF(p_device_type = 2, NOT EXISTS (SELECT 1 FROM devices_d4 x WHERE x.vehicle_id = v.vehicle_id AND x.device_id <> p_device_id),
                                NOT EXISTS (SELECT 1 FROM devices x WHERE x.vehicle_id = v.vehicle_id AND x.device_id <> p_device_id)) AS selection_possible,
          v.gforce_value, w.gforce_threshold_min_x, w.gforce_threshold_max_x, w.gforce_threshold_min_y, w.gforce_threshold_max_y,
          v.gforce_threshold_x, v.gforce_threshold_y,
          CAST(NULL AS SIGNED) AS gforce_threshold_percent, CAST(NULL AS CHAR(50)) AS gforce_threshold_sensitivity
      FROM vehicles v
      LEFT JOIN locations l ON l.location_id = v.location_id
      LEFT JOIN sync_weight_gforce w ON w.ID = v.weight_id
      WHERE v.deleted = 0 AND CC_User_Module_Location(p_user_id, 'FleetManager', v.location_id)
      ORDER BY v.vehicle_name;
END
GO

-- CC_Vehicle_Assignation_Devices_View(userId, vehicleId or NULL): the vehicle (its name, its X and D4 devices now
-- and the ones chosen), then the X devices and the D4 devices (selection_possible: on no other vehicle).
CREATE PROCEDURE CC_Vehicle_Assignation_Devices_View(IN p_user_id INT, IN p_vehicle_id INT)
BEGIN
   SELECT p_vehicle_id AS vehicle_id, (SELECT vehicle_name FROM vehicles WHERE vehicle_id = p_vehicle_id) AS vehicle_name,
          x.device_id AS x1_current_id, x.device_status AS x1_current_status, x.serial_number AS x1_current_serial,
          x.device_id AS x1_new_id, x.serial_number AS x1_new_serial, x.device_type AS x1_new_type,
          d4.device_id AS d4_current_id, d4.device_status AS d4_current_status, d4.serial_number AS d4_current_serial,
          d4.device_id AS d4_new_id, d4.serial_number AS d4_new_serial
      FROM (SELECT 1 AS one) o
      LEFT JOIN devices x ON x.device_id = (SELECT MIN(device_id) FROM devices WHERE vehicle_id = p_vehicle_id)
      LEFT JOIN devices_d4 d4 ON d4.device_id = (SELECT MIN(device_id) FROM devices_d4 WHERE vehicle_id = p_vehicle_id);
   SELECT d.device_id, d.serial_number, d.device_type, d.gsm_enabled, d.firmware_version, d.device_status, v.vehicle_name,
          0 AS selection,
          d.vehicle_id IS NULL OR d.vehicle_id <=> p_vehicle_id AS selection_possible,
          CAST('' AS CHAR(20)) AS device_type_str, CAST('' AS CHAR(20)) AS gsm_enabled_str
      FROM devices d LEFT JOIN vehicles v ON v.vehicle_id = d.vehicle_id
      WHERE CC_User_Module_Location(p_user_id, 'FleetManager', d.location_id)
      ORDER BY d.serial_number;
   SELECT d.device_id, d.serial_number, d.device_status, v.vehicle_name,
          0 AS selection,
          d.vehicle_id IS NULL OR d.vehicle_id <=> p_vehicle_id AS selection_possible
      FROM devices_d4 d LEFT JOIN vehicles v ON v.vehicle_id = d.vehicle_id
      WHERE CC_User_Module_Location(p_user_id, 'FleetManager', d.location_id)
      ORDER BY d.serial_number;
END
GO

-- ---- alerts ----

-- CC_Alert_Devices_Unassigned(userId): the X devices waiting for a vehicle (as their totals count them).
CREATE PROCEDURE CC_Alert_Devices_Unassigned(IN p_user_id INT)
BEGIN
   SELECT d.device_id, d.serial_number, d.device_status, d.firmware_version, d.last_connection,
          d.location_id, l.location_name
      FROM devices d
      LEFT JOIN locations l ON l.location_id = d.location_id
      WHERE d.vehicle_id IS NULL AND d.device_status = 3
        AND (d.location_id IS NULL OR CC_User_Sees_Location(p_user_id, d.location_id))
      ORDER BY d.serial_number;
END
GO

-- CC_Assign_Vehicle_By_Device(deviceId, vehicleId, status, "X1"/"D4"): the device goes on the vehicle
-- in place of the vehicle's device of its kind, which takes the status chosen.
CREATE PROCEDURE CC_Assign_Vehicle_By_Device(IN p_device_id INT, IN p_vehicle_id INT, IN p_device_status INT, IN p_device_type VARCHAR(10))
BEGIN
   IF p_device_type = 'D4' THEN
      UPDATE devices_d4 SET vehicle_id = NULL, device_status = IFNULL(p_device_status, 3)
         WHERE vehicle_id = p_vehicle_id AND device_id <> p_device_id;
      UPDATE devices_d4 SET vehicle_id = p_vehicle_id, device_status = 1, last_update = UNHEX(REPLACE(UUID(), '-', ''))
         WHERE device_id = p_device_id;
   ELSE
      UPDATE devices SET vehicle_id = NULL, device_status = IFNULL(p_device_status, 3)
         WHERE vehicle_id = p_vehicle_id AND device_id <> p_device_id;
      UPDATE devices SET vehicle_id = p_vehicle_id, device_status = 1, last_update = UNHEX(REPLACE(UUID(), '-', ''))
         WHERE device_id = p_device_id;
   END IF;
END
GO

-- CC_Device_Change_Status(userId, deviceId, status): e.g. an unassigned X device marked unused (2).
CREATE PROCEDURE CC_Device_Change_Status(IN p_user_id INT, IN p_device_id INT, IN p_device_status INT)
BEGIN
   UPDATE devices SET device_status = p_device_status, history_log = CC_History_Log(p_user_id), history_date = NOW(),
          last_update = UNHEX(REPLACE(UUID(), '-', ''))
      WHERE device_id = p_device_id;
END
GO

-- ---- users and drivers ----

-- CC_User_View(userId): the person for the editor and the details (user_accout_type as the screens
-- spell it; original_email, driver_key_id_changed and the image columns are set by the editor).
CREATE PROCEDURE CC_User_View(IN p_user_id INT)
BEGIN
   SELECT u.user_id, u.user_guid, u.user_type, u.user_account_type AS user_accout_type, u.email, u.email AS original_email,
          u.password, u.location_id, l.location_name, u.department_id, d.name AS department_name,
          u.title, u.first_name, u.last_name, u.full_name, u.position, u.birthdate, u.hiredate,
          u.inactive_temporary, u.inactive_temporary_reasons, u.certifications, u.comments, u.emergency_info,
          u.address, u.city, u.state, u.country, u.zip, u.phone1, u.phone2,
          u.driver_key_id, k.serial_number AS driver_key, 0 AS driver_key_id_changed,
          u.license_reference, u.license_comments, u.license_start_date, u.license_end_date, u.license_remainder_days,
          u.health_reference, u.health_comments, u.health_start_date, u.health_end_date, u.health_remainder_days,
          u.image_id, '' AS image_upload_path, 0 AS image_delete,
          u.history_log, u.history_date, u.last_update
      FROM users u
      LEFT JOIN locations l ON l.location_id = u.location_id
      LEFT JOIN sync_departments d ON d.ID = u.department_id
      LEFT JOIN sync_keys k ON k.ID = u.driver_key_id
      WHERE u.user_id = p_user_id AND u.deleted = 0;
END
GO

-- CC_User_Insert(setUserId, userType, accountType, email, password, locationId, departmentId, title,
-- firstName, lastName, position, birthdate, hiredate, inactiveTemporary, inactiveReasons, certifications,
-- comments, emergencyInfo, address, city, state, country, zip, phone1, phone2, license reference,
-- comments, start, end, remainder days, health reference, comments, start, end, remainder days,
-- driverKeyId): the new person's id. A driver's key is taken from whoever had it.
CREATE PROCEDURE CC_User_Insert(IN p_set_user_id INT, IN p_user_type INT, IN p_account_type INT, IN p_email VARCHAR(100),
   IN p_password VARCHAR(100), IN p_location_id INT, IN p_department_id INT, IN p_title VARCHAR(50),
   IN p_first_name VARCHAR(200), IN p_last_name VARCHAR(200), IN p_position VARCHAR(200), IN p_birthdate DATETIME,
   IN p_hiredate DATETIME, IN p_inactive_temporary TINYINT, IN p_inactive_temporary_reasons TEXT, IN p_certifications TEXT,
   IN p_comments TEXT, IN p_emergency_info TEXT, IN p_address VARCHAR(255), IN p_city VARCHAR(100), IN p_state VARCHAR(100),
   IN p_country VARCHAR(100), IN p_zip VARCHAR(20), IN p_phone1 VARCHAR(50), IN p_phone2 VARCHAR(50),
   IN p_license_reference VARCHAR(255), IN p_license_comments TEXT, IN p_license_start_date DATETIME,
   IN p_license_end_date DATETIME, IN p_license_remainder_days INT,
   IN p_health_reference VARCHAR(255), IN p_health_comments TEXT, IN p_health_start_date DATETIME,
   IN p_health_end_date DATETIME, IN p_health_remainder_days INT, IN p_driver_key_id INT)
BEGIN
   DECLARE v_id INT;
   UPDATE users SET driver_key_id = NULL WHERE driver_key_id = p_driver_key_id;
   INSERT INTO users (user_type, user_account_type, email, password, location_id, department_id, title, first_name, last_name,
          full_name, position, birthdate, hiredate, inactive_temporary, inactive_temporary_reasons, certifications, comments,
          emergency_info, address, city, state, country, zip, phone1, phone2, license_reference, license_comments,
          license_start_date, license_end_date, license_remainder_days, health_reference, health_comments, health_start_date,
          health_end_date, health_remainder_days, driver_key_id, history_log, history_date)
      VALUES (p_user_type, p_account_type, NULLIF(p_email, ''), NULLIF(p_password, ''), p_location_id, p_department_id, p_title,
          p_first_name, p_last_name, TRIM(CONCAT_WS(' ', p_first_name, p_last_name)), p_position, p_birthdate, p_hiredate,
          IFNULL(p_inactive_temporary, 0), p_inactive_temporary_reasons, p_certifications, p_comments, p_emergency_info,
          p_address, p_city, p_state, p_country, p_zip, p_phone1, p_phone2, p_license_reference, p_license_comments,
          p_license_start_date, p_license_end_date, IFNULL(p_license_remainder_days, 0), p_health_reference, p_health_comments,
          p_health_start_date, p_health_end_date, IFNULL(p_health_remainder_days, 0), p_driver_key_id,
          CC_History_Log(p_set_user_id), NOW());
   SET v_id = LAST_INSERT_ID();
   SELECT v_id;
END
GO

-- CC_User_Update(setUserId, userId, the values of CC_User_Insert but the key, keyChanged, driverKeyId,
-- lastUpdate): 1, or -1 when the row changed since it was read, -2 when it was deleted.
CREATE PROCEDURE CC_User_Update(IN p_set_user_id INT, IN p_user_id INT, IN p_user_type INT, IN p_account_type INT, IN p_email VARCHAR(100),
   IN p_password VARCHAR(100), IN p_location_id INT, IN p_department_id INT, IN p_title VARCHAR(50),
   IN p_first_name VARCHAR(200), IN p_last_name VARCHAR(200), IN p_position VARCHAR(200), IN p_birthdate DATETIME,
   IN p_hiredate DATETIME, IN p_inactive_temporary TINYINT, IN p_inactive_temporary_reasons TEXT, IN p_certifications TEXT,
   IN p_comments TEXT, IN p_emergency_info TEXT, IN p_address VARCHAR(255), IN p_city VARCHAR(100), IN p_state VARCHAR(100),
   IN p_country VARCHAR(100), IN p_zip VARCHAR(20), IN p_phone1 VARCHAR(50), IN p_phone2 VARCHAR(50),
   IN p_license_reference VARCHAR(255), IN p_license_comments TEXT, IN p_license_start_date DATETIME,
   IN p_license_end_date DATETIME, IN p_license_remainder_days INT,
   IN p_health_reference VARCHAR(255), IN p_health_comments TEXT, IN p_health_start_date DATETIME,
   IN p_health_end_date DATETIME, IN p_health_remainder_days INT, IN p_driver_key_changed TINYINT, IN p_driver_key_id INT,
   IN p_last_update VARBINARY(16))
BEGIN
   IF NOT EXISTS (SELECT 1 FROM users WHERE user_id = p_user_id AND deleted = 0) THEN
      SELECT -2;
   ELSEIF NOT EXISTS (SELECT 1 FROM users WHERE user_id = p_user_id AND last_update <=> p_last_update) THEN
      SELECT -1;
   ELSE
      IF p_driver_key_changed THEN
         UPDATE users SET driver_key_id = NULL WHERE driver_key_id = p_driver_key_id AND user_id <> p_user_id;
      END IF;
      UPDATE users
         SET user_type = p_user_type, user_account_type = p_account_type, email = NULLIF(p_email, ''),
             password = NULLIF(p_password, ''), location_id = p_location_id, department_id = p_department_id, title = p_title,
             first_name = p_first_name, last_name = p_last_name, full_name = TRIM(CONCAT_WS(' ', p_first_name, p_last_name)),
             position = p_position, birthdate = p_birthdate, hiredate = p_hiredate,
             inactive_temporary = IFNULL(p_inactive_temporary, 0), inactive_temporary_reasons = p_inactive_temporary_reasons,
             certifications = p_certifications, comments = p_comments, emergency_info = p_emergency_info, address = p_address,
             city = p_city, state = p_state, country = p_country, zip = p_zip, phone1 = p_phone1, phone2 = p_phone2,
             license_reference = p_license_reference, license_comments = p_license_comments,
             license_start_date = p_license_start_date, license_end_date = p_license_end_date,
             license_remainder_days = IFNULL(p_license_remainder_days, 0), health_reference = p_health_reference,
             health_comments = p_health_comments, health_start_date = p_health_start_date, health_end_date = p_health_end_date,
             health_remainder_days = IFNULL(p_health_remainder_days, 0),
             driver_key_id = IF(p_driver_key_changed, p_driver_key_id, driver_key_id),
             history_log = CC_History_Log(p_set_user_id), history_date = NOW(), sent = 0,
             last_update = UNHEX(REPLACE(UUID(), '-', ''))
         WHERE user_id = p_user_id;
      SELECT 1;
   END IF;
END
GO

-- CC_User_Delete(setUserId, userId): the person is marked deleted, loses the key and the vehicles.
CREATE PROCEDURE CC_User_Delete(IN p_set_user_id INT, IN p_user_id INT)
BEGIN
   UPDATE users SET deleted = 1, driver_key_id = NULL, history_log = CC_History_Log(p_set_user_id), history_date = NOW(), sent = 0,
          last_update = UNHEX(REPLACE(UUID(), '-', ''))
      WHERE user_id = p_user_id;
   DELETE FROM vehicles_drivers WHERE driver_id = p_user_id;
END
GO

-- CC_User_Unique(userId or NULL, email): whether no other person has the e-mail, with the central
-- server's connection settings and the person's uid there.
CREATE PROCEDURE CC_User_Unique(IN p_user_id INT, IN p_email VARCHAR(100))
BEGIN
   SELECT NOT EXISTS (SELECT 1 FROM users WHERE deleted = 0 AND email = p_email AND NOT (user_id <=> p_user_id)) AS is_unique_email,
          CC_Setting_Value('MySqlHost', 0) AS my_sql_host, CC_Setting_Value('MySqlPort', 0) AS my_sql_port,
          CC_Setting_Value('MySqlUser', 0) AS my_sql_user, CC_Setting_Value('MySqlPassword', 0) AS my_sql_password,
          CC_Setting_Value('MySqlDatabase', 0) AS my_sql_database,
          (SELECT user_guid FROM users WHERE user_id = p_user_id) AS user_guid;
END
GO

-- CC_User_Permissions_View(userId): the account, its permission per section (SoftwareModules) and location
-- (no row stored: 4, no access), per section and every department (department 0: the people of no
-- department; no row stored: visible), then the locations and departments.
CREATE PROCEDURE CC_User_Permissions_View(IN p_user_id INT)
BEGIN
   DECLARE v_sections TEXT DEFAULT '["EventsPlayer","EventsReview","EventsExport","EventsImport","GpsTracker","FleetManager","Alerts","Reports","Settings","AdminSettings"]';
   SELECT u.user_id, u.full_name, u.user_account_type AS user_accout_type, u.last_update FROM users u WHERE u.user_id = p_user_id AND u.deleted = 0;
   SELECT s.section_key, l.location_id, IFNULL(p.permission_type, 4) AS permission_type
      FROM JSON_TABLE(v_sections, '$[*]' COLUMNS (section_key VARCHAR(50) PATH '$')) s CROSS JOIN locations l
      LEFT JOIN users_permissions_locations p ON p.user_id = p_user_id AND p.section_key = s.section_key AND p.location_id = l.location_id;
   SELECT s.section_key, d.department_id, IFNULL(p.visible, 1) AS visible
      FROM JSON_TABLE(v_sections, '$[*]' COLUMNS (section_key VARCHAR(50) PATH '$')) s
      CROSS JOIN (SELECT ID AS department_id FROM sync_departments UNION SELECT 0) d
      LEFT JOIN users_permissions_departments p ON p.user_id = p_user_id AND p.section_key = s.section_key AND p.department_id = d.department_id;
   SELECT location_id, location_name FROM locations ORDER BY location_name;
   SELECT ID AS department_id, name AS department_name FROM sync_departments ORDER BY name;
END
GO

-- CC_User_Permissions_Insert(setUserId, userId, userType, lastUpdate, xml): the permissions are replaced
-- by those of <ROOT><locations section_key location_id permission_type/>...<departments section_key
-- department_id visible/></ROOT>; 1, or -1 / -2 as CC_User_Update.
CREATE PROCEDURE CC_User_Permissions_Insert(IN p_set_user_id INT, IN p_user_id INT, IN p_user_type INT, IN p_last_update VARBINARY(16), IN p_xml LONGTEXT)
BEGIN
   DECLARE i INT DEFAULT 1;
   DECLARE n INT DEFAULT 0;
   DECLARE v_row VARCHAR(100);
   IF NOT EXISTS (SELECT 1 FROM users WHERE user_id = p_user_id AND deleted = 0) THEN
      SELECT -2;
   ELSEIF NOT EXISTS (SELECT 1 FROM users WHERE user_id = p_user_id AND last_update <=> p_last_update) THEN
      SELECT -1;
   ELSE
      DELETE FROM users_permissions_locations WHERE user_id = p_user_id;
      DELETE FROM users_permissions_departments WHERE user_id = p_user_id;
      SET n = IFNULL(ExtractValue(p_xml, 'count(/ROOT/locations)'), 0);
      WHILE i <= n DO
         SET v_row = CONCAT('/ROOT/locations[', i, ']');
         INSERT INTO users_permissions_locations (user_id, section_key, location_id, permission_type)
            VALUES (p_user_id, ExtractValue(p_xml, CONCAT(v_row, '/@section_key')), ExtractValue(p_xml, CONCAT(v_row, '/@location_id')),
                    ExtractValue(p_xml, CONCAT(v_row, '/@permission_type')))
            ON DUPLICATE KEY UPDATE permission_type = VALUES(permission_type);
         SET i = i + 1;
      END WHILE;
      SET i = 1;
      SET n = IFNULL(ExtractValue(p_xml, 'count(/ROOT/departments)'), 0);
      WHILE i <= n DO
         SET v_row = CONCAT('/ROOT/departments[', i, ']');
         INSERT INTO users_permissions_departments (user_id, section_key, department_id, visible)
            VALUES (p_user_id, ExtractValue(p_xml, CONCAT(v_row, '/@section_key')), ExtractValue(p_xml, CONCAT(v_row, '/@department_id')),
                    ExtractValue(p_xml, CONCAT(v_row, '/@visible')))
            ON DUPLICATE KEY UPDATE visible = VALUES(visible);
         SET i = i + 1;
      END WHILE;
      UPDATE users SET history_log = CC_History_Log(p_set_user_id), history_date = NOW(), last_update = UNHEX(REPLACE(UUID(), '-', ''))
         WHERE user_id = p_user_id;
      SELECT 1;
   END IF;
END
GO

-- CC_Key_Validate_Insert(serialNumber, locationId): the driver's key of the serial, added when new (the
-- sync service sends it), and the driver who has it.
CREATE PROCEDURE CC_Key_Validate_Insert(IN p_serial_number VARCHAR(200), IN p_location_id INT)
BEGIN
   INSERT INTO sync_keys (uid, serial_number, sent)
      SELECT REPLACE(UUID(), '-', ''), p_serial_number, 0 FROM DUAL
      WHERE NOT EXISTS (SELECT 1 FROM sync_keys WHERE serial_number = p_serial_number);
   SELECT k.ID AS key_id, u.user_id AS driver_id, u.full_name AS driver_name
      FROM sync_keys k
      LEFT JOIN users u ON u.driver_key_id = k.ID AND u.deleted = 0
      WHERE k.serial_number = p_serial_number
      LIMIT 1;
END
GO

-- ---- login history ----

-- CC_User_Login_View(setUserId, userId or NULL, locationId or NULL, start, end, source or NULL): the
-- sessions started in [start, end] in the locations the user may see; an open one lasts until now.
CREATE PROCEDURE CC_User_Login_View(IN p_set_user_id INT, IN p_user_id INT, IN p_location_id INT, IN p_start DATETIME, IN p_end DATETIME, IN p_source_type INT)
BEGIN
   SELECT h.login_id, h.user_id, u.full_name, u.email, h.location_id, l.location_name, h.source_type,
          h.login_date, h.logout_date, TIMESTAMPDIFF(SECOND, h.login_date, IFNULL(h.logout_date, NOW())) AS total_seconds,
          CAST('' AS CHAR(50)) AS total_time
      FROM login_history h
      LEFT JOIN users u ON u.user_id = h.user_id
      LEFT JOIN locations l ON l.location_id = h.location_id
      WHERE (p_user_id IS NULL OR h.user_id = p_user_id)
        AND (p_location_id IS NULL OR h.location_id = p_location_id)
        AND (p_source_type IS NULL OR h.source_type = p_source_type)
        AND h.login_date BETWEEN p_start AND p_end
        AND (h.location_id IS NULL OR CC_User_Sees_Location(p_set_user_id, h.location_id))
      ORDER BY h.login_date DESC;
END
GO

-- ---- e-mail account ----

CREATE PROCEDURE CC_User_Email_Config_View(IN p_user_id INT)
BEGIN
   SELECT user_id, send_email_type, contact_name, email, smtp_server, smtp_port, enable_ssl, email_user_name, email_password
      FROM users_email_config WHERE user_id = p_user_id;
END
GO

CREATE PROCEDURE CC_User_Email_Config_Insert(IN p_user_id INT, IN p_send_email_type INT, IN p_contact_name VARCHAR(200), IN p_email VARCHAR(200),
   IN p_smtp_server VARCHAR(200), IN p_smtp_port INT, IN p_enable_ssl TINYINT, IN p_email_user_name VARCHAR(200), IN p_email_password VARCHAR(200))
BEGIN
   INSERT INTO users_email_config (user_id, send_email_type, contact_name, email, smtp_server, smtp_port, enable_ssl, email_user_name, email_password)
      VALUES (p_user_id, p_send_email_type, p_contact_name, p_email, p_smtp_server, p_smtp_port, p_enable_ssl, p_email_user_name, p_email_password)
      ON DUPLICATE KEY UPDATE send_email_type = p_send_email_type, contact_name = p_contact_name, email = p_email,
         smtp_server = p_smtp_server, smtp_port = p_smtp_port, enable_ssl = p_enable_ssl, email_user_name = p_email_user_name,
         email_password = p_email_password;
END
GO

-- ---- vehicles' mass edit ----

-- CC_Vehicles_Mass_Update(setUserId, then each field's value and whether it was changed (engine capacity
-- and measure share one flag; the G-force thresholds one flag of their own), xml): the changed fields
-- are written on every vehicle of <ROOT><vehicles vehicle_id GforceWindowX GforceWindowY GforceThresholdX
-- GforceThresholdY/></ROOT> (-1: no value).
CREATE PROCEDURE CC_Vehicles_Mass_Update(IN p_set_user_id INT,
   IN p_location_id INT,
   IN p_location_id_changed TINYINT,
   IN p_department_id INT,
   IN p_department_id_changed TINYINT,
   IN p_weight_id INT,
   IN p_weight_id_changed TINYINT,
   IN p_gforce_value DECIMAL(18,4),
   IN p_gforce_value_changed TINYINT,
   IN p_gforce_threshold_changed TINYINT,
   IN p_power_up TINYINT,
   IN p_power_up_changed TINYINT,
   IN p_driving_side INT,
   IN p_driving_side_changed TINYINT,
   IN p_cilinders INT,
   IN p_cilinders_changed TINYINT,
   IN p_engine_capacity DECIMAL(18,4),
   IN p_engine_measure_type_id INT,
   IN p_engine_capacity_changed TINYINT,
   IN p_vehicle_make VARCHAR(255),
   IN p_vehicle_make_changed TINYINT,
   IN p_vehicle_model VARCHAR(255),
   IN p_vehicle_model_changed TINYINT,
   IN p_vehicle_year INT,
   IN p_vehicle_year_changed TINYINT,
   IN p_vehicle_color VARCHAR(255),
   IN p_vehicle_color_changed TINYINT,
   IN p_plate_tag VARCHAR(255),
   IN p_plate_tag_changed TINYINT,
   IN p_plate_tag_renewal DATETIME,
   IN p_plate_tag_renewal_changed TINYINT,
   IN p_vehicle_type_id INT,
   IN p_vehicle_type_id_changed TINYINT,
   IN p_odometer_type_id INT,
   IN p_odometer_type_id_changed TINYINT,
   IN p_fuel_type_id INT,
   IN p_fuel_type_id_changed TINYINT,
   IN p_insurer_first_id INT,
   IN p_insurer_first_id_changed TINYINT,
   IN p_insurer_second_id INT,
   IN p_insurer_second_id_changed TINYINT,
   IN p_insurer_first_agent_id INT,
   IN p_insurer_first_agent_id_changed TINYINT,
   IN p_insurer_second_agent_id INT,
   IN p_insurer_second_agent_id_changed TINYINT,
   IN p_license_reference VARCHAR(255),
   IN p_license_reference_changed TINYINT,
   IN p_license_start_date DATETIME,
   IN p_license_start_date_changed TINYINT,
   IN p_license_end_date DATETIME,
   IN p_license_end_date_changed TINYINT,
   IN p_license_remainder_days INT,
   IN p_license_remainder_days_changed TINYINT,
   IN p_inspection_reference VARCHAR(255),
   IN p_inspection_reference_changed TINYINT,
   IN p_inspection_start_date DATETIME,
   IN p_inspection_start_date_changed TINYINT,
   IN p_inspection_end_date DATETIME,
   IN p_inspection_end_date_changed TINYINT,
   IN p_inspection_remainder_days INT,
   IN p_inspection_remainder_days_changed TINYINT,
   IN p_first_insurance_reference VARCHAR(255),
   IN p_first_insurance_reference_changed TINYINT,
   IN p_first_insurance_start_date DATETIME,
   IN p_first_insurance_start_date_changed TINYINT,
   IN p_first_insurance_end_date DATETIME,
   IN p_first_insurance_end_date_changed TINYINT,
   IN p_first_insurance_remainder_days INT,
   IN p_first_insurance_remainder_days_changed TINYINT,
   IN p_second_insurance_reference VARCHAR(255),
   IN p_second_insurance_reference_changed TINYINT,
   IN p_second_insurance_start_date DATETIME,
   IN p_second_insurance_start_date_changed TINYINT,
   IN p_second_insurance_end_date DATETIME,
   IN p_second_insurance_end_date_changed TINYINT,
   IN p_second_insurance_remainder_days INT,
   IN p_second_insurance_remainder_days_changed TINYINT,
   IN p_overdue_days INT,
   IN p_overdue_days_changed TINYINT,
   IN p_show_alert_overdue_days TINYINT,
   IN p_show_alert_overdue_days_changed TINYINT,
   IN p_unused TINYINT,
   IN p_unused_changed TINYINT,
   IN p_xml LONGTEXT)
BEGIN
   DECLARE i INT DEFAULT 1;
   DECLARE n INT DEFAULT IFNULL(ExtractValue(p_xml, 'count(/ROOT/vehicles)'), 0);
   DECLARE v_row VARCHAR(100);
   WHILE i <= n DO
      SET v_row = CONCAT('/ROOT/vehicles[', i, ']');
      UPDATE vehicles
         SET location_id = IF(p_location_id_changed, p_location_id, location_id),
             department_id = IF(p_department_id_changed, p_department_id, department_id),
             weight_id = IF(p_weight_id_changed, p_weight_id, weight_id),
             gforce_value = IF(p_gforce_value_changed, p_gforce_value, gforce_value),
             power_up = IF(p_power_up_changed, p_power_up, power_up),
             driving_side = IF(p_driving_side_changed, p_driving_side, driving_side),
             cilinders = IF(p_cilinders_changed, p_cilinders, cilinders),
             engine_capacity = IF(p_engine_capacity_changed, p_engine_capacity, engine_capacity),
             engine_measure_type_id = IF(p_engine_capacity_changed, p_engine_measure_type_id, engine_measure_type_id),
             vehicle_make = IF(p_vehicle_make_changed, p_vehicle_make, vehicle_make),
             vehicle_model = IF(p_vehicle_model_changed, p_vehicle_model, vehicle_model),
             vehicle_year = IF(p_vehicle_year_changed, p_vehicle_year, vehicle_year),
             vehicle_color = IF(p_vehicle_color_changed, p_vehicle_color, vehicle_color),
             plate_tag = IF(p_plate_tag_changed, p_plate_tag, plate_tag),
             plate_tag_renewal = IF(p_plate_tag_renewal_changed, p_plate_tag_renewal, plate_tag_renewal),
             vehicle_type_id = IF(p_vehicle_type_id_changed, p_vehicle_type_id, vehicle_type_id),
             odometer_type_id = IF(p_odometer_type_id_changed, p_odometer_type_id, odometer_type_id),
             fuel_type_id = IF(p_fuel_type_id_changed, p_fuel_type_id, fuel_type_id),
             insurer_first_id = IF(p_insurer_first_id_changed, p_insurer_first_id, insurer_first_id),
             insurer_second_id = IF(p_insurer_second_id_changed, p_insurer_second_id, insurer_second_id),
             insurer_first_agent_id = IF(p_insurer_first_agent_id_changed, p_insurer_first_agent_id, insurer_first_agent_id),
             insurer_second_agent_id = IF(p_insurer_second_agent_id_changed, p_insurer_second_agent_id, insurer_second_agent_id),
             license_reference = IF(p_license_reference_changed, p_license_reference, license_reference),
             license_start_date = IF(p_license_start_date_changed, p_license_start_date, license_start_date),
             license_end_date = IF(p_license_end_date_changed, p_license_end_date, license_end_date),
             license_remainder_days = IF(p_license_remainder_days_changed, p_license_remainder_days, license_remainder_days),
             inspection_reference = IF(p_inspection_reference_changed, p_inspection_reference, inspection_reference),
             inspection_start_date = IF(p_inspection_start_date_changed, p_inspection_start_date, inspection_start_date),
             inspection_end_date = IF(p_inspection_end_date_changed, p_inspection_end_date, inspection_end_date),
             inspection_remainder_days = IF(p_inspection_remainder_days_changed, p_inspection_remainder_days, inspection_remainder_days),
             first_insurance_reference = IF(p_first_insurance_reference_changed, p_first_insurance_reference, first_insurance_reference),
             first_insurance_start_date = IF(p_first_insurance_start_date_changed, p_first_insurance_start_date, first_insurance_start_date),
             first_insurance_end_date = IF(p_first_insurance_end_date_changed, p_first_insurance_end_date, first_insurance_end_date),
             first_insurance_remainder_days = IF(p_first_insurance_remainder_days_changed, p_first_insurance_remainder_days, first_insurance_remainder_days),
             second_insurance_reference = IF(p_second_insurance_reference_changed, p_second_insurance_reference, second_insurance_reference),
             second_insurance_start_date = IF(p_second_insurance_start_date_changed, p_second_insurance_start_date, second_insurance_start_date),
             second_insurance_end_date = IF(p_second_insurance_end_date_changed, p_second_insurance_end_date, second_insurance_end_date),
             second_insurance_remainder_days = IF(p_second_insurance_remainder_days_changed, p_second_insurance_remainder_days, second_insurance_remainder_days),
             overdue_days = IF(p_overdue_days_changed, p_overdue_days, overdue_days),
             show_alert_overdue_days = IF(p_show_alert_overdue_days_changed, p_show_alert_overdue_days, show_alert_overdue_days),
             unused = IF(p_unused_changed, p_unused, unused),
             gforce_window_x = IF(p_gforce_threshold_changed, NULLIF(ExtractValue(p_xml, CONCAT(v_row, '/@GforceWindowX')), '-1'), gforce_window_x),
             gforce_window_y = IF(p_gforce_threshold_changed, NULLIF(ExtractValue(p_xml, CONCAT(v_row, '/@GforceWindowY')), '-1'), gforce_window_y),
             gforce_threshold_x = IF(p_gforce_threshold_changed, NULLIF(ExtractValue(p_xml, CONCAT(v_row, '/@GforceThresholdX')), '-1'), gforce_threshold_x),
             gforce_threshold_y = IF(p_gforce_threshold_changed, NULLIF(ExtractValue(p_xml, CONCAT(v_row, '/@GforceThresholdY')), '-1'), gforce_threshold_y),
             sent = 0, last_update = UNHEX(REPLACE(UUID(), '-', ''))
         WHERE vehicle_id = ExtractValue(p_xml, CONCAT(v_row, '/@vehicle_id'));
      SET i = i + 1;
   END WHILE;
END
GO

-- ---- DrivePad drivers and their faces ----

-- CC_User_Insert_DrivePad(setUserId, userType, locationId, departmentId, title, firstName, lastName,
-- birthdate, licenseStartDate): the new driver's id.
CREATE PROCEDURE CC_User_Insert_DrivePad(IN p_set_user_id INT, IN p_user_type INT, IN p_location_id INT, IN p_department_id INT,
   IN p_title VARCHAR(50), IN p_first_name VARCHAR(200), IN p_last_name VARCHAR(200), IN p_birthdate DATETIME, IN p_license_start_date DATETIME)
BEGIN
   INSERT INTO users (user_type, user_account_type, location_id, department_id, title, first_name, last_name, full_name,
          birthdate, license_start_date, history_log, history_date)
      VALUES (p_user_type, 7, p_location_id, p_department_id, p_title, p_first_name, p_last_name,
          TRIM(CONCAT_WS(' ', p_first_name, p_last_name)), p_birthdate, p_license_start_date, CC_History_Log(p_set_user_id), NOW());
   SELECT LAST_INSERT_ID();
END
GO

CREATE PROCEDURE CC_User_Update_DrivePad(IN p_set_user_id INT, IN p_user_id INT, IN p_user_type INT, IN p_location_id INT, IN p_department_id INT,
   IN p_title VARCHAR(50), IN p_first_name VARCHAR(200), IN p_last_name VARCHAR(200), IN p_birthdate DATETIME, IN p_license_start_date DATETIME)
BEGIN
   UPDATE users
      SET user_type = p_user_type, location_id = p_location_id, department_id = p_department_id, title = p_title,
          first_name = p_first_name, last_name = p_last_name, full_name = TRIM(CONCAT_WS(' ', p_first_name, p_last_name)),
          birthdate = p_birthdate, license_start_date = p_license_start_date,
          history_log = CC_History_Log(p_set_user_id), history_date = NOW(), sent = 0, last_update = UNHEX(REPLACE(UUID(), '-', ''))
      WHERE user_id = p_user_id;
END
GO

-- A person's faces are those sync_users_faces holds for the person's uid; the template and the image
-- are files of the person's folder.
ALTER TABLE sync_users_faces
   ADD COLUMN IF NOT EXISTS category_id INT NULL,
   ADD COLUMN IF NOT EXISTS template_file_name VARCHAR(255) NULL,
   ADD COLUMN IF NOT EXISTS quality INT NULL
GO

-- CC_Users_Faces_View(userId or NULL): the faces of the person, or of everyone, and the days since each was saved.
CREATE PROCEDURE CC_Users_Faces_View(IN p_user_id INT)
BEGIN
   SELECT f.ID AS face_id, f.uid AS face_guid, u.user_id, u.user_guid, REPLACE(u.user_guid, '-', '') AS user_uid,
          f.category_id, f.thumbnail AS image_file_name, f.template_file_name, f.total_faces, f.min_quality, f.max_quality,
          f.quality, f.history_log, f.history_date, DATEDIFF(NOW(), f.history_date) AS total_days, 0 AS selected
      FROM sync_users_faces f
      JOIN users u ON REPLACE(u.user_guid, '-', '') = REPLACE(f.driver_uid, '-', '')
      WHERE (p_user_id IS NULL OR u.user_id = p_user_id) AND u.deleted = 0
      ORDER BY u.user_id, f.history_date DESC;
END
GO

-- CC_User_Faces_Insert(setUserId, categoryId, userId, templateFile, imageFile, totalFaces, minQuality,
-- maxQuality, quality, faceGuid): a face learnt for the person (sent to the central server).
CREATE PROCEDURE CC_User_Faces_Insert(IN p_set_user_id INT, IN p_category_id INT, IN p_user_id INT, IN p_template_file_name VARCHAR(255),
   IN p_image_file_name VARCHAR(255), IN p_total_faces INT, IN p_min_quality INT, IN p_max_quality INT, IN p_quality INT, IN p_face_guid VARCHAR(64))
BEGIN
   INSERT INTO sync_users_faces (uid, driver_uid, category_id, thumbnail, template_file_name, total_faces, min_quality, max_quality,
          quality, history_log, history_date, sent)
      SELECT p_face_guid, REPLACE(u.user_guid, '-', ''), p_category_id, p_image_file_name, p_template_file_name,
             p_total_faces, p_min_quality, p_max_quality, p_quality, CC_History_Log(p_set_user_id), NOW(), 0
         FROM users u WHERE u.user_id = p_user_id;
END
GO

CREATE PROCEDURE CC_User_Faces_Delete(IN p_set_user_id INT, IN p_face_id INT)
BEGIN
   DELETE FROM sync_users_faces WHERE ID = p_face_id;
END
GO

-- The categories a face is learnt under, as the central server names
-- them (its node users_faces_categories).
CREATE TABLE IF NOT EXISTS users_faces_categories (
   category_id INT AUTO_INCREMENT PRIMARY KEY,
   category_name VARCHAR(100) NOT NULL,
   uid VARCHAR(64) NULL UNIQUE,
   sent TINYINT NOT NULL DEFAULT 1
)
GO

CREATE PROCEDURE CC_User_Faces_Categories_Lookup()
BEGIN
   SELECT category_id, category_name FROM users_faces_categories ORDER BY category_id;
END
GO

-- ----------------------------------------------------------------------------------------------------
-- The devices settings screen (SettingsModel) reads each X1 device with its settings and writes
-- one settings tab to the selected devices; devices_config holds the values the terminals service
-- sends, so a saved tab clears its *_uploaded flags and marks the device's config as pending.
ALTER TABLE devices_config
   ADD COLUMN IF NOT EXISTS door_wire_type_id INT NULL,
   ADD COLUMN IF NOT EXISTS panic_wire_type_id INT NULL,
   ADD COLUMN IF NOT EXISTS alarm_wire_type_id INT NULL,
   ADD COLUMN IF NOT EXISTS super_speed_event_length INT NULL,
   ADD COLUMN IF NOT EXISTS super_speed_led_on TINYINT NULL,
   ADD COLUMN IF NOT EXISTS sdw_event_length INT NULL,
   ADD COLUMN IF NOT EXISTS sdw_led_on TINYINT NULL,
   ADD COLUMN IF NOT EXISTS face_rec_event_length INT NULL,
   ADD COLUMN IF NOT EXISTS face_rec_led_on TINYINT NULL,
   ADD COLUMN IF NOT EXISTS distractions_event_length INT NULL,
   ADD COLUMN IF NOT EXISTS distractions_led_on TINYINT NULL,
   ADD COLUMN IF NOT EXISTS covered_camera_event_length INT NULL,
   ADD COLUMN IF NOT EXISTS covered_camera_led_on TINYINT NULL,
   ADD COLUMN IF NOT EXISTS seatbelt_event_length INT NULL,
   ADD COLUMN IF NOT EXISTS seatbelt_led_on TINYINT NULL,
   ADD COLUMN IF NOT EXISTS trigger_face_rec_event TINYINT NULL,
   ADD COLUMN IF NOT EXISTS trigger_covered_camera_event TINYINT NULL
GO

-- The devices' settings list shows a short text of each settings group (computed_settings_*, one
-- memo cell a group); the procedure returns them beside the raw values.
CREATE PROCEDURE CC_Device_X1_Configuration_All_View(IN p_user_id INT)
BEGIN
   SELECT d.device_id, d.serial_number, IFNULL(d.device_type, 1) AS device_type,
          IFNULL(d.vehicle_id, 0) AS vehicle_id, v.vehicle_name, v.gforce_value AS vehicle_gforce,
          IFNULL(v.power_up, 0) AS vehicle_power_up, IFNULL(d.location_id, 0) AS location_id, l.location_name,
          wd.wire_name AS door_wire_type_name, wp.wire_name AS panic_wire_type_name, wa.wire_name AS alarm_wire_type_name,
          0 AS selected,
          IFNULL(v.vehicle_name, 'Unassigned') AS computed_settings_vehicle,
          CONCAT(d.serial_number, '\n', ELT(IFNULL(d.device_type, 1), 'X1', 'X1-P', 'X2', 'X3')) AS computed_settings_device,
          CONCAT('Resolution: ', IFNULL(IF(IFNULL(d.device_type, 1) >= 3, ELT(c.resolution_mode, '1280x720'),
             ELT(c.resolution_mode, '1600x1200', NULL, '1024x768', NULL, '800x600', NULL, NULL, '640x480')), '-'),
             '\nSound: ', IF(c.sound_enabled, 'ON', 'OFF'), '\nInside camera: ', IF(c.inside_camera_enabled, 'ON', 'OFF'),
             '\nSleep: ', IFNULL(c.sleep_minutes, '-'), ' min') AS computed_settings_general,
          CONCAT(IFNULL(c.shock_event_length, '-'), ' sec - LED ', IF(c.shock_led_on, 'ON', 'OFF'),
             '\nG-force: ', IFNULL(c.gforce_value, '-'), ' / sleep ', IFNULL(c.gforce_value_sleep_mode, '-')) AS computed_settings_shock,
          CONCAT('Door: ', IFNULL(c.door_event_length, '-'), ' sec - LED ', IF(c.door_led_on, 'ON', 'OFF'), ' - ', IFNULL(wd.wire_name, '-'),
             '\nPanic: ', IFNULL(c.panic_event_length, '-'), ' sec - LED ', IF(c.panic_led_on, 'ON', 'OFF'), ' - ', IFNULL(wp.wire_name, '-'),
             '\nAlarm: ', IFNULL(c.alarm_event_length, '-'), ' sec - LED ', IF(c.alarm_led_on, 'ON', 'OFF'), ' - ', IFNULL(wa.wire_name, '-')) AS computed_settings_wire,
          CONCAT(IFNULL(c.wire_panic_event_length, '-'), ' sec - LED ', IF(c.wire_panic_led_on, 'ON', 'OFF')) AS computed_settings_wire_panic,
          CONCAT(IF(c.speed_trigger_enabled, 'ON', 'OFF'), ': ', IFNULL(c.speed_value, '-'), ' / ', IFNULL(c.super_speed_value, '-'), ' for ', IFNULL(c.speed_trigger_seconds, '-'), ' sec',
             '\nSpeed: ', IFNULL(c.speed_event_length, '-'), ' sec - LED ', IF(c.speed_led_on, 'ON', 'OFF'),
             '\nSuper speed: ', IFNULL(c.super_speed_event_length, '-'), ' sec - LED ', IF(c.super_speed_led_on, 'ON', 'OFF')) AS computed_settings_speed,
          CONCAT(IF(c.periodic_trigger_enabled, 'ON', 'OFF'), ': every ', IFNULL(c.periodic_minutes, '-'), ' min', IF(c.peridic_random, ' (random)', ''),
             '\n', IFNULL(c.periodic_event_length, '-'), ' sec - LED ', IF(c.periodic_led_on, 'ON', 'OFF')) AS computed_settings_periodic,
          CONCAT(IFNULL(c.power_off_event_length, '-'), ' sec - LED ', IF(c.power_off_led_on, 'ON', 'OFF')) AS computed_settings_power_off,
          CONCAT(IF(c.cont_recording_enabled, 'ON', 'OFF'), '\n', IFNULL(c.cont_recording_percentage, '-'), ' % - ', IFNULL(c.cont_recording_minutes, '-'), ' min') AS computed_settings_cont_recording,
          CONCAT(IFNULL(c.telematics_event_length, '-'), ' sec - LED ', IF(c.telematics_led_on, 'ON', 'OFF')) AS computed_settings_telematics,
          CONCAT('Drowsiness: ', IFNULL(c.sdw_event_length, '-'), ' sec - LED ', IF(c.sdw_led_on, 'ON', 'OFF'),
             '\nFace: ', IFNULL(c.face_rec_event_length, '-'), ' sec - LED ', IF(c.face_rec_led_on, 'ON', 'OFF'),
             '\nDistractions: ', IFNULL(c.distractions_event_length, '-'), ' sec - LED ', IF(c.distractions_led_on, 'ON', 'OFF'),
             '\nCovered camera: ', IFNULL(c.covered_camera_event_length, '-'), ' sec - LED ', IF(c.covered_camera_led_on, 'ON', 'OFF'),
             '\nSeatbelt: ', IFNULL(c.seatbelt_event_length, '-'), ' sec - LED ', IF(c.seatbelt_led_on, 'ON', 'OFF')) AS computed_settings_advanced_events,
          c.resolution_mode,
          c.sleep_minutes,
          c.sound_enabled,
          c.inside_camera_enabled,
          c.door_event_length AS door_length_event,
          c.door_led_on,
          c.door_wire_type_id,
          c.door_allow_transfer AS door_wire_allow_transfer,
          c.door_delete_events_days AS door_wire_delete_events_days,
          c.shock_event_length AS shock_length_event,
          c.shock_led_on,
          c.gforce_value,
          c.gforce_value_sleep_mode AS gforce_value_sleep,
          c.frontal_axis_enabled,
          c.lateral_axis_enabled,
          c.vertical_axis_enabled,
          c.panic_event_length AS panic_length_event,
          c.panic_led_on,
          c.panic_wire_type_id,
          c.panic_allow_transfer AS panic_wire_allow_transfer,
          c.panic_delete_events_days AS panic_wire_delete_events_days,
          c.wire_panic_event_length AS wire_panic_length_event,
          c.wire_panic_led_on,
          c.alarm_event_length AS alarm_length_event,
          c.alarm_led_on,
          c.alarm_wire_type_id,
          c.alarm_allow_transfer AS alarm_wire_allow_transfer,
          c.alarm_delete_events_days AS alarm_wire_delete_events_days,
          c.power_off_event_length AS power_off_length_event,
          c.power_off_led_on,
          c.speed_event_length AS speed_length_event,
          c.speed_led_on,
          c.super_speed_event_length AS super_speed_length_event,
          c.super_speed_led_on,
          c.speed_trigger_enabled AS trigger_speed_enabled,
          c.speed_value AS trigger_speed,
          c.super_speed_value AS trigger_super_speed,
          c.speed_trigger_seconds AS trigger_speed_seconds,
          c.periodic_event_length AS periodic_length_event,
          c.periodic_led_on,
          c.periodic_trigger_enabled AS periodic_enabled,
          c.peridic_random AS periodic_random,
          c.periodic_minutes,
          c.cont_recording_enabled,
          c.cont_recording_percentage AS cont_recording_video_percentage,
          c.cont_recording_minutes AS cont_recording_video_minutes,
          c.telematics_event_length AS telematics_length_event,
          c.telematics_led_on,
          c.sdw_event_length AS sdw_length_event,
          c.sdw_led_on,
          c.face_rec_event_length AS face_rec_length_event,
          c.face_rec_led_on,
          c.distractions_event_length AS distractions_length_event,
          c.distractions_led_on,
          c.covered_camera_event_length AS covered_camera_length_event,
          c.covered_camera_led_on,
          c.seatbelt_event_length AS seatbelt_length_event,
          c.seatbelt_led_on,
          c.trigger_face_rec_event,
          c.trigger_covered_camera_event
      FROM devices d
      LEFT JOIN devices_config c ON c.device_id = d.device_id
      LEFT JOIN vehicles v ON v.vehicle_id = d.vehicle_id
      LEFT JOIN locations l ON l.location_id = d.location_id
      LEFT JOIN wire_types wd ON wd.wire_type_id = c.door_wire_type_id
      LEFT JOIN wire_types wp ON wp.wire_type_id = c.panic_wire_type_id
      LEFT JOIN wire_types wa ON wa.wire_type_id = c.alarm_wire_type_id
      WHERE d.location_id IS NULL OR CC_User_Sees_Location(p_user_id, d.location_id)
      ORDER BY IFNULL(d.location_id, 0), d.serial_number;
END
GO

-- CC_Device_X1_Insert_Configuration_All(deviceIds, userId, settingsType, restore, vehicleId, values...):
-- writes the values of one settings tab (SettingsTypes) to the listed devices (ids separated by
-- commas); restore writes the tab's defaults instead; a NULL value keeps the stored one. The values
-- of the other tabs are passed too and ignored. vehicleId (single device, general tab) assigns the
-- device's vehicle (the device is then in use), 0 unassigns it (the device is then unassigned).
CREATE PROCEDURE CC_Device_X1_Insert_Configuration_All(IN p_device_ids TEXT, IN p_user_id INT, IN p_settings_type INT,
   IN p_restore TINYINT, IN p_vehicle_id INT,
   IN p_resolution_mode INT,
   IN p_sleep_minutes INT,
   IN p_sound_enabled TINYINT,
   IN p_inside_camera_enabled TINYINT,
   IN p_door_length_event INT,
   IN p_door_led_on TINYINT,
   IN p_door_wire_type_id INT,
   IN p_door_wire_allow_transfer TINYINT,
   IN p_door_wire_delete_events_days INT,
   IN p_shock_length_event INT,
   IN p_shock_led_on TINYINT,
   IN p_gforce_value DECIMAL(10,3),
   IN p_gforce_value_sleep DECIMAL(10,3),
   IN p_frontal_axis_enabled TINYINT,
   IN p_lateral_axis_enabled TINYINT,
   IN p_vertical_axis_enabled TINYINT,
   IN p_panic_length_event INT,
   IN p_panic_led_on TINYINT,
   IN p_panic_wire_type_id INT,
   IN p_panic_wire_allow_transfer TINYINT,
   IN p_panic_wire_delete_events_days INT,
   IN p_wire_panic_length_event INT,
   IN p_wire_panic_led_on TINYINT,
   IN p_alarm_length_event INT,
   IN p_alarm_led_on TINYINT,
   IN p_alarm_wire_type_id INT,
   IN p_alarm_wire_allow_transfer TINYINT,
   IN p_alarm_wire_delete_events_days INT,
   IN p_power_off_length_event INT,
   IN p_power_off_led_on TINYINT,
   IN p_speed_length_event INT,
   IN p_speed_led_on TINYINT,
   IN p_super_speed_length_event INT,
   IN p_super_speed_led_on TINYINT,
   IN p_trigger_speed_enabled TINYINT,
   IN p_trigger_speed DECIMAL(10,2),
   IN p_trigger_super_speed DECIMAL(10,2),
   IN p_trigger_speed_seconds INT,
   IN p_periodic_length_event INT,
   IN p_periodic_led_on TINYINT,
   IN p_periodic_enabled TINYINT,
   IN p_periodic_random TINYINT,
   IN p_periodic_minutes INT,
   IN p_cont_recording_enabled TINYINT,
   IN p_cont_recording_video_percentage INT,
   IN p_cont_recording_video_minutes INT,
   IN p_telematics_length_event INT,
   IN p_telematics_led_on TINYINT,
   IN p_sdw_length_event INT,
   IN p_sdw_led_on TINYINT,
   IN p_face_rec_length_event INT,
   IN p_face_rec_led_on TINYINT,
   IN p_distractions_length_event INT,
   IN p_distractions_led_on TINYINT,
   IN p_covered_camera_length_event INT,
   IN p_covered_camera_led_on TINYINT,
   IN p_seatbelt_length_event INT,
   IN p_seatbelt_led_on TINYINT,
   IN p_trigger_face_rec_event TINYINT,
   IN p_trigger_covered_camera_event TINYINT)
BEGIN
   INSERT IGNORE INTO devices_config (device_id)
      SELECT device_id FROM devices WHERE FIND_IN_SET(device_id, p_device_ids);
   UPDATE devices_config c JOIN devices d ON d.device_id = c.device_id SET
      c.resolution_mode = IF(p_settings_type = 1, IF(p_restore, NULL, IFNULL(p_resolution_mode, c.resolution_mode)), c.resolution_mode),
      c.sleep_minutes = IF(p_settings_type = 1, IF(p_restore, NULL, IFNULL(p_sleep_minutes, c.sleep_minutes)), c.sleep_minutes),
      c.sound_enabled = IF(p_settings_type = 1, IF(p_restore, NULL, IFNULL(p_sound_enabled, c.sound_enabled)), c.sound_enabled),
      c.inside_camera_enabled = IF(p_settings_type = 1, IF(p_restore, NULL, IFNULL(p_inside_camera_enabled, c.inside_camera_enabled)), c.inside_camera_enabled),
      c.resolution_uploaded = IF(p_settings_type = 1, 0, c.resolution_uploaded),
      c.sleep_uploaded = IF(p_settings_type = 1, 0, c.sleep_uploaded),
      c.sound_uploaded = IF(p_settings_type = 1, 0, c.sound_uploaded),
      c.inside_camera_uploaded = IF(p_settings_type = 1, 0, c.inside_camera_uploaded),
      c.door_event_length = IF(p_settings_type = 2, IF(p_restore, 10, IFNULL(p_door_length_event, c.door_event_length)), c.door_event_length),
      c.door_led_on = IF(p_settings_type = 2, IF(p_restore, NULL, IFNULL(p_door_led_on, c.door_led_on)), c.door_led_on),
      c.door_wire_type_id = IF(p_settings_type = 2, IF(p_restore, NULL, IFNULL(p_door_wire_type_id, c.door_wire_type_id)), c.door_wire_type_id),
      c.door_allow_transfer = IF(p_settings_type = 2, IF(p_restore, NULL, IFNULL(p_door_wire_allow_transfer, c.door_allow_transfer)), c.door_allow_transfer),
      c.door_delete_events_days = IF(p_settings_type = 2, IF(p_restore, NULL, IFNULL(p_door_wire_delete_events_days, c.door_delete_events_days)), c.door_delete_events_days),
      c.door_event_uploaded = IF(p_settings_type = 2, 0, c.door_event_uploaded),
      c.shock_event_length = IF(p_settings_type = 3, IF(p_restore, 16, IFNULL(p_shock_length_event, c.shock_event_length)), c.shock_event_length),
      c.shock_led_on = IF(p_settings_type = 3, IF(p_restore, 1, IFNULL(p_shock_led_on, c.shock_led_on)), c.shock_led_on),
      c.gforce_value = IF(p_settings_type = 3, IF(p_restore, 0.5, IFNULL(p_gforce_value, c.gforce_value)), c.gforce_value),
      c.gforce_value_sleep_mode = IF(p_settings_type = 3, IF(p_restore, NULL, IFNULL(p_gforce_value_sleep, c.gforce_value_sleep_mode)), c.gforce_value_sleep_mode),
      c.frontal_axis_enabled = IF(p_settings_type = 3, IF(p_restore, NULL, IFNULL(p_frontal_axis_enabled, c.frontal_axis_enabled)), c.frontal_axis_enabled),
      c.lateral_axis_enabled = IF(p_settings_type = 3, IF(p_restore, NULL, IFNULL(p_lateral_axis_enabled, c.lateral_axis_enabled)), c.lateral_axis_enabled),
      c.vertical_axis_enabled = IF(p_settings_type = 3, IF(p_restore, NULL, IFNULL(p_vertical_axis_enabled, c.vertical_axis_enabled)), c.vertical_axis_enabled),
      c.shock_event_uploaded = IF(p_settings_type = 3, 0, c.shock_event_uploaded),
      c.gforce_uploaded = IF(p_settings_type = 3, 0, c.gforce_uploaded),
      c.panic_event_length = IF(p_settings_type = 4, IF(p_restore, 30, IFNULL(p_panic_length_event, c.panic_event_length)), c.panic_event_length),
      c.panic_led_on = IF(p_settings_type = 4, IF(p_restore, NULL, IFNULL(p_panic_led_on, c.panic_led_on)), c.panic_led_on),
      c.panic_wire_type_id = IF(p_settings_type = 4, IF(p_restore, NULL, IFNULL(p_panic_wire_type_id, c.panic_wire_type_id)), c.panic_wire_type_id),
      c.panic_allow_transfer = IF(p_settings_type = 4, IF(p_restore, NULL, IFNULL(p_panic_wire_allow_transfer, c.panic_allow_transfer)), c.panic_allow_transfer),
      c.panic_delete_events_days = IF(p_settings_type = 4, IF(p_restore, NULL, IFNULL(p_panic_wire_delete_events_days, c.panic_delete_events_days)), c.panic_delete_events_days),
      c.panic_event_uploaded = IF(p_settings_type = 4, 0, c.panic_event_uploaded),
      c.wire_panic_event_length = IF(p_settings_type = 5, IF(p_restore, 30, IFNULL(p_wire_panic_length_event, c.wire_panic_event_length)), c.wire_panic_event_length),
      c.wire_panic_led_on = IF(p_settings_type = 5, IF(p_restore, NULL, IFNULL(p_wire_panic_led_on, c.wire_panic_led_on)), c.wire_panic_led_on),
      c.wire_panic_event_uploaded = IF(p_settings_type = 5, 0, c.wire_panic_event_uploaded),
      c.alarm_event_length = IF(p_settings_type = 6, IF(p_restore, 30, IFNULL(p_alarm_length_event, c.alarm_event_length)), c.alarm_event_length),
      c.alarm_led_on = IF(p_settings_type = 6, IF(p_restore, NULL, IFNULL(p_alarm_led_on, c.alarm_led_on)), c.alarm_led_on),
      c.alarm_wire_type_id = IF(p_settings_type = 6, IF(p_restore, NULL, IFNULL(p_alarm_wire_type_id, c.alarm_wire_type_id)), c.alarm_wire_type_id),
      c.alarm_allow_transfer = IF(p_settings_type = 6, IF(p_restore, NULL, IFNULL(p_alarm_wire_allow_transfer, c.alarm_allow_transfer)), c.alarm_allow_transfer),
      c.alarm_delete_events_days = IF(p_settings_type = 6, IF(p_restore, NULL, IFNULL(p_alarm_wire_delete_events_days, c.alarm_delete_events_days)), c.alarm_delete_events_days),
      c.alarm_event_uploaded = IF(p_settings_type = 6, 0, c.alarm_event_uploaded),
      c.power_off_event_length = IF(p_settings_type = 7, IF(p_restore, 30, IFNULL(p_power_off_length_event, c.power_off_event_length)), c.power_off_event_length),
      c.power_off_led_on = IF(p_settings_type = 7, IF(p_restore, NULL, IFNULL(p_power_off_led_on, c.power_off_led_on)), c.power_off_led_on),
      c.power_off_event_uploaded = IF(p_settings_type = 7, 0, c.power_off_event_uploaded),
      c.speed_event_length = IF(p_settings_type = 8, IF(p_restore, NULL, IFNULL(p_speed_length_event, c.speed_event_length)), c.speed_event_length),
      c.speed_led_on = IF(p_settings_type = 8, IF(p_restore, NULL, IFNULL(p_speed_led_on, c.speed_led_on)), c.speed_led_on),
      c.super_speed_event_length = IF(p_settings_type = 8, IF(p_restore, NULL, IFNULL(p_super_speed_length_event, c.super_speed_event_length)), c.super_speed_event_length),
      c.super_speed_led_on = IF(p_settings_type = 8, IF(p_restore, NULL, IFNULL(p_super_speed_led_on, c.super_speed_led_on)), c.super_speed_led_on),
      c.speed_trigger_enabled = IF(p_settings_type = 8, IF(p_restore, NULL, IFNULL(p_trigger_speed_enabled, c.speed_trigger_enabled)), c.speed_trigger_enabled),
      c.speed_value = IF(p_settings_type = 8, IF(p_restore, NULL, IFNULL(p_trigger_speed, c.speed_value)), c.speed_value),
      c.super_speed_value = IF(p_settings_type = 8, IF(p_restore, NULL, IFNULL(p_trigger_super_speed, c.super_speed_value)), c.super_speed_value),
      c.speed_trigger_seconds = IF(p_settings_type = 8, IF(p_restore, NULL, IFNULL(p_trigger_speed_seconds, c.speed_trigger_seconds)), c.speed_trigger_seconds),
      c.speed_event_uploaded = IF(p_settings_type = 8, 0, c.speed_event_uploaded),
      c.speed_uploaded = IF(p_settings_type = 8, 0, c.speed_uploaded),
      c.periodic_event_length = IF(p_settings_type = 9, IF(p_restore, NULL, IFNULL(p_periodic_length_event, c.periodic_event_length)), c.periodic_event_length),
      c.periodic_led_on = IF(p_settings_type = 9, IF(p_restore, NULL, IFNULL(p_periodic_led_on, c.periodic_led_on)), c.periodic_led_on),
      c.periodic_trigger_enabled = IF(p_settings_type = 9, IF(p_restore, NULL, IFNULL(p_periodic_enabled, c.periodic_trigger_enabled)), c.periodic_trigger_enabled),
      c.peridic_random = IF(p_settings_type = 9, IF(p_restore, NULL, IFNULL(p_periodic_random, c.peridic_random)), c.peridic_random),
      c.periodic_minutes = IF(p_settings_type = 9, IF(p_restore, NULL, IFNULL(p_periodic_minutes, c.periodic_minutes)), c.periodic_minutes),
      c.periodic_event_uploaded = IF(p_settings_type = 9, 0, c.periodic_event_uploaded),
      c.periodic_uploaded = IF(p_settings_type = 9, 0, c.periodic_uploaded),
      c.cont_recording_enabled = IF(p_settings_type = 11, IF(p_restore, NULL, IFNULL(p_cont_recording_enabled, c.cont_recording_enabled)), c.cont_recording_enabled),
      c.cont_recording_percentage = IF(p_settings_type = 11, IF(p_restore, NULL, IFNULL(p_cont_recording_video_percentage, c.cont_recording_percentage)), c.cont_recording_percentage),
      c.cont_recording_minutes = IF(p_settings_type = 11, IF(p_restore, NULL, IFNULL(p_cont_recording_video_minutes, c.cont_recording_minutes)), c.cont_recording_minutes),
      c.cont_recording_uploaded = IF(p_settings_type = 11, 0, c.cont_recording_uploaded),
      c.telematics_event_length = IF(p_settings_type = 12, IF(p_restore, NULL, IFNULL(p_telematics_length_event, c.telematics_event_length)), c.telematics_event_length),
      c.telematics_led_on = IF(p_settings_type = 12, IF(p_restore, NULL, IFNULL(p_telematics_led_on, c.telematics_led_on)), c.telematics_led_on),
      c.telematics_event_uploaded = IF(p_settings_type = 12, 0, c.telematics_event_uploaded),
      c.sdw_event_length = IF(p_settings_type = 13, IF(p_restore, NULL, IFNULL(p_sdw_length_event, c.sdw_event_length)), c.sdw_event_length),
      c.sdw_led_on = IF(p_settings_type = 13, IF(p_restore, NULL, IFNULL(p_sdw_led_on, c.sdw_led_on)), c.sdw_led_on),
      c.face_rec_event_length = IF(p_settings_type = 13, IF(p_restore, NULL, IFNULL(p_face_rec_length_event, c.face_rec_event_length)), c.face_rec_event_length),
      c.face_rec_led_on = IF(p_settings_type = 13, IF(p_restore, NULL, IFNULL(p_face_rec_led_on, c.face_rec_led_on)), c.face_rec_led_on),
      c.distractions_event_length = IF(p_settings_type = 13, IF(p_restore, NULL, IFNULL(p_distractions_length_event, c.distractions_event_length)), c.distractions_event_length),
      c.distractions_led_on = IF(p_settings_type = 13, IF(p_restore, NULL, IFNULL(p_distractions_led_on, c.distractions_led_on)), c.distractions_led_on),
      c.covered_camera_event_length = IF(p_settings_type = 13, IF(p_restore, NULL, IFNULL(p_covered_camera_length_event, c.covered_camera_event_length)), c.covered_camera_event_length),
      c.covered_camera_led_on = IF(p_settings_type = 13, IF(p_restore, NULL, IFNULL(p_covered_camera_led_on, c.covered_camera_led_on)), c.covered_camera_led_on),
      c.seatbelt_event_length = IF(p_settings_type = 13, IF(p_restore, NULL, IFNULL(p_seatbelt_length_event, c.seatbelt_event_length)), c.seatbelt_event_length),
      c.seatbelt_led_on = IF(p_settings_type = 13, IF(p_restore, NULL, IFNULL(p_seatbelt_led_on, c.seatbelt_led_on)), c.seatbelt_led_on),
      c.trigger_face_rec_event = IF(p_settings_type = 13, IF(p_restore, NULL, IFNULL(p_trigger_face_rec_event, c.trigger_face_rec_event)), c.trigger_face_rec_event),
      c.trigger_covered_camera_event = IF(p_settings_type = 13, IF(p_restore, NULL, IFNULL(p_trigger_covered_camera_event, c.trigger_covered_camera_event)), c.trigger_covered_camera_event),
      d.config_update_pending = 1
      WHERE FIND_IN_SET(c.device_id, p_device_ids);
   IF p_vehicle_id IS NOT NULL THEN
      UPDATE devices SET vehicle_id = NULLIF(p_vehicle_id, 0), device_status = IF(p_vehicle_id <> 0, 1, 3)
         WHERE FIND_IN_SET(device_id, p_device_ids);
   END IF;
END
GO

-- CC_Device_X1_Update(deviceId, ..., description): the same for one device; its general tab also stores the
-- device's notes (description), which a restore keeps.
CREATE PROCEDURE CC_Device_X1_Update(IN p_device_id INT, IN p_user_id INT, IN p_settings_type INT,
   IN p_restore TINYINT, IN p_vehicle_id INT,
   IN p_resolution_mode INT,
   IN p_sleep_minutes INT,
   IN p_sound_enabled TINYINT,
   IN p_inside_camera_enabled TINYINT,
   IN p_door_length_event INT,
   IN p_door_led_on TINYINT,
   IN p_door_wire_type_id INT,
   IN p_door_wire_allow_transfer TINYINT,
   IN p_door_wire_delete_events_days INT,
   IN p_shock_length_event INT,
   IN p_shock_led_on TINYINT,
   IN p_gforce_value DECIMAL(10,3),
   IN p_gforce_value_sleep DECIMAL(10,3),
   IN p_frontal_axis_enabled TINYINT,
   IN p_lateral_axis_enabled TINYINT,
   IN p_vertical_axis_enabled TINYINT,
   IN p_panic_length_event INT,
   IN p_panic_led_on TINYINT,
   IN p_panic_wire_type_id INT,
   IN p_panic_wire_allow_transfer TINYINT,
   IN p_panic_wire_delete_events_days INT,
   IN p_wire_panic_length_event INT,
   IN p_wire_panic_led_on TINYINT,
   IN p_alarm_length_event INT,
   IN p_alarm_led_on TINYINT,
   IN p_alarm_wire_type_id INT,
   IN p_alarm_wire_allow_transfer TINYINT,
   IN p_alarm_wire_delete_events_days INT,
   IN p_power_off_length_event INT,
   IN p_power_off_led_on TINYINT,
   IN p_speed_length_event INT,
   IN p_speed_led_on TINYINT,
   IN p_super_speed_length_event INT,
   IN p_super_speed_led_on TINYINT,
   IN p_trigger_speed_enabled TINYINT,
   IN p_trigger_speed DECIMAL(10,2),
   IN p_trigger_super_speed DECIMAL(10,2),
   IN p_trigger_speed_seconds INT,
   IN p_periodic_length_event INT,
   IN p_periodic_led_on TINYINT,
   IN p_periodic_enabled TINYINT,
   IN p_periodic_random TINYINT,
   IN p_periodic_minutes INT,
   IN p_cont_recording_enabled TINYINT,
   IN p_cont_recording_video_percentage INT,
   IN p_cont_recording_video_minutes INT,
   IN p_telematics_length_event INT,
   IN p_telematics_led_on TINYINT,
   IN p_sdw_length_event INT,
   IN p_sdw_led_on TINYINT,
   IN p_face_rec_length_event INT,
   IN p_face_rec_led_on TINYINT,
   IN p_distractions_length_event INT,
   IN p_distractions_led_on TINYINT,
   IN p_covered_camera_length_event INT,
   IN p_covered_camera_led_on TINYINT,
   IN p_seatbelt_length_event INT,
   IN p_seatbelt_led_on TINYINT,
   IN p_trigger_face_rec_event TINYINT,
   IN p_trigger_covered_camera_event TINYINT,
   IN p_description TEXT)
BEGIN
   CALL CC_Device_X1_Insert_Configuration_All(CAST(p_device_id AS CHAR), p_user_id, p_settings_type, p_restore, p_vehicle_id,
      p_resolution_mode, p_sleep_minutes, p_sound_enabled, p_inside_camera_enabled, p_door_length_event, p_door_led_on, p_door_wire_type_id, p_door_wire_allow_transfer, p_door_wire_delete_events_days, p_shock_length_event, p_shock_led_on, p_gforce_value, p_gforce_value_sleep, p_frontal_axis_enabled, p_lateral_axis_enabled, p_vertical_axis_enabled, p_panic_length_event, p_panic_led_on, p_panic_wire_type_id, p_panic_wire_allow_transfer, p_panic_wire_delete_events_days, p_wire_panic_length_event, p_wire_panic_led_on, p_alarm_length_event, p_alarm_led_on, p_alarm_wire_type_id, p_alarm_wire_allow_transfer, p_alarm_wire_delete_events_days, p_power_off_length_event, p_power_off_led_on, p_speed_length_event, p_speed_led_on, p_super_speed_length_event, p_super_speed_led_on, p_trigger_speed_enabled, p_trigger_speed, p_trigger_super_speed, p_trigger_speed_seconds, p_periodic_length_event, p_periodic_led_on, p_periodic_enabled, p_periodic_random, p_periodic_minutes, p_cont_recording_enabled, p_cont_recording_video_percentage, p_cont_recording_video_minutes, p_telematics_length_event, p_telematics_led_on, p_sdw_length_event, p_sdw_led_on, p_face_rec_length_event, p_face_rec_led_on, p_distractions_length_event, p_distractions_led_on, p_covered_camera_length_event, p_covered_camera_led_on, p_seatbelt_length_event, p_seatbelt_led_on, p_trigger_face_rec_event, p_trigger_covered_camera_event);
   IF p_settings_type = 1 AND NOT p_restore THEN
      UPDATE devices SET description = p_description WHERE device_id = p_device_id;
   END IF;
END
GO

-- ----------------------------------------------------------------------------------------------------

-- The weights bring their G-force value from the central server (the sync fills columns by name): picking a
-- weight in the vehicle editor sets the vehicle's required G-Force.
ALTER TABLE sync_weight_gforce ADD COLUMN IF NOT EXISTS gforce_value DECIMAL(18,4) NULL
GO


-- A GPS event's review: its row version (its score is a column of events_gps), and the reviews given to it (GPS and X events number apart).
ALTER TABLE events_gps
   ADD COLUMN IF NOT EXISTS last_update DATETIME(6) NULL
GO

CREATE TABLE IF NOT EXISTS events_gps_reviews (
   event_review_id INT AUTO_INCREMENT PRIMARY KEY,
   event_id INT NOT NULL,
   review_id INT NOT NULL,
   user_id INT NULL,
   review_date DATETIME NULL,
   event_second INT NULL,
   UNIQUE (event_id, review_id)
)
GO


-- The addresses a user has sent e-mails to.
CREATE TABLE IF NOT EXISTS users_email_contacts (
   user_id INT NOT NULL,
   email VARCHAR(200) NOT NULL,
   last_used DATETIME NULL,
   PRIMARY KEY (user_id, email)
)
GO

-- CC_User_Email_Contact_Insert(userId, email): keeps the address among the user's contacts.
CREATE PROCEDURE CC_User_Email_Contact_Insert(IN p_user_id INT, IN p_email VARCHAR(200))
BEGIN
   INSERT INTO users_email_contacts (user_id, email, last_used) VALUES (p_user_id, p_email, NOW())
      ON DUPLICATE KEY UPDATE last_used = NOW();
END
GO

-- The review of a D4 event (event_kind 2) and of an external video (4), kept as a GPS event's: its score (a column of the
-- table), comments and row version (marked 'D4:' / 'VEDR:'), and the reviews given to it. events_other_reviewed gives the three kinds' review
-- columns, with the row version as the review screen reads it.
ALTER TABLE events_d4
   ADD COLUMN IF NOT EXISTS comments TEXT NULL,
   ADD COLUMN IF NOT EXISTS last_update DATETIME(6) NULL
GO

ALTER TABLE events_vedr
   ADD COLUMN IF NOT EXISTS comments TEXT NULL,
   ADD COLUMN IF NOT EXISTS last_update DATETIME(6) NULL
GO

CREATE OR REPLACE VIEW events_other_reviewed AS
   SELECT 2 AS event_kind, event_id, event_score, comments, 'D4:' AS mark, last_update FROM events_d4 WHERE deleted = 0
   UNION ALL SELECT 3, event_id, event_score, comments, 'GPS:', last_update FROM events_gps WHERE deleted = 0
   UNION ALL SELECT 4, event_id, event_score, comments, 'VEDR:', last_update FROM events_vedr WHERE deleted = 0
GO

CREATE TABLE IF NOT EXISTS events_other_reviews (
   event_review_id INT AUTO_INCREMENT PRIMARY KEY,
   event_kind INT NOT NULL,
   event_id INT NOT NULL,
   review_id INT NOT NULL,
   user_id INT NULL,
   review_date DATETIME NULL,
   event_second INT NULL,
   UNIQUE (event_kind, event_id, review_id)
)
GO

-- The Wi-Fi video requests the desktop adds and lists (010 Models/WifiRequests): where and by whom a request was
-- made, its local date, the event it was asked for (with the kind of video: 1 before, 2 including, 3 after) and
-- whether its finished state was seen. request_status stays NULL while the request waits for its device
-- (TT_Connection_GetInfo hands those to the Wi-Fi service); the service writes WiFiRequestStatus values.
ALTER TABLE wifi_requests
   ADD COLUMN IF NOT EXISTS location_id INT NULL,
   ADD COLUMN IF NOT EXISTS vehicle_id INT NULL,
   ADD COLUMN IF NOT EXISTS created_by_id INT NULL,
   ADD COLUMN IF NOT EXISTS insert_date DATETIME NULL DEFAULT CURRENT_TIMESTAMP,
   ADD COLUMN IF NOT EXISTS request_date_local DATETIME NULL,
   ADD COLUMN IF NOT EXISTS event_principal_id INT NULL,
   ADD COLUMN IF NOT EXISTS event_principal_brivedor_id VARCHAR(64) NULL,
   ADD COLUMN IF NOT EXISTS event_additional_type INT NULL,
   ADD COLUMN IF NOT EXISTS show_as_new TINYINT NOT NULL DEFAULT 1
GO

-- CC_WiFi_Requests_View(locationId, startDate, endDate): the requests made at the location (all dates when both are
-- NULL), newest first. request_status as the list shows it: 1 pending, 2 finalized (video transferred, or already
-- held), 4 failed (not sent, not found on the device, timed out), 3 interrupted; the video found is the additional
-- event, shown with its thumbnail.
CREATE PROCEDURE CC_WiFi_Requests_View(IN p_location_id INT, IN p_start_date DATETIME, IN p_end_date DATETIME)
BEGIN
   SELECT r.request_id,
          CASE WHEN r.request_status IS NULL OR r.request_status = 1 THEN 1 WHEN r.request_status IN (2, 7) THEN 2
               WHEN r.request_status IN (4, 5, 6) THEN 4 ELSE 3 END AS request_status,
          r.request_date, r.request_date_local, r.insert_date, r.created_by_id, u.full_name AS created_by,
          r.vehicle_id, v.vehicle_name, r.device_id, d.serial_number, r.requested_file,
          r.event_principal_id, r.event_principal_brivedor_id, r.event_additional_type,
          NULLIF(r.event_id, 0) AS event_additional_id, ae.event_type AS event_additional_type_id,
          ae.file_name AS event_additional_filename, ae.image_file_name AS event_additional_image_filename,
          d.serial_number AS event_additional_serial_number, ae.event_locked AS event_additional_locked,
          ae.event_locked_code AS event_additional_locked_code, 0 AS event_additional_locked_vehicle,
          NULL AS event_additional_locked_vehicle_code,
          IF(r.request_status IS NULL, NULL, r.updated_at) AS download_date, r.location_id AS download_location_id,
          l.location_name AS download_location, r.show_as_new
      FROM wifi_requests r
      LEFT JOIN devices d ON d.device_id = r.device_id
      LEFT JOIN vehicles v ON v.vehicle_id = IFNULL(r.vehicle_id, d.vehicle_id)
      LEFT JOIN users u ON u.user_id = r.created_by_id
      LEFT JOIN locations l ON l.location_id = r.location_id
      LEFT JOIN events_x1 ae ON ae.event_id = r.event_id AND ae.deleted = 0
      WHERE IFNULL(r.location_id, p_location_id) = p_location_id
        AND (p_start_date IS NULL OR r.insert_date BETWEEN p_start_date AND p_end_date)
      ORDER BY r.insert_date DESC, r.request_id DESC;
END
GO

-- CC_WiFi_Requests_Event_View(eventId): the event (is_additional 0) and the other videos of its recording session
-- (is_additional 1); a video can be asked for while the device still holds it (not transferred) and no request
-- for it waits.
CREATE PROCEDURE CC_WiFi_Requests_Event_View(IN p_event_id INT)
BEGIN
   SELECT a.event_id, a.event_id <> e.event_id AS is_additional, a.vehicle_id, v.vehicle_name, a.device_id,
          d.serial_number, a.record_date, a.record_date_local,
          COALESCE(a.event_uid, CAST(a.event_id AS CHAR)) AS event_brivedor_id,
          CAST(IFNULL(a.total_seconds, 0) AS SIGNED) AS total_seconds, CAST(IFNULL(a.file_size_mb, 0) AS DECIMAL(18,4)) AS event_size,
          a.event_id <> e.event_id AND a.transfer_status = 0 AND NOT EXISTS (SELECT 1 FROM wifi_requests w
             WHERE w.device_id = a.device_id AND w.requested_file = a.file_name AND w.request_status IS NULL) AS can_select
      FROM events_x1 e
      JOIN events_x1 a ON a.event_id = e.event_id
         OR (e.event_session_id IS NOT NULL AND a.event_session_id = e.event_session_id AND a.device_id = e.device_id)
      LEFT JOIN vehicles v ON v.vehicle_id = a.vehicle_id
      LEFT JOIN devices d ON d.device_id = a.device_id
      WHERE e.event_id = p_event_id AND (a.deleted = 0 OR a.event_id <> e.event_id)
      ORDER BY a.record_date;
END
GO

-- CC_WiFi_Requests_Devices_Vehicles(userId): the vehicles with their X device that the user sees in the events
-- player, to pick one (nothing picked yet).
CREATE PROCEDURE CC_WiFi_Requests_Devices_Vehicles(IN p_user_id INT)
BEGIN
   SELECT v.vehicle_id, v.vehicle_name, d.device_id, d.serial_number, FALSE AS selected, TRUE AS can_select
      FROM devices d
      JOIN vehicles v ON v.vehicle_id = d.vehicle_id
      WHERE v.deleted = 0 AND CC_User_Module_Location(p_user_id, 'EventsPlayer', v.location_id)
      ORDER BY v.vehicle_name, d.serial_number;
END
GO

-- CC_WiFi_Requests_Insert(locationId, userId, vehicleId, deviceId, requestDate, requestDateLocal): a request for
-- the video the device recorded at that time.
CREATE PROCEDURE CC_WiFi_Requests_Insert(IN p_location_id INT, IN p_user_id INT, IN p_vehicle_id INT, IN p_device_id INT,
   IN p_request_date DATETIME, IN p_request_date_local DATETIME)
BEGIN
   INSERT INTO wifi_requests (location_id, created_by_id, vehicle_id, device_id, request_date, request_date_local,
                              insert_date, uid)
      VALUES (p_location_id, p_user_id, p_vehicle_id, p_device_id, p_request_date, p_request_date_local, NOW(),
              REPLACE(UUID(), '-', ''));
END
GO

-- CC_WiFi_Requests_Insert_Event(locationId, userId, eventId, vehicleId, deviceId, eventBrivedorId, xmlVideos): a
-- request for each video chosen (<ROOT><videos video_id=".." video_type=".."/></ROOT>), asked of the device by the
-- video's file name; without videos, one for the event's own file.
CREATE PROCEDURE CC_WiFi_Requests_Insert_Event(IN p_location_id INT, IN p_user_id INT, IN p_event_id INT, IN p_vehicle_id INT,
   IN p_device_id INT, IN p_event_brivedor_id VARCHAR(64), IN p_xml_videos TEXT)
BEGIN
   DECLARE v_count INT DEFAULT IFNULL(ExtractValue(p_xml_videos, 'count(//videos)'), 0);
   DECLARE v_i INT DEFAULT 1;
   IF p_xml_videos IS NULL OR v_count = 0 THEN
      INSERT INTO wifi_requests (location_id, created_by_id, vehicle_id, device_id, request_date, request_date_local,
                                 requested_file, event_principal_id, event_principal_brivedor_id, insert_date, uid)
         SELECT p_location_id, p_user_id, p_vehicle_id, p_device_id, e.record_date, e.record_date_local, e.file_name,
                p_event_id, p_event_brivedor_id, NOW(), REPLACE(UUID(), '-', '')
            FROM events_x1 e WHERE e.event_id = p_event_id;
   END IF;
   WHILE v_i <= v_count DO
      INSERT INTO wifi_requests (location_id, created_by_id, vehicle_id, device_id, request_date, request_date_local,
                                 requested_file, event_principal_id, event_principal_brivedor_id, event_additional_type,
                                 insert_date, uid)
         SELECT p_location_id, p_user_id, p_vehicle_id, p_device_id, a.record_date, a.record_date_local, a.file_name,
                p_event_id, p_event_brivedor_id, ExtractValue(p_xml_videos, CONCAT('//videos[', v_i, ']/@video_type')),
                NOW(), REPLACE(UUID(), '-', '')
            FROM events_x1 a WHERE a.event_id = ExtractValue(p_xml_videos, CONCAT('//videos[', v_i, ']/@video_id'));
      SET v_i = v_i + 1;
   END WHILE;
END
GO

-- CC_WiFi_Requests_Delete(userId, requestId): deletes the request.
CREATE PROCEDURE CC_WiFi_Requests_Delete(IN p_user_id INT, IN p_request_id INT)
BEGIN
   DELETE FROM wifi_requests WHERE request_id = p_request_id;
END
GO

-- CC_WiFi_Requests_Delete_Event(userId, eventId): deletes every request asked for the event.
CREATE PROCEDURE CC_WiFi_Requests_Delete_Event(IN p_user_id INT, IN p_event_id INT)
BEGIN
   DELETE FROM wifi_requests WHERE event_principal_id = p_event_id;
END
GO

-- CC_WiFi_Requests_Change_Status(locationId): the finished requests of the location have been seen.
CREATE PROCEDURE CC_WiFi_Requests_Change_Status(IN p_location_id INT)
BEGIN
   UPDATE wifi_requests SET show_as_new = 0
      WHERE IFNULL(location_id, p_location_id) = p_location_id AND request_status IS NOT NULL AND show_as_new = 1;
END
GO


-- CC_Transfer_Internal_Logs_View(deviceId or NULL, serial): the internal logs the device sent with its transfers,
-- newest first.
CREATE PROCEDURE CC_Transfer_Internal_Logs_View(IN p_device_id INT, IN p_serial_number VARCHAR(255))
BEGIN
   SELECT transfer_log_id, device_id, serial_number, start_date, end_date, internal_log_status, internal_log,
          internal_log_too_many_retries
      FROM transfer_logs
      WHERE (device_id = p_device_id OR serial_number = p_serial_number) AND internal_log IS NOT NULL
      ORDER BY start_date DESC;
END
GO

-- CC_Import_GetInfo_Dvr(userId, serialNumber): the D4 recorder of a disk, by the serial number of its recordings;
-- device 0 when no devices_d4 row has that serial.
CREATE PROCEDURE CC_Import_GetInfo_Dvr(IN p_user_id INT, IN p_serial_number VARCHAR(64))
BEGIN
   SELECT COALESCE(d.device_id, 0) AS device_id, COALESCE(d.vehicle_id, 0) AS vehicle_id, p_serial_number AS serial_number
      FROM (SELECT 1 AS one) x
      LEFT JOIN devices_d4 d ON d.serial_number = p_serial_number;
END
GO

-- The overview report's templates: page (landscape, paper kind 0 A3 / 1 A4 / 2 Legal / 3 Letter) and the event
-- types that get a column, in order.
CREATE TABLE IF NOT EXISTS report_overview_templates (
   template_id INT AUTO_INCREMENT PRIMARY KEY,
   template_name VARCHAR(100) NOT NULL UNIQUE,
   landscape TINYINT NOT NULL DEFAULT 0,
   paper_kind INT NOT NULL DEFAULT 1
)
GO

CREATE TABLE IF NOT EXISTS report_overview_template_events (
   template_id INT NOT NULL,
   event_type_id INT NOT NULL,
   position INT NOT NULL,
   PRIMARY KEY (template_id, event_type_id)
)
GO

-- CC_Report_Overview_Templates_Lookup(): the stored templates by name.
CREATE PROCEDURE CC_Report_Overview_Templates_Lookup()
BEGIN
   SELECT template_id, template_name FROM report_overview_templates ORDER BY template_name;
END
GO

-- CC_Report_Overview_View(templateId): the template's page settings (no row without a template), then every
-- event type with selected set for the template's ones, these first in their order.
CREATE PROCEDURE CC_Report_Overview_View(IN p_template_id INT)
BEGIN
   SELECT template_id, template_name, landscape, paper_kind
      FROM report_overview_templates
      WHERE template_id = p_template_id;

   SELECT t.type_id AS event_type_id, t.type_name AS event_type_name, te.template_id IS NOT NULL AS selected
      FROM events_types t
      LEFT JOIN report_overview_template_events te ON te.event_type_id = t.type_id AND te.template_id = p_template_id
      ORDER BY te.template_id IS NULL, te.position, t.type_name;
END
GO

-- CC_Report_Overview_Insert(name, landscape, paperKind, eventTypes "id,id,..."): saves the template under its
-- name (a template of that name is replaced).
CREATE PROCEDURE CC_Report_Overview_Insert(IN p_template_name VARCHAR(100), IN p_landscape TINYINT,
    IN p_paper_kind INT, IN p_event_types TEXT)
BEGIN
   DECLARE v_template_id INT;
   DECLARE v_rest TEXT DEFAULT IFNULL(p_event_types, '');
   DECLARE v_position INT DEFAULT 0;

   INSERT INTO report_overview_templates (template_name, landscape, paper_kind)
      VALUES (p_template_name, p_landscape, p_paper_kind)
      ON DUPLICATE KEY UPDATE landscape = p_landscape, paper_kind = p_paper_kind;
   SELECT template_id INTO v_template_id FROM report_overview_templates WHERE template_name = p_template_name;

   DELETE FROM report_overview_template_events WHERE template_id = v_template_id;
   WHILE v_rest <> '' DO
      SET v_position = v_position + 1;
      INSERT IGNORE INTO report_overview_template_events (template_id, event_type_id, position)
         VALUES (v_template_id, CAST(SUBSTRING_INDEX(v_rest, ',', 1) AS SIGNED), v_position);
      SET v_rest = IF(LOCATE(',', v_rest) > 0, SUBSTRING(v_rest, LOCATE(',', v_rest) + 1), '');
   END WHILE;
END
GO

-- CC_Report_Overview_Template_Delete(templateId)
CREATE PROCEDURE CC_Report_Overview_Template_Delete(IN p_template_id INT)
BEGIN
   DELETE FROM report_overview_template_events WHERE template_id = p_template_id;
   DELETE FROM report_overview_templates WHERE template_id = p_template_id;
END
GO

-- The weights bring their G-force windows and threshold ranges from the central server (the sync fills columns by
-- name): a vehicle's G-force threshold is set by percent within its weight's ranges.
ALTER TABLE sync_weight_gforce ADD COLUMN IF NOT EXISTS gforce_window_x INT NULL, ADD COLUMN IF NOT EXISTS gforce_window_y INT NULL,
   ADD COLUMN IF NOT EXISTS gforce_threshold_min_x DECIMAL(18,4) NULL, ADD COLUMN IF NOT EXISTS gforce_threshold_max_x DECIMAL(18,4) NULL,
   ADD COLUMN IF NOT EXISTS gforce_threshold_min_y DECIMAL(18,4) NULL, ADD COLUMN IF NOT EXISTS gforce_threshold_max_y DECIMAL(18,4) NULL
GO
