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
