namespace telbeZo.DataSets {
    /// <summary>
    /// The DrivePad drivers and their face templates. The columns come from the
    /// procedures' results when the tables are filled.
    /// </summary>
    public class DrivePadDriversFaces : global::System.Data.DataSet {
        public DrivePadDriversFaces() {
            this.DataSetName = "DrivePadDriversFaces";
            this.Tables.Add("DriverSelection");
            this.Tables.Add("DriverEdit");
            this.Tables.Add("DriversFaces");
            this.Tables.Add("FacesCategories");
        }
    }
}
