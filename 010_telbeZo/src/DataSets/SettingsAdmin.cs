namespace telbeZo.DataSets {
    /// <summary>
    /// The admin settings: player and terminal settings and the backup lists. The one-line tables
    /// the screen fills itself hold the columns its models write; the reviews list takes its
    /// columns from the procedure's result when filled.
    /// </summary>
    public class SettingsAdmin : global::System.Data.DataSet {
        public SettingsAdmin() {
            this.DataSetName = "SettingsAdmin";
            global::System.Collections.Generic.List<string> player = new global::System.Collections.Generic.List<string>();
            foreach (string type in new string[] { "door", "shock", "panic", "alarm", "periodic", "speed", "cont_recording", "telematics", "sdw",
                "face_unrecognized", "face_recognized", "distractions", "covered_camera", "seatbelt" }) {
                player.Add("show_inside_movie_" + type + ":bool");
                player.Add("enable_player_sound_" + type + ":bool");
            }
            player.Add("include_map_snapshot:bool");
            player.Add("include_graphic_snapshot:bool");
            AddTable("PlayerSettings", player.ToArray());
            AddTable("TerminalSettings", "license_key:string", "limit_cache:int");
            AddTable("BackupEvents", "no_delete:bool", "delete_only_days:bool", "delete_days_space:bool", "only_days:int", "days:int", "space:int",
                "keep_incidents:bool", "keep_locked_events:bool", "keep_scored:bool", "keep_high_scored:bool", "delete_scored:bool",
                "backup_type:int", "backup_format:int", "backup_location:string", "is_network_path:bool", "network_user_name:string",
                "network_password:string", "total_reviews:int");
            AddTable("BackupGps", "no_delete:bool", "delete_days:bool", "days:int");
            AddTable("BackupVideos", "no_delete:bool", "delete_days:bool", "days:int");
            AddTable("BackupTemporary", "no_delete:bool", "delete_days:bool", "days:int");
            AddTable("BackupReviewsSelect", "selected:bool");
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
