using DevExpress.XtraGrid;

namespace quaviVia.DevExpressEx
{
    /// <summary>
    /// The grid control of the program's lists (shown with GridViewEx).
    /// </summary>
    public class GridControlEx : GridControl
    {
    }
}
