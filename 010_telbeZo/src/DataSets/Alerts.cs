namespace telbeZo.DataSets {
    /// <summary>
    /// Tables of the Alerts screens by name; their columns come from the procedures that fill them.
    /// </summary>
    public class Alerts : global::System.Data.DataSet {
        public Alerts() {
            this.DataSetName = "Alerts";
            this.Tables.Add("DevicesUnassigned");
        }
    }
}
