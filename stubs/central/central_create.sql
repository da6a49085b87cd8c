-- Stand-in for the central server's database (brivedor_central on the local MariaDB):
-- tables and stored procedures the code calls through MySqlConnectionEx / MySqlCommand.
-- Created with PatchDb.exe "<connstr>" central_create.sql (embedded into PatchDb.exe).
--
-- Layout (read by PatchDb.exe, which runs this file on MariaDB):
--   * batches are separated by a line holding only GO; each batch is sent as one statement,
--     so write exactly ONE statement per batch (one CREATE TABLE, one CREATE PROCEDURE ... BEGIN ... END,
--     one INSERT ...) and end every batch with a GO line. No DELIMITER lines.
--   * the connection already points at the target database: no CREATE DATABASE / USE here.
--   * a procedure keeps the name, the positional parameter order and the result columns its callers use.
--


-- ----------------------------------------------------------------------------------------------------
-- The locations (base stations), their sync settings and state, and the event types.

-- Locations (base stations) known to the central server, with their sync state.
CREATE TABLE locations (
   location_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   location_uid CHAR(32) NOT NULL UNIQUE,
   location_name VARCHAR(100) NOT NULL DEFAULT '',
   software_version VARCHAR(20) NULL,
   sync_state INT NOT NULL DEFAULT 1,
   in_maintenance TINYINT NOT NULL DEFAULT 0,
   last_state CHAR(1) NULL,
   last_state_date DATETIME NULL
)
GO

-- Server-side settings a location takes at its sync ("S" state); NULL keeps the location's own value.
CREATE TABLE locations_sync_settings (
   location_id INT NOT NULL PRIMARY KEY,
   SyncDataInterval INT NULL,
   SyncFilesInterval INT NULL,
   EventsBackupInterval INT NULL,
   EventsSimultaneousUploads INT NULL,
   EventsSimultaneousDownloads INT NULL,
   FlvWidth INT NULL,
   FlvHeight INT NULL,
   FlvQuality INT NULL,
   StorageTypeEvents TINYINT NULL,
   BucketNameEvents VARCHAR(255) NULL,
   RegionNameEvents VARCHAR(255) NULL,
   PasswordEvents VARCHAR(255) NULL,
   StorageTypePatches TINYINT NULL,
   BucketNamePatches VARCHAR(255) NULL,
   RegionNamePatches VARCHAR(255) NULL,
   PasswordPatches VARCHAR(255) NULL,
   StorageTypeAttachments TINYINT NULL,
   BucketNameAttachments VARCHAR(255) NULL,
   RegionNameAttachments VARCHAR(255) NULL,
   PasswordAttachments VARCHAR(255) NULL,
   StorageTypeDBBackup TINYINT NULL,
   BucketNameDBBackup VARCHAR(255) NULL,
   RegionNameDBBackup VARCHAR(255) NULL,
   PasswordDBBackup VARCHAR(255) NULL,
   StorageTypeDownloadPoint TINYINT NULL,
   BucketNameDownloadPoint VARCHAR(255) NULL,
   RegionNameDownloadPoint VARCHAR(255) NULL,
   PasswordDownloadPoint VARCHAR(255) NULL,
   MapType INT NULL,
   FOREIGN KEY (location_id) REFERENCES locations (location_id)
)
GO

-- Event types; the desktop's connection test reads this table.
CREATE TABLE events_type (
   event_type_id INT NOT NULL PRIMARY KEY,
   event_type_name VARCHAR(50) NOT NULL
)
GO

-- CC_Sync_State(locationUid, version, state): records the location's version and sync step
-- ("M" start, "S" sync, "F" finished). "M" returns 1 when the location is in maintenance;
-- "S" returns the location's sync state and its server-side settings.
CREATE PROCEDURE CC_Sync_State(IN p_location_uid CHAR(32), IN p_version VARCHAR(20), IN p_state CHAR(1))
BEGIN
   UPDATE locations SET software_version = p_version, last_state = p_state, last_state_date = NOW()
      WHERE location_uid = p_location_uid;

   IF p_state = 'M' THEN
      SELECT in_maintenance FROM locations WHERE location_uid = p_location_uid;
   ELSEIF p_state = 'S' THEN
      SELECT l.sync_state AS SyncState, s.SyncDataInterval, s.SyncFilesInterval, s.EventsBackupInterval,
             s.EventsSimultaneousUploads, s.FlvWidth, s.FlvHeight, s.FlvQuality, s.EventsSimultaneousDownloads,
             s.StorageTypeEvents, s.BucketNameEvents, s.RegionNameEvents, s.PasswordEvents,
             s.StorageTypePatches, s.BucketNamePatches, s.RegionNamePatches, s.PasswordPatches,
             s.StorageTypeAttachments, s.BucketNameAttachments, s.RegionNameAttachments, s.PasswordAttachments,
             s.StorageTypeDBBackup, s.BucketNameDBBackup, s.RegionNameDBBackup, s.PasswordDBBackup,
             s.StorageTypeDownloadPoint, s.BucketNameDownloadPoint, s.RegionNameDownloadPoint, s.PasswordDownloadPoint,
             s.MapType
         FROM locations l LEFT JOIN locations_sync_settings s ON s.location_id = l.location_id
         WHERE l.location_uid = p_location_uid;
   END IF;
END
GO


-- ----------------------------------------------------------------------------------------------------
-- What the 006 sync service (cyneLio) reads and sends up: the central tables with their CC_*_Get and CC_*_Add
-- procedures, what each location took, and its errors.

-- The rows each location took (by entity node and uid), and when.
CREATE TABLE sync_delivered (
   location_uid CHAR(32) NOT NULL,
   entity_node VARCHAR(64) NOT NULL,
   uid VARCHAR(64) NOT NULL,
   delivered_at DATETIME(6) NOT NULL,
   PRIMARY KEY (location_uid, entity_node, uid)
)
GO

-- Rows deleted on the server, to be deleted at the locations (all when location_uid is NULL).
CREATE TABLE sync_deleted (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   entity_node VARCHAR(64) NOT NULL,
   uid VARCHAR(64) NOT NULL,
   location_uid CHAR(32) NULL,
   deleted_at DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6)
)
GO

-- Errors the base stations reported.
CREATE TABLE base_station_errors (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   location_uid CHAR(32) NOT NULL,
   error_type INT NULL,
   error TEXT NULL,
   error_date DATETIME NULL
)
GO

