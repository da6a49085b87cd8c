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
            // one line per section, built by the model: its four fixed columns here, a column per location and department added when loaded
            TableColumns.Add(this.Tables.Add("permissions"), "section_key:string", "section_name:string", "all_departments:bool", "no_department:bool");
            this.Tables.Add("account_type");
        }
    }
}
