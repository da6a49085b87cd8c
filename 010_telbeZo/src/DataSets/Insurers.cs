namespace telbeZo.DataSets {
    /// <summary>
    /// Tables of the Insurers screens by name; their columns come from the procedures that fill them.
    /// </summary>
    public class Insurers : global::System.Data.DataSet {
        public Insurers() {
            this.DataSetName = "Insurers";
            this.Tables.Add("insurers");
            this.Tables.Add("insurer");
            this.Tables.Add("agents");
            this.Tables.Add("agent");
        }
    }
}