-- CC_Sync_Get(table, node, locationUid): what the location has not taken yet: the deleted uids, then
-- the rows of the table (its own or everyone's) added or changed since it took them.
CREATE PROCEDURE CC_Sync_Get(IN p_table VARCHAR(64), IN p_node VARCHAR(64), IN p_location_uid CHAR(32))
BEGIN
   SELECT d.uid FROM sync_deleted d
      WHERE d.entity_node = p_node AND (d.location_uid IS NULL OR d.location_uid = p_location_uid)
        AND NOT EXISTS (SELECT 1 FROM sync_delivered s WHERE s.location_uid = p_location_uid AND s.entity_node = p_node
                           AND s.uid = d.uid AND s.delivered_at >= d.deleted_at);

   SET @cc_sync_location = p_location_uid;
   SET @cc_sync_node = p_node;
   SET @cc_sync_sql = CONCAT('SELECT t.* FROM `', p_table, '` t WHERE (t.location_uid IS NULL OR t.location_uid = ?) ',
      'AND NOT EXISTS (SELECT 1 FROM sync_delivered s WHERE s.location_uid = ? AND s.entity_node = ? AND s.uid = t.uid AND s.delivered_at >= t.modified)');
   PREPARE cc_sync_stmt FROM @cc_sync_sql;
   EXECUTE cc_sync_stmt USING @cc_sync_location, @cc_sync_location, @cc_sync_node;
   DEALLOCATE PREPARE cc_sync_stmt;
END
GO

-- CC_Sync_XML_Update(locationUid, node, <ROOT><upd>uid</upd>...</ROOT>): the location took these rows; an
-- empty list: it took the whole node (kept under the uid '').
CREATE PROCEDURE CC_Sync_XML_Update(IN p_location_uid CHAR(32), IN p_node VARCHAR(64), IN p_xml LONGTEXT)
BEGIN
   DECLARE i INT DEFAULT 1;
   DECLARE n INT DEFAULT IFNULL(ExtractValue(p_xml, 'count(/ROOT/upd)'), 0);

   IF IFNULL(p_xml, '') = '' THEN
      INSERT INTO sync_delivered (location_uid, entity_node, uid, delivered_at) VALUES (p_location_uid, p_node, '', NOW(6))
         ON DUPLICATE KEY UPDATE delivered_at = NOW(6);
   END IF;

   WHILE i <= n DO
      INSERT INTO sync_delivered (location_uid, entity_node, uid, delivered_at)
         VALUES (p_location_uid, p_node, ExtractValue(p_xml, CONCAT('/ROOT/upd[', i, ']')), NOW(6))
         ON DUPLICATE KEY UPDATE delivered_at = NOW(6);
      SET i = i + 1;
   END WHILE;
END
GO

-- CC_Sync_XML_Driver_Key(locationUid, <ROOT><upd>serial</upd>...</ROOT>): the location took these keys.
CREATE PROCEDURE CC_Sync_XML_Driver_Key(IN p_location_uid CHAR(32), IN p_xml LONGTEXT)
BEGIN
   DECLARE i INT DEFAULT 1;
   DECLARE n INT DEFAULT IFNULL(ExtractValue(p_xml, 'count(/ROOT/upd)'), 0);

   WHILE i <= n DO
      INSERT INTO sync_delivered (location_uid, entity_node, uid, delivered_at)
         SELECT p_location_uid, 'driver_key', uid, NOW(6) FROM driver_key WHERE serial_number = ExtractValue(p_xml, CONCAT('/ROOT/upd[', i, ']'))
         ON DUPLICATE KEY UPDATE delivered_at = NOW(6);
      SET i = i + 1;
   END WHILE;
END
GO

-- CC_BaseStationError_Add(locationUid, errorType, error, date): keeps one error of a base station.
CREATE PROCEDURE CC_BaseStationError_Add(IN p_location_uid CHAR(32), IN p_error_type INT, IN p_error TEXT, IN p_date DATETIME)
BEGIN
   INSERT INTO base_station_errors (location_uid, error_type, error, error_date) VALUES (p_location_uid, p_error_type, p_error, p_date);
END
GO

-- The role of each location, and when its row changed.
ALTER TABLE locations ADD COLUMN is_download_point TINYINT NOT NULL DEFAULT 0, ADD COLUMN run_as_drive_pad TINYINT NOT NULL DEFAULT 0,
   ADD COLUMN machine_name VARCHAR(100) NULL, ADD COLUMN os_version VARCHAR(200) NULL
GO

-- CC_Locations_Get(locationUid): the location's own row, with its role.
CREATE PROCEDURE CC_Locations_Get(IN p_location_uid CHAR(32))
BEGIN
   SELECT uid FROM sync_deleted WHERE entity_node = 'locations' AND location_uid = p_location_uid;
   SELECT location_uid AS uid, location_name AS name, is_download_point, run_as_drive_pad FROM locations WHERE location_uid = p_location_uid;
END
GO

-- CC_Location_Add(locationUid, uid, name, isDownloadPoint, runAsDrivePad): a location sent by a base station.
CREATE PROCEDURE CC_Location_Add(IN p_location_uid CHAR(32), IN p_uid VARCHAR(64), IN p_name VARCHAR(200), IN p_is_download_point TINYINT, IN p_run_as_drive_pad TINYINT)
BEGIN
   INSERT INTO locations (location_uid, location_name, is_download_point, run_as_drive_pad)
      VALUES (REPLACE(p_uid, '-', ''), IFNULL(p_name, ''), IFNULL(p_is_download_point, 0), IFNULL(p_run_as_drive_pad, 0))
      ON DUPLICATE KEY UPDATE location_name = IFNULL(p_name, location_name);
   SELECT 1;
END
GO

-- CC_BaseStationInfo_Update(locationUid, version, machine, os): what runs at the base station.
CREATE PROCEDURE CC_BaseStationInfo_Update(IN p_location_uid CHAR(32), IN p_version VARCHAR(20), IN p_machine VARCHAR(100), IN p_os VARCHAR(200))
BEGIN
   UPDATE locations SET software_version = p_version, machine_name = p_machine, os_version = p_os WHERE location_uid = p_location_uid;
END
GO

-- Attachments the base stations uploaded.
CREATE TABLE attachments (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   location_uid CHAR(32) NOT NULL,
   attachment_uid VARCHAR(64) NOT NULL,
   file_name VARCHAR(255) NOT NULL,
   remote_path VARCHAR(1000) NOT NULL,
   upload_date DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
)
GO

-- CC_Attachment_Add(locationUid, attachmentUid, fileName, remotePath): an attachment is in the storage.
CREATE PROCEDURE CC_Attachment_Add(IN p_location_uid CHAR(32), IN p_attachment_uid VARCHAR(64), IN p_file_name VARCHAR(255), IN p_remote_path VARCHAR(1000))
BEGIN
   INSERT INTO attachments (location_uid, attachment_uid, file_name, remote_path) VALUES (p_location_uid, p_attachment_uid, p_file_name, p_remote_path);
END
GO

-- Events asked for from a base station by the users of the central server.
CREATE TABLE events_requests (
   request_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   location_uid CHAR(32) NOT NULL,
   serial_number VARCHAR(100) NOT NULL,
   event_filename VARCHAR(255) NOT NULL,
   remote_path VARCHAR(1000) NULL,
   answer_date DATETIME NULL
)
GO

-- CC_EventsRequests_Get(locationUid): the requests to the location not answered yet.
CREATE PROCEDURE CC_EventsRequests_Get(IN p_location_uid CHAR(32))
BEGIN
   SELECT request_id, serial_number, event_filename FROM events_requests WHERE location_uid = p_location_uid AND answer_date IS NULL;
END
GO

-- CC_EventsRequests_Update(requestId, remotePath): the event asked for is in the storage.
CREATE PROCEDURE CC_EventsRequests_Update(IN p_request_id INT, IN p_remote_path VARCHAR(1000))
BEGIN
   UPDATE events_requests SET remote_path = p_remote_path, answer_date = NOW() WHERE request_id = p_request_id;
END
GO

-- The upload switches (key, value) the central server sets per location (all when location_uid is NULL).
CREATE TABLE sync_config (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   location_uid CHAR(32) NULL,
   config_key VARCHAR(50) NOT NULL,
   config_value VARCHAR(50) NOT NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

-- CC_Sync_Config_Get(locationUid): the location's switches when one changed since it took them last.
CREATE PROCEDURE CC_Sync_Config_Get(IN p_location_uid CHAR(32))
BEGIN
   SELECT c.config_key, c.config_value FROM sync_config c
      WHERE (c.location_uid IS NULL OR c.location_uid = p_location_uid)
        AND EXISTS (SELECT 1 FROM sync_config m WHERE (m.location_uid IS NULL OR m.location_uid = p_location_uid)
                       AND NOT EXISTS (SELECT 1 FROM sync_delivered s WHERE s.location_uid = p_location_uid AND s.entity_node = 'sync_config'
                                          AND s.uid = '' AND s.delivered_at >= m.modified))
      ORDER BY c.location_uid IS NOT NULL, c.id;
END
GO

-- CC_Events_Del(locationUid, <ROOT><uid>..</uid>...</ROOT>): events deleted at the location are deleted here.
CREATE PROCEDURE CC_Events_Del(IN p_location_uid CHAR(32), IN p_xml LONGTEXT)
BEGIN
   DECLARE i INT DEFAULT 1;
   DECLARE n INT DEFAULT IFNULL(ExtractValue(p_xml, 'count(/ROOT/uid)'), 0);

   WHILE i <= n DO
      DELETE FROM events WHERE uid = ExtractValue(p_xml, CONCAT('/ROOT/uid[', i, ']'));
      SET i = i + 1;
   END WHILE;
   SELECT n;
END
GO
CREATE TABLE `departments` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   name VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_Departments_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('departments', 'departments', p_location_uid);
END
GO

CREATE PROCEDURE CC_Department_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_name VARCHAR(200))
BEGIN
   INSERT INTO `departments` (location_uid, `uid`, `name`) VALUES (p_location_uid, p_uid, p_name)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `name` = p_name;
   SELECT 1;
END
GO

CREATE TABLE `insurers` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   name VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_Insurers_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('insurers', 'insurers', p_location_uid);
END
GO

CREATE PROCEDURE CC_Insurer_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_name VARCHAR(200))
BEGIN
   INSERT INTO `insurers` (location_uid, `uid`, `name`) VALUES (p_location_uid, p_uid, p_name)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `name` = p_name;
   SELECT 1;
END
GO

CREATE TABLE `insurers_agents` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   insurer_uid VARCHAR(200) NULL,
   name VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_InsurersAgents_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('insurers_agents', 'insurers_agents', p_location_uid);
END
GO

CREATE PROCEDURE CC_InsurerAgents_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_insurer_uid VARCHAR(200),
   IN p_name VARCHAR(200))
BEGIN
   INSERT INTO `insurers_agents` (location_uid, `uid`, `insurer_uid`, `name`) VALUES (p_location_uid, p_uid, p_insurer_uid, p_name)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `insurer_uid` = p_insurer_uid, `name` = p_name;
   SELECT 1;
END
GO

CREATE TABLE `devices` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   serial_number VARCHAR(200) NULL,
   device_type INT NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_Devices_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('devices', 'devices', p_location_uid);
END
GO

CREATE PROCEDURE CC_Device_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_serial_number VARCHAR(200),
   IN p_device_type INT)
BEGIN
   INSERT INTO `devices` (location_uid, `uid`, `serial_number`, `device_type`) VALUES (p_location_uid, p_uid, p_serial_number, p_device_type)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `serial_number` = p_serial_number, `device_type` = p_device_type;
   SELECT 1;
END
GO

CREATE TABLE `event_types` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   name VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_V2_EventTypes_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('event_types', 'event_types', p_location_uid);
END
GO

CREATE TABLE `devices_wire_config` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   device_uid VARCHAR(200) NULL,
   value VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_DevicesWireConfig_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('devices_wire_config', 'devices_wire_config', p_location_uid);
END
GO

CREATE PROCEDURE CC_DevicesWireConfig_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_device_uid VARCHAR(200),
   IN p_value VARCHAR(200))
BEGIN
   INSERT INTO `devices_wire_config` (location_uid, `uid`, `device_uid`, `value`) VALUES (p_location_uid, p_uid, p_device_uid, p_value)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `device_uid` = p_device_uid, `value` = p_value;
   SELECT 1;
END
GO

CREATE TABLE `devices_wire_config_locations` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   value VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_DevicesWireConfigLocation_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('devices_wire_config_locations', 'devices_wire_config_locations', p_location_uid);
END
GO

CREATE PROCEDURE CC_DevicesWireConfigLocation_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_value VARCHAR(200))
BEGIN
   INSERT INTO `devices_wire_config_locations` (location_uid, `uid`, `value`) VALUES (p_location_uid, p_uid, p_value)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `value` = p_value;
   SELECT 1;
END
GO

CREATE TABLE `vehicle_weight_gforce` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   name VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_VehiclesWeightGforce_Get_V2(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('vehicle_weight_gforce', 'vehicle_weight_gforce', p_location_uid);
END
GO

CREATE TABLE `odometer_types` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   name VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_VehiclesOdometerTypes_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('odometer_types', 'odometer_types', p_location_uid);
END
GO

CREATE TABLE `fuel_types` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   name VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_VehiclesFuelTypes_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('fuel_types', 'fuel_types', p_location_uid);
END
GO

CREATE TABLE `engines_types` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   name VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_VehiclesEnginesTypes_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('engines_types', 'engines_types', p_location_uid);
END
GO

CREATE TABLE `vehicles_types` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   name VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_VehiclesTypes_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('vehicles_types', 'vehicles_types', p_location_uid);
END
GO

CREATE PROCEDURE CC_VehiclesType_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_name VARCHAR(200))
BEGIN
   INSERT INTO `vehicles_types` (location_uid, `uid`, `name`) VALUES (p_location_uid, p_uid, p_name)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `name` = p_name;
   SELECT 1;
END
GO

CREATE TABLE `file_extensions` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   name VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_FileExtension_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('file_extensions', 'file_extensions', p_location_uid);
END
GO

CREATE TABLE `vehicles` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   name VARCHAR(200) NULL,
   plate VARCHAR(200) NULL,
   department_uid VARCHAR(200) NULL,
   vehicle_type_uid VARCHAR(200) NULL,
   xml1 LONGTEXT NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_Vehicles_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('vehicles', 'vehicles', p_location_uid);
