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
--   * each helper writes only inside its own section below.
--



-- ----------------------------------------------------------------------------------------------------
-- ==== db: settings and common ====
-- (only helper 'db' edits between this line and its end marker)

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



-- ==== end db ====
-- ----------------------------------------------------------------------------------------------------





-- ----------------------------------------------------------------------------------------------------
-- ==== sync: 006 sync service ====
-- (only helper 'sync' edits between this line and its end marker)




-- ==== end sync ====
-- ----------------------------------------------------------------------------------------------------





-- ----------------------------------------------------------------------------------------------------
-- ==== conn: 008/009 terminals and wifi ====
-- (only helper 'conn' edits between this line and its end marker)

-- conn: central procedures the 008 terminals service (caltaVel ACRequests) calls.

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


