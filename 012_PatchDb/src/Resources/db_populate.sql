-- Local database (GlobalSettings.C_SQL_DB_NAME): seed rows, run after db_create.sql.
--
-- Layout (read by PatchDb.exe, which runs this file on MariaDB):
--   * batches are separated by a line holding only GO; each batch is sent as one statement,
--     so write exactly ONE statement per batch (one CREATE TABLE, one CREATE PROCEDURE ... BEGIN ... END,
--     one INSERT ...) and end every batch with a GO line. No DELIMITER lines.
--   * the connection already points at the target database: no CREATE DATABASE / USE here.
--   * a procedure keeps the name, the positional parameter order and the result columns its callers use.
--


-- ----------------------------------------------------------------------------------------------------
-- The schema version a fresh install holds (GlobalSettings.C_BRIVEDOR_VERSION_BASE_STATION), so the
-- installer's next run finds the database current.
INSERT INTO settings (setting_name, user_id, setting_value) VALUES ('SoftwareVersionCC', 0, '2.2.1')
GO


-- ----------------------------------------------------------------------------------------------------
-- The sync service's settings here: its log file, S3 over plain HTTP (the storages are on this machine).
INSERT INTO settings (setting_name, user_id, setting_value) VALUES ('SyncErrorLog', 0, '1'), ('SyncErrorLogPath', 0, '/var/tmp/cyneLio.log'), ('UseAmazonS3Http', 0, '1')
GO

-- ----------------------------------------------------------------------------------------------------
-- Settings the 008 terminals and 009 wifi services read (TS_GetSettings, TT_GetSettings):
-- ports and addresses on this machine, the central server on this machine's MariaDB.
-- DataPathCustom is left unset: the data folder is then the default one.
INSERT INTO settings (setting_name, user_id, setting_value) VALUES
    ('LocationUid', 0, '0a1b2c3d-4e5f-6071-8293-a4b5c6d7e8f9'),
    ('LocationName', 0, 'Base station'),
    ('MySqlHost', 0, '127.0.0.1'),
    ('MySqlPort', 0, '3306'),
    ('MySqlUser', 0, 'brivedor'),
    ('MySqlPassword', 0, 'brivedor'),
    ('MySqlDatabase', 0, 'brivedor_central'),
    ('MySqlPooling', 0, '1'),
    ('MySqlConnectWithoutSsl', 0, '1'),
    ('MySqlEnableMonitor', 0, '0'),
    ('BaseStationPortTerminals', 0, '5560'),
    ('RunAsDrivePad', 0, '0'),
    ('BaseStationIPTransfer', 0, '127.0.0.1'),
    ('BaseStationPortTransfer', 0, '4660'),
    ('BaseStationPortTransferTerminals', 0, '6660'),
    ('MaxConnectionsPerRouter', 0, '3'),
    ('ReconnectDelaySeconds', 0, '30'),
    ('MaxPendingExceeded', 0, '10'),
    ('TransferLogEnabled', 0, '0'),
    ('KeepDeviceLog', 0, '0')
GO

-- ----------------------------------------------------------------------------------------------------
-- The company, its location and the administrator who logs in to the desktop
-- (admin@brivedor.local / brivedor), with full permission on every section there; a few vehicles,
-- devices and events for the dashboard counts.

INSERT INTO company (company_id, company_name, company_highlighted) VALUES (1, 'Brivedor Demo Fleet', 0)
GO

-- The station's own location: its LocationUid, as the central server keeps it (without dashes); its GPS circle
-- (radius in km) holds the seeded events' and tracks' fixes (scripts/seed-event-files.cs).
INSERT INTO locations (location_id, location_guid, location_name, company_id, is_download_point, latitude, longitude, radius)
   VALUES (1, '0a1b2c3d4e5f60718293a4b5c6d7e8f9', 'Main Depot', 1, 0, 45.5, 9.2, 500)
GO

INSERT INTO users (user_id, user_guid, email, password, full_name, user_account_type, user_type, location_id, read_eula)
   VALUES (1, 'a3d5e9f0-7c1b-4f6e-8b2a-5d4c3b2a1f00', 'admin@brivedor.local', 'brivedor', 'Fleet Administrator', 2, 1, 1, 1)
GO

