namespace telbeZo.DataSets {
    /// <summary>
    /// Tables of the D4 video import screens by name; their columns come from the procedures that fill them.
    /// </summary>
    public class ImportDvr : global::System.Data.DataSet {
        public ImportDvr() {
            this.DataSetName = "ImportDvr";
            this.Tables.Add("Fleet");
            this.Tables.Add("Import_List");
            this.Tables.Add("EventsDvr");
        }
    }
}
