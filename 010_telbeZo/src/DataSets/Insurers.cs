namespace telbeZo.DataSets {
    /// <summary>
    /// Tables of the Insurers screens by name; the lists take their columns from the procedure that
    /// fills them, the one-line edit tables ("insurer", "agent") hold the columns the model writes.
    /// </summary>
    public class Insurers : global::System.Data.DataSet {
        public Insurers() {
            this.DataSetName = "Insurers";
            this.Tables.Add("insurers");
            AddTable("insurer", "insurer_id:int", "insurer_name:string", "comments:string", "last_update:bytes");
            this.Tables.Add("agents");
            AddTable("agent", "agent_id:int", "first_name:string", "last_name:string", "email:string", "phone:string", "last_update:bytes");
        }

        /// <summary>
        /// Adds a table of "name:type" columns (int, bytes or string).
        /// </summary>
        void AddTable(string tableName, params string[] columns) {
            global::System.Data.DataTable table = this.Tables.Add(tableName);
            foreach (string column in columns) {
                string[] parts = column.Split(':');
                global::System.Type type = parts[1] == "int" ? typeof(int) : parts[1] == "bytes" ? typeof(byte[]) : typeof(string);
                table.Columns.Add(parts[0], type);
            }
        }
    }
}
