using System.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace quaviVia.DevExpressEx
{
    /// <summary>
    /// The data row of a cell whose display text is being formatted.
    /// </summary>
    public static class GridViewDisplayTextExtension
    {
        public static DataRow GetDataRow(this GridView view, CustomColumnDisplayTextEventArgs e)
        {
            return view.GetDataRow(view.GetRowHandle(e.ListSourceRowIndex));
        }
    }
}
