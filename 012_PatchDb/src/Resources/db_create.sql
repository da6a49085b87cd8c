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
   ADD COLUMN IF NOT EXISTS insurance_end_date DATE NULL,
   ADD COLUMN IF NOT EXISTS insurance_remainder_days INT NOT NULL DEFAULT 0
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
          v.insurance_end_date, v.insurance_remainder_days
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