INSERT INTO users (user_id, user_guid, email, password, full_name, user_account_type, user_type, location_id, driver_key_id)
   VALUES (2, 'b4e6f0a1-8d2c-4a7f-9c3b-6e5d4c3b2a11', NULL, NULL, 'John Driver', 7, 2, 1, 7)
GO

INSERT INTO users (user_id, user_guid, email, password, full_name, user_account_type, user_type, location_id)
   VALUES (3, 'c5f7a1b2-9e3d-4b8a-8d4c-7f6e5d4c3b22', NULL, NULL, 'Mary Driver', 7, 2, 1)
GO

INSERT INTO users_permissions_locations (user_id, section_key, location_id, permission_type) VALUES
   (1, 'EventsPlayer', 1, 1), (1, 'EventsReview', 1, 1), (1, 'EventsExport', 1, 1), (1, 'EventsImport', 1, 1),
   (1, 'GpsTracker', 1, 1), (1, 'FleetManager', 1, 1), (1, 'Alerts', 1, 1), (1, 'Reports', 1, 1),
   (1, 'Settings', 1, 1), (1, 'AdminSettings', 1, 1)
GO

INSERT INTO events_types (type_id, type_name) VALUES
   (1, 'Door'), (2, 'Shock'), (4, 'Power Off'), (8, 'Panic'), (16, 'Wire'), (32, 'Alarm'),
   (130, 'Periodic'), (131, 'Speed'), (132, 'Super Speed'), (133, 'Continuous Recording'),
   (134, 'Telematics'), (135, 'Safe Distance Warning'), (136, 'Face Unrecognized'), (137, 'Face Recognized'),
   (138, 'Distractions'), (139, 'Covered Camera'), (140, 'Seatbelt'),
   (100, 'DVR'), (101, 'DVR Video'), (102, 'VEDR'), (103, 'GPS'), (104, 'Incident')
GO

INSERT INTO scores (score_value, score_name) VALUES (0, 'None'), (1, 'Low'), (2, 'Medium'), (3, 'High'), (4, 'Critical')
GO

INSERT INTO vehicles (vehicle_id, vehicle_name, location_id, show_alert_overdue_days, overdue_days, last_event_date) VALUES
   (1, 'Truck 01', 1, 1, 30, NOW() - INTERVAL 45 DAY),
   (2, 'Truck 02', 1, 1, 30, NOW() - INTERVAL 2 DAY),
   (3, 'Van 01', 1, 0, 0, NULL)
GO

INSERT INTO devices (serial_number, vehicle_id, location_id, device_status, last_connection) VALUES
   ('X1A000000001', 1, 1, 1, NOW()),
   ('X1A000000002', 2, 1, 1, NULL),
   ('X1A000000003', NULL, 1, 3, NULL),
   ('X1A000000004', NULL, 1, 2, NULL)
GO

INSERT INTO devices_d4 (serial_number, vehicle_id, location_id, device_status, last_connection) VALUES
   ('D4-0000000001', 3, 1, 1, NOW()),
   ('D4-0000000002', NULL, 1, 3, NULL)
GO

INSERT INTO events_x1 (file_name, device_id, vehicle_id, record_date, record_date_local, event_status, event_score, transfer_status, decrypt_status) VALUES
   ('X1A000000001_20261201_080000.2', 1, 1, '2026-12-01 08:00:00', '2026-12-01 09:00:00', 1, 4, 1, 1),
   ('X1A000000001_20261202_090000.2', 1, 1, '2026-12-02 09:00:00', '2026-12-02 10:00:00', 5, 3, 1, 1),
   ('X1A000000002_20261203_100000.8', 2, 2, '2026-12-03 10:00:00', '2026-12-03 11:00:00', 4, 0, 1, 1),
   ('X1A000000002_20261204_110000.1', 2, 2, '2026-12-04 11:00:00', '2026-12-04 12:00:00', 1, 2, 1, 1)
GO


-- ----------------------------------------------------------------------------------------------------


-- A driver's key for the one users.driver_key_id names (John Driver's, 7), so CC_Keys_Lookup lists it.
INSERT INTO sync_keys (ID, uid, serial_number, sent) VALUES (7, '5e1f0c7a9b2d4e6f8a1b3c5d7e9f0a27', 'KEY-000007', 1)
GO

