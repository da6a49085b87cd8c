-- Local database (GlobalSettings.C_SQL_DB_NAME): seed rows, run after db_create.sql.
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

-- The schema version a fresh install holds (GlobalSettings.C_BRIVEDOR_VERSION_BASE_STATION), so the
-- installer's next run finds the database current.
INSERT INTO settings (setting_name, user_id, setting_value) VALUES ('SoftwareVersionCC', 0, '2.2.1')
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

-- conn: settings the 008 terminals and 009 wifi services read (TS_GetSettings, TT_GetSettings):
-- ports and addresses on this machine, the central server on this machine's MariaDB.
-- DataPathCustom is left unset: the data folder is then the default one.
INSERT INTO settings (setting_name, user_id, setting_value) VALUES
    ('LocationUid', 0, '6f1c2a9e-4b7d-4e21-9a3c-5d8e7f601b2a'),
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