END
GO

CREATE PROCEDURE CC_Vehicle_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_name VARCHAR(200),
   IN p_plate VARCHAR(200),
   IN p_department_uid VARCHAR(200),
   IN p_vehicle_type_uid VARCHAR(200))
BEGIN
   INSERT INTO `vehicles` (location_uid, `uid`, `name`, `plate`, `department_uid`, `vehicle_type_uid`) VALUES (p_location_uid, p_uid, p_name, p_plate, p_department_uid, p_vehicle_type_uid)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `name` = p_name, `plate` = p_plate, `department_uid` = p_department_uid, `vehicle_type_uid` = p_vehicle_type_uid;
   SELECT 1;
END
GO

CREATE TABLE `devices_vehicles` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   device_uid VARCHAR(200) NULL,
   vehicle_uid VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_DevicesVehicles_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('devices_vehicles', 'devices_vehicles', p_location_uid);
END
GO

CREATE PROCEDURE CC_DevicesVehicles_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_device_uid VARCHAR(200),
   IN p_vehicle_uid VARCHAR(200))
BEGIN
   INSERT INTO `devices_vehicles` (location_uid, `uid`, `device_uid`, `vehicle_uid`) VALUES (p_location_uid, p_uid, p_device_uid, p_vehicle_uid)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `device_uid` = p_device_uid, `vehicle_uid` = p_vehicle_uid;
   SELECT 1;
END
GO

CREATE TABLE `personnel` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   first_name VARCHAR(200) NULL,
   last_name VARCHAR(200) NULL,
   department_uid VARCHAR(200) NULL,
   xml1 LONGTEXT NULL,
   xml2 LONGTEXT NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_Personnel_Get_V3(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('personnel', 'personnel', p_location_uid);
END
GO

CREATE PROCEDURE CC_Person_Add_V3(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_first_name VARCHAR(200),
   IN p_last_name VARCHAR(200),
   IN p_department_uid VARCHAR(200))
BEGIN
   INSERT INTO `personnel` (location_uid, `uid`, `first_name`, `last_name`, `department_uid`) VALUES (p_location_uid, p_uid, p_first_name, p_last_name, p_department_uid)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `first_name` = p_first_name, `last_name` = p_last_name, `department_uid` = p_department_uid;
   SELECT 1;
END
GO

CREATE TABLE `personnel_vehicles` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   user_uid VARCHAR(200) NULL,
   vehicle_uid VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_PersonnelVehicles_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('personnel_vehicles', 'personnel_vehicles', p_location_uid);
END
GO

CREATE PROCEDURE CC_PersonnelVehicles_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_user_uid VARCHAR(200),
   IN p_vehicle_uid VARCHAR(200))
BEGIN
   INSERT INTO `personnel_vehicles` (location_uid, `uid`, `user_uid`, `vehicle_uid`) VALUES (p_location_uid, p_uid, p_user_uid, p_vehicle_uid)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `user_uid` = p_user_uid, `vehicle_uid` = p_vehicle_uid;
   SELECT 1;
END
GO

CREATE TABLE `driver_key` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   serial_number VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_DriverKey_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('driver_key', 'driver_key', p_location_uid);
END
GO

CREATE PROCEDURE CC_Driver_Key_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_serial_number VARCHAR(200))
BEGIN
   INSERT INTO `driver_key` (location_uid, `uid`, `serial_number`) VALUES (p_location_uid, p_uid, p_serial_number)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `serial_number` = p_serial_number;
   SELECT 1;
END
GO

CREATE TABLE `driver_key_assigned` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   key_uid VARCHAR(200) NULL,
   user_uid VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_Driver_Key_Assigned_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('driver_key_assigned', 'driver_key_assigned', p_location_uid);
END
GO

CREATE PROCEDURE CC_Driver_Key_Assigned_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_key_uid VARCHAR(200),
   IN p_user_uid VARCHAR(200))
BEGIN
   INSERT INTO `driver_key_assigned` (location_uid, `uid`, `key_uid`, `user_uid`) VALUES (p_location_uid, p_uid, p_key_uid, p_user_uid)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `key_uid` = p_key_uid, `user_uid` = p_user_uid;
   SELECT 1;
END
GO

CREATE TABLE `reviews_groups` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   name VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_ReviewsGroups_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('reviews_groups', 'reviews_groups', p_location_uid);
END
GO

CREATE TABLE `reviews` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   name VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_Reviews_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('reviews', 'reviews', p_location_uid);
END
GO

CREATE TABLE `reviews_scores` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   name VARCHAR(200) NULL,
   score INT NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_Review_Scores_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('reviews_scores', 'reviews_scores', p_location_uid);
END
GO

CREATE TABLE `routers` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   name VARCHAR(200) NULL,
   mac VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_V2_Routers_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('routers', 'routers', p_location_uid);
END
GO

CREATE PROCEDURE CC_V2_Router_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_name VARCHAR(200),
   IN p_mac VARCHAR(200))
BEGIN
   INSERT INTO `routers` (location_uid, `uid`, `name`, `mac`) VALUES (p_location_uid, p_uid, p_name, p_mac)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `name` = p_name, `mac` = p_mac;
   SELECT 1;
END
GO

CREATE TABLE `devices_unrecognized` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   serial_number VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_DeviceUnrecognized_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_serial_number VARCHAR(200))
BEGIN
   INSERT INTO `devices_unrecognized` (location_uid, `uid`, `serial_number`) VALUES (p_location_uid, p_uid, p_serial_number)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `serial_number` = p_serial_number;
   SELECT 1;
END
GO

CREATE TABLE `transfer_last_device` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   device_uid VARCHAR(200) NULL,
   transfer_date DATETIME NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_Transfer_Last_Device_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('transfer_last_device', 'transfer_last_device', p_location_uid);
END
GO

CREATE PROCEDURE CC_Transfer_Last_Device_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_device_uid VARCHAR(200),
   IN p_transfer_date DATETIME)
BEGIN
   INSERT INTO `transfer_last_device` (location_uid, `uid`, `device_uid`, `transfer_date`) VALUES (p_location_uid, p_uid, p_device_uid, p_transfer_date)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `device_uid` = p_device_uid, `transfer_date` = p_transfer_date;
   SELECT 1;
END
GO

CREATE TABLE `transfer_last_vehicle` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   vehicle_uid VARCHAR(200) NULL,
   transfer_date DATETIME NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_Transfer_Last_Vehicles_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('transfer_last_vehicle', 'transfer_last_vehicle', p_location_uid);
END
GO

CREATE PROCEDURE CC_Transfer_Last_Vehicle_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_vehicle_uid VARCHAR(200),
   IN p_transfer_date DATETIME)
BEGIN
   INSERT INTO `transfer_last_vehicle` (location_uid, `uid`, `vehicle_uid`, `transfer_date`) VALUES (p_location_uid, p_uid, p_vehicle_uid, p_transfer_date)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `vehicle_uid` = p_vehicle_uid, `transfer_date` = p_transfer_date;
   SELECT 1;
END
GO

CREATE TABLE `vehicles_events_lock` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   vehicle_uid VARCHAR(200) NULL,
   locked TINYINT NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_VehicleEventsLock_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('vehicles_events_lock', 'vehicles_events_lock', p_location_uid);
END
GO

CREATE PROCEDURE CC_VehicleEventsLock_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_vehicle_uid VARCHAR(200),
   IN p_locked TINYINT)
BEGIN
   INSERT INTO `vehicles_events_lock` (location_uid, `uid`, `vehicle_uid`, `locked`) VALUES (p_location_uid, p_uid, p_vehicle_uid, p_locked)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `vehicle_uid` = p_vehicle_uid, `locked` = p_locked;
   SELECT 1;
END
GO

CREATE TABLE `installer_logs` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   log VARCHAR(200) NULL,
   log_date DATETIME NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_BaseStationInstallLog(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_log VARCHAR(200),
   IN p_log_date DATETIME)
BEGIN
   INSERT INTO `installer_logs` (location_uid, `uid`, `log`, `log_date`) VALUES (p_location_uid, p_uid, p_log, p_log_date)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `log` = p_log, `log_date` = p_log_date;
   SELECT 1;
END
GO

CREATE TABLE `wifi_command` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   name VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_WIFI_Commands_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('wifi_command', 'wifi_command', p_location_uid);
END
GO

CREATE TABLE `services_report` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   service_name VARCHAR(200) NULL,
   status VARCHAR(200) NULL,
   report_date DATETIME NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_ServicesReport_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_service_name VARCHAR(200),
   IN p_status VARCHAR(200),
   IN p_report_date DATETIME)
BEGIN
   INSERT INTO `services_report` (location_uid, `uid`, `service_name`, `status`, `report_date`) VALUES (p_location_uid, p_uid, p_service_name, p_status, p_report_date)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `service_name` = p_service_name, `status` = p_status, `report_date` = p_report_date;
   SELECT 1;
END
GO

CREATE TABLE `company_personnel_settings` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   name VARCHAR(200) NULL,
   value VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_CompanyPersonnelSettings_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('company_personnel_settings', 'company_personnel_settings', p_location_uid);
END
GO

CREATE PROCEDURE CC_CompanyPersonnelSettings_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_name VARCHAR(200),
   IN p_value VARCHAR(200))
BEGIN
   INSERT INTO `company_personnel_settings` (location_uid, `uid`, `name`, `value`) VALUES (p_location_uid, p_uid, p_name, p_value)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `name` = p_name, `value` = p_value;
   SELECT 1;
END
GO

CREATE TABLE `scheduler` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   name VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_Conn_Scheduler_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('scheduler', 'scheduler', p_location_uid);
END
GO

CREATE TABLE `devices_settings` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   device_uid VARCHAR(200) NULL,
   value VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_DevicesSettings_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('devices_settings', 'devices_settings', p_location_uid);
END
GO

CREATE PROCEDURE CC_DevicesSettings_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_device_uid VARCHAR(200),
   IN p_value VARCHAR(200))
BEGIN
   INSERT INTO `devices_settings` (location_uid, `uid`, `device_uid`, `value`) VALUES (p_location_uid, p_uid, p_device_uid, p_value)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `device_uid` = p_device_uid, `value` = p_value;
   SELECT 1;
END
GO

CREATE TABLE `devices_x2_gsm_config` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   device_uid VARCHAR(200) NULL,
   value VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_DevicesGsmConfig_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('devices_x2_gsm_config', 'devices_x2_gsm_config', p_location_uid);
END
GO

