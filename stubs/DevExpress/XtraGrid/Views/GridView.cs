// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// the table view of a grid, drawn by a virtual-mode DataGridView: columns, group rows, focus, selection,
// styles and custom drawing through the view's events, and hit information.
// Only the members the callers use; no vendor source was recalled.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
  public enum RowVisibleState { Hidden, Visible, Partially }
  public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
  public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

  public class GridOptionsView
  {
    public bool ShowGroupPanel { get; set; } = true;
    public bool ShowIndicator { get; set; } = true;
    public bool ShowColumnHeaders { get; set; } = true;
    public bool ColumnAutoWidth { get; set; } = true;
  }

  public class GridOptionsBehavior
  {
    public bool Editable { get; set; } = true;
    public bool ReadOnly { get; set; }
  }

  public class GridOptionsSelection
  {
    bool multiSelect;
    GridMultiSelectMode multiSelectMode;
    internal Action Changed; // the view shows or hides its check column at once

    public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Changed?.Invoke(); } }
    public GridMultiSelectMode MultiSelectMode { get { return multiSelectMode; } set { multiSelectMode = value; Changed?.Invoke(); } }
    public bool EnableAppearanceFocusedCell { get; set; } = true;
    public bool EnableAppearanceFocusedRow { get; set; } = true;
    public bool EnableAppearanceHideSelection { get; set; } = true;
    public bool UseIndicatorForSelection { get; set; } = true;
    public int CheckBoxSelectorColumnWidth { get; set; }
  }

  public class GridOptionsCustomization
  {
    public bool AllowBandMoving { get; set; } = true;
    public bool AllowColumnMoving { get; set; } = true;
    public bool AllowColumnResizing { get; set; } = true;
    public bool AllowFilter { get; set; } = true;
    public bool AllowGroup { get; set; } = true;
    public bool AllowQuickHideColumns { get; set; } = true;
    public bool AllowSort { get; set; } = true;
  }

  public class GridOptionsFind
  {
    public bool AlwaysVisible { get; set; }
    public bool ShowClearButton { get; set; } = true;
    public bool ShowCloseButton { get; set; } = true;
    public bool ShowFindButton { get; set; } = true;
  }

  public class GridOptionsMenu
  {
    public bool EnableColumnMenu { get; set; } = true;
    public bool EnableFooterMenu { get; set; } = true;
    public bool EnableGroupPanelMenu { get; set; } = true;
    public bool ShowAutoFilterRowItem { get; set; } = true;
    public bool ShowGroupSortSummaryItems { get; set; } = true;
  }

  /// <summary>The appearances of a grid view's parts.</summary>
  public class GridViewAppearances
  {
    public AppearanceObject Row { get; } = new AppearanceObject();
    public AppearanceObject EvenRow { get; } = new AppearanceObject();
    public AppearanceObject OddRow { get; } = new AppearanceObject();
    public AppearanceObject FocusedRow { get; } = new AppearanceObject();
    public AppearanceObject FocusedCell { get; } = new AppearanceObject();
    public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
    public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    public AppearanceObject GroupButton { get; } = new AppearanceObject();
    public AppearanceObject GroupFooter { get; } = new AppearanceObject();
    public AppearanceObject FooterPanel { get; } = new AppearanceObject();
    public AppearanceObject Preview { get; } = new AppearanceObject();
    public AppearanceObject Empty { get; } = new AppearanceObject();
    public AppearanceObject VertLine { get; } = new AppearanceObject();
    public AppearanceObject HorzLine { get; } = new AppearanceObject();
  }

  public class RowStyleEventArgs : EventArgs
  {
    public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
    public int RowHandle { get; private set; }
    public AppearanceObject Appearance { get; private set; }
  }

  public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

  public class RowCellStyleEventArgs : EventArgs
  {
    public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
    {
      RowHandle = rowHandle; Column = column; Appearance = appearance;
    }
    public int RowHandle { get; private set; }
    public GridColumn Column { get; private set; }
    public AppearanceObject Appearance { get; private set; }
  }

  public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

  /// <summary>A table of rows and columns; group rows head the rows of each group.</summary>
  public class GridView : ColumnView, ISupportInitialize
  {
    /// <summary>One line of the table: a data row or a group row.</summary>
    class Line
    {
      public int Handle;
      public int Level;
      public string Text;
    }

    GridDisplay display;
    readonly List<Line> lines = new List<Line>();          // what the table shows, collapsed groups left out
    readonly List<Line> groups = new List<Line>();         // group rows; handle -(index + 1)
    readonly List<List<int>> groupRows = new List<List<int>>(); // data handles under each group
    readonly Dictionary<string, bool> expanded = new Dictionary<string, bool>();
    readonly List<string> groupKeys = new List<string>();
    bool syncing;
    bool columnsChanged;

    public GridView()
    {
      OptionsView = new GridOptionsView();
      OptionsBehavior = new GridOptionsBehavior();
      OptionsSelection = new GridOptionsSelection();
      OptionsCustomization = new GridOptionsCustomization();
      OptionsFind = new GridOptionsFind();
      OptionsMenu = new GridOptionsMenu();
      Appearance = new GridViewAppearances();
      GroupSummary = new GridGroupSummaryItemCollection();
      RowHeight = -1;
      OptionsSelection.Changed = () => { if (!IsUpdateLocked) display?.EnsureStyle(); };
    }

    public GridView(GridControl grid) : this() { grid.MainView = this; }

    public GridOptionsView OptionsView { get; private set; }
    public GridOptionsBehavior OptionsBehavior { get; private set; }
    public GridOptionsSelection OptionsSelection { get; private set; }
    public GridOptionsCustomization OptionsCustomization { get; private set; }
    public GridOptionsFind OptionsFind { get; private set; }
    public GridOptionsMenu OptionsMenu { get; private set; }
    public GridViewAppearances Appearance { get; private set; }
    public GridGroupSummaryItemCollection GroupSummary { get; private set; }
    public DrawFocusRectStyle FocusRectStyle { get; set; }
    public ScrollVisibility HorzScrollVisibility { get; set; } = ScrollVisibility.Auto;
    public int RowHeight { get; set; }
    public int ColumnPanelRowHeight { get; set; } = -1;

    public event RowStyleEventHandler RowStyle;
    public event RowCellStyleEventHandler RowCellStyle;
    public event RowCellCustomDrawEventHandler CustomDrawCell;
    public event CancelEventHandler ShowingEditor;
    public event EventHandler TopRowChanged;

    public void BeginInit() { BeginUpdate(); }
    public void EndInit() { EndUpdate(); }

    internal override Control DisplayControl
    {
      get
      {
        if (display == null)
        {
          columnsChanged = false;
          display = new GridDisplay(this);
          HookMouse(display);
        }
        return display;
      }
    }

    internal override bool MultiSelectEnabled { get { return OptionsSelection.MultiSelect; } }

    /// <summary>Check box selection: a check column first, whose ticks are the selected rows.</summary>
    internal override bool CheckBoxSelector { get { return OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect; } }

    #region Group rows

    internal override bool IsGroupRow(int rowHandle)
    {
      return rowHandle < 0 && rowHandle != GridControl.InvalidRowHandle && -rowHandle - 1 < groups.Count;
    }

    internal override void OnRowsChanged()
    {
      BuildGroups();
      if (columnsChanged && display != null)
      {
        columnsChanged = false;
        display.BuildColumns();
      }
      BuildLines();
    }

    void BuildGroups()
    {
      groups.Clear();
      groupRows.Clear();
      groupKeys.Clear();
      if (GroupCount == 0) return;
      GridColumn[] groupColumns = SortInfo.Take(GroupCount).Select(i => i.Column).ToArray();
      string[] current = new string[groupColumns.Length];
      int[] open = new int[groupColumns.Length];
      for (int handle = 0; handle < DataRowCount; handle++)
      {
        bool changed = handle == 0;
        for (int level = 0; level < groupColumns.Length; level++)
        {
          string key = GetRowCellDisplayText(handle, groupColumns[level]);
          if (!changed && key == current[level]) continue;
          changed = true;
          current[level] = key;
          groups.Add(new Line { Handle = -groups.Count - 1, Level = level, Text = key });
          groupRows.Add(new List<int>());
          groupKeys.Add(string.Join("\u0001", current.Take(level + 1)));
          open[level] = groups.Count - 1;
        }
        for (int level = 0; level < groupColumns.Length; level++) groupRows[open[level]].Add(handle);
      }
      for (int i = 0; i < groups.Count; i++)
      {
        GridColumn column = groupColumns[groups[i].Level];
        string summary = string.Join(" ", GroupSummary.Where(s => s.SummaryType == SummaryItemType.Count)
          .Select(s => string.Format(s.DisplayFormat ?? "({0})", groupRows[i].Count)));
        groups[i].Text = (column.GetCaption() + ": " + groups[i].Text + " " + summary).TrimEnd();
      }
    }

    void BuildLines()
    {
      // Rows the data source changed are read first: reading them builds the lines, which the loop below
      // would otherwise add to (a list rebound and then expanded showed each row twice).
      EnsureData();
      lines.Clear();
      if (groups.Count == 0)
      {
        for (int handle = 0; handle < DataRowCount; handle++) lines.Add(new Line { Handle = handle, Level = 0 });
      }
      else
      {
        int dataLevel = GroupCount;
        int hiddenBelow = int.MaxValue; // level under which lines are hidden by a collapsed group
        for (int g = 0; g < groups.Count; g++)
        {
          Line group = groups[g];
          if (group.Level <= hiddenBelow) hiddenBelow = int.MaxValue;
          if (hiddenBelow == int.MaxValue) lines.Add(group);
          if (hiddenBelow == int.MaxValue && !GetRowExpanded(group.Handle)) hiddenBelow = group.Level;
          bool lastLevel = group.Level == dataLevel - 1;
          if (!lastLevel) continue;
          foreach (int handle in groupRows[g])
          {
            if (hiddenBelow == int.MaxValue) lines.Add(new Line { Handle = handle, Level = dataLevel });
          }
        }
      }
      display?.ShowLines(lines.Count);
      GridControl?.UpdateNavigator();
    }

    public bool GetRowExpanded(int rowHandle)
    {
      if (!IsGroupRow(rowHandle)) return false;
      bool value;
      return expanded.TryGetValue(groupKeys[-rowHandle - 1], out value) && value;
    }

    public void SetRowExpanded(int rowHandle, bool expand)
    {
      if (!IsGroupRow(rowHandle)) return;
      expanded[groupKeys[-rowHandle - 1]] = expand;
      BuildLines();
    }

    public void SetRowExpanded(int rowHandle, bool expand, bool recursive) { SetRowExpanded(rowHandle, expand); }

    public void ExpandAllGroups()
    {
      EnsureData(); // the groups of the rows the data source now holds
      foreach (string key in groupKeys) expanded[key] = true;
      BuildLines();
    }

    public void CollapseAllGroups()
    {
      EnsureData();
      foreach (string key in groupKeys) expanded[key] = false;
      BuildLines();
    }

    /// <summary>Detail (master-detail) rows are not drawn: there is nothing to expand.</summary>
    public void SetMasterRowExpanded(int rowHandle, bool expand) { }

    internal int GetVisibleIndex(int rowHandle) { return lines.FindIndex(l => l.Handle == rowHandle); }

    internal string GetGroupText(int rowHandle) { return IsGroupRow(rowHandle) ? groups[-rowHandle - 1].Text : ""; }

    #endregion

    #region Drawing side

    /// <summary>Shows the changed columns, or once the view's update (its designer init) ends.</summary>
    internal override void OnColumnsChanged()
    {
      if (IsUpdateLocked) { columnsChanged = true; return; }
      display?.BuildColumns();
    }

    internal override void OnFocusedRowChangedCore()
    {
      display?.ShowFocus(GetVisibleIndex(FocusedRowHandle));
      GridControl?.UpdateNavigator();
    }

    internal override void OnSelectionChangedCore()
    {
      if (display == null || syncing) return;
      display.EnsureStyle();
      syncing = true;
      try
      {
        HashSet<int> selected = new HashSet<int>(GetSelectedRows());
        for (int i = 0; i < lines.Count && i < display.RowCount; i++)
          display.Rows[i].Selected = selected.Contains(lines[i].Handle);
      }
      finally { syncing = false; }
    }

    public override void RefreshRow(int rowHandle)
    {
      int index = GetVisibleIndex(rowHandle);
      if (display != null && index >= 0 && index < display.RowCount) display.InvalidateRow(index);
    }

    /// <summary>Visible index of the first row shown at the top.</summary>
    public int TopRowIndex
    {
      get { return display == null ? 0 : Math.Max(0, display.FirstDisplayedScrollingRowIndex); }
      set { if (display != null && value >= 0 && value < display.RowCount) display.FirstDisplayedScrollingRowIndex = value; }
    }

    public RowVisibleState IsRowVisible(int rowHandle)
    {
      int index = GetVisibleIndex(rowHandle);
      if (display == null || index < 0 || index >= display.RowCount) return RowVisibleState.Hidden;
      int first = display.FirstDisplayedScrollingRowIndex, count = display.DisplayedRowCount(false);
      if (index >= first && index < first + count) return RowVisibleState.Visible;
      return index == first + count && display.DisplayedRowCount(true) > count ? RowVisibleState.Partially : RowVisibleState.Hidden;
    }

    public void MakeRowVisible(int rowHandle)
    {
      int index = GetVisibleIndex(rowHandle);
      if (display != null && index >= 0 && index < display.RowCount && IsRowVisible(rowHandle) != RowVisibleState.Visible)
        display.FirstDisplayedScrollingRowIndex = index;
    }

    /// <summary>What is under a point of the grid.</summary>
    public GridHitInfo CalcHitInfo(Point point)
    {
      GridHitInfo info = new GridHitInfo();
      if (display == null) return info;
      DataGridView.HitTestInfo hit = display.HitTest(point.X - display.Left, point.Y - display.Top);
      GridColumn column = hit.ColumnIndex >= 0 ? display.Columns[hit.ColumnIndex].Tag as GridColumn : null;
      int handle = hit.RowIndex >= 0 && hit.RowIndex < lines.Count ? lines[hit.RowIndex].Handle : GridControl.InvalidRowHandle;
      switch (hit.Type)
      {
        case DataGridViewHitTestType.Cell:
          info.Set(IsGroupRow(handle) ? GridHitTest.Row : GridHitTest.RowCell, handle, column);
          break;
        case DataGridViewHitTestType.RowHeader:
          info.Set(GridHitTest.RowIndicator, handle, null);
          break;
        case DataGridViewHitTestType.ColumnHeader:
          info.Set(GridHitTest.Column, GridControl.InvalidRowHandle, column);
          break;
        default:
          info.Set(GridHitTest.EmptyRow, GridControl.InvalidRowHandle, null);
          break;
      }
      return info;
    }

    public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

    public GridViewInfo GetViewInfo() { return new GridViewInfo(this); }

    /// <summary>The options the table shows, to notice when the code changes them.</summary>
    internal string StyleKey()
    {
      return string.Join("|", OptionsFind.AlwaysVisible, OptionsView.ShowIndicator, OptionsView.ShowColumnHeaders, OptionsView.ColumnAutoWidth,
        OptionsSelection.MultiSelect, OptionsSelection.MultiSelectMode, OptionsBehavior.Editable, OptionsBehavior.ReadOnly,
        OptionsCustomization.AllowColumnResizing, OptionsCustomization.AllowColumnMoving, RowHeight, ColumnPanelRowHeight, HorzScrollVisibility);
    }

    /// <summary>Applies the options and appearances to the table.</summary>
    internal void ApplyStyle(DataGridView grid)
    {
      if (GridControl?.MainView == this) GridControl.ShowFindPanel(OptionsFind.AlwaysVisible);
      grid.RowHeadersVisible = OptionsView.ShowIndicator;
      grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
      grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
      grid.MultiSelect = OptionsSelection.MultiSelect;
      grid.SelectionMode = OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect
        ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
      grid.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
      grid.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
      grid.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
      if (RowHeight > 0) grid.RowTemplate.Height = RowHeight;
      if (ColumnPanelRowHeight > 0)
      {
        grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        grid.ColumnHeadersHeight = ColumnPanelRowHeight;
      }
      grid.ScrollBars = HorzScrollVisibility == ScrollVisibility.Never ? ScrollBars.Vertical : ScrollBars.Both;
      ApplyCellStyle(grid.DefaultCellStyle, Appearance.Row);
      ApplyCellStyle(grid.ColumnHeadersDefaultCellStyle, Appearance.HeaderPanel);
      if (Appearance.HeaderPanel.Options.UseBackColor) grid.EnableHeadersVisualStyles = false;
      if (Appearance.Empty.Options.UseBackColor) grid.BackgroundColor = Appearance.Empty.BackColor;
      AppearanceObject selected = OptionsSelection.EnableAppearanceFocusedRow ? Appearance.FocusedRow : Appearance.SelectedRow;
      if (selected.Options.UseBackColor) grid.DefaultCellStyle.SelectionBackColor = selected.BackColor;
      // Its text takes its fore colour, or the row's own where it sets only a back colour (with neither, Windows' highlight pair stays).
      if (selected.Options.UseForeColor || selected.Options.UseBackColor)
        grid.DefaultCellStyle.SelectionForeColor = selected.Options.UseForeColor ? selected.ForeColor : grid.DefaultCellStyle.ForeColor;
    }

    internal static void ApplyCellStyle(DataGridViewCellStyle style, AppearanceObject appearance)
    {
      if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty) style.BackColor = appearance.BackColor;
      if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty) style.ForeColor = appearance.ForeColor;
      if (appearance.Options.UseFont) style.Font = appearance.Font;
      if (appearance.Options.UseTextOptions && appearance.TextOptions.HAlignment != HorzAlignment.Default)
        style.Alignment = appearance.TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
          : appearance.TextOptions.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
    }

    internal int LineCount { get { return lines.Count; } }
    internal int LineHandle(int index) { return index >= 0 && index < lines.Count ? lines[index].Handle : GridControl.InvalidRowHandle; }

    /// <summary>The style of a cell: row appearance, then RowStyle and RowCellStyle handlers.</summary>
    internal AppearanceObject GetCellAppearance(int rowHandle, GridColumn column)
    {
      AppearanceObject appearance = new AppearanceObject();
      appearance.Assign(column.AppearanceCell);
      RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, appearance));
      RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, appearance));
      return appearance;
    }

    internal bool HasCustomDraw { get { return CustomDrawCell != null; } }

    internal RowCellCustomDrawEventArgs RaiseCustomDrawCell(Graphics graphics, Rectangle bounds, AppearanceObject appearance, GridColumn column, int rowHandle, string text)
    {
      RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(graphics, bounds, appearance, column, rowHandle, text);
      CustomDrawCell?.Invoke(this, args);
      return args;
    }

    internal bool RaiseShowingEditor()
    {
      CancelEventArgs args = new CancelEventArgs();
      ShowingEditor?.Invoke(this, args);
      return !args.Cancel;
    }

    internal void RaiseTopRowChanged() { TopRowChanged?.Invoke(this, EventArgs.Empty); }

    /// <summary>Called by the table when the user moves the current row or changes the selection.</summary>
    internal void OnDisplayCurrentRow(int lineIndex)
    {
      if (syncing) return;
      syncing = true;
      try { FocusedRowHandle = LineHandle(lineIndex); }
      finally { syncing = false; }
    }

    internal void OnDisplaySelection(IEnumerable<int> lineIndexes)
    {
      if (syncing || !OptionsSelection.MultiSelect) return;
      syncing = true;
      try { SetSelectionFromDisplay(lineIndexes.Select(LineHandle)); }
      finally { syncing = false; }
    }

    /// <summary>Header click: sorts by the column, the other way on a second click.</summary>
    internal void OnHeaderClick(GridColumn column)
    {
      if (column == null || !OptionsCustomization.AllowSort || column.OptionsColumn.AllowSort == DefaultBoolean.False) return;
      SortInfo.SortBy(column, column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending);
    }

    #endregion
  }

  /// <summary>The DataGridView that draws a GridView (virtual mode: values come from the view).</summary>
  class GridDisplay : DataGridView
  {
    readonly GridView view;
    bool building;
    string styleKey;
    List<object> lookUpRows; // the rows the open look-up offers, in its list's order

    public GridDisplay(GridView view)
    {
      this.view = view;
      VirtualMode = true;
      AllowUserToAddRows = false;
      AllowUserToDeleteRows = false;
      AllowUserToResizeRows = false;
      BackgroundColor = SystemColors.Window;
      BorderStyle = BorderStyle.None;
      EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
      BuildColumns();
    }

    public void BuildColumns()
    {
      building = true;
      try
      {
        view.ApplyStyle(this);
        Columns.Clear();
        if (view.CheckBoxSelector)
          Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "", ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable,
            Width = view.OptionsSelection.CheckBoxSelectorColumnWidth > 0 ? view.OptionsSelection.CheckBoxSelectorColumnWidth : 30 });
        foreach (GridColumn column in view.VisibleColumns)
        {
          DataGridViewColumn dgvColumn;
          // With no ColumnEdit a column edits with the default editor of its data type: a bool with a check box.
          if (column.ColumnEdit is RepositoryItemCheckEdit || column.UnboundType == UnboundColumnType.Boolean
              || column.ColumnEdit == null && view.GetColumnType(column) == typeof(bool))
            dgvColumn = new DataGridViewCheckBoxColumn();
          else if (column.ColumnEdit is RepositoryItemLookUpEditBase)
            dgvColumn = new DataGridViewComboBoxColumn();
          else if (column.ColumnEdit is RepositoryItemPictureEdit)
            dgvColumn = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
          else
            dgvColumn = new DataGridViewTextBoxColumn();
          dgvColumn.Tag = column;
          dgvColumn.Name = column.Name;
          dgvColumn.HeaderText = column.GetCaption();
          dgvColumn.Width = Math.Max(column.Width, 5);
          dgvColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
          dgvColumn.ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly;
          dgvColumn.Frozen = column.Fixed == FixedStyle.Left;
          GridView.ApplyCellStyle(dgvColumn.DefaultCellStyle, column.AppearanceCell);
          GridView.ApplyCellStyle(dgvColumn.HeaderCell.Style, column.AppearanceHeader);
          if (column.SortOrder != ColumnSortOrder.None)
            dgvColumn.HeaderCell.SortGlyphDirection = column.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
          Columns.Add(dgvColumn);
        }
        ShowLines(view.LineCount);
      }
      finally { building = false; }
    }

    public void ShowLines(int count)
    {
      bool wasBuilding = building;
      building = true;
      try
      {
        view.ApplyStyle(this);
        if (Columns.Count == 0) { RowCount = 0; return; }
        RowCount = 0;
        RowCount = count;
        Invalidate();
      }
      finally { building = wasBuilding; }
      ShowFocus(view.GetVisibleIndex(view.FocusedRowHandle));
    }

    public void ShowFocus(int index)
    {
      if (index < 0 || index >= RowCount || Columns.Count == 0) return;
      bool wasBuilding = building;
      building = true;
      try
      {
        int column = CurrentCell != null ? CurrentCell.ColumnIndex : FirstVisibleColumnIndex();
        if (column < 0) return;
        if (CurrentCell == null || CurrentCell.RowIndex != index) CurrentCell = this[column, index];
        if (!view.OptionsSelection.MultiSelect)
        {
          ClearSelection();
          Rows[index].Selected = true;
        }
        else view.OnSelectionChangedCore(); // the current cell selected its row alone: the view's selected rows are shown
      }
      catch (InvalidOperationException) { }
      finally { building = wasBuilding; }
    }

    int FirstVisibleColumnIndex()
    {
      foreach (DataGridViewColumn column in Columns) if (column.Visible && column.Tag != null) return column.Index;
      return -1;
    }

    /// <summary>The column a group row writes its text in: the first text column shown (a check box shows none).</summary>
    int GroupTextColumnIndex()
    {
      foreach (DataGridViewColumn column in Columns) if (column.Visible && column.Tag != null && column is DataGridViewTextBoxColumn) return column.Index;
      return FirstVisibleColumnIndex();
    }

    GridColumn ColumnAt(int index) { return index >= 0 && index < Columns.Count ? Columns[index].Tag as GridColumn : null; }

    /// <summary>The check column of the check box selection (the only one with no view column).</summary>
    bool IsCheckColumn(int index) { return index >= 0 && index < Columns.Count && Columns[index].Tag == null; }

    protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
    {
      int handle = view.LineHandle(e.RowIndex);
      if (IsCheckColumn(e.ColumnIndex)) { e.Value = view.IsRowSelected(handle); return; }
      GridColumn column = ColumnAt(e.ColumnIndex);
      if (column == null) return;
      if (view.IsGroupRow(handle))
        e.Value = e.ColumnIndex == GroupTextColumnIndex() ? view.GetGroupText(handle) : null;
      else if (Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
      {
        object value = view.GetRowCellValue(handle, column);
        e.Value = value is bool ? value : (object)false;
      }
      else if (Columns[e.ColumnIndex] is DataGridViewImageColumn)
      {
        object value = view.GetRowCellValue(handle, column);
        e.Value = value is Image ? value : value is byte[] ? ImageFromBytes((byte[])value) : null;
      }
      else
        e.Value = view.GetRowCellDisplayText(handle, column);
    }

    static Image ImageFromBytes(byte[] bytes)
    {
      try { return Image.FromStream(new System.IO.MemoryStream(bytes)); }
      catch (ArgumentException) { return null; }
    }

    protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e)
    {
      int handle = view.LineHandle(e.RowIndex);
      GridColumn column = ColumnAt(e.ColumnIndex);
      if (column == null || !view.IsDataRow(handle)) return;
      RepositoryItemLookUpEditBase lookUp = column.ColumnEdit as RepositoryItemLookUpEditBase;
      if (lookUp == null) { view.SetRowCellValue(handle, column, e.Value); return; }
      // A look-up cell shows its row's DisplayMember: the row picked in its list gives its ValueMember.
      int index = EditingControl is ComboBox ? ((ComboBox)EditingControl).SelectedIndex : -1;
      if (index < 0) return;
      object value = RepositoryItemLookUpEditBase.GetRowValue(lookUpRows[index], lookUp.ValueMember);
      // Rows a handler's save changes are read after this write: the table's move that ends the edit (Enter, Up,
      // Down) then enters the cell it took before, which rows read now would take away (Mono ended the program).
      view.painting++;
      try { view.SetRowCellValue(handle, column, EditInPlace(lookUp, view.GetRowCellValue(handle, column), value)); }
      finally { view.painting--; }
    }

    /// <summary>As DevExpress's grid, the cell is edited by an in-place editor made from the column's repository item
    /// (its settings and events): it holds the cell's value, then the chosen one, which raises the item's
    /// EditValueChanged (OldEditValue the cell's value); the value it then holds (a handler may put the old one back)
    /// is the cell's.</summary>
    static object EditInPlace(RepositoryItem item, object cellValue, object value)
    {
      using (XtraEditors.BaseEdit editor = item.CreateEditor())
      {
        editor.ShowCellValue(cellValue);
        editor.EditValue = value;
        return editor.EditValue;
      }
    }

    /// <summary>A check box is written to the row as soon as it is clicked.</summary>
    protected override void OnCurrentCellDirtyStateChanged(EventArgs e)
    {
      base.OnCurrentCellDirtyStateChanged(e);
      if (IsCurrentCellDirty && CurrentCell is DataGridViewCheckBoxCell) CommitEdit(DataGridViewDataErrorContexts.Commit);
    }

    /// <summary>A look-up is written to the row as soon as a row of its list is chosen, once the list has closed (Mono's
    /// combo box cell tells no change until its edit ends).</summary>
    protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
    {
      base.OnEditingControlShowing(e);
      ComboBox comboBox = e.Control as ComboBox;
      if (comboBox == null) return;
      comboBox.SelectionChangeCommitted -= ComboBox_SelectionChangeCommitted;
      comboBox.SelectionChangeCommitted += ComboBox_SelectionChangeCommitted;
      // The list opens on the cell's own row (Mono's cell picks the first of equal texts).
      GridColumn column = ColumnAt(CurrentCell.ColumnIndex);
      object cellRow = ((RepositoryItemLookUpEditBase)column.ColumnEdit).GetDataSourceRowByKeyValue(view.GetRowCellValue(view.LineHandle(CurrentCell.RowIndex), column));
      comboBox.SelectedIndex = lookUpRows.IndexOf(cellRow);
    }

    void ComboBox_SelectionChangeCommitted(object sender, EventArgs e) { BeginInvoke(new MethodInvoker(() => EndEdit())); }

    /// <summary>A Click handler that has just written the row (the click came first) leaves the rows to be read
    /// again: they are read now, with the value it wrote, instead of toggling a cell the re-read replaces; the
    /// check box's edit, opened by the press, is dropped first, or the re-read would write its old value back.
    /// A check box whose editor ShowingEditor cancels stays as it is (the table would tick it all the same).</summary>
    protected override void OnCellContentClick(DataGridViewCellEventArgs e)
    {
      if (view.DataDirty) { CancelEdit(); view.EnsureData(); return; }
      if (CurrentCell is DataGridViewCheckBoxCell && !IsCurrentCellInEditMode && !BeginEdit(false)) return;
      base.OnCellContentClick(e);
      // Mono's check box cell ticks in its edit and tells no change: the edit ends, writing the tick.
      if (CurrentCell is DataGridViewCheckBoxCell) EndEdit();
    }

    protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
    {
      if (!view.IsDataRow(view.LineHandle(e.RowIndex)) || !view.RaiseShowingEditor()) e.Cancel = true;
      if (ColumnAt(e.ColumnIndex)?.ColumnEdit?.ReadOnly == true) e.Cancel = true; // a read-only editor changes no value
      RepositoryItemLookUpEditBase lookUp = ColumnAt(e.ColumnIndex)?.ColumnEdit as RepositoryItemLookUpEditBase;
      if (!e.Cancel && lookUp != null)
      {
        // A look-up offers the DisplayMember of each row of its list as the list is now.
        DataGridViewComboBoxCell comboCell = (DataGridViewComboBoxCell)this[e.ColumnIndex, e.RowIndex];
        comboCell.Items.Clear();
        lookUpRows = lookUp.GetRows().Cast<object>().ToList();
        foreach (object row in lookUpRows)
          comboCell.Items.Add(lookUp.GetDisplayText(RepositoryItemLookUpEditBase.GetRowValue(row, lookUp.ValueMember)));
      }
      base.OnCellBeginEdit(e);
    }

    protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
    {
      int handle = view.LineHandle(e.RowIndex);
      GridColumn column = ColumnAt(e.ColumnIndex);
      if (column != null && view.IsGroupRow(handle))
      {
        e.CellStyle.Font = new Font(e.CellStyle.Font ?? Font, FontStyle.Bold);
      }
      else if (column != null && view.IsDataRow(handle))
        GridView.ApplyCellStyle(e.CellStyle, view.GetCellAppearance(handle, column));
      base.OnCellFormatting(e);
    }

    protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
    {
      base.OnCellPainting(e);
      // A picture cell with no value shows its editor's NullText (blank) in its row's colours, not the table's missing-image mark.
      if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Value == null && Columns[e.ColumnIndex] is DataGridViewImageColumn)
      { e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground); e.Handled = true; return; }
      if (!view.HasCustomDraw || e.RowIndex < 0) return;
      int handle = view.LineHandle(e.RowIndex);
      GridColumn column = ColumnAt(e.ColumnIndex);
      if (column == null || !view.IsDataRow(handle)) return;
      AppearanceObject appearance = view.GetCellAppearance(handle, column);
      string text = e.FormattedValue as string ?? "";
      RowCellCustomDrawEventArgs args = view.RaiseCustomDrawCell(e.Graphics, e.CellBounds, appearance, column, handle, text);
      if (args.Handled) { e.Handled = true; return; }
      if (args.DisplayText != text && !(Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
      {
        e.PaintBackground(e.ClipBounds, true);
        if (!appearance.Options.UseForeColor) appearance.ForeColor = (e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
        appearance.DrawString(e.Graphics, args.DisplayText ?? "", e.CellBounds);
        e.Handled = true;
      }
    }

    /// <summary>The user's moves (the table has the focus) move the view's focus; the table's own resets
    /// (when it is first shown) are put back to the view's focused row.</summary>
    protected override void OnCurrentCellChanged(EventArgs e)
    {
      base.OnCurrentCellChanged(e);
      if (building || CurrentCell == null) return;
      if (ContainsFocus || MouseButtons != MouseButtons.None) view.OnDisplayCurrentRow(CurrentCell.RowIndex);
      else if (IsHandleCreated && view.LineHandle(CurrentCell.RowIndex) != view.FocusedRowHandle)
        BeginInvoke(new MethodInvoker(() => ShowFocus(view.GetVisibleIndex(view.FocusedRowHandle))));
    }

    /// <summary>A click on a row's check box ticks or unticks it, the other ticks staying (not with Ctrl, Shift or Alt).</summary>
    protected override void OnMouseDown(MouseEventArgs e)
    {
      HitTestInfo hit = HitTest(e.X, e.Y);
      if (e.Button == MouseButtons.Left && ModifierKeys == Keys.None && hit.Type == DataGridViewHitTestType.Cell && IsCheckColumn(hit.ColumnIndex))
        view.InvertRowSelection(view.LineHandle(hit.RowIndex));
      base.OnMouseDown(e);
    }

    protected override void OnSelectionChanged(EventArgs e)
    {
      base.OnSelectionChanged(e);
      if (building || !ContainsFocus && MouseButtons == MouseButtons.None) return;
      // With the check column, a click or a move elsewhere (without Ctrl or Shift) leaves the ticked rows selected.
      if (view.CheckBoxSelector && (ModifierKeys & (Keys.Control | Keys.Shift)) == Keys.None)
      {
        BeginInvoke(new MethodInvoker(view.OnSelectionChangedCore));
        return;
      }
      HashSet<int> indexes = new HashSet<int>();
      foreach (DataGridViewRow row in SelectedRows) indexes.Add(row.Index);
      foreach (DataGridViewCell cell in SelectedCells) indexes.Add(cell.RowIndex);
      view.OnDisplaySelection(indexes);
    }

    protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
    {
      base.OnColumnHeaderMouseClick(e);
      if (e.Button == MouseButtons.Left) view.OnHeaderClick(ColumnAt(e.ColumnIndex));
    }

    protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
    {
      base.OnCellDoubleClick(e);
      int handle = view.LineHandle(e.RowIndex);
      if (view.IsGroupRow(handle)) view.SetRowExpanded(handle, !view.GetRowExpanded(handle));
    }

    protected override void OnScroll(ScrollEventArgs e)
    {
      base.OnScroll(e);
      if (e.ScrollOrientation == ScrollOrientation.VerticalScroll) view.RaiseTopRowChanged();
    }

    protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
    {
      base.OnColumnWidthChanged(e);
      GridColumn column = ColumnAt(e.Column.Index);
      if (!building && column != null && AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.None) column.Width = e.Column.Width;
    }

    /// <summary>Options the code changed after the table was made are applied before it is next used.</summary>
    protected override void OnPaint(PaintEventArgs e)
    {
      // Rows changed in the data source are read before painting: read while a row paints, they would
      // take away the rows being painted.
      view.EnsureData();
      view.painting++;
      try { base.OnPaint(e); }
      finally { view.painting--; }
      if (view.StyleKey() != styleKey) BeginInvoke(new MethodInvoker(EnsureStyle));
    }

    public void EnsureStyle()
    {
      string key = view.StyleKey();
      if (key == styleKey) return;
      styleKey = key;
      if (IsCheckColumn(0) != view.CheckBoxSelector) BuildColumns();
      else view.ApplyStyle(this);
    }

    protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
    {
      e.ThrowException = false;
    }
  }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
  public enum GridHitTest { None, RowCell, Row, RowIndicator, Column, EmptyRow, GroupPanel }

  /// <summary>What is under a point of a grid view.</summary>
  public class GridHitInfo
  {
    public GridHitInfo() { HitTest = GridHitTest.None; RowHandle = GridControl.InvalidRowHandle; }

    internal void Set(GridHitTest hitTest, int rowHandle, GridColumn column) { HitTest = hitTest; RowHandle = rowHandle; Column = column; }

    public GridHitTest HitTest { get; private set; }
    public int RowHandle { get; private set; }
    public GridColumn Column { get; private set; }
    public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
    public bool InGroupRow { get { return HitTest == GridHitTest.Row && RowHandle < 0; } }
    public bool IsValid { get { return HitTest != GridHitTest.None; } }
  }

  /// <summary>Layout figures of a grid view.</summary>
  public class GridViewInfo
  {
    internal const int LevelIndent = 16;
    readonly GridView view;
    internal GridViewInfo(GridView view) { this.view = view; }

    /// <summary>Width one group level indents the rows by.</summary>
    public int CalcLevelIndent() { return LevelIndent; }
  }
}
