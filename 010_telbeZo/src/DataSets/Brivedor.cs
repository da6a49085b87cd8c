namespace telbeZo.DataSets {
    /// <summary>
    /// The Brivedor settings screen's tables, one per tab. Lists take their columns from the
    /// procedure's result when filled; a one-line table the screen fills itself holds the columns
    /// its model writes.
    /// </summary>
    public class Brivedor : global::System.Data.DataSet {
        public Brivedor() {
            this.DataSetName = "Brivedor";
            // filled by their procedures
            this.Tables.Add("X1");
            this.Tables.Add("D4");
            this.Tables.Add("WiFiCommands");
            this.Tables.Add("SyncScheduler");
            this.Tables.Add("BackupReport");
            this.Tables.Add("CopyEvents");
            // one line each
            AddTable("WiFiCommand", "device_id:int", "command_id:int");
            AddTable("WiFiService", "service_status:string", "ip:string", "listen_port:int", "listen_port_terminals:int", "max_connections_router:int",
                "reconnect_delay:int", "max_pending_connections:int", "enable_file_log:bool", "keep_device_log:bool");
            AddTable("SyncService", "service_status:string", "last_error_date:DateTime", "last_error_log:string", "ftp_connections:int", "data_interval:int",
                "file_interval:int", "backup_interval:int", "flv_width:int", "flv_height:int", "flv_quality:int", "enable_error_file_log:bool",
                "error_file_log_path:string", "enable_db_monitor:bool");
            AddTable("TerminalService", "service_status:string", "listen_port:int");
            AddTable("GlobalCenterConnections", "mysql_host:string", "mysql_port:int", "mysql_database:string", "mysql_user:string", "mysql_password:string",
                "mysql_pooling_enabled:bool", "mysql_try_prevent_deadlock:bool", "mysql_try_tcp:bool", "upload_database:bool", "upload_attachments:bool",
                "use_s3_http:bool", "use_s3_event:bool", "use_s3_upload:bool", "use_s3_download:bool", "use_s3_attachments:bool",
                "s3_events_bucket:string", "s3_events_region:string", "s3_upload_bucket:string", "s3_upload_region:string",
                "s3_download_bucket:string", "s3_download_region:string", "s3_attachments_bucket:string", "s3_attachments_region:string",
                "ftp_events_host:string", "ftp_events_user:string", "ftp_events_password:string", "ftp_upload_host:string", "ftp_upload_user:string",
                "ftp_upload_password:string", "ftp_download_host:string", "ftp_download_user:string", "ftp_download_password:string",
                "ftp_attachments_host:string", "ftp_attachments_user:string", "ftp_attachments_password:string");
            AddTable("GlobalCenterUpload", "upload_gps:bool", "gps_frequency:int", "upload_door:bool", "upload_shock:bool", "upload_panic:bool",
                "upload_alarm:bool", "upload_periodic:bool", "upload_speed:bool", "upload_super_speed:bool", "upload_wire:bool", "upload_power_off:bool",
                "upload_cont_recording:bool", "upload_telematics:bool", "upload_sdw:bool", "upload_face_recognized:bool", "upload_face_unrecognized:bool",
                "upload_distractions:bool", "upload_covered_camera:bool", "upload_seatbelt:bool");
            AddTable("DownloadPoint", "is_download_point:bool", "use_s3_http:bool", "use_s3_download_point:bool", "s3_download_point_bucket:string",
                "s3_download_point_region:string", "ftp_download_point_host:string", "ftp_download_point_user:string", "ftp_download_point_password:string",
                "connections:int", "delete_data:bool");
            AddTable("DrivePad", "is_drive_pad:bool", "show_file_explorer:bool", "ap_name:string", "face_recognition_server_host:string",
                "face_recognition_server_port:int", "face_recognition_server_admin_port:int", "s3_face_recognition_bucket:string", "s3_face_recognition_region:string");
            AddTable("CustomDataPath", "custom_path:string");
            AddTable("FaceRecognition", "feature_enabled:bool", "minimum_faces:int", "recognition_demo_enabled:bool");
            AddTable("MapSettings", "map_provider:int", "enable_snap_to_road:bool");
            AddTable("OtherSettings", "dvr_duration:int", "min_trigger_speed_km:int", "min_trigger_speed_miles:int", "attachment_max_size_file:int",
                "attachment_max_size_total:int", "activate_fleet_mandatory_fields:bool", "allow_transfer_devices_non_local:bool", "enable_cloud_report_source:bool",
                "enable_random_report_source:bool", "enable_cont_recording_settings:bool", "enable_exclude_reviews_from_deletion:bool",
                "enable_gforce_axes_settings:bool", "enable_inside_camera_settings:bool", "enable_speed_events:bool", "enable_transfer_internal_log:bool",
                "enable_transfer_router_report:bool", "keep_additional_events:bool", "show_last_week_events_by_default:bool");
        }

        /// <summary>
        /// Adds a table of "name:type" columns (int, bool, DateTime or string).
        /// </summary>
        void AddTable(string tableName, params string[] columns) {
            global::System.Data.DataTable table = this.Tables.Add(tableName);
            foreach (string column in columns) {
                string[] parts = column.Split(':');
                global::System.Type type = parts[1] == "int" ? typeof(int) : parts[1] == "bool" ? typeof(bool) : parts[1] == "DateTime" ? typeof(global::System.DateTime) : typeof(string);
                table.Columns.Add(parts[0], type);
            }
        }
    }
}
