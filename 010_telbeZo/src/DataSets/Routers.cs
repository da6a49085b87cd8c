namespace telbeZo.DataSets {
    /// <summary>
    /// The access points and the selected one. The columns come from the
    /// procedures' results when the tables are filled.
    /// </summary>
    public class Routers : global::System.Data.DataSet {
        public Routers() {
            this.DataSetName = "Routers";
            this.Tables.Add("routers");
            this.Tables.Add("router_selected");
        }
    }
}
