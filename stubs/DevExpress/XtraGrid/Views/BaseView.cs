// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// the data side of a grid view: rows of the grid's data source as row handles (filtered, sorted, grouped),
// cell values (bound or unbound), focus and selection, and the events the callers handle.
// Only the members the callers use; no vendor source was recalled.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
  public enum ScrollVisibility { Never, Auto, Always }

  /// <summary>A view of a GridControl: what the grid shows its data with.</summary>
  public abstract class BaseView : Component
  {
    int updateCount;

    /// <summary>The grid the view shows its data in.</summary>
    public GridControl GridControl { get; set; }
    public string Name { get; set; }
    public string ViewCaption { get; set; }
    public object Tag { get; set; }

    public event EventHandler Click;
    public event EventHandler DoubleClick;
    public event MouseEventHandler MouseDown;
    public event MouseEventHandler MouseUp;
    public event MouseEventHandler MouseMove;
    public event EventHandler MouseLeave;

    /// <summary>The control that draws the view inside the grid, made on first use.</summary>
    internal abstract Control DisplayControl { get; }

    /// <summary>Forwards the mouse events of the drawing control as the view's own and the grid's,
    /// in the grid's coordinates (as CalcHitInfo takes them).</summary>
    protected void HookMouse(Control control)
    {
      control.Click += (s, e) => { MouseEventArgs args = ToGrid(control, e); Click?.Invoke(this, args); GridControl?.RaiseClick(args); };
      control.DoubleClick += (s, e) => { MouseEventArgs args = ToGrid(control, e); DoubleClick?.Invoke(this, args); GridControl?.RaiseDoubleClick(args); };
      control.MouseDown += (s, e) => { MouseEventArgs args = ToGrid(control, e); MouseDown?.Invoke(this, args); GridControl?.RaiseMouseDown(args); };
      control.MouseUp += (s, e) => { MouseEventArgs args = ToGrid(control, e); MouseUp?.Invoke(this, args); GridControl?.RaiseMouseUp(args); };
      control.MouseMove += (s, e) => { MouseEventArgs args = ToGrid(control, e); MouseMove?.Invoke(this, args); GridControl?.RaiseMouseMove(args); };
      control.MouseLeave += (s, e) => { MouseLeave?.Invoke(this, e); GridControl?.RaiseMouseLeave(e); };
    }

    static MouseEventArgs ToGrid(Control control, EventArgs e)
    {
      MouseEventArgs mouse = e as MouseEventArgs;
      Point point = mouse != null ? mouse.Location : control.PointToClient(Control.MousePosition);
      return new MouseEventArgs(mouse != null ? mouse.Button : Control.MouseButtons, mouse != null ? mouse.Clicks : 1,
        point.X + control.Left, point.Y + control.Top, mouse != null ? mouse.Delta : 0);
    }

    protected bool IsUpdateLocked { get { return updateCount > 0; } }

    public void BeginUpdate() { updateCount++; }
    public void EndUpdate() { if (updateCount > 0 && --updateCount == 0) RefreshData(); }
    public void BeginDataUpdate() { BeginUpdate(); }
    public void EndDataUpdate() { EndUpdate(); }

    /// <summary>Reads the rows from the data source again and shows them.</summary>
    public abstract void RefreshData();

    /// <summary>Called by the grid when its data source changes.</summary>
    internal virtual void OnDataSourceChanged() { RefreshData(); }
  }

  /// <summary>A view with columns over the rows of the grid's data source.</summary>
  public abstract class ColumnView : BaseView
  {
    IList list;
    PropertyDescriptorCollection properties;
    readonly List<int> rows = new List<int>();        // row handle -> list source index
    readonly HashSet<int> selection = new HashSet<int>(); // selected list source indexes
    int focusedRowHandle = GridControl.InvalidRowHandle;
    string activeFilterString = "";
    string findFilterText = "";
    bool activeFilterEnabled = true;
    bool refreshing;
    bool dataDirty;

    public ColumnView()
    {
      Columns = new GridColumnCollection(this);
      SortInfo = new GridColumnSortInfoCollection(this);
    }

    public GridColumnCollection Columns { get; private set; }
    public GridColumnSortInfoCollection SortInfo { get; private set; }
    public int GroupCount { get { return SortInfo.GroupCount; } }
    public GridColumn[] SortedColumns { get { return SortInfo.Select(i => i.Column).ToArray(); } }

    public event FocusedRowChangedEventHandler FocusedRowChanged;
    public event SelectionChangedEventHandler SelectionChanged;
    public event CustomColumnDataEventHandler CustomUnboundColumnData;
    public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
    public event CustomColumnSortEventHandler CustomColumnSort;
    public event RowFilterEventHandler CustomRowFilter;
    public event EventHandler ColumnFilterChanged;

    /// <summary>Shown columns in their visible order.</summary>
    public virtual List<GridColumn> VisibleColumns
    {
      get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); }
    }

    internal virtual void OnColumnsChanged() { }

    #region Rows

    internal IList DataList { get { return list; } }

    /// <summary>Number of data rows shown (after filtering).</summary>
    public virtual int RowCount { get { EnsureData(); return rows.Count; } }
    public int DataRowCount { get { EnsureData(); return rows.Count; } }

    public bool IsDataRow(int rowHandle) { EnsureData(); return rowHandle >= 0 && rowHandle < rows.Count; }

    /// <summary>Notes that the data source changed; the rows are read again once, on next use.</summary>
    internal void MarkDataChanged()
    {
      if (dataDirty) return;
      dataDirty = true;
      Control display = DisplayControl;
      if (display.IsHandleCreated) display.BeginInvoke(new MethodInvoker(EnsureData));
    }

    /// <summary>Set while the table paints or writes a look-up cell: rows read then keep their place, and the queued re-read comes after.</summary>
    internal int painting;
    internal bool DataDirty { get { return dataDirty; } }
    internal void EnsureData() { if (dataDirty && !refreshing && painting == 0) RefreshData(); }
    internal bool IsValidRowHandle(int rowHandle) { return IsDataRow(rowHandle) || IsGroupRow(rowHandle); }
    internal virtual bool IsGroupRow(int rowHandle) { return false; }

    /// <summary>Index in the data source of a row handle, or -1.</summary>
    internal int GetDataSourceRowIndex(int rowHandle) { return IsDataRow(rowHandle) ? rows[rowHandle] : -1; }

    /// <summary>Row handle of a data source index, or InvalidRowHandle when it is not shown.</summary>
    public int GetRowHandle(int listSourceIndex)
    {
      EnsureData();
      int handle = rows.IndexOf(listSourceIndex);
      return handle < 0 ? GridControl.InvalidRowHandle : handle;
    }

    /// <summary>The data source object of a row (a DataRowView for a DataTable); none for a row the data source
    /// no longer holds (changed on another thread, not yet re-read).</summary>
    public object GetRow(int rowHandle) { return IsDataRow(rowHandle) && rows[rowHandle] < list.Count ? list[rows[rowHandle]] : null; }

    public DataRow GetDataRow(int rowHandle)
    {
      DataRowView view = GetRow(rowHandle) as DataRowView;
      return view == null ? null : view.Row;
    }

    public object GetFocusedRow() { return GetRow(FocusedRowHandle); }
    public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

    /// <summary>Reads the data source again: filters, sorts and keeps the focused row where it can.</summary>
    public override void RefreshData()
    {
      if (IsUpdateLocked || refreshing) return;
      dataDirty = false;
      refreshing = true;
      try
      {
        int focusedListIndex = GetDataSourceRowIndex(focusedRowHandle);
        list = GridControl == null ? null : GridControl.GetDataList();
        properties = list == null ? null : ListBindingHelper.GetListItemProperties(list);
        rows.Clear();
        if (list != null)
        {
          HashSet<int> filtered = EvaluateActiveFilter();
          for (int i = 0; i < list.Count; i++)
            if (IsRowShown(i, filtered)) rows.Add(i);
          if (SortInfo.Count > 0) rows.Sort(CompareRows);
        }
        selection.RemoveWhere(i => !rows.Contains(i));
        OnRowsChanged();
        int handle = focusedListIndex >= 0 ? GetRowHandle(focusedListIndex) : GridControl.InvalidRowHandle;
        if (!IsDataRow(handle)) handle = rows.Count > 0 ? 0 : GridControl.InvalidRowHandle;
        SetFocusedRowHandle(handle, true);
      }
      finally { refreshing = false; }
    }

    /// <summary>Lets the drawing side show the new rows.</summary>
    internal virtual void OnRowsChanged() { }

    /// <summary>Redraws one row.</summary>
    public virtual void RefreshRow(int rowHandle) { }

    bool IsRowShown(int listIndex, HashSet<int> filtered)
    {
      RowFilterEventArgs args = new RowFilterEventArgs(listIndex);
      CustomRowFilter?.Invoke(this, args);
      if (args.Handled) return args.Visible;
      if (filtered != null && !filtered.Contains(listIndex)) return false;
      if (!string.IsNullOrEmpty(findFilterText))
      {
        string text = findFilterText.Trim();
        return VisibleColumns.Any(c => GetListSourceDisplayText(listIndex, c).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
      }
      return true;
    }

    /// <summary>The rows that pass ActiveFilterString, read as a DataView row filter; null for all.</summary>
    HashSet<int> EvaluateActiveFilter()
    {
      if (!activeFilterEnabled || string.IsNullOrEmpty(activeFilterString) || list.Count == 0) return null;
      DataRowView first = list[0] as DataRowView;
      if (first == null) return null;
      string filter = activeFilterString;
      foreach (GridColumn column in Columns)
        if (!string.IsNullOrEmpty(column.Name) && column.Name != column.FieldName)
          filter = filter.Replace("[" + column.Name + "]", "[" + column.FieldName + "]");
      HashSet<DataRow> passing;
      try
      {
        DataView dataView = new DataView(first.Row.Table, filter, "", DataViewRowState.CurrentRows);
        passing = new HashSet<DataRow>(dataView.Cast<DataRowView>().Select(v => v.Row));
      }
      catch (Exception) { return null; }
      HashSet<int> result = new HashSet<int>();
      for (int i = 0; i < list.Count; i++)
      {
        DataRowView row = list[i] as DataRowView;
        if (row != null && passing.Contains(row.Row)) result.Add(i);
      }
      return result;
    }

    int CompareRows(int a, int b)
    {
      foreach (GridColumnSortInfo info in SortInfo)
      {
        int result = CompareValues(info.Column, a, b);
        if (result != 0) return info.SortOrder == ColumnSortOrder.Descending ? -result : result;
      }
      return a.CompareTo(b);
    }

    int CompareValues(GridColumn column, int a, int b)
    {
      object value1 = GetListSourceRowCellValue(a, column), value2 = GetListSourceRowCellValue(b, column);
      if (column.SortMode == ColumnSortMode.Custom && CustomColumnSort != null)
      {
        CustomColumnSortEventArgs args = new CustomColumnSortEventArgs(column, value1, value2, list[a], list[b], a, b, column.SortOrder);
        CustomColumnSort(this, args);
        if (args.Handled) return args.Result;
      }
      if (column.SortMode == ColumnSortMode.DisplayText)
        return string.Compare(GetListSourceDisplayText(a, column), GetListSourceDisplayText(b, column), StringComparison.CurrentCulture);
      bool null1 = value1 == null || value1 == DBNull.Value, null2 = value2 == null || value2 == DBNull.Value;
      if (null1 || null2) return null1 == null2 ? 0 : null1 ? -1 : 1;
      try { return Comparer.Default.Compare(value1, value2); }
      catch (ArgumentException) { return string.Compare(value1.ToString(), value2.ToString(), StringComparison.CurrentCulture); }
    }

    #endregion

    #region Cell values

    PropertyDescriptor FindProperty(string fieldName)
    {
      return properties == null || string.IsNullOrEmpty(fieldName) ? null : properties.Find(fieldName, true);
    }

    /// <summary>The data type of a bound column's field (null while the data source lacks it).</summary>
    internal Type GetColumnType(GridColumn column)
    {
      PropertyDescriptor property = column.UnboundType == UnboundColumnType.Bound ? FindProperty(column.FieldName) : null;
      return property == null ? null : property.PropertyType;
    }

    /// <summary>Value of a column for a data source row: the field, or what CustomUnboundColumnData gives.</summary>
    public object GetListSourceRowCellValue(int listSourceIndex, GridColumn column)
    {
      if (list == null || column == null || listSourceIndex < 0 || listSourceIndex >= list.Count) return null;
      object row = list[listSourceIndex];
      if (column.UnboundType != UnboundColumnType.Bound)
      {
        CustomColumnDataEventArgs args = new CustomColumnDataEventArgs(column, listSourceIndex, row, null, true);
        CustomUnboundColumnData?.Invoke(this, args);
        return args.Value;
      }
      PropertyDescriptor property = FindProperty(column.FieldName);
      return property == null ? null : property.GetValue(row);
    }

    public object GetListSourceRowCellValue(int listSourceIndex, string fieldName)
    {
      GridColumn column = Columns.ColumnByFieldName(fieldName);
      if (column != null) return GetListSourceRowCellValue(listSourceIndex, column);
      PropertyDescriptor property = FindProperty(fieldName);
      return property == null || listSourceIndex < 0 || listSourceIndex >= list.Count ? null : property.GetValue(list[listSourceIndex]);
    }

    public object GetRowCellValue(int rowHandle, GridColumn column) { return GetListSourceRowCellValue(GetDataSourceRowIndex(rowHandle), column); }
    public object GetRowCellValue(int rowHandle, string fieldName) { return GetListSourceRowCellValue(GetDataSourceRowIndex(rowHandle), fieldName); }

    /// <summary>Writes a cell: into the data source field, or through CustomUnboundColumnData.</summary>
    public void SetRowCellValue(int rowHandle, GridColumn column, object value)
    {
      int listIndex = GetDataSourceRowIndex(rowHandle);
      if (listIndex < 0 || column == null) return;
      object row = list[listIndex];
      if (column.UnboundType != UnboundColumnType.Bound)
        CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, listIndex, row, value, false));
      else
      {
        PropertyDescriptor property = FindProperty(column.FieldName);
        if (property == null) return;
        property.SetValue(row, value ?? DBNull.Value);
        (row as DataRowView)?.EndEdit();
      }
      RefreshRow(rowHandle);
    }

    public void SetRowCellValue(int rowHandle, string fieldName, object value)
    {
      GridColumn column = Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName };
      SetRowCellValue(rowHandle, column, value);
    }

    /// <summary>Text of a cell: formatted by the column, then changed by CustomColumnDisplayText.</summary>
    internal string GetListSourceDisplayText(int listSourceIndex, GridColumn column)
    {
      object value = GetListSourceRowCellValue(listSourceIndex, column);
      string text = column.ColumnEdit != null && column.DisplayFormat.FormatType == FormatType.None
        ? column.ColumnEdit.GetDisplayText(value) : column.DisplayFormat.GetDisplayText(value);
      if (CustomColumnDisplayText != null)
      {
        CustomColumnDisplayTextEventArgs args = new CustomColumnDisplayTextEventArgs(column, value, text, listSourceIndex);
        CustomColumnDisplayText(this, args);
        text = args.DisplayText;
      }
      return text ?? "";
    }

    internal string GetRowCellDisplayText(int rowHandle, GridColumn column)
    {
      int listIndex = GetDataSourceRowIndex(rowHandle);
      return listIndex < 0 || column == null ? "" : GetListSourceDisplayText(listIndex, column);
    }

    #endregion

    #region Filter

    public string ActiveFilterString
    {
      get { return activeFilterString; }
      set { activeFilterString = value ?? ""; RefreshData(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
    }

    public bool ActiveFilterEnabled
    {
      get { return activeFilterEnabled; }
      set { activeFilterEnabled = value; RefreshData(); }
    }

    /// <summary>Text searched in every shown column; rows without it are hidden.</summary>
    public string FindFilterText
    {
      get { return findFilterText; }
      set
      {
        findFilterText = value ?? "";
        GridControl?.ShowFindText(findFilterText);
        RefreshData();
        ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
      }
    }

    public void ApplyFindFilter(string text) { FindFilterText = text; }

    #endregion

    #region Focus and selection

    public int FocusedRowHandle
    {
      get { EnsureData(); return focusedRowHandle; }
      set { SetFocusedRowHandle(value, false); }
    }

    void SetFocusedRowHandle(int value, bool force)
    {
      if (!IsValidRowHandle(value)) value = GridControl.InvalidRowHandle;
      int previous = focusedRowHandle;
      if (previous == value && !force) return;
      focusedRowHandle = value;
      if (!MultiSelectEnabled)
      {
        selection.Clear();
        if (IsDataRow(value)) selection.Add(rows[value]);
      }
      // As on DevExpress, and as the table shows it, rows read again with none selected have their focused row selected
      // (not in check box selection, whose ticks are the user's).
      else if (force && selection.Count == 0 && IsDataRow(value) && !CheckBoxSelector) selection.Add(rows[value]);
      OnFocusedRowChangedCore();
      if (previous != value)
        FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, value));
    }

    /// <summary>Moves the drawing side's focus to the focused row.</summary>
    internal virtual void OnFocusedRowChangedCore() { }

    internal virtual bool MultiSelectEnabled { get { return false; } }
    internal virtual bool CheckBoxSelector { get { return false; } }

    public void MoveLast() { FocusedRowHandle = rows.Count - 1; }
    public void MoveNext() { if (focusedRowHandle + 1 < rows.Count) FocusedRowHandle = focusedRowHandle + 1; }

    /// <summary>Handles of the selected data rows, in row order.</summary>
    public int[] GetSelectedRows()
    {
      EnsureData();
      return Enumerable.Range(0, rows.Count).Where(h => selection.Contains(rows[h])).ToArray();
    }

    internal bool IsRowSelected(int rowHandle) { return IsDataRow(rowHandle) && selection.Contains(rows[rowHandle]); }

    public void SelectRow(int rowHandle)
    {
      if (!IsDataRow(rowHandle) || !selection.Add(rows[rowHandle])) return;
      OnSelectionChangedCore();
      SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Add, rowHandle));
    }

    /// <summary>Selects the row if it is not selected, else unselects it (a check box selection's click).</summary>
    internal void InvertRowSelection(int rowHandle)
    {
      if (!IsDataRow(rowHandle)) return;
      bool removed = selection.Remove(rows[rowHandle]);
      if (!removed) selection.Add(rows[rowHandle]);
      OnSelectionChangedCore();
      SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(removed ? CollectionChangeAction.Remove : CollectionChangeAction.Add, rowHandle));
    }

    public void ClearSelection()
    {
      if (selection.Count == 0) return;
      selection.Clear();
      OnSelectionChangedCore();
      SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
    }

    public void SelectAll()
    {
      foreach (int index in rows) selection.Add(index);
      OnSelectionChangedCore();
      SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
    }

    /// <summary>Sets the selection from the drawing side (the user's clicks).</summary>
    internal void SetSelectionFromDisplay(IEnumerable<int> rowHandles)
    {
      HashSet<int> indexes = new HashSet<int>(rowHandles.Where(IsDataRow).Select(h => rows[h]));
      if (indexes.SetEquals(selection)) return;
      selection.Clear();
      selection.UnionWith(indexes);
      SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
    }

    internal virtual void OnSelectionChangedCore() { }

    /// <summary>Removes the selected rows (or the focused one) from the data source.</summary>
    public void DeleteSelectedRows()
    {
      int[] handles = GetSelectedRows();
      if (handles.Length == 0 && IsDataRow(focusedRowHandle)) handles = new[] { focusedRowHandle };
      List<object> items = handles.Select(GetRow).ToList();
      foreach (object item in items)
      {
        if (item is DataRowView) ((DataRowView)item).Delete();
        else if (list != null && !list.IsReadOnly && !list.IsFixedSize) list.Remove(item);
      }
      RefreshData();
    }

    #endregion

    /// <summary>The shown rows as text lines (captions first), for exporting.</summary>
    internal List<string[]> GetExportLines()
    {
      List<GridColumn> columns = VisibleColumns;
      List<string[]> lines = new List<string[]> { columns.Select(c => c.GetCaption()).ToArray() };
      for (int handle = 0; handle < rows.Count; handle++)
        lines.Add(columns.Select(c => GetRowCellDisplayText(handle, c)).ToArray());
      return lines;
    }
  }

  public class CustomColumnDataEventArgs : EventArgs
  {
    public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
    {
      Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; Value = value; IsGetData = isGetData;
    }
    public GridColumn Column { get; private set; }
    public int ListSourceRowIndex { get; private set; }
    public object Row { get; private set; }
    public object Value { get; set; }
    public bool IsGetData { get; private set; }
  }

  public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

  public class CustomColumnDisplayTextEventArgs : EventArgs
  {
    public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex)
    {
      Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex;
    }
    public GridColumn Column { get; private set; }
    public object Value { get; private set; }
    public string DisplayText { get; set; }
    public int ListSourceRowIndex { get; private set; }
  }

  public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

  public class FocusedRowChangedEventArgs : EventArgs
  {
    public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
    public int FocusedRowHandle { get; private set; }
  }

  public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

  public class CustomColumnSortEventArgs : EventArgs
  {
    public CustomColumnSortEventArgs(GridColumn column, object value1, object value2, object rowObject1, object rowObject2,
      int listSourceRowIndex1, int listSourceRowIndex2, ColumnSortOrder sortOrder)
    {
      Column = column; Value1 = value1; Value2 = value2; RowObject1 = rowObject1; RowObject2 = rowObject2;
      SortOrder = sortOrder;
    }
    public GridColumn Column { get; private set; }
    public object Value1 { get; private set; }
    public object Value2 { get; private set; }
    public object RowObject1 { get; private set; }
    public object RowObject2 { get; private set; }
    public ColumnSortOrder SortOrder { get; private set; }
    public int Result { get; set; }
    public bool Handled { get; set; }
  }

  public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

  public class RowCellCustomDrawEventArgs : EventArgs
  {
    public RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, GridColumn column, int rowHandle, string displayText)
    {
      Graphics = graphics; Bounds = bounds; Appearance = appearance; Column = column; RowHandle = rowHandle; DisplayText = displayText;
    }
    public Graphics Graphics { get; private set; }
    public Rectangle Bounds { get; private set; }
    public AppearanceObject Appearance { get; private set; }
    public GridColumn Column { get; private set; }
    public int RowHandle { get; private set; }
    public string DisplayText { get; set; }
    public bool Handled { get; set; }
  }

  public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

  public class RowFilterEventArgs : EventArgs
  {
    public RowFilterEventArgs(int listSourceRow) { ListSourceRow = listSourceRow; Visible = true; }
    public int ListSourceRow { get; private set; }
    public bool Visible { get; set; }
    public bool Handled { get; set; }
  }

  public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);
}
