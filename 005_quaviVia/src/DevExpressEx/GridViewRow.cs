using System.Data;

namespace quaviVia.DevExpressEx
{
    /// <summary>
    /// A row shown by a grid: its data row and its row handle.
    /// </summary>
    public class GridViewRow
    {
        public DataRow Row { get; private set; }
        public int RowHandle { get; private set; }

        public GridViewRow(DataRow row, int rowHandle)
        {
            Row = row;
            RowHandle = rowHandle;
        }
    }
}
