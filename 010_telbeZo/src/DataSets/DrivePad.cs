namespace telbeZo.DataSets {
    /// <summary>
    /// The DrivePad screens' tables: devices to pick, settings and uploads. The columns come from the
    /// procedures' results when the tables are filled.
    /// </summary>
    public class DrivePad : global::System.Data.DataSet {
        public DrivePad() {
            this.DataSetName = "DrivePad";
            this.Tables.Add("DeviceSelection");
            this.Tables.Add("Settings");
            this.Tables.Add("UploadSettings");
            this.Tables.Add("Uploads");
            this.Tables.Add("UploadsFaces");
        }
    }
}
