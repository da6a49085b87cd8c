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




-- ==== end desk ====
-- ----------------------------------------------------------------------------------------------------





-- ----------------------------------------------------------------------------------------------------
-- ==== extract ====
-- (only helper 'extract' edits between this line and its end marker)




-- ==== end extract ====
-- ----------------------------------------------------------------------------------------------------


