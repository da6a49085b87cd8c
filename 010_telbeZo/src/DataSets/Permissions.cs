namespace telbeZo.DataSets {
    /// <summary>
    /// Tables of the Permissions screens by name; their columns come from the procedures that fill them.
    /// </summary>
    public class Permissions : global::System.Data.DataSet {
        public Permissions() {
            this.DataSetName = "Permissions";
            this.Tables.Add("permissions_locations");
            this.Tables.Add("permissions_departments");
            this.Tables.Add("locations");
            this.Tables.Add("departments");
            this.Tables.Add("permissions");
            this.Tables.Add("account_type");
        }
    }
}