CREATE PROCEDURE CC_DevicesGsmConfig_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_device_uid VARCHAR(200),
   IN p_value VARCHAR(200))
BEGIN
   INSERT INTO `devices_x2_gsm_config` (location_uid, `uid`, `device_uid`, `value`) VALUES (p_location_uid, p_uid, p_device_uid, p_value)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `device_uid` = p_device_uid, `value` = p_value;
   SELECT 1;
END
GO

CREATE TABLE `x2_log_gsm` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   device_uid VARCHAR(200) NULL,
   log VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_Device_Sim_Card_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_device_uid VARCHAR(200),
   IN p_log VARCHAR(200))
BEGIN
   INSERT INTO `x2_log_gsm` (location_uid, `uid`, `device_uid`, `log`) VALUES (p_location_uid, p_uid, p_device_uid, p_log)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `device_uid` = p_device_uid, `log` = p_log;
   SELECT 1;
END
GO

CREATE TABLE `device_wifi_command` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   device_uid VARCHAR(200) NULL,
   command_uid VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_Devices_WIFI_Comands_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('device_wifi_command', 'device_wifi_command', p_location_uid);
END
GO

CREATE PROCEDURE CC_Devices_WIFI_Comands_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_device_uid VARCHAR(200),
   IN p_command_uid VARCHAR(200))
BEGIN
   INSERT INTO `device_wifi_command` (location_uid, `uid`, `device_uid`, `command_uid`) VALUES (p_location_uid, p_uid, p_device_uid, p_command_uid)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `device_uid` = p_device_uid, `command_uid` = p_command_uid;
   SELECT 1;
END
GO

CREATE TABLE `wifi_request` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   device_uid VARCHAR(200) NULL,
   status INT NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_Wifi_Request_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('wifi_request', 'wifi_request', p_location_uid);
END
GO

CREATE PROCEDURE CC_Wifi_Request_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_device_uid VARCHAR(200),
   IN p_status INT)
BEGIN
   INSERT INTO `wifi_request` (location_uid, `uid`, `device_uid`, `status`) VALUES (p_location_uid, p_uid, p_device_uid, p_status)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `device_uid` = p_device_uid, `status` = p_status;
   SELECT 1;
END
GO

CREATE TABLE `vehicles_days_overdue` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   vehicle_uid VARCHAR(200) NULL,
   days INT NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_Vehicle_DaysOverdue_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('vehicles_days_overdue', 'vehicles_days_overdue', p_location_uid);
END
GO

CREATE PROCEDURE CC_Vehicle_DaysOverdue_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_vehicle_uid VARCHAR(200),
   IN p_days INT)
BEGIN
   INSERT INTO `vehicles_days_overdue` (location_uid, `uid`, `vehicle_uid`, `days`) VALUES (p_location_uid, p_uid, p_vehicle_uid, p_days)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `vehicle_uid` = p_vehicle_uid, `days` = p_days;
   SELECT 1;
END
GO

CREATE TABLE `vehicle_treshold` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   vehicle_uid VARCHAR(200) NULL,
   threshold INT NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_VehiclesTreshold_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('vehicle_treshold', 'vehicle_treshold', p_location_uid);
END
GO

CREATE PROCEDURE CC_VehiclesTreshold_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_vehicle_uid VARCHAR(200),
   IN p_threshold INT)
BEGIN
   INSERT INTO `vehicle_treshold` (location_uid, `uid`, `vehicle_uid`, `threshold`) VALUES (p_location_uid, p_uid, p_vehicle_uid, p_threshold)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `vehicle_uid` = p_vehicle_uid, `threshold` = p_threshold;
   SELECT 1;
END
GO

CREATE TABLE `events` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   serial_number VARCHAR(200) NULL,
   event_filename VARCHAR(200) NULL,
   event_date DATETIME NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_Events_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('events', 'events', p_location_uid);
END
GO

CREATE PROCEDURE CC_Event_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_serial_number VARCHAR(200),
   IN p_event_filename VARCHAR(200),
   IN p_event_date DATETIME)
BEGIN
   INSERT INTO `events` (location_uid, `uid`, `serial_number`, `event_filename`, `event_date`) VALUES (p_location_uid, p_uid, p_serial_number, p_event_filename, p_event_date)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `serial_number` = p_serial_number, `event_filename` = p_event_filename, `event_date` = p_event_date;
   SELECT 1;
END
GO

CREATE TABLE `events_reviews` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   event_uid VARCHAR(200) NULL,
   review_uid VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_V2_EventsReviews_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('events_reviews', 'events_reviews', p_location_uid);
END
GO

CREATE PROCEDURE CC_V2_EventsReviews_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_event_uid VARCHAR(200),
   IN p_review_uid VARCHAR(200))
BEGIN
   INSERT INTO `events_reviews` (location_uid, `uid`, `event_uid`, `review_uid`) VALUES (p_location_uid, p_uid, p_event_uid, p_review_uid)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `event_uid` = p_event_uid, `review_uid` = p_review_uid;
   SELECT 1;
END
GO

CREATE TABLE `events_scores` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   event_uid VARCHAR(200) NULL,
   score INT NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_Events_Scores_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('events_scores', 'events_scores', p_location_uid);
END
GO

CREATE PROCEDURE CC_Events_Scores_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_event_uid VARCHAR(200),
   IN p_score INT)
BEGIN
   INSERT INTO `events_scores` (location_uid, `uid`, `event_uid`, `score`) VALUES (p_location_uid, p_uid, p_event_uid, p_score)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `event_uid` = p_event_uid, `score` = p_score;
   SELECT 1;
END
GO

CREATE TABLE `events_reviews_comments` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   event_uid VARCHAR(200) NULL,
   comment VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_V2_EventsReviewsComments_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('events_reviews_comments', 'events_reviews_comments', p_location_uid);
END
GO

CREATE PROCEDURE CC_V2_EventsReviewsComments_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_event_uid VARCHAR(200),
   IN p_comment VARCHAR(200))
BEGIN
   INSERT INTO `events_reviews_comments` (location_uid, `uid`, `event_uid`, `comment`) VALUES (p_location_uid, p_uid, p_event_uid, p_comment)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `event_uid` = p_event_uid, `comment` = p_comment;
   SELECT 1;
END
GO

CREATE TABLE `events_locked` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   event_uid VARCHAR(200) NULL,
   locked TINYINT NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_EventLock_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_event_uid VARCHAR(200),
   IN p_locked TINYINT)
BEGIN
   INSERT INTO `events_locked` (location_uid, `uid`, `event_uid`, `locked`) VALUES (p_location_uid, p_uid, p_event_uid, p_locked)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `event_uid` = p_event_uid, `locked` = p_locked;
   SELECT 1;
END
GO

CREATE TABLE `events_keys_unassigned` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   event_uid VARCHAR(200) NULL,
   key_serial VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_Event_Unassigned_DriverKey_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_event_uid VARCHAR(200),
   IN p_key_serial VARCHAR(200))
BEGIN
   INSERT INTO `events_keys_unassigned` (location_uid, `uid`, `event_uid`, `key_serial`) VALUES (p_location_uid, p_uid, p_event_uid, p_key_serial)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `event_uid` = p_event_uid, `key_serial` = p_key_serial;
   SELECT 1;
END
GO

CREATE TABLE `events_data_face_recognition` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   event_uid VARCHAR(200) NULL,
   user_uid VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_EventsDataFaceRecognition_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('events_data_face_recognition', 'events_data_face_recognition', p_location_uid);
END
GO

CREATE PROCEDURE CC_EventDataFaceRecognition_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_event_uid VARCHAR(200),
   IN p_user_uid VARCHAR(200))
BEGIN
   INSERT INTO `events_data_face_recognition` (location_uid, `uid`, `event_uid`, `user_uid`) VALUES (p_location_uid, p_uid, p_event_uid, p_user_uid)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `event_uid` = p_event_uid, `user_uid` = p_user_uid;
   SELECT 1;
END
GO

CREATE TABLE `gps_tracker_files` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   device_uid VARCHAR(200) NULL,
   file_name VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_GpsTrackerFile_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_device_uid VARCHAR(200),
   IN p_file_name VARCHAR(200))
BEGIN
   INSERT INTO `gps_tracker_files` (location_uid, `uid`, `device_uid`, `file_name`) VALUES (p_location_uid, p_uid, p_device_uid, p_file_name)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `device_uid` = p_device_uid, `file_name` = p_file_name;
   SELECT 1;
END
GO

CREATE TABLE `gps_tracker_days_drivers` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   user_uid VARCHAR(200) NULL,
   day DATETIME NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_V2_GPSTracker_Days_Personnel_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_user_uid VARCHAR(200),
   IN p_day DATETIME)
BEGIN
   INSERT INTO `gps_tracker_days_drivers` (location_uid, `uid`, `user_uid`, `day`) VALUES (p_location_uid, p_uid, p_user_uid, p_day)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `user_uid` = p_user_uid, `day` = p_day;
   SELECT 1;
END
GO

CREATE TABLE `gps_tracker_days_vehicles` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   vehicle_uid VARCHAR(200) NULL,
   day DATETIME NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_V2_GPSTracker_Days_Vehicle_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_vehicle_uid VARCHAR(200),
   IN p_day DATETIME)
BEGIN
   INSERT INTO `gps_tracker_days_vehicles` (location_uid, `uid`, `vehicle_uid`, `day`) VALUES (p_location_uid, p_uid, p_vehicle_uid, p_day)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `vehicle_uid` = p_vehicle_uid, `day` = p_day;
   SELECT 1;
END
GO

CREATE TABLE `bad_files_sd_card` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   device_uid VARCHAR(200) NULL,
   file_name VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_TransferLogBadFiles_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_device_uid VARCHAR(200),
   IN p_file_name VARCHAR(200))
BEGIN
   INSERT INTO `bad_files_sd_card` (location_uid, `uid`, `device_uid`, `file_name`) VALUES (p_location_uid, p_uid, p_device_uid, p_file_name)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `device_uid` = p_device_uid, `file_name` = p_file_name;
   SELECT 1;
END
GO

CREATE TABLE `backup_report` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   report VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_BackupError_Reports_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_report VARCHAR(200))
BEGIN
   INSERT INTO `backup_report` (location_uid, `uid`, `report`) VALUES (p_location_uid, p_uid, p_report)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `report` = p_report;
   SELECT 1;
END
GO

