using DevExpress.XtraGrid.Columns;

namespace quaviVia.DevExpressEx
{
    /// <summary>
    /// A column of the program's lists (GridViewEx).
    /// </summary>
    public class GridColumnEx : GridColumn
    {
    }
}
