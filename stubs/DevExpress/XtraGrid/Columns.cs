// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// grid columns (field, caption, visibility, order, unbound data, sorting) and their collections.
// Only the members the callers use; no vendor source was recalled.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
  public enum FixedStyle { None, Left, Right }

  /// <summary>What the user may do with a column.</summary>
  public class OptionsColumn
  {
    public bool AllowEdit { get; set; } = true;
    public bool AllowFocus { get; set; } = true;
    public DefaultBoolean AllowGroup { get; set; }
    public bool AllowMove { get; set; } = true;
    public bool AllowMoveToCustomizationForm { get; set; } = true;
    public bool AllowShowHide { get; set; } = true;
    public bool AllowSize { get; set; } = true;
    public DefaultBoolean AllowSort { get; set; }
    public bool FixedWidth { get; set; }
    public bool ReadOnly { get; set; }
    public bool ShowInCustomizationForm { get; set; } = true;
  }

  public class OptionsColumnFilter
  {
    public bool AllowFilter { get; set; } = true;
  }

  /// <summary>A column of a view: shows the value of one field (or unbound data) of each row.</summary>
  public class GridColumn : Component
  {
    bool visible;
    int visibleIndex = -1;
    string caption = "";
    int width = 75;
    ColumnSortOrder sortOrder;
    RepositoryItem columnEdit;

    public GridColumn()
    {
      AppearanceCell = new AppearanceObject();
      AppearanceHeader = new AppearanceObject();
      DisplayFormat = new FormatInfo();
      OptionsColumn = new OptionsColumn();
      OptionsFilter = new OptionsColumnFilter();
      FieldName = "";
    }

    /// <summary>The view that holds the column.</summary>
    public ColumnView View { get; internal set; }

    public string Name { get; set; }
    public string FieldName { get; set; }
    public string FieldNameSortGroup { get; set; }
    public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
    public string GetCaption() { return string.IsNullOrEmpty(caption) ? FieldName : caption; }
    public object Tag { get; set; }
    public int Width { get { return width; } set { width = value; Changed(); } }
    public int MinWidth { get; set; }
    public FixedStyle Fixed { get; set; }
    public UnboundColumnType UnboundType { get; set; }
    public ColumnSortMode SortMode { get; set; }
    /// <summary>The column's editor; a new one shows at once (a look-up column becomes a drop-down).</summary>
    public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }
    public AppearanceObject AppearanceCell { get; private set; }
    public AppearanceObject AppearanceHeader { get; private set; }
    public FormatInfo DisplayFormat { get; private set; }
    public OptionsColumn OptionsColumn { get; private set; }
    public OptionsColumnFilter OptionsFilter { get; private set; }

    /// <summary>Shown columns are those with Visible set; VisibleIndex orders them.</summary>
    public bool Visible
    {
      get { return visible; }
      set
      {
        if (visible == value) return;
        visible = value;
        if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Count(c => c != this && c.Visible);
        if (!value) visibleIndex = -1;
        Changed();
      }
    }

    public int VisibleIndex
    {
      get { return visibleIndex; }
      set { visibleIndex = value; visible = value >= 0; Changed(); }
    }

    /// <summary>Sorting by this column; setting it re-sorts the rows.</summary>
    public ColumnSortOrder SortOrder
    {
      get { return sortOrder; }
      set
      {
        sortOrder = value;
        if (View == null) return;
        View.SortInfo.SetOrder(this, value);
      }
    }

    internal void SetSortOrderCore(ColumnSortOrder value) { sortOrder = value; }

    /// <summary>Position of the column in the view's sorting, -1 when not sorted.</summary>
    public int SortIndex
    {
      get { return View == null ? -1 : View.SortInfo.IndexOf(this); }
      set
      {
        if (View == null) return;
        if (value < 0) { SortOrder = ColumnSortOrder.None; return; }
        if (sortOrder == ColumnSortOrder.None) sortOrder = ColumnSortOrder.Ascending;
        View.SortInfo.SetOrder(this, sortOrder, value);
      }
    }

    void Changed() { View?.OnColumnsChanged(); }
  }

  /// <summary>The columns of a view, found by field name or name.</summary>
  public class GridColumnCollection : List<GridColumn>
  {
    readonly ColumnView view;
    internal GridColumnCollection(ColumnView view) { this.view = view; }

    /// <summary>The column of a field name (then of a name), or null.</summary>
    public GridColumn this[string fieldName]
    {
      get { return ColumnByFieldName(fieldName) ?? ColumnByName(fieldName); }
    }

    public GridColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => c.FieldName == fieldName); }
    internal GridColumn ColumnByName(string name) { return this.FirstOrDefault(c => c.Name == name); }

    public new void Add(GridColumn column)
    {
      if (Contains(column)) return;
      column.View = view;
      base.Add(column);
      view.OnColumnsChanged();
    }

    /// <summary>Adds a new shown column for a field.</summary>
    internal GridColumn AddField(string fieldName)
    {
      GridColumn column = new GridColumn { FieldName = fieldName, Name = "col" + fieldName };
      Add(column);
      return column;
    }

    public GridColumn AddVisible(string fieldName)
    {
      GridColumn column = AddField(fieldName);
      column.Visible = true;
      return column;
    }

    public void AddRange(GridColumn[] columns)
    {
      foreach (GridColumn column in columns) Add(column);
    }

    public new bool Remove(GridColumn column)
    {
      bool removed = base.Remove(column);
      view.SortInfo.SetOrder(column, ColumnSortOrder.None);
      view.OnColumnsChanged();
      return removed;
    }

    public new void Clear()
    {
      base.Clear();
      view.SortInfo.Clear();
      view.OnColumnsChanged();
    }
  }

  /// <summary>One sorting (or grouping) column and its direction.</summary>
  public class GridColumnSortInfo
  {
    public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
    public GridColumn Column { get; private set; }
    public ColumnSortOrder SortOrder { get; private set; }
  }

  /// <summary>The sort columns of a view; the first GroupCount of them group the rows.</summary>
  public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
  {
    readonly ColumnView view;
    internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }

    public int GroupCount { get; private set; }

    public new void Clear()
    {
      foreach (GridColumnSortInfo info in this) info.Column.SetSortOrderCore(ColumnSortOrder.None);
      base.Clear();
      GroupCount = 0;
      view.RefreshData();
    }

    /// <summary>Replaces the sorting; the first groupCount columns group the rows.</summary>
    public void ClearAndAddRange(GridColumnSortInfo[] infos, int groupCount)
    {
      foreach (GridColumnSortInfo info in this) info.Column.SetSortOrderCore(ColumnSortOrder.None);
      base.Clear();
      foreach (GridColumnSortInfo info in infos)
      {
        info.Column.SetSortOrderCore(info.SortOrder);
        base.Add(info);
      }
      GroupCount = Math.Min(groupCount, Count);
      view.RefreshData();
    }

    public void ClearAndAddRange(GridColumnSortInfo[] infos) { ClearAndAddRange(infos, 0); }

    public int IndexOf(GridColumn column) { return FindIndex(i => i.Column == column); }

    /// <summary>Sorts by one column, keeping the grouping columns (a header click).</summary>
    internal void SortBy(GridColumn column, ColumnSortOrder order)
    {
      for (int i = Count - 1; i >= GroupCount; i--)
        if (this[i].Column != column)
        {
          this[i].Column.SetSortOrderCore(ColumnSortOrder.None);
          RemoveAt(i);
        }
      SetOrder(column, order);
    }

    internal void SetOrder(GridColumn column, ColumnSortOrder order, int index = -1)
    {
      int current = IndexOf(column);
      if (current >= 0 && index < 0 && order != ColumnSortOrder.None)
      {
        // A sorted (or grouping) column changes direction in its place.
        this[current] = new GridColumnSortInfo(column, order);
        column.SetSortOrderCore(order);
        view.RefreshData();
        return;
      }
      if (current >= 0)
      {
        RemoveAt(current);
        if (current < GroupCount) GroupCount--;
      }
      column.SetSortOrderCore(order);
      if (order != ColumnSortOrder.None)
      {
        GridColumnSortInfo info = new GridColumnSortInfo(column, order);
        if (index >= 0 && index <= Count) Insert(index, info); else base.Add(info);
      }
      view.RefreshData();
    }
  }

  /// <summary>A column of a tile view: supplies the value a tile element shows.</summary>
  public class TileViewColumn : GridColumn
  {
  }
}
