using System.Data;

namespace telbeZo.Models
{
    /// <summary>
    /// The print models copy the selected rows into tables of their own data set, which have no
    /// columns until a procedure fills them: ImportRow keeps only the values of columns the table
    /// has.
    /// </summary>
    internal static class PrintListExtensions
    {
        /// <summary>
        /// Adds to the table the columns of the source table it lacks.
        /// </summary>
        internal static void AddColumnsOf(this DataTable table, DataTable source)
        {
            foreach (DataColumn column in source.Columns)
            {
                if (!table.Columns.Contains(column.ColumnName))
                {
                    table.Columns.Add(column.ColumnName, column.DataType);
                }
            }
        }
    }
}
