namespace telbeZo.DataSets {
    /// <summary>
    /// The standard settings. The columns come from the
    /// procedures' results when the tables are filled.
    /// </summary>
    public class SettingsStandard : global::System.Data.DataSet {
        public SettingsStandard() {
            this.DataSetName = "SettingsStandard";
            this.Tables.Add("Settings");
        }
    }
}
