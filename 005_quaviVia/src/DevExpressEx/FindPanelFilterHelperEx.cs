using System;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace quaviVia.DevExpressEx
{
    /// <summary>
    /// Makes the find panel of a grid view match word by word: a row is shown when every word typed
    /// appears in one of its shown columns, in any order.
    /// </summary>
    public class FindPanelFilterHelperEx
    {
        private readonly GridView view;

        public FindPanelFilterHelperEx(GridView view)
        {
            this.view = view;
            view.CustomRowFilter += View_CustomRowFilter;
        }

        private void View_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            string[] words = (view.FindFilterText ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length < 2) return;

            GridColumn[] columns = view.Columns.Cast<GridColumn>().Where(c => c.Visible).ToArray();
            e.Visible = words.All(word => columns.Any(column =>
                Convert.ToString(view.GetListSourceRowCellValue(e.ListSourceRow, column)).IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0));
            e.Handled = true;
        }
    }
}
