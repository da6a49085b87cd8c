namespace telbeZo.DataSets {
    /// <summary>
    /// Tables of the Nomenclator screens by name: the list, whose columns come from the procedure
    /// that fills it, and the one entry being edited, with the columns its model writes.
    /// </summary>
    public class Nomenclator : global::System.Data.DataSet {
        public Nomenclator() {
            this.DataSetName = "Nomenclator";
            this.Tables.Add("nomenclators");
            TableColumns.Add(this.Tables.Add("nomenclator"), "id:int", "name:string", "last_update:bytes");
        }
    }
}
