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

-- conn: 008 terminals service (caltaVel) and 009 wifi service (cyteTec).
-- Tables and procedures their jobs call; batches end at GO lines, one statement each.

-- ---- devices, events, gps (008 Import/*, 009 WlanBridge) ----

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
    config_update_pending TINYINT NOT NULL DEFAULT 0
)
GO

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
    event_uid VARCHAR(64) NULL,
    event_session_id VARCHAR(64) NULL,
    xml_videos TEXT NULL,
    xml_internal_info TEXT NULL,
    deleted TINYINT NOT NULL DEFAULT 0,
    KEY ix_events_x1_file (device_id, file_name)
)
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
    file_name VARCHAR(255) NULL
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

-- Stores the track summary and returns the name its file is kept under.
CREATE PROCEDURE Common_GpsTracker_Insert(IN p_device_id INT, IN p_vehicle_id INT, IN p_start_date DATETIME,
    IN p_start_date_local DATETIME, IN p_end_date DATETIME, IN p_end_date_local DATETIME, IN p_good_coordinates INT,
    IN p_bad_coordinates INT, IN p_xml_drivers TEXT, IN p_xml_report TEXT)
BEGIN
    INSERT INTO gps_tracker (device_id, vehicle_id, start_date, start_date_local, end_date, end_date_local,
        good_coordinates, bad_coordinates, xml_drivers, xml_report)
    VALUES (p_device_id, p_vehicle_id, p_start_date, p_start_date_local, p_end_date, p_end_date_local,
        p_good_coordinates, p_bad_coordinates, p_xml_drivers, p_xml_report);
    UPDATE gps_tracker SET file_name = CONCAT(DATE_FORMAT(p_start_date, '%Y%m%d%H%i%s'), '_', gps_tracker_id, '.gps')
    WHERE gps_tracker_id = LAST_INSERT_ID();
    SELECT file_name FROM gps_tracker WHERE gps_tracker_id = LAST_INSERT_ID();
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
    file_extension VARCHAR(32) NOT NULL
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
    file_name VARCHAR(255) NOT NULL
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
    mac_address VARCHAR(64) NOT NULL UNIQUE,
    router_name VARCHAR(255) NULL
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
    device_id INT NOT NULL,
    event_id INT NULL,
    request_date DATETIME NULL,
    requested_file VARCHAR(255) NULL,
    request_status INT NULL,
    updated_at DATETIME NULL
)
GO

CREATE TABLE bad_files_sd_card (
    device_id INT NOT NULL,
    bad_file_name VARCHAR(255) NOT NULL,
    file_size BIGINT NULL,
    bad_file_read_count INT NOT NULL DEFAULT 0,
    fixed_status INT NULL,
    updated_at DATETIME NULL,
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
-- 1 gps protection points, 2 bad files, 3 pending video requests, 4 the listed events already known.
CREATE PROCEDURE TT_Connection_GetInfo(IN p_device_id INT, IN p_ip_address VARCHAR(64), IN p_mac_address VARCHAR(64),
    IN p_imei VARCHAR(64), IN p_imsi VARCHAR(64), IN p_msisdn VARCHAR(64), IN p_device_type INT,
    IN p_firmware_version DECIMAL(10,2), IN p_xml_events LONGTEXT)
BEGIN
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
    SELECT event_id, file_name AS event_filename, transfer_status FROM events_x1
    WHERE device_id = p_device_id AND p_xml_events IS NOT NULL
      AND LOCATE(CONCAT('event_filename="', file_name, '"'), p_xml_events) > 0;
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

CREATE PROCEDURE TT_WifiRequest_Update(IN p_request_id INT, IN p_request_status INT, IN p_event_id INT)
BEGIN
    UPDATE wifi_requests SET request_status = p_request_status, event_id = COALESCE(p_event_id, event_id), updated_at = NOW()
    WHERE request_id = p_request_id;
END
GO

-- The event a requested video belongs to (by the device's file name), 0 when none.
CREATE PROCEDURE TT_WifiRequest_GetEventID(IN p_device_id INT, IN p_file_name VARCHAR(255))
BEGIN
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
    device_log_too_many_retries INT NULL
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
    gps_percent_bad_coordinates INT NULL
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


