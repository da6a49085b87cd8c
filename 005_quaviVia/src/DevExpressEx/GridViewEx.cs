using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace quaviVia.DevExpressEx
{
    /// <summary>
    /// A grid view with a selection mode: off, it works on the focused row; on (SelectionActivated),
    /// several rows can be selected and the commands work on them.
    /// </summary>
    public class GridViewEx : GridView
    {
        /// <summary>
        /// Colour of the focused and selected rows of every grid; set by the program at start.
        /// </summary>
        public static Color SelectionColor = Color.FromArgb(180, 200, 230);

        private bool selectionActivated;

        public event MethodInvoker OnSelectionActivated;

        public GridViewEx()
        {
            Appearance.FocusedRow.BackColor = SelectionColor;
            Appearance.SelectedRow.BackColor = SelectionColor;
        }

        public GridViewEx(GridControl grid) : this()
        {
            grid.MainView = this;
        }

        public bool SelectionActivated
        {
            get { return selectionActivated; }
            set
            {
                selectionActivated = value;
                OptionsSelection.MultiSelect = value;
                if (!value) ClearSelection();
                if (OnSelectionActivated != null) OnSelectionActivated();
            }
        }

        /// <summary>
        /// The row the single-row commands work on: in selection mode the (first) selected one, else the focused one.
        /// </summary>
        public DataRow GetSelectedLine()
        {
            if (!selectionActivated) return GetFocusedDataRow();
            List<DataRow> selected = GetSelectedDataRows();
            return selected.Count > 0 ? selected[0] : null;
        }

        public DataRow GetSelectedLine(int rowHandle)
        {
            return GetDataRow(rowHandle);
        }

        /// <summary>
        /// Rows the commands work on: the selected (ticked) ones in selection mode or in the
        /// check box selection mode, else the focused one.
        /// </summary>
        public int GetSelectedLinesNumber()
        {
            return GetSelectedDataRows().Count;
        }

        public List<DataRow> GetSelectedDataRows()
        {
            if (!selectionActivated && !(OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect))
            {
                List<DataRow> focused = new List<DataRow>();
                if (GetFocusedDataRow() != null) focused.Add(GetFocusedDataRow());
                return focused;
            }
            return GridViewExtension.GetSelectedDataRows(this);
        }

        public void SetLineFocus(int rowHandle)
        {
            FocusedRowHandle = rowHandle;
            if (IsDataRow(rowHandle))
            {
                if (!selectionActivated) ClearSelection();
                SelectRow(rowHandle);
                MakeRowVisible(rowHandle);
            }
        }

        /// <summary>
        /// The handle of the row showing that data row; InvalidRowHandle when it is not shown.
        /// </summary>
        public int FindRowHandleByDataRow(DataRow row)
        {
            for (int rowHandle = 0; rowHandle < DataRowCount; rowHandle++)
            {
                if (GetDataRow(rowHandle) == row) return rowHandle;
            }
            return GridControl.InvalidRowHandle;
        }

        public List<GridViewRow> GetVisibleRows()
        {
            return GridViewExtension.GetVisibleRows(this);
        }
    }
}
