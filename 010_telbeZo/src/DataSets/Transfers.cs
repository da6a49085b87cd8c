namespace telbeZo.DataSets {
    /// <summary>
    /// The transfer screens' tables; the columns come from the procedures' results when the
    /// tables are filled.
    /// </summary>
    public class Transfers : global::System.Data.DataSet {
        public Transfers() {
            this.DataSetName = "Transfers";
            this.Tables.Add("Entities");
            this.Tables.Add("Devices");
            this.Tables.Add("TransferLogs");
            this.Tables.Add("TransferActivities");
            this.Tables.Add("RouterReport");
            this.Tables.Add("InternalLogs");
        }
    }
}
