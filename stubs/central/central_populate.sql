-- Stand-in for the central server's database: seed rows, run after central_create.sql.
--
-- Layout (read by PatchDb.exe, which runs this file on MariaDB):
--   * batches are separated by a line holding only GO; each batch is sent as one statement,
--     so write exactly ONE statement per batch (one CREATE TABLE, one CREATE PROCEDURE ... BEGIN ... END,
--     one INSERT ...) and end every batch with a GO line. No DELIMITER lines.
--   * the connection already points at the target database: no CREATE DATABASE / USE here.
--   * a procedure keeps the name, the positional parameter order and the result columns its callers use.
--


-- ----------------------------------------------------------------------------------------------------
-- The event types (quaviVia.Settings.AllEventsType).
INSERT INTO events_type (event_type_id, event_type_name) VALUES
   (1, 'Door'), (2, 'Shock'), (4, 'PowerOff'), (8, 'Panic'), (16, 'WirePanic'), (32, 'Alarm'),
   (100, 'Dvr'), (101, 'DvrVideo'), (102, 'Vedr'), (103, 'Gps'), (104, 'Incident'),
   (130, 'Periodic'), (131, 'Speed'), (132, 'SuperSpeed'), (133, 'ContinuousRecording'), (134, 'Telematics'),
   (135, 'Sdw'), (136, 'FaceUnrecognized'), (137, 'FaceRecognized'), (138, 'Distractions'),
   (139, 'CoveredCamera'), (140, 'Seatbelt')
GO

-- The base station on this machine (its LocationUid, without dashes).
INSERT INTO locations (location_uid, location_name) VALUES ('0a1b2c3d4e5f60718293a4b5c6d7e8f9', 'Base station')
GO


-- ----------------------------------------------------------------------------------------------------


-- The vehicle weights of every location (location_uid NULL): the sync service's data pass brings them into
-- the local sync_weight_gforce, from which the vehicle editor's required Weight list is filled; a weight's
-- G-force value becomes the vehicle's (required) G-Force when it is picked.
INSERT INTO vehicle_weight_gforce (uid, location_uid, name, gforce_value) VALUES
   ('weight-light', NULL, 'Light (up to 3.5 t)', 0.60), ('weight-medium', NULL, 'Medium (3.5 - 12 t)', 0.45),
   ('weight-heavy', NULL, 'Heavy (over 12 t)', 0.35)
GO

-- The wire types of every location (location_uid NULL): the sync service's data pass brings them into the local
-- wire_types, from which the Yellow, Blue and Green Wire tabs' required wire look-ups are filled.
INSERT INTO event_types (uid, location_uid, name) VALUES
   ('wire-rear-door', NULL, 'Rear Door'), ('wire-side-door', NULL, 'Side Door'),
   ('wire-panic-button', NULL, 'Panic Button'), ('wire-tail-lift', NULL, 'Tail Lift')
GO

-- The weights' G-force windows and threshold ranges (g): a heavier vehicle's threshold range is lower.
UPDATE vehicle_weight_gforce SET gforce_window_x = 10, gforce_window_y = 10,
   gforce_threshold_min_x = CASE uid WHEN 'weight-light' THEN 0.30 WHEN 'weight-medium' THEN 0.25 ELSE 0.20 END,
   gforce_threshold_max_x = CASE uid WHEN 'weight-light' THEN 0.80 WHEN 'weight-medium' THEN 0.65 ELSE 0.50 END,
   gforce_threshold_min_y = CASE uid WHEN 'weight-light' THEN 0.30 WHEN 'weight-medium' THEN 0.25 ELSE 0.20 END,
   gforce_threshold_max_y = CASE uid WHEN 'weight-light' THEN 0.80 WHEN 'weight-medium' THEN 0.65 ELSE 0.50 END
   WHERE uid IN ('weight-light', 'weight-medium', 'weight-heavy')
GO
