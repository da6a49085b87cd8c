using System.Collections.Generic;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace quaviVia.DevExpressEx
{
    /// <summary>
    /// Data rows of a grid view: the one of an unbound cell, the selected ones and the ones on screen.
    /// </summary>
    public static class GridViewExtension
    {
        public static DataRow GetDataRow(this GridView view, CustomColumnDataEventArgs e)
        {
            return view.GetDataRow(view.GetRowHandle(e.ListSourceRowIndex));
        }

        /// <summary>
        /// The selected rows, or the focused row when nothing is selected.
        /// </summary>
        public static List<DataRow> GetSelectedDataRows(this GridView view)
        {
            List<DataRow> result = new List<DataRow>();
            foreach (int rowHandle in view.GetSelectedRows())
            {
                DataRow row = view.GetDataRow(rowHandle);
                if (row != null) result.Add(row);
            }
            if (result.Count == 0 && view.GetFocusedDataRow() != null)
            {
                result.Add(view.GetFocusedDataRow());
            }
            return result;
        }

        /// <summary>
        /// The data rows shown on screen, from the top one down.
        /// </summary>
        public static List<GridViewRow> GetVisibleRows(this GridView view)
        {
            List<GridViewRow> result = new List<GridViewRow>();
            for (int rowHandle = 0; rowHandle < view.DataRowCount; rowHandle++)
            {
                if (view.IsRowVisible(rowHandle) == RowVisibleState.Hidden) continue;
                DataRow row = view.GetDataRow(rowHandle);
                if (row != null) result.Add(new GridViewRow(row, rowHandle));
            }
            return result;
        }
    }
}
