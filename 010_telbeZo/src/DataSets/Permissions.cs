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
            var permissions = TableColumns.Add(this.Tables.Add("permissions"), "section_key:string", "section_name:string", "all_departments:bool", "no_department:bool");
            // the grid heads each column with its caption, as it heads the locations and departments with their names
            permissions.Columns["section_name"].Caption = "Section";
            permissions.Columns["all_departments"].Caption = "All Departments";
            permissions.Columns["no_department"].Caption = "No Department";
            this.Tables.Add("account_type");
        }
    }
}