-- Today's GPS track of Truck 01 driven by John Driver, and its day's totals for the GPS dashboard
-- (distance in miles, speed in mph, times in seconds, as the imports write them). create-databases.sh writes
-- its file; the name starts with the device's serial, which a GPS event cut from the track reads from it.
INSERT INTO gps_tracker (device_id, vehicle_id, start_date, start_date_local, end_date, end_date_local, good_coordinates, bad_coordinates, file_name, uid, sent)
   VALUES (1, 1, CURDATE() + INTERVAL 8 HOUR, CURDATE() + INTERVAL 9 HOUR, CURDATE() + INTERVAL 9 HOUR, CURDATE() + INTERVAL 10 HOUR, 120, 0,
           CONCAT('X1A000000001_', DATE_FORMAT(CURDATE(), '%Y%m%d'), '_080000.gps'), 'c0ffee00a1b2c3d4e5f60718293a4b5c', 1)
GO

INSERT INTO gps_tracker_days (vehicle_id, driver_id, gps_date, max_speed, distance, journey_time, idle_time, journey_time_higher_speed, journey_time_lower_speed, stops)
   VALUES (1, 2, CURDATE(), 54.5, 23.8, 2700, 900, 600, 2100, 3)
GO

-- The drivers assigned to the vehicles, as the seeded events and day totals name them (John Driver drives Truck 01, Mary
-- Driver Truck 02): the GPS tracker gives a track's lines the drivers of its vehicle.
-- Each vehicle has one driver: assigned as "One driver" (2), with the start and end hours the vehicle editor asks of
-- that driver (00:00:00 to 23:59:59, over a span that holds every seeded track), so it saves the vehicle with its driver.
INSERT INTO vehicles_drivers (vehicle_id, driver_id, assigned_date_start, assigned_date_end)
   VALUES (1, 2, '2000-01-01 00:00:00', '2099-12-31 23:59:59'), (2, 3, '2000-01-01 00:00:00', '2099-12-31 23:59:59')
GO

UPDATE vehicles SET vehicle_assignation_type = 2 WHERE vehicle_id IN (1, 2)
GO

-- The seeded people's first and last names, as their full names give them (the person editor shows and asks for them).
UPDATE users SET first_name = SUBSTRING_INDEX(full_name, ' ', 1), last_name = SUBSTRING(full_name, LENGTH(SUBSTRING_INDEX(full_name, ' ', 1)) + 2)
   WHERE user_id IN (1, 2, 3) AND first_name IS NULL
GO

-- The reviews an event can be given, by group (group_type 1: one review of the group at a time).
INSERT INTO reviews_groups (group_id, group_name, group_type) VALUES
   (1, 'Driver behavior', 0), (2, 'Outcome', 1)
GO

INSERT INTO reviews (group_id, review_name, score_value) VALUES
   (1, 'Speeding', 3), (1, 'Harsh braking', 2), (1, 'Distracted driving', 4), (1, 'No seat belt', 1),
   (2, 'Coaching needed', 2), (2, 'No action needed', 1)
GO

-- Two users' sessions for Login History: John Driver's on a terminal three weeks ago, the administrator's
-- on the base station three days ago.
INSERT INTO login_history (user_id, location_id, source_type, login_date, logout_date) VALUES
   (2, 1, 2, NOW() - INTERVAL 20 DAY, NOW() - INTERVAL 20 DAY + INTERVAL 95 MINUTE),
   (1, 1, 1, NOW() - INTERVAL 3 DAY, NOW() - INTERVAL 3 DAY + INTERVAL 2 HOUR)
GO

-- Two access points and the connections of X1A000000001 and X1A000000002 through them this month
-- (one interrupted, one still open), with the internal logs the devices sent.
INSERT INTO routers (mac_address, router_name) VALUES ('00:1A:2B:3C:4D:01', 'AP Yard'), ('00:1A:2B:3C:4D:02', 'AP Gate')
GO

