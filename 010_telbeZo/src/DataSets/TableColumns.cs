namespace telbeZo.DataSets {
    /// <summary>
    /// The columns of a data set's table that its model fills or writes itself, given as "name:type"
    /// (int, bool, DateTime, decimal, float, bytes or string); a bare name holds whatever value the
    /// model copies into it from a procedure's row.
    /// </summary>
    static class TableColumns {
        internal static global::System.Data.DataTable Add(global::System.Data.DataTable table, params string[] columns) {
            foreach (string column in columns) {
                string[] parts = column.Split(':');
                string type = parts.Length == 1 ? "object" : parts[1];
                table.Columns.Add(parts[0], type == "int" ? typeof(int) : type == "bool" ? typeof(bool) : type == "DateTime" ? typeof(global::System.DateTime)
                    : type == "decimal" ? typeof(decimal) : type == "float" ? typeof(float) : type == "bytes" ? typeof(byte[])
                    : type == "string" ? typeof(string) : typeof(object));
            }
            return table;
        }
    }
}
