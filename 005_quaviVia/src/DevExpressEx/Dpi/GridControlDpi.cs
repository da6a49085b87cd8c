using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace quaviVia.DevExpressEx.Dpi
{
    /// <summary>
    /// Applies the screen's DPI to a grid: its size and the height of its rows.
    /// </summary>
    public static class GridControlDpi
    {
        public static void ApplyDpi(GridControl gridControl)
        {
            ControlDpi.ApplyDpi(gridControl);
            GridView view = gridControl.MainView as GridView;
            if (view != null && view.RowHeight > 0)
            {
                view.RowHeight = (int)DpiManager.RescaleHeightNewDpi(view.RowHeight);
            }
        }
    }
}