INSERT INTO transfer_logs (device_id, serial_number, vehicle_id, router_id, start_date, end_date, finished, transfer_state,
      total_events, total_events_transferred, total_bad_events, total_skipped_events, internal_log_status, internal_log)
   SELECT d.device_id, d.serial_number, d.vehicle_id, r.router_id, NOW() - INTERVAL t.days DAY,
          IF(t.open, NULL, NOW() - INTERVAL t.days DAY + INTERVAL 12 MINUTE), 1 - t.open, IF(t.open, 1, 2), t.total, t.done, 0, 0,
          IF(t.done < t.total, 5, 4), t.log
   FROM (SELECT 'X1A000000001' AS serial, 'AP Yard' AS ap, 10 AS days, 6 AS total, 6 AS done, 0 AS open,
                'Connected to base station\nSD card OK\n6 events transferred' AS log
         UNION ALL SELECT 'X1A000000001', 'AP Yard', 3, 8, 5, 0, 'Connected to base station\nConnection lost after 5 of 8 events'
         UNION ALL SELECT 'X1A000000002', 'AP Yard', 3, 4, 4, 0, 'Connected to base station\n4 events transferred'
         UNION ALL SELECT 'X1A000000002', 'AP Gate', 1, 5, 2, 1, 'Connected to base station\nTransferring') t
   JOIN devices d ON d.serial_number = t.serial
   JOIN routers r ON r.router_name = t.ap
GO

-- The vendor's support account (BrivedorUser): only it sees the Brivedor Settings tile.
INSERT INTO users (user_id, user_guid, email, password, full_name, user_account_type, user_type, location_id, read_eula)
   VALUES (230, 'd6a8b2c3-0f4e-4c9b-9e5d-8a7f6e5d4c33', 'support@brivedor.local', 'brivedor', 'Brivedor Support', 1, 1, 1, 1)
GO

INSERT INTO users_permissions_locations (user_id, section_key, location_id, permission_type) VALUES
   (230, 'EventsPlayer', 1, 1), (230, 'EventsReview', 1, 1), (230, 'EventsExport', 1, 1), (230, 'EventsImport', 1, 1),
   (230, 'GpsTracker', 1, 1), (230, 'FleetManager', 1, 1), (230, 'Alerts', 1, 1), (230, 'Reports', 1, 1),
   (230, 'Settings', 1, 1), (230, 'AdminSettings', 1, 1)
GO

-- The commands a device can be given over Wi-Fi, as the central server sends them down (sent); the id is the
-- command the Wi-Fi service runs (WifiCommandType).
INSERT INTO sync_wifi_commands (ID, uid, name, sent) VALUES
   (1, 'wifi-command-erase-sd-card', 'Erase SD Card', 1), (2, 'wifi-command-format-sd-card', 'Format SD Card', 1),
   (3, 'wifi-command-scan-disk', 'Scan Disk', 1)
GO

-- The longest event cut from a DVR recording, in seconds (Brivedor Settings > Other Settings).
INSERT INTO settings (setting_name, user_id, setting_value) VALUES ('DvrEventMaxDuration', 0, '20')
GO

-- The seeded events' types, as their file names end (.2 Shock, .8 Panic, .1 Door), and their drivers
-- (Truck 01's John Driver, Truck 02's Mary Driver), for the reports by event type and by driver.
UPDATE events_x1 SET event_type = CAST(SUBSTRING_INDEX(file_name, '.', -1) AS SIGNED)
   WHERE event_type IS NULL AND file_name LIKE 'X1A00000000%\_2026120%'
GO

UPDATE events_x1 SET driver_id = IF(vehicle_id = 1, '2', '3')
   WHERE driver_id IS NULL AND file_name LIKE 'X1A00000000%\_2026120%'
GO

-- The DrivePad's network on this machine: it listens for the camera's call on 127.0.0.1:4660; the camera's
-- session is the local OpenSSH server of scripts/start-servers.sh (port 2222, user camera).
INSERT INTO settings (setting_name, user_id, setting_value) VALUES ('DrivePadServerIP', 0, '127.0.0.1'), ('DrivePadMask', 0, '255.0.0.0'),
    ('DrivePadListenPort', 0, '4660'), ('DrivePadBaseStationIP', 0, '127.0.0.1'), ('DrivePadApConnectionIP', 0, '127.0.0.1'),
    ('DrivePadApConnectionPort', 0, '5560'), ('DrivePadCameraUser', 0, 'camera'), ('DrivePadCameraPassword', 0, 'camera'),
    ('DrivePadCameraPort', 0, '2222')
GO

-- The largest attachment and the most an item's attachments may take, in MB (login reads them).
INSERT INTO settings (setting_name, user_id, setting_value) VALUES ('AttachmentMaxSizeFile', 0, '10'), ('AttachmentMaxSizeTotal', 0, '50')
GO