CREATE TABLE `transfer_logs` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   device_uid VARCHAR(200) NULL,
   log VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_TransferLog_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_device_uid VARCHAR(200),
   IN p_log VARCHAR(200))
BEGIN
   INSERT INTO `transfer_logs` (location_uid, `uid`, `device_uid`, `log`) VALUES (p_location_uid, p_uid, p_device_uid, p_log)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `device_uid` = p_device_uid, `log` = p_log;
   SELECT 1;
END
GO

CREATE TABLE `transfer_logs_internal` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   device_uid VARCHAR(200) NULL,
   log VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_TransferLogDetailed_Add_V3(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_device_uid VARCHAR(200),
   IN p_log VARCHAR(200))
BEGIN
   INSERT INTO `transfer_logs_internal` (location_uid, `uid`, `device_uid`, `log`) VALUES (p_location_uid, p_uid, p_device_uid, p_log)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `device_uid` = p_device_uid, `log` = p_log;
   SELECT 1;
END
GO

CREATE TABLE `transfer_issues` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   device_uid VARCHAR(200) NULL,
   issue VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_Devices_Issues_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_device_uid VARCHAR(200),
   IN p_issue VARCHAR(200))
BEGIN
   INSERT INTO `transfer_issues` (location_uid, `uid`, `device_uid`, `issue`) VALUES (p_location_uid, p_uid, p_device_uid, p_issue)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `device_uid` = p_device_uid, `issue` = p_issue;
   SELECT 1;
END
GO

CREATE TABLE `terminals` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   name VARCHAR(200) NULL,
   version VARCHAR(200) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_OtherSoftwareInfo_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_name VARCHAR(200),
   IN p_version VARCHAR(200))
BEGIN
   INSERT INTO `terminals` (location_uid, `uid`, `name`, `version`) VALUES (p_location_uid, p_uid, p_name, p_version)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `name` = p_name, `version` = p_version;
   SELECT 1;
END
GO

CREATE TABLE `access_log` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   user_uid VARCHAR(200) NULL,
   login_date DATETIME NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_AccessLog_Get(IN p_location_uid CHAR(32))
BEGIN
   CALL CC_Sync_Get('access_log', 'access_log', p_location_uid);
END
GO

CREATE PROCEDURE CC_AccessLog_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_user_uid VARCHAR(200),
   IN p_login_date DATETIME)
BEGIN
   INSERT INTO `access_log` (location_uid, `uid`, `user_uid`, `login_date`) VALUES (p_location_uid, p_uid, p_user_uid, p_login_date)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `user_uid` = p_user_uid, `login_date` = p_login_date;
   SELECT 1;
END
GO

CREATE TABLE `routers_connections` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   router_uid VARCHAR(200) NULL,
   status VARCHAR(200) NULL,
   status_date DATETIME NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_Router_Status_Add(
   IN p_location_uid CHAR(32),
   IN p_uid VARCHAR(200),
   IN p_router_uid VARCHAR(200),
   IN p_status VARCHAR(200),
   IN p_status_date DATETIME)
BEGIN
   INSERT INTO `routers_connections` (location_uid, `uid`, `router_uid`, `status`, `status_date`) VALUES (p_location_uid, p_uid, p_router_uid, p_status, p_status_date)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, `router_uid` = p_router_uid, `status` = p_status, `status_date` = p_status_date;
   SELECT 1;
END
GO

-- Custom files the base stations uploaded.
CREATE TABLE custom_files (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   location_uid CHAR(32) NOT NULL,
   file_type_uid VARCHAR(64) NULL,
   file_uid VARCHAR(64) NOT NULL UNIQUE,
   device_uid VARCHAR(64) NULL,
   vehicle_uid VARCHAR(64) NULL,
   driver_uid VARCHAR(64) NULL,
   record_date_local DATETIME NULL,
   record_date DATETIME NULL,
   download_date DATETIME NULL,
   file_name VARCHAR(255) NOT NULL
)
GO

-- CC_CustomFiles_Add(locationUid, fileTypeUid, fileUid, deviceUid, vehicleUid, driverUid, recordDateLocal,
-- recordDate, downloadDate, fileName): a custom file is in the storage.
CREATE PROCEDURE CC_CustomFiles_Add(IN p_location_uid CHAR(32), IN p_file_type_uid VARCHAR(64), IN p_file_uid VARCHAR(64), IN p_device_uid VARCHAR(64),
   IN p_vehicle_uid VARCHAR(64), IN p_driver_uid VARCHAR(64), IN p_record_date_local DATETIME, IN p_record_date DATETIME, IN p_download_date DATETIME,
   IN p_file_name VARCHAR(255))
BEGIN
   INSERT INTO custom_files (location_uid, file_type_uid, file_uid, device_uid, vehicle_uid, driver_uid, record_date_local, record_date, download_date, file_name)
      VALUES (p_location_uid, p_file_type_uid, p_file_uid, p_device_uid, p_vehicle_uid, p_driver_uid, p_record_date_local, p_record_date, p_download_date, p_file_name)
      ON DUPLICATE KEY UPDATE file_name = p_file_name;
   SELECT 1;
END
GO

-- Files download points put in the storage for a location (file_type 1 event, 2 GPS).
CREATE TABLE download_point_files (
   file_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   source_location_uid CHAR(32) NOT NULL,
   target_location_uid CHAR(32) NOT NULL,
   eid VARCHAR(64) NULL,
   file_type INT NOT NULL,
   file_path VARCHAR(1000) NOT NULL,
   file_size BIGINT NULL,
   upload_seconds INT NULL,
   ftp_host VARCHAR(255) NULL,
   download_seconds INT NULL,
   download_date DATETIME NULL
)
GO

-- CC_DownloadPoint_Add(locationUid, targetLocationUid, eventId, uploadType, remotePath, fileSize, uploadTime, ftpHost):
-- a download point put a file in its storage for the target location.
CREATE PROCEDURE CC_DownloadPoint_Add(IN p_location_uid CHAR(32), IN p_target_location_uid CHAR(32), IN p_event_id VARCHAR(64), IN p_upload_type INT,
   IN p_remote_path VARCHAR(1000), IN p_file_size BIGINT, IN p_upload_time INT, IN p_ftp_host VARCHAR(255))
BEGIN
   INSERT INTO download_point_files (source_location_uid, target_location_uid, eid, file_type, file_path, file_size, upload_seconds, ftp_host)
      VALUES (p_location_uid, p_target_location_uid, p_event_id, p_upload_type, p_remote_path, p_file_size, p_upload_time, p_ftp_host);
   SELECT LAST_INSERT_ID();
END
GO

-- CC_DownloadPoint_Get(locationUid): the files waiting for the location, each with the storage of the
-- download point that put it there (its server settings; the bucket or host the file went to).
CREATE PROCEDURE CC_DownloadPoint_Get(IN p_location_uid CHAR(32))
BEGIN
   SELECT f.file_id, f.file_path, f.file_type, f.eid,
          IFNULL(s.StorageTypeDownloadPoint, 1) AS StorageTypeDownloadPoint, f.ftp_host AS BucketNameDownloadPoint,
          s.RegionNameDownloadPoint, s.PasswordDownloadPoint
      FROM download_point_files f
      LEFT JOIN locations l ON l.location_uid = f.source_location_uid
      LEFT JOIN locations_sync_settings s ON s.location_id = l.location_id
      WHERE f.target_location_uid = p_location_uid AND f.download_date IS NULL;
END
GO

-- CC_Sync_XML_By_IDs_Update(locationUid, node, <ROOT><upd ext1 = "seconds">id</upd>...</ROOT>): the location
-- downloaded these download point files, in so many seconds.
CREATE PROCEDURE CC_Sync_XML_By_IDs_Update(IN p_location_uid CHAR(32), IN p_node VARCHAR(64), IN p_xml LONGTEXT)
BEGIN
   DECLARE i INT DEFAULT 1;
   DECLARE n INT DEFAULT IFNULL(ExtractValue(p_xml, 'count(/ROOT/upd)'), 0);

   WHILE i <= n DO
      IF p_node = 'events_dp' THEN
         UPDATE download_point_files SET download_date = NOW(), download_seconds = ExtractValue(p_xml, CONCAT('/ROOT/upd[', i, ']/@ext1'))
            WHERE file_id = ExtractValue(p_xml, CONCAT('/ROOT/upd[', i, ']')) AND target_location_uid = p_location_uid;
      END IF;
      SET i = i + 1;
   END WHILE;
END
GO

-- Software published for the base stations (location_uid NULL: for all): the station's setup (key
-- 'Software') and the others by key (SoftwareTerminal, ImageLoginControlCenter, Firmware, ...).
CREATE TABLE software_updates (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   location_uid CHAR(32) NULL,
   software_key VARCHAR(50) NOT NULL,
   version VARCHAR(50) NOT NULL,
   force_install TINYINT NOT NULL DEFAULT 0,
   applied_from_version VARCHAR(50) NULL
)
GO

-- What each location started and finished downloading.
CREATE TABLE software_updates_log (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   location_uid CHAR(32) NOT NULL,
   software_key VARCHAR(50) NOT NULL,
   state CHAR(1) NOT NULL,
   state_date DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
)
GO

-- OP_SoftwareUpdate(locationUid, key, state): 'S' gives the newest version for the location (version, force
-- flag, applied-from version; the login images only the version), 'F' records the download as finished.
CREATE PROCEDURE OP_SoftwareUpdate(IN p_location_uid CHAR(32), IN p_key VARCHAR(50), IN p_state CHAR(1))
BEGIN
   INSERT INTO software_updates_log (location_uid, software_key, state) VALUES (p_location_uid, p_key, p_state);
   IF p_state = 'S' THEN
      IF p_key LIKE 'ImageLogin%' THEN
         SELECT version FROM software_updates
            WHERE software_key = p_key AND (location_uid IS NULL OR location_uid = p_location_uid) ORDER BY id DESC LIMIT 1;
      ELSE
         SELECT version, force_install, applied_from_version FROM software_updates
            WHERE software_key = p_key AND (location_uid IS NULL OR location_uid = p_location_uid) ORDER BY id DESC LIMIT 1;
      END IF;
   END IF;
END
GO

-- CC_V2_SoftwareUpdate(locationUid, state): OP_SoftwareUpdate for the base station's own setup.
CREATE PROCEDURE CC_V2_SoftwareUpdate(IN p_location_uid CHAR(32), IN p_state CHAR(1))
BEGIN
   CALL OP_SoftwareUpdate(p_location_uid, 'Software', p_state);
END
GO

