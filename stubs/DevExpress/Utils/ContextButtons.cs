// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// context buttons that a view draws over an item (a glyph button, a star rating) and their click arguments.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
  public enum ContextItemAlignment { TopNear, TopFar, BottomNear, BottomFar, NearTop, NearBottom, FarTop, FarBottom, Center, TopCenter, BottomCenter, NearCenter, FarCenter }
  public enum ContextItemVisibility { Auto, Visible, Hidden }

  /// <summary>A button drawn over an item of a view.</summary>
  public class ContextItem
  {
    public Guid Id { get; set; }
    public string Name { get; set; }
    public ContextItemAlignment Alignment { get; set; }
    public ContextItemVisibility Visibility { get; set; }
    public bool Enabled { get; set; } = true;
  }

  public class ContextButton : ContextItem
  {
    public Image Glyph { get; set; }
  }

  /// <summary>A row of up to five stars filled to Rating.</summary>
  public class RatingContextButton : ContextItem
  {
    public decimal Rating { get; set; }
    public DevExpress.XtraEditors.RatingItemFillPrecision FillPrecision { get; set; }
  }

  public class ContextItemCollection : List<ContextItem> { }

  public class ContextItemClickEventArgs : EventArgs
  {
    public ContextItemClickEventArgs(ContextItem item, object dataItem) { Item = item; DataItem = dataItem; }
    public ContextItem Item { get; private set; }
    public object DataItem { get; private set; }
  }

  public delegate void ContextItemClickEventHandler(object sender, ContextItemClickEventArgs e);
}
