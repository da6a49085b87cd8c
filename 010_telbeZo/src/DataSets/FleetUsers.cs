namespace telbeZo.DataSets {
    /// <summary>
    /// Tables of the FleetUsers screens by name; their columns come from the procedures that fill them.
    /// </summary>
    public class FleetUsers : global::System.Data.DataSet {
        public FleetUsers() {
            this.DataSetName = "FleetUsers";
            this.Tables.Add("Users");
            this.Tables.Add("User_Edit");
            this.Tables.Add("UsersFaces");
        }
    }
}
