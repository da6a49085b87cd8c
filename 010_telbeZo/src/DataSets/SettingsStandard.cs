namespace telbeZo.DataSets {
    /// <summary>
    /// The standard settings: a one-line table the screen fills itself, with the columns its model
    /// writes.
    /// </summary>
    public class SettingsStandard : global::System.Data.DataSet {
        public SettingsStandard() {
            this.DataSetName = "SettingsStandard";
            global::System.Data.DataTable settings = this.Tables.Add("Settings");
            settings.Columns.Add("date_type", typeof(int));
            settings.Columns.Add("speed_type", typeof(int));
            settings.Columns.Add("allow_transition", typeof(bool));
            settings.Columns.Add("auto_play_events", typeof(bool));
        }
    }
}