-- Users' faces (a thumbnail in the face recognition storage under /company_id/), deleted ones kept flagged.
CREATE TABLE users_faces (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   company_id INT NOT NULL,
   driver_uid VARCHAR(64) NOT NULL,
   category_uid VARCHAR(64) NULL,
   thumbnail VARCHAR(255) NOT NULL,
   total_faces INT NULL,
   min_quality INT NULL,
   max_quality INT NULL,
   history_log VARCHAR(200) NULL,
   history_date DATETIME NULL,
   deleted TINYINT NOT NULL DEFAULT 0,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

-- CC_Faces_Get(locationUid): the faces deleted, then the faces added or changed, since the location took them.
CREATE PROCEDURE CC_Faces_Get(IN p_location_uid CHAR(32))
BEGIN
   SELECT f.uid, f.driver_uid, f.thumbnail, f.history_log, f.history_date FROM users_faces f
      WHERE f.deleted = 1 AND (f.location_uid IS NULL OR f.location_uid = p_location_uid)
        AND NOT EXISTS (SELECT 1 FROM sync_delivered s WHERE s.location_uid = p_location_uid AND s.entity_node = 'users_faces'
                           AND s.uid = f.uid AND s.delivered_at >= f.modified);
   SELECT f.uid, f.driver_uid, f.category_uid, f.thumbnail, f.total_faces, f.min_quality, f.max_quality, f.history_log, f.history_date, f.company_id
      FROM users_faces f
      WHERE f.deleted = 0 AND (f.location_uid IS NULL OR f.location_uid = p_location_uid)
        AND NOT EXISTS (SELECT 1 FROM sync_delivered s WHERE s.location_uid = p_location_uid AND s.entity_node = 'users_faces'
                           AND s.uid = f.uid AND s.delivered_at >= f.modified);
END
GO
-- Configuration keys per device (uid), for the location location_uid.
CREATE TABLE devices_configurations (
   uid VARCHAR(64) NOT NULL,
   config_key VARCHAR(100) NOT NULL,
   config_value VARCHAR(255) NULL,
   location_uid CHAR(32) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
   PRIMARY KEY (uid, config_key)
)
GO

-- CC_DevicesConfig_Get(locationUid): the keys deleted and the keys set since the location took them (delivered as "uid:key").
CREATE PROCEDURE CC_DevicesConfig_Get(IN p_location_uid CHAR(32))
BEGIN
   SELECT SUBSTRING_INDEX(d.uid, ':', 1) AS uid, SUBSTRING_INDEX(d.uid, ':', -1) AS config_key FROM sync_deleted d
      WHERE d.entity_node = 'devices_configurations' AND (d.location_uid IS NULL OR d.location_uid = p_location_uid)
        AND NOT EXISTS (SELECT 1 FROM sync_delivered s WHERE s.location_uid = p_location_uid AND s.entity_node = 'devices_configurations'
                           AND s.uid = d.uid AND s.delivered_at >= d.deleted_at);
   SELECT c.uid, c.config_key, c.config_value FROM devices_configurations c
      WHERE (c.location_uid IS NULL OR c.location_uid = p_location_uid)
        AND NOT EXISTS (SELECT 1 FROM sync_delivered s WHERE s.location_uid = p_location_uid AND s.entity_node = 'devices_configurations'
                           AND s.uid = CONCAT(c.uid, ':', c.config_key) AND s.delivered_at >= c.modified);
END
GO

-- CC_DevicesConfig_Add(locationUid, uid, <ROOT><cfg key = ".." value = ".."></cfg>...</ROOT>): the settings of a device of the location;
-- the sending location has them already.
CREATE PROCEDURE CC_DevicesConfig_Add(IN p_location_uid CHAR(32), IN p_uid VARCHAR(64), IN p_xml LONGTEXT)
BEGIN
   DECLARE i INT DEFAULT 1;
   DECLARE n INT DEFAULT IFNULL(ExtractValue(p_xml, 'count(/ROOT/cfg)'), 0);

   WHILE i <= n DO
      SET @cc_key = ExtractValue(p_xml, CONCAT('/ROOT/cfg[', i, ']/@key'));
      INSERT INTO devices_configurations (uid, config_key, config_value, location_uid)
         VALUES (p_uid, @cc_key, ExtractValue(p_xml, CONCAT('/ROOT/cfg[', i, ']/@value')), p_location_uid)
         ON DUPLICATE KEY UPDATE config_value = VALUES(config_value);
      INSERT INTO sync_delivered (location_uid, entity_node, uid, delivered_at) VALUES (p_location_uid, 'devices_configurations', CONCAT(p_uid, ':', @cc_key), NOW(6))
         ON DUPLICATE KEY UPDATE delivered_at = NOW(6);
      SET i = i + 1;
   END WHILE;
   SELECT n;
END
GO

-- Configuration keys per location (uid), for the location location_uid.
CREATE TABLE devices_configurations_locations (
   uid VARCHAR(64) NOT NULL,
   config_key VARCHAR(100) NOT NULL,
   config_value VARCHAR(255) NULL,
   location_uid CHAR(32) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
   PRIMARY KEY (uid, config_key)
)
GO

-- CC_DevicesConfigLocation_Get(locationUid): the keys deleted and the keys set since the location took them (delivered as "uid:key").
CREATE PROCEDURE CC_DevicesConfigLocation_Get(IN p_location_uid CHAR(32))
BEGIN
   SELECT SUBSTRING_INDEX(d.uid, ':', 1) AS uid, SUBSTRING_INDEX(d.uid, ':', -1) AS config_key FROM sync_deleted d
      WHERE d.entity_node = 'devices_configurations_locations' AND (d.location_uid IS NULL OR d.location_uid = p_location_uid)
        AND NOT EXISTS (SELECT 1 FROM sync_delivered s WHERE s.location_uid = p_location_uid AND s.entity_node = 'devices_configurations_locations'
                           AND s.uid = d.uid AND s.delivered_at >= d.deleted_at);
   SELECT c.uid, c.config_key, c.config_value FROM devices_configurations_locations c
      WHERE (c.location_uid IS NULL OR c.location_uid = p_location_uid)
        AND NOT EXISTS (SELECT 1 FROM sync_delivered s WHERE s.location_uid = p_location_uid AND s.entity_node = 'devices_configurations_locations'
                           AND s.uid = CONCAT(c.uid, ':', c.config_key) AND s.delivered_at >= c.modified);
END
GO

-- CC_DevicesConfigLocation_Add(locationUid, uid, <ROOT><cfg key = ".." value = ".."></cfg>...</ROOT>): the settings of a location (sent by the location p_location_uid);
-- the sending location has them already.
CREATE PROCEDURE CC_DevicesConfigLocation_Add(IN p_location_uid CHAR(32), IN p_uid VARCHAR(64), IN p_xml LONGTEXT)
BEGIN
   DECLARE i INT DEFAULT 1;
   DECLARE n INT DEFAULT IFNULL(ExtractValue(p_xml, 'count(/ROOT/cfg)'), 0);

   WHILE i <= n DO
      SET @cc_key = ExtractValue(p_xml, CONCAT('/ROOT/cfg[', i, ']/@key'));
      INSERT INTO devices_configurations_locations (uid, config_key, config_value, location_uid)
         VALUES (p_uid, @cc_key, ExtractValue(p_xml, CONCAT('/ROOT/cfg[', i, ']/@value')), p_uid)
         ON DUPLICATE KEY UPDATE config_value = VALUES(config_value);
      INSERT INTO sync_delivered (location_uid, entity_node, uid, delivered_at) VALUES (p_location_uid, 'devices_configurations_locations', CONCAT(p_uid, ':', @cc_key), NOW(6))
         ON DUPLICATE KEY UPDATE delivered_at = NOW(6);
      SET i = i + 1;
   END WHILE;
   SELECT n;
END
GO

-- CC_Sync_ConfigKeys_Update(locationUid, node, <ROOT><upd uid = ".." key = ".."></upd>...</ROOT>): the location took these keys.
CREATE PROCEDURE CC_Sync_ConfigKeys_Update(IN p_location_uid CHAR(32), IN p_node VARCHAR(64), IN p_xml LONGTEXT)
BEGIN
   DECLARE i INT DEFAULT 1;
   DECLARE n INT DEFAULT IFNULL(ExtractValue(p_xml, 'count(/ROOT/upd)'), 0);

   WHILE i <= n DO
      INSERT INTO sync_delivered (location_uid, entity_node, uid, delivered_at)
         VALUES (p_location_uid, p_node, CONCAT(ExtractValue(p_xml, CONCAT('/ROOT/upd[', i, ']/@uid')), ':', ExtractValue(p_xml, CONCAT('/ROOT/upd[', i, ']/@key'))), NOW(6))
         ON DUPLICATE KEY UPDATE delivered_at = NOW(6);
      SET i = i + 1;
   END WHILE;
END
GO

-- ----------------------------------------------------------------------------------------------------
-- Central procedures the 008 terminals service (caltaVel ACRequests) calls.

-- Remote-assistance requests per location: 1 TeamViewer, 2 restart Sync, 3 restart WiFi, 4 restart computer.
CREATE TABLE request_services (
    request_id INT AUTO_INCREMENT PRIMARY KEY,
    location_uid VARCHAR(64) NOT NULL,
    request_type INT NOT NULL,
    requested_at DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    served_at DATETIME NULL
)
GO

-- Hands out the oldest pending request of the location (0 when none) and marks it served.
CREATE PROCEDURE CC_Request_Services(IN p_location_uid VARCHAR(64))
BEGIN
    DECLARE v_request_id INT DEFAULT NULL;
    DECLARE v_request_type INT DEFAULT 0;
    SELECT request_id, request_type INTO v_request_id, v_request_type FROM request_services
    WHERE REPLACE(location_uid, '-', '') = p_location_uid AND served_at IS NULL
    ORDER BY requested_at, request_id LIMIT 1;
    UPDATE request_services SET served_at = NOW() WHERE request_id = v_request_id;
    SELECT v_request_type AS request_type;
END
GO

-- ----------------------------------------------------------------------------------------------------
-- Face recognition (010 DrivePad face screens, quaviVia.Biometrics.Faces.FaceServer).

-- The company a location's faces belong to (the face recognition storage keeps them under /company_id/).
ALTER TABLE locations ADD COLUMN IF NOT EXISTS company_id INT NULL
GO

-- The face server's enrolled templates (FaceServer.EnrollTemplate / DeleteTemplate), by template uid.
CREATE TABLE face_server_templates (
   uid VARCHAR(64) NOT NULL PRIMARY KEY,
   company_id INT NULL,
   location_id INT NULL,
   template LONGBLOB NOT NULL,
   enrolled DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
)
GO

CREATE PROCEDURE FaceRecognition_EnrollTemplate(IN p_uid VARCHAR(64), IN p_company_id INT, IN p_location_id INT, IN p_template LONGBLOB)
BEGIN
   INSERT INTO face_server_templates (uid, company_id, location_id, template) VALUES (p_uid, p_company_id, p_location_id, p_template)
      ON DUPLICATE KEY UPDATE company_id = p_company_id, location_id = p_location_id, template = p_template, enrolled = CURRENT_TIMESTAMP;
END
GO

CREATE PROCEDURE FaceRecognition_DeleteTemplate(IN p_uid VARCHAR(64))
BEGIN
   DELETE FROM face_server_templates WHERE uid = p_uid;
END
GO

-- The location's company and id (no row when the location is unknown); the second argument is not used.
CREATE PROCEDURE FaceRecognition_GetBiographicData(IN p_location_uid CHAR(32), IN p_driver_uid VARCHAR(64))
BEGIN
   SELECT company_id, location_id FROM locations WHERE REPLACE(location_uid, '-', '') = p_location_uid;
END
GO

-- The driver whose face has the matched template uid.
CREATE PROCEDURE FaceRecognition_GetDriverByTemplate(IN p_template_uid VARCHAR(64))
BEGIN
   SELECT f.driver_uid, p.first_name AS driver_first_name, p.last_name AS driver_last_name
      FROM users_faces f LEFT JOIN personnel p ON REPLACE(p.uid, '-', '') = REPLACE(f.driver_uid, '-', '')
      WHERE f.uid = p_template_uid AND f.deleted = 0;
END
GO

-- A face uploaded by a location, under the location's company; result -1 when the location has no company.
CREATE PROCEDURE FaceRecognition_InsertTemplate_From_CC(
   IN p_template_uid VARCHAR(64),
   IN p_location_uid CHAR(32),
   IN p_driver_uid VARCHAR(64),
   IN p_category_uid VARCHAR(64),
   IN p_image_file_name VARCHAR(255),
   IN p_total_faces INT,
   IN p_min_template_quality INT,
   IN p_max_template_quality INT,
   IN p_history_log VARCHAR(200),
   IN p_history_date DATETIME)
BEGIN
   DECLARE v_company_id INT DEFAULT NULL;
   SELECT company_id INTO v_company_id FROM locations WHERE REPLACE(location_uid, '-', '') = p_location_uid;
   IF v_company_id IS NULL THEN
      SELECT -1 AS result;
   ELSE
      INSERT INTO users_faces (uid, location_uid, company_id, driver_uid, category_uid, thumbnail, total_faces, min_quality, max_quality, history_log, history_date)
         VALUES (p_template_uid, p_location_uid, v_company_id, p_driver_uid, p_category_uid, p_image_file_name, p_total_faces,
                 p_min_template_quality, p_max_template_quality, p_history_log, p_history_date)
         ON DUPLICATE KEY UPDATE location_uid = p_location_uid, company_id = v_company_id, driver_uid = p_driver_uid, category_uid = p_category_uid,
            thumbnail = p_image_file_name, total_faces = p_total_faces, min_quality = p_min_template_quality,
            max_quality = p_max_template_quality, history_log = p_history_log, history_date = p_history_date, deleted = 0;
      SELECT 1 AS result;
   END IF;
END
GO

-- A face deleted by a location: kept flagged, so the other locations take the delete at their sync.
CREATE PROCEDURE FaceRecognition_DeleteTemplate_From_CC(IN p_uid VARCHAR(64), IN p_location_uid CHAR(32), IN p_history_log VARCHAR(200), IN p_history_date DATETIME)
BEGIN
   UPDATE users_faces SET deleted = 1, history_log = p_history_log, history_date = p_history_date WHERE uid = p_uid;
END
GO

-- ----------------------------------------------------------------------------------------------------
-- Reports, notifications, persons and the events' data sent up.

-- The events' data a location sends up on its own (one row per event, the location's uid and the event's).
CREATE TABLE IF NOT EXISTS `events_data_internal` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   event_uid VARCHAR(200) NULL,
   xml_internal_info LONGTEXT NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE TABLE IF NOT EXISTS `events_data_smart` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   event_uid VARCHAR(200) NULL,
   smart_shock_type INT NULL,
   smart_incident_status INT NULL,
   smart_incident_probability DOUBLE NULL,
   smart_incident_probability_threshold DOUBLE NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE TABLE IF NOT EXISTS `events_data_sdw` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   event_uid VARCHAR(200) NULL,
   sdw_distance_type INT NULL,
   sdw_weight DOUBLE NULL,
   sdw_top_left_x INT NULL,
   sdw_top_left_y INT NULL,
   sdw_bottom_right_x INT NULL,
   sdw_bottom_right_y INT NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE TABLE IF NOT EXISTS `events_sessions` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   location_uid CHAR(32) NULL,
   event_uid VARCHAR(200) NULL,
   event_session_id VARCHAR(64) NULL,
   modified DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
)
GO

