namespace telbeZo.DataSets {
    /// <summary>
    /// Tables of the Nomenclator screens by name; their columns come from the procedures that fill them.
    /// </summary>
    public class Nomenclator : global::System.Data.DataSet {
        public Nomenclator() {
            this.DataSetName = "Nomenclator";
            this.Tables.Add("nomenclators");
            this.Tables.Add("nomenclator");
        }
    }
}
