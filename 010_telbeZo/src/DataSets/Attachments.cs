namespace telbeZo.DataSets {
    /// <summary>
    /// Tables of the Attachments screens by name; their columns come from the procedures that fill them.
    /// </summary>
    public class Attachments : global::System.Data.DataSet {
        public Attachments() {
            this.DataSetName = "Attachments";
            this.Tables.Add("attachments");
            this.Tables.Add("attachments_info");
        }
    }
}