CREATE PROCEDURE CC_EventDataInternal_Add(IN p_location_uid CHAR(32), IN p_uid VARCHAR(200), IN p_event_uid VARCHAR(200),
   IN p_xml_internal_info LONGTEXT)
BEGIN
   INSERT INTO `events_data_internal` (location_uid, uid, event_uid, xml_internal_info)
      VALUES (p_location_uid, p_uid, p_event_uid, p_xml_internal_info)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, event_uid = p_event_uid, xml_internal_info = p_xml_internal_info;
   SELECT 1;
END
GO

CREATE PROCEDURE CC_EventDataSmart_Add(IN p_location_uid CHAR(32), IN p_uid VARCHAR(200), IN p_event_uid VARCHAR(200),
   IN p_smart_shock_type INT, IN p_smart_incident_status INT, IN p_smart_incident_probability DOUBLE,
   IN p_smart_incident_probability_threshold DOUBLE)
BEGIN
   INSERT INTO `events_data_smart` (location_uid, uid, event_uid, smart_shock_type, smart_incident_status,
                                    smart_incident_probability, smart_incident_probability_threshold)
      VALUES (p_location_uid, p_uid, p_event_uid, p_smart_shock_type, p_smart_incident_status, p_smart_incident_probability,
              p_smart_incident_probability_threshold)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, event_uid = p_event_uid, smart_shock_type = p_smart_shock_type,
         smart_incident_status = p_smart_incident_status, smart_incident_probability = p_smart_incident_probability,
         smart_incident_probability_threshold = p_smart_incident_probability_threshold;
   SELECT 1;
END
GO

CREATE PROCEDURE CC_EventDataSdw_Add(IN p_location_uid CHAR(32), IN p_uid VARCHAR(200), IN p_event_uid VARCHAR(200),
   IN p_sdw_distance_type INT, IN p_sdw_weight DOUBLE, IN p_sdw_top_left_x INT, IN p_sdw_top_left_y INT,
   IN p_sdw_bottom_right_x INT, IN p_sdw_bottom_right_y INT)
BEGIN
   INSERT INTO `events_data_sdw` (location_uid, uid, event_uid, sdw_distance_type, sdw_weight, sdw_top_left_x, sdw_top_left_y,
                                  sdw_bottom_right_x, sdw_bottom_right_y)
      VALUES (p_location_uid, p_uid, p_event_uid, p_sdw_distance_type, p_sdw_weight, p_sdw_top_left_x, p_sdw_top_left_y,
              p_sdw_bottom_right_x, p_sdw_bottom_right_y)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, event_uid = p_event_uid, sdw_distance_type = p_sdw_distance_type,
         sdw_weight = p_sdw_weight, sdw_top_left_x = p_sdw_top_left_x, sdw_top_left_y = p_sdw_top_left_y,
         sdw_bottom_right_x = p_sdw_bottom_right_x, sdw_bottom_right_y = p_sdw_bottom_right_y;
   SELECT 1;
END
GO

CREATE PROCEDURE CC_EventSession_Add(IN p_location_uid CHAR(32), IN p_uid VARCHAR(200), IN p_event_uid VARCHAR(200),
   IN p_event_session_id VARCHAR(64))
BEGIN
   INSERT INTO `events_sessions` (location_uid, uid, event_uid, event_session_id)
      VALUES (p_location_uid, p_uid, p_event_uid, p_event_session_id)
      ON DUPLICATE KEY UPDATE location_uid = p_location_uid, event_uid = p_event_uid, event_session_id = p_event_session_id;
   SELECT 1;
END
GO

-- The customers (companies) the central server keeps, each location belonging to one.
CREATE TABLE IF NOT EXISTS `companies` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   uid VARCHAR(64) NOT NULL UNIQUE,
   company_name VARCHAR(200) NOT NULL DEFAULT ''
)
GO

ALTER TABLE locations
   ADD COLUMN IF NOT EXISTS company_uid VARCHAR(64) NULL
GO

ALTER TABLE `personnel`
   ADD COLUMN IF NOT EXISTS email VARCHAR(100) NULL
GO

-- CC_Companies_Get(): the customers, by name.
CREATE PROCEDURE CC_Companies_Get()
BEGIN
   SELECT uid, company_name FROM `companies` ORDER BY company_name;
END
GO

-- CC_CompanyLocations_Get(customerUid): the customer's locations.
CREATE PROCEDURE CC_CompanyLocations_Get(IN p_customer_uid VARCHAR(64))
BEGIN
   SELECT location_uid AS uid, location_name FROM locations WHERE company_uid = p_customer_uid ORDER BY location_name;
END
GO

-- CC_CompanyDepartments_Get(customerUid): the departments of the customer's locations.
CREATE PROCEDURE CC_CompanyDepartments_Get(IN p_customer_uid VARCHAR(64))
BEGIN
   SELECT d.uid, d.name AS department_name
      FROM `departments` d
      JOIN locations l ON l.location_uid = d.location_uid
      WHERE l.company_uid = p_customer_uid
      ORDER BY d.name;
END
GO

-- CC_Person_Check(userUid, email): 1 when another person already has the email, else 0.
CREATE PROCEDURE CC_Person_Check(IN p_user_uid VARCHAR(64), IN p_email VARCHAR(100))
BEGIN
   SELECT EXISTS (SELECT 1 FROM `personnel` WHERE email = p_email AND (p_user_uid IS NULL OR uid <> p_user_uid));
