namespace telbeZo.DataSets {
    /// <summary>
    /// The admin settings: player and terminal settings and the backup lists. The columns come from the
    /// procedures' results when the tables are filled.
    /// </summary>
    public class SettingsAdmin : global::System.Data.DataSet {
        public SettingsAdmin() {
            this.DataSetName = "SettingsAdmin";
            this.Tables.Add("PlayerSettings");
            this.Tables.Add("TerminalSettings");
            this.Tables.Add("BackupEvents");
            this.Tables.Add("BackupGps");
            this.Tables.Add("BackupVideos");
            this.Tables.Add("BackupTemporary");
            this.Tables.Add("BackupReviewsSelect");
        }
    }
}
