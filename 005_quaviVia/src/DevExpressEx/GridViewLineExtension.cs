using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;

namespace quaviVia.DevExpressEx
{
    /// <summary>
    /// The line helpers of GridViewEx for views held as a plain GridView or TileView.
    /// </summary>
    public static class GridViewLineExtension
    {
        public static void SetLineFocus(this GridView view, int rowHandle)
        {
            GridViewEx viewEx = view as GridViewEx;
            if (viewEx != null)
            {
                viewEx.SetLineFocus(rowHandle);
                return;
            }
            view.FocusedRowHandle = rowHandle;
            if (view.IsDataRow(rowHandle))
            {
                view.ClearSelection();
                view.SelectRow(rowHandle);
                view.MakeRowVisible(rowHandle);
            }
        }

        public static int FindRowHandleByDataRow(this GridView view, DataRow row)
        {
            for (int rowHandle = 0; rowHandle < view.DataRowCount; rowHandle++)
            {
                if (view.GetDataRow(rowHandle) == row) return rowHandle;
            }
            return GridControl.InvalidRowHandle;
        }

        public static DataRow GetSelectedLine(this GridView view, int rowHandle)
        {
            return view.GetDataRow(rowHandle);
        }

        public static DataRow GetDataRowEx(this TileView view, int rowHandle)
        {
            return view.GetDataRow(rowHandle);
        }
    }
}
