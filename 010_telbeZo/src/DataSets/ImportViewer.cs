namespace telbeZo.DataSets {
    /// <summary>
    /// Tables of the import viewer by name; their columns come from the procedures that fill them.
    /// </summary>
    public class ImportViewer : global::System.Data.DataSet {
        public ImportViewer() {
            this.DataSetName = "ImportViewer";
            this.Tables.Add("Fleet");
            this.Tables.Add("Drivers");
            this.Tables.Add("EventsList");
            this.Tables.Add("GpsList");
            this.Tables.Add("CustomFilesList");
        }
    }
}
