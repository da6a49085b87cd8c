namespace telbeZo.DataSets {
    /// <summary>
    /// Tables of the EmailConfig screens by name; their columns come from the procedures that fill them.
    /// </summary>
    public class EmailConfig : global::System.Data.DataSet {
        public EmailConfig() {
            this.DataSetName = "EmailConfig";
            this.Tables.Add("EmailConfig");
        }
    }
}
