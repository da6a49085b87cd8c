namespace telbeZo.DataSets {
    /// <summary>
    /// The DrivePad screens' tables: devices to pick, settings and uploads. The lists take their columns
    /// from the procedures' results when filled (the device list's check columns are bool, as its check
    /// boxes take them); the settings line holds the columns its models use.
    /// </summary>
    public class DrivePad : global::System.Data.DataSet {
        public DrivePad() {
            this.DataSetName = "DrivePad";
            AddTable("DeviceSelection", "can_select:bool", "selected:bool");
            // one line: CC_DrivePad_Init's columns, which the dashboard reads and the settings screen writes
            AddTable("Settings", "server_ip:string", "mask:string", "listen_port:int", "ap_name:string", "base_station_ip:string",
                "base_station_mask:string", "ap_connection_ip:string", "ap_connection_port:int", "show_file_explorer:bool",
                "show_face_recognition:bool", "face_recognition_server_host:string", "face_recognition_server_port:int",
                "face_recognition_server_admin_port:int", "s3_face_recognition_bucket:string", "s3_face_recognition_region:string",
                "camera_user:string", "camera_password:string", "camera_port:int", "cc_use_miles:int");
            this.Tables.Add("UploadSettings");
            this.Tables.Add("Uploads");
            this.Tables.Add("UploadsFaces");
        }

        /// <summary>
        /// Adds a table of "name:type" columns (int, bool or string).
        /// </summary>
        void AddTable(string tableName, params string[] columns) {
            global::System.Data.DataTable table = this.Tables.Add(tableName);
            foreach (string column in columns) {
                string[] parts = column.Split(':');
                global::System.Type type = parts[1] == "int" ? typeof(int) : parts[1] == "bool" ? typeof(bool) : typeof(string);
                table.Columns.Add(parts[0], type);
            }
        }
    }
}
