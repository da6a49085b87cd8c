namespace telbeZo.DataSets {
    /// <summary>
    /// Tables of the Nomenclator screens by name; the list takes its columns from the procedure that
    /// fills it, the one-line edit table ("nomenclator") holds the columns the model writes.
    /// </summary>
    public class Nomenclator : global::System.Data.DataSet {
        public Nomenclator() {
            this.DataSetName = "Nomenclator";
            this.Tables.Add("nomenclators");
            global::System.Data.DataTable nomenclator = this.Tables.Add("nomenclator");
            nomenclator.Columns.Add("id", typeof(int));
            nomenclator.Columns.Add("name", typeof(string));
            nomenclator.Columns.Add("last_update", typeof(byte[]));
        }
    }
}
