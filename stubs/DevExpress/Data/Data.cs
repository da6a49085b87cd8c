// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// data-layer enums and selection-change arguments shared by the grid and editors.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
  public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
  public enum ColumnSortOrder { None, Ascending, Descending }
  public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

  /// <summary>Arguments of a view's SelectionChanged: what changed and for which row.</summary>
  public class SelectionChangedEventArgs : EventArgs
  {
    public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, int.MinValue) { }
    public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
    public CollectionChangeAction Action { get; private set; }
    public int ControllerRow { get; private set; }
  }

  public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
