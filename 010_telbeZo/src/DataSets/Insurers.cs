namespace telbeZo.DataSets {
    /// <summary>
    /// Tables of the Insurers screens by name: the lists, whose columns come from the procedures
    /// that fill them, and the insurer and agent being edited, with the columns their model writes.
    /// </summary>
    public class Insurers : global::System.Data.DataSet {
        public Insurers() {
            this.DataSetName = "Insurers";
            this.Tables.Add("insurers");
            TableColumns.Add(this.Tables.Add("insurer"), "insurer_id:int", "insurer_name:string", "comments:string", "last_update:bytes");
            this.Tables.Add("agents");
            TableColumns.Add(this.Tables.Add("agent"), "agent_id:int", "first_name:string", "last_name:string", "email:string", "phone:string", "last_update:bytes");
        }
    }
}