END
GO

-- Notices the central server shows to the users of a location (or of every location): the newest one in force.
CREATE TABLE IF NOT EXISTS `notifications` (
   id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
   location_uid CHAR(32) NULL,
   user_uid VARCHAR(64) NULL,
   kill_app TINYINT NOT NULL DEFAULT 0,
   title VARCHAR(200) NOT NULL,
   message TEXT NOT NULL,
   is_html TINYINT NOT NULL DEFAULT 0,
   valid_from DATETIME NULL,
   valid_to DATETIME NULL
)
GO

-- CC_NotificationsCheck(locationUid, userUid): show, killApp, title, message, isHtml of the notice in force, if any.
CREATE PROCEDURE CC_NotificationsCheck(IN p_location_uid CHAR(32), IN p_user_uid VARCHAR(64))
BEGIN
   SELECT 1 AS show_notification, n.kill_app, n.title, n.message, n.is_html
      FROM `notifications` n
      WHERE (n.location_uid IS NULL OR n.location_uid = p_location_uid)
        AND (n.user_uid IS NULL OR n.user_uid = p_user_uid)
        AND (n.valid_from IS NULL OR n.valid_from <= NOW()) AND (n.valid_to IS NULL OR n.valid_to >= NOW())
      ORDER BY n.id DESC
      LIMIT 1;
END
GO

-- CC_Reports_Get as above, its events' and comments' columns in the order the entities' events report copies
-- them (ReportEntitiesEvents loads them by position into clones of the tables), the comment's text as comments.
CREATE PROCEDURE CC_Reports_Get(IN p_customer_uid VARCHAR(64), IN p_location_uid CHAR(32), IN p_department_uid VARCHAR(200),
   IN p_user_uid VARCHAR(64), IN p_entity_uid VARCHAR(200), IN p_fleet_type VARCHAR(2), IN p_start DATETIME, IN p_end DATETIME,
   IN p_load_reviews VARCHAR(5), IN p_load_events VARCHAR(5), IN p_only_incidents VARCHAR(5), IN p_load_events_reviews VARCHAR(5),
   IN p_load_events_comments VARCHAR(5), IN p_load_gps VARCHAR(5), IN p_language_id VARCHAR(10))
BEGIN
   CREATE TEMPORARY TABLE IF NOT EXISTS cc_reports_locations (location_uid CHAR(32) PRIMARY KEY);
   DELETE FROM cc_reports_locations;
   INSERT INTO cc_reports_locations
      SELECT location_uid FROM locations
      WHERE (company_uid = p_customer_uid OR company_uid IS NULL) AND (p_location_uid IS NULL OR location_uid = p_location_uid);

   CREATE TEMPORARY TABLE IF NOT EXISTS cc_reports_events (event_id INT PRIMARY KEY, uid VARCHAR(64), vehicle_id INT,
      driver_id INT, event_date DATETIME, event_score INT);
   DELETE FROM cc_reports_events;
   INSERT INTO cc_reports_events
      SELECT e.id, e.uid, MIN(v.id), MIN(p.id), e.event_date, MAX(s.score)
         FROM `events` e
         JOIN cc_reports_locations rl ON rl.location_uid = e.location_uid
         LEFT JOIN `devices` d ON d.serial_number = e.serial_number
         LEFT JOIN `devices_vehicles` dv ON dv.device_uid = d.uid
         LEFT JOIN `vehicles` v ON v.uid = dv.vehicle_uid
         LEFT JOIN `personnel_vehicles` pv ON pv.vehicle_uid = v.uid
         LEFT JOIN `personnel` p ON p.uid = pv.user_uid
         LEFT JOIN `events_scores` s ON s.event_uid = e.uid
         WHERE e.event_date BETWEEN p_start AND p_end
         GROUP BY e.id, e.uid, e.event_date;

   IF p_fleet_type = '1' THEN
      SELECT p.id AS driver_id, CONCAT_WS(' ', p.first_name, p.last_name) AS driver_name
         FROM `personnel` p
         JOIN cc_reports_locations rl ON rl.location_uid = p.location_uid
         WHERE (p_department_uid IS NULL OR p.department_uid = p_department_uid)
           AND (p_entity_uid IS NULL OR p.uid = p_entity_uid)
         ORDER BY driver_name;
   ELSE
      SELECT v.id AS vehicle_id, v.name AS vehicle_name
         FROM `vehicles` v
         JOIN cc_reports_locations rl ON rl.location_uid = v.location_uid
         WHERE (p_department_uid IS NULL OR v.department_uid = p_department_uid)
           AND (p_entity_uid IS NULL OR v.uid = p_entity_uid)
         ORDER BY vehicle_name;
   END IF;

   IF p_load_reviews = '1' THEN
      SELECT r.id AS review_id, r.name AS review_name, LOWER(REPLACE(r.name, ' ', '_')) AS review_key,
             rs.score AS score_value, LOWER(REPLACE(r.name, ' ', '_')) IN ('compliant_behavior', 'compliant_behaviour') AS compliant_behavior
         FROM `reviews` r
         LEFT JOIN `reviews_scores` rs ON rs.name = r.name
         WHERE r.location_uid IS NULL OR r.location_uid IN (SELECT location_uid FROM cc_reports_locations);
   END IF;

   IF p_load_events = '1' THEN
      SELECT e.event_id, NULL AS event_type_id, NULL AS event_type_custom_name, NULL AS event_status, e.driver_id,
             e.vehicle_id, CONCAT_WS(' ', p.first_name, p.last_name) AS driver_name, v.name AS vehicle_name, e.event_date,
             e.event_score, e.uid AS brivedor_id, NULL AS max_speed, NULL AS max_gforce, 0 AS deleted
         FROM cc_reports_events e
         LEFT JOIN `vehicles` v ON v.id = e.vehicle_id
         LEFT JOIN `personnel` p ON p.id = e.driver_id
         WHERE p_only_incidents <> '1' OR EXISTS (SELECT 1 FROM `events_locked` l WHERE l.event_uid = e.uid AND l.locked = 1)
         ORDER BY e.event_date;
   END IF;

   IF p_load_events_reviews = '1' THEN
      SELECT e.event_id, r.id AS review_id, r.name AS review_name, rs.score AS score_value, e.event_date
         FROM `events_reviews` er
         JOIN cc_reports_events e ON e.uid = er.event_uid
         JOIN `reviews` r ON r.uid = er.review_uid
         LEFT JOIN `reviews_scores` rs ON rs.name = r.name;
   END IF;

   IF p_load_events_comments = '1' THEN
      SELECT e.event_id, c.comment AS comments, c.id AS comment_id, NULL AS user_id, c.modified AS comment_date
         FROM `events_reviews_comments` c
         JOIN cc_reports_events e ON e.uid = c.event_uid;
   END IF;

   IF p_load_gps = '1' THEN
      IF p_fleet_type = '1' THEN
         SELECT g.id AS gps_id, NULL AS vehicle_id, p.id AS driver_id, DATE(g.day) AS gps_date, NULL AS max_speed,
                NULL AS distance, NULL AS journey_time, NULL AS idle_time, NULL AS journey_time_higher_speed,
                NULL AS journey_time_lower_speed, NULL AS stops
            FROM `gps_tracker_days_drivers` g
            JOIN cc_reports_locations rl ON rl.location_uid = g.location_uid
            JOIN `personnel` p ON p.uid = g.user_uid
            WHERE g.day BETWEEN DATE(p_start) AND p_end;
      ELSE
         SELECT g.id AS gps_id, v.id AS vehicle_id, NULL AS driver_id, DATE(g.day) AS gps_date, NULL AS max_speed,
                NULL AS distance, NULL AS journey_time, NULL AS idle_time, NULL AS journey_time_higher_speed,
                NULL AS journey_time_lower_speed, NULL AS stops
            FROM `gps_tracker_days_vehicles` g
            JOIN cc_reports_locations rl ON rl.location_uid = g.location_uid
            JOIN `vehicles` v ON v.uid = g.vehicle_uid
            WHERE g.day BETWEEN DATE(p_start) AND p_end;
      END IF;
   END IF;
END
GO

-- ----------------------------------------------------------------------------------------------------

-- Who accepted the data protection agreement, per location and user (hyphen-less uids, as the desktop sends them).
CREATE TABLE agreements (
   location_uid CHAR(32) NOT NULL,
   user_uid VARCHAR(64) NOT NULL,
   accepted_date DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
   PRIMARY KEY (location_uid, user_uid)
)
GO

-- CC_Agreement_Get(locationUid, userUid): 1 while the user has not accepted the agreement at that location, else 0.
CREATE PROCEDURE CC_Agreement_Get(IN p_location_uid CHAR(32), IN p_user_uid VARCHAR(64))
BEGIN
   SELECT IF(EXISTS (SELECT 1 FROM agreements WHERE location_uid = p_location_uid AND user_uid = p_user_uid), 0, 1) AS show_agreement;
END
GO

-- CC_Agreement_Add(locationUid, userUid): the user accepted the agreement at that location.
CREATE PROCEDURE CC_Agreement_Add(IN p_location_uid CHAR(32), IN p_user_uid VARCHAR(64))
BEGIN
   INSERT IGNORE INTO agreements (location_uid, user_uid) VALUES (p_location_uid, p_user_uid);
END
GO

-- A weight carries the G-force value the vehicle editor sets when the weight is picked (its required G-Force).
ALTER TABLE vehicle_weight_gforce ADD COLUMN IF NOT EXISTS gforce_value DECIMAL(18,4) NULL
GO

-- A weight carries the G-force windows and threshold ranges (g) from which a vehicle's threshold is set by percent
-- (the vehicle screens' G-Force threshold slider: 0 most, 100 least sensitive).
ALTER TABLE vehicle_weight_gforce ADD COLUMN IF NOT EXISTS gforce_window_x INT NULL, ADD COLUMN IF NOT EXISTS gforce_window_y INT NULL,
   ADD COLUMN IF NOT EXISTS gforce_threshold_min_x DECIMAL(18,4) NULL, ADD COLUMN IF NOT EXISTS gforce_threshold_max_x DECIMAL(18,4) NULL,
   ADD COLUMN IF NOT EXISTS gforce_threshold_min_y DECIMAL(18,4) NULL, ADD COLUMN IF NOT EXISTS gforce_threshold_max_y DECIMAL(18,4) NULL
GO
