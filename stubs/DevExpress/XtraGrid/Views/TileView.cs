// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// a grid view showing one tile per row; each tile draws the template's elements with the row's column values.
// Only the members the callers use; no vendor source was recalled.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile.ViewInfo;

namespace DevExpress.XtraGrid.Views.Tile
{
  /// <summary>One text or image of a tile, placed by alignment, location or anchor to another element.</summary>
  public class TileViewItemElement
  {
    public TileViewItemElement()
    {
      Appearance = new TileItemAppearances();
      AnchorElementIndex = -1;
      Text = "";
    }
    public TileItemAppearances Appearance { get; private set; }
    public TileViewColumn Column { get; set; }
    public string Text { get; set; }
    public Image Image { get; set; }
    public TileItemContentAlignment TextAlignment { get; set; }
    public Point TextLocation { get; set; }
    public TileItemContentAlignment ImageAlignment { get; set; }
    public Point ImageLocation { get; set; }
    public TileItemImageScaleMode ImageScaleMode { get; set; }
    public Size ImageSize { get; set; }
    public int AnchorElementIndex { get; set; }
    public int AnchorIndent { get; set; }

    internal TileViewItemElement Clone()
    {
      TileViewItemElement copy = (TileViewItemElement)MemberwiseClone();
      copy.Appearance = new TileItemAppearances();
      copy.Appearance.Normal.Assign(Appearance.Normal);
      copy.Appearance.Selected.Assign(Appearance.Selected);
      return copy;
    }
  }

  public class TileViewElementCollection : List<TileViewItemElement>
  {
  }

  /// <summary>The tile of one row.</summary>
  public class TileViewItem
  {
    internal TileViewItem(int rowHandle, IEnumerable<TileViewItemElement> elements)
    {
      RowHandle = rowHandle;
      Elements = new TileViewElementCollection();
      Elements.AddRange(elements);
      AppearanceItem = new TileItemAppearances();
    }
    public TileItemAppearances AppearanceItem { get; private set; }
    public int RowHandle { get; private set; }
    public TileViewElementCollection Elements { get; private set; }
    public bool Checked { get; set; }
    internal Rectangle Bounds { get; set; }
  }

  public class TileViewOptionsTiles
  {
    public Size ItemSize { get; set; } = new Size(248, 120);
    public Orientation Orientation { get; set; } = Orientation.Horizontal;
    public int ColumnCount { get; set; }
    public int RowCount { get; set; }
    public Padding Padding { get; set; } = new Padding(8);
    public Padding ItemPadding { get; set; } = new Padding(4);
    public int IndentBetweenItems { get; set; } = 8;
    public int IndentBetweenGroups { get; set; } = 8;
    public bool ShowGroupText { get; set; } = true;
    public bool AllowPressAnimation { get; set; } = true;
    public HorzAlignment HorizontalContentAlignment { get; set; }
    public VertAlignment VerticalContentAlignment { get; set; }
  }

  public class TileViewOptionsBehavior
  {
    public bool Editable { get; set; }
    public bool ReadOnly { get; set; }
  }

  public class TileViewOptionsFind
  {
    public bool AlwaysVisible { get; set; }
    public bool ShowFindButton { get; set; } = true;
    public bool ShowClearButton { get; set; } = true;
    public bool ShowCloseButton { get; set; } = true;
  }

  public class TileViewAppearances
  {
    public AppearanceObject ItemFocused { get; } = new AppearanceObject();
  }

  public class ContextButtonOptions
  {
    public Color BottomPanelColor { get; set; }
  }

  public class TileViewItemClickEventArgs : EventArgs
  {
    public TileViewItemClickEventArgs(TileViewItem item) { Item = item; }
    public TileViewItem Item { get; private set; }
  }

  public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);

  public class TileViewItemCustomizeEventArgs : EventArgs
  {
    public TileViewItemCustomizeEventArgs(TileViewItem item) { Item = item; }
    public TileViewItem Item { get; private set; }
    public int RowHandle { get { return Item.RowHandle; } }
  }

  public delegate void TileViewItemCustomizeEventHandler(object sender, TileViewItemCustomizeEventArgs e);

  public class TileViewContextButtonCustomizeEventArgs : EventArgs
  {
    public TileViewContextButtonCustomizeEventArgs(ContextItem item, int rowHandle) { Item = item; RowHandle = rowHandle; }
    public ContextItem Item { get; private set; }
    public int RowHandle { get; private set; }
  }

  public delegate void TileViewContextButtonCustomizeEventHandler(object sender, TileViewContextButtonCustomizeEventArgs e);

  /// <summary>Shows each row as a tile built from TileTemplate, in rows or columns of tiles.</summary>
  public class TileView : ColumnView, System.ComponentModel.ISupportInitialize
  {
    TileDisplay display;
    readonly Dictionary<int, TileViewItem> items = new Dictionary<int, TileViewItem>(); // tiles made, by row handle

    public TileView()
    {
      TileTemplate = new TileViewElementCollection();
      OptionsTiles = new TileViewOptionsTiles();
      OptionsBehavior = new TileViewOptionsBehavior();
      OptionsFind = new TileViewOptionsFind();
      Appearance = new TileViewAppearances();
      ContextButtons = new ContextItemCollection();
      ContextButtonOptions = new ContextButtonOptions();
    }

    public TileViewElementCollection TileTemplate { get; private set; }
    public TileViewOptionsTiles OptionsTiles { get; private set; }
    public TileViewOptionsBehavior OptionsBehavior { get; private set; }
    public TileViewOptionsFind OptionsFind { get; private set; }
    public TileViewAppearances Appearance { get; private set; }
    public ContextItemCollection ContextButtons { get; private set; }
    public ContextButtonOptions ContextButtonOptions { get; private set; }
    public Color FocusBorderColor { get; set; } = SystemColors.Highlight;

    public event TileViewItemClickEventHandler ItemClick;
    public event TileViewItemClickEventHandler ItemDoubleClick;
    public event TileViewItemCustomizeEventHandler ItemCustomize;
    public event ContextItemClickEventHandler ContextButtonClick;
    public event TileViewContextButtonCustomizeEventHandler ContextButtonCustomize;

    public void BeginInit() { BeginUpdate(); }
    public void EndInit() { EndUpdate(); }

    internal override Control DisplayControl
    {
      get
      {
        if (display == null)
        {
          display = new TileDisplay(this);
          HookMouse(display);
        }
        return display;
      }
    }

    internal override void OnRowsChanged() { items.Clear(); display?.LayoutTiles(); GridControl?.UpdateNavigator(); }
    internal override void OnColumnsChanged() { items.Clear(); display?.Invalidate(); }
    internal override void OnFocusedRowChangedCore() { display?.ShowFocus(); GridControl?.UpdateNavigator(); }
    internal override void OnSelectionChangedCore() { display?.Invalidate(); }
    public override void RefreshRow(int rowHandle) { items.Remove(rowHandle); display?.Invalidate(); }

    /// <summary>The tile of a row, made once until its row is refreshed.</summary>
    internal TileViewItem CreateItem(int rowHandle)
    {
      TileViewItem item;
      if (!items.TryGetValue(rowHandle, out item)) items[rowHandle] = item = MakeItem(rowHandle);
      return item;
    }

    /// <summary>The template's elements with the row's values, then ItemCustomize.</summary>
    TileViewItem MakeItem(int rowHandle)
    {
      TileViewItem item = new TileViewItem(rowHandle, TileTemplate.Select(e => e.Clone()));
      foreach (TileViewItemElement element in item.Elements)
      {
        if (element.Column == null) continue;
        object value = GetRowCellValue(rowHandle, element.Column);
        if (value is Image) element.Image = (Image)value;
        else element.Text = GetRowCellDisplayText(rowHandle, element.Column);
      }
      ItemCustomize?.Invoke(this, new TileViewItemCustomizeEventArgs(item));
      return item;
    }

    internal void RaiseItemClick(TileViewItem item) { ItemClick?.Invoke(this, new TileViewItemClickEventArgs(item)); }
    internal void RaiseContextButtonClick(ContextItem button, TileViewItem item) { ContextButtonClick?.Invoke(this, new ContextItemClickEventArgs(button, item)); }

    /// <summary>The shown context buttons of a tile, each after ContextButtonCustomize.</summary>
    internal IEnumerable<ContextItem> CustomizedContextButtons(int rowHandle)
    {
      foreach (ContextItem button in ContextButtons)
      {
        if (button.Visibility == ContextItemVisibility.Hidden) continue;
        ContextButtonCustomize?.Invoke(this, new TileViewContextButtonCustomizeEventArgs(button, rowHandle));
        yield return button;
      }
    }
    internal void RaiseItemDoubleClick(TileViewItem item) { ItemDoubleClick?.Invoke(this, new TileViewItemClickEventArgs(item)); }

    /// <summary>View information: the tiles now on screen, by row handle.</summary>
    public object GetViewInfo() { return new TileViewInfo(this); }

    internal Dictionary<int, TileViewItem> GetVisibleItems() { return display == null ? new Dictionary<int, TileViewItem>() : display.VisibleItems(); }

    /// <summary>View information a caller reaches through ITileControl.ViewInfo.</summary>
    class TileViewInfo : ITileControl
    {
      readonly TileView view;
      public TileViewInfo(TileView view) { this.view = view; }
      public object ViewInfo { get { return new TileViewInfoCore(view.GetVisibleItems()); } }
    }
  }

  /// <summary>Draws the tiles of a TileView and turns clicks into focus and item clicks.</summary>
  class TileDisplay : ScrollableControl
  {
    readonly TileView view;
    readonly List<Rectangle> bounds = new List<Rectangle>(); // by row handle

    public TileDisplay(TileView view)
    {
      this.view = view;
      AutoScroll = true;
      DoubleBuffered = true;
      BackColor = SystemColors.Window;
      SetStyle(ControlStyles.Selectable, true);
    }

    public void LayoutTiles()
    {
      bounds.Clear();
      TileViewOptionsTiles options = view.OptionsTiles;
      Size size = options.ItemSize;
      int step = options.IndentBetweenItems;
      bool vertical = options.Orientation == Orientation.Vertical;
      int perLine = options.ColumnCount > 0 && vertical ? options.ColumnCount
        : Math.Max(1, vertical ? (ClientSize.Width - options.Padding.Horizontal + step) / (size.Width + step)
                               : (ClientSize.Height - options.Padding.Vertical + step) / (size.Height + step));
      for (int handle = 0; handle < view.DataRowCount; handle++)
      {
        int line = handle / perLine, position = handle % perLine;
        int x = options.Padding.Left + (vertical ? position : line) * (size.Width + step);
        int y = options.Padding.Top + (vertical ? line : position) * (size.Height + step);
        bounds.Add(new Rectangle(x, y, size.Width, size.Height));
      }
      Rectangle last = bounds.Count > 0 ? bounds[bounds.Count - 1] : Rectangle.Empty;
      AutoScrollMinSize = vertical ? new Size(0, last.Bottom + options.Padding.Bottom) : new Size(last.Right + options.Padding.Right, 0);
      Invalidate();
    }

    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);
      LayoutTiles();
    }

    Rectangle Shown(Rectangle rectangle) { rectangle.Offset(AutoScrollPosition); return rectangle; }

    public Dictionary<int, TileViewItem> VisibleItems()
    {
      Dictionary<int, TileViewItem> items = new Dictionary<int, TileViewItem>();
      for (int handle = 0; handle < bounds.Count; handle++)
        if (ClientRectangle.IntersectsWith(Shown(bounds[handle])))
          items[handle] = new TileViewItem(handle, new TileViewItemElement[0]) { Bounds = bounds[handle] };
      return items;
    }

    public void ShowFocus()
    {
      int handle = view.FocusedRowHandle;
      if (handle >= 0 && handle < bounds.Count && !ClientRectangle.Contains(Shown(bounds[handle])))
        AutoScrollPosition = new Point(bounds[handle].X, bounds[handle].Y);
      Invalidate();
    }

    int HandleAt(Point point)
    {
      for (int handle = 0; handle < bounds.Count; handle++)
        if (Shown(bounds[handle]).Contains(point)) return handle;
      return GridControl.InvalidRowHandle;
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
      Focus();
      int handle = HandleAt(e.Location);
      if (handle >= 0) view.FocusedRowHandle = handle;
      base.OnMouseDown(e);
    }

    protected override void OnMouseClick(MouseEventArgs e)
    {
      base.OnMouseClick(e);
      int handle = HandleAt(e.Location);
      if (handle < 0) return;
      foreach (ContextItem button in view.CustomizedContextButtons(handle).ToList())
        if (button.Enabled && ButtonBounds(Shown(bounds[handle]), button).Contains(e.Location))
        {
          view.RaiseContextButtonClick(button, view.CreateItem(handle));
          return;
        }
      view.RaiseItemClick(view.CreateItem(handle));
    }

    /// <summary>Where a context button sits on a tile: a corner or the middle of an edge.</summary>
    static Rectangle ButtonBounds(Rectangle tile, ContextItem button)
    {
      Size size = button is RatingContextButton ? new Size(80, 16) : ((button as ContextButton)?.Glyph?.Size ?? new Size(16, 16));
      string name = button.Alignment.ToString();
      int x = name.Contains("Far") ? tile.Right - size.Width - 2 : name.EndsWith("Center") || name == "Center" ? tile.Left + (tile.Width - size.Width) / 2 : tile.Left + 2;
      int y = name.StartsWith("Bottom") || name.EndsWith("Bottom") ? tile.Bottom - size.Height - 2 : tile.Top + 2;
      return new Rectangle(new Point(x, y), size);
    }

    void DrawContextButtons(Graphics graphics, Rectangle tile, int handle)
    {
      foreach (ContextItem button in view.CustomizedContextButtons(handle).ToList())
      {
        Rectangle area = ButtonBounds(tile, button);
        if (button.Alignment.ToString().StartsWith("Bottom") && view.ContextButtonOptions.BottomPanelColor.A > 0)
          using (Brush panel = new SolidBrush(view.ContextButtonOptions.BottomPanelColor))
            graphics.FillRectangle(panel, tile.Left, area.Top - 2, tile.Width, tile.Bottom - area.Top + 2);
        ContextButton glyphButton = button as ContextButton;
        if (glyphButton?.Glyph != null) graphics.DrawImage(glyphButton.Glyph, area);
        RatingContextButton rating = button as RatingContextButton;
        if (rating == null) continue;
        // Five stars as squares, filled up to the rating.
        for (int star = 0; star < 5; star++)
        {
          Rectangle cell = new Rectangle(area.Left + star * 16 + 2, area.Top + 2, 12, 12);
          float fill = (float)Math.Max(0, Math.Min(1, rating.Rating - star));
          graphics.DrawRectangle(Pens.Gold, cell);
          if (fill > 0) graphics.FillRectangle(Brushes.Gold, cell.X, cell.Y, cell.Width * fill, cell.Height);
        }
      }
    }

    protected override void OnMouseDoubleClick(MouseEventArgs e)
    {
      base.OnMouseDoubleClick(e);
      int handle = HandleAt(e.Location);
      if (handle >= 0) view.RaiseItemDoubleClick(view.CreateItem(handle));
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      for (int handle = 0; handle < bounds.Count; handle++)
      {
        Rectangle tile = Shown(bounds[handle]);
        if (!tile.IntersectsWith(e.ClipRectangle)) continue;
        bool focused = handle == view.FocusedRowHandle || view.IsRowSelected(handle);
        TileViewItem item = view.CreateItem(handle);
        AppearanceObject back = focused && view.Appearance.ItemFocused.Options.UseBackColor ? view.Appearance.ItemFocused
          : item.AppearanceItem.Normal;
        using (Brush brush = new SolidBrush(back.Options.UseBackColor ? back.BackColor : Color.FromArgb(240, 240, 240)))
          e.Graphics.FillRectangle(brush, tile);
        if (focused)
          using (Pen pen = new Pen(view.FocusBorderColor, 2))
            e.Graphics.DrawRectangle(pen, tile.X + 1, tile.Y + 1, tile.Width - 2, tile.Height - 2);
        e.Graphics.SetClip(tile);
        DrawElements(e.Graphics, item, Rectangle.Inflate(tile, -view.OptionsTiles.ItemPadding.Left, -view.OptionsTiles.ItemPadding.Top));
        e.Graphics.ResetClip();
        DrawContextButtons(e.Graphics, tile, handle);
      }
    }

    static void DrawElements(Graphics graphics, TileViewItem item, Rectangle content)
    {
      List<Rectangle> placed = new List<Rectangle>();
      foreach (TileViewItemElement element in item.Elements)
      {
        Rectangle area = content;
        if (element.Image != null)
        {
          Size size = element.ImageSize.IsEmpty ? element.Image.Size : element.ImageSize;
          Point at = Place(content, size, element.ImageAlignment, element.ImageLocation);
          graphics.DrawImage(element.Image, new Rectangle(at, size));
          area = new Rectangle(at, size);
        }
        // An element without text or image still takes its own place (of no size), which the elements anchored to it follow.
        if (!string.IsNullOrEmpty(element.Text) || element.Image == null)
        {
          string text = element.Text.Replace("<b>", "").Replace("</b>", "");
          Font font = element.Appearance.Normal.Font;
          if (element.Text.Contains("<b>")) font = new Font(font, FontStyle.Bold);
          Size size = text.Length == 0 ? Size.Empty : Size.Ceiling(graphics.MeasureString(text, font));
          Point at;
          if (element.AnchorElementIndex >= 0 && element.AnchorElementIndex < placed.Count)
          {
            Rectangle anchor = placed[element.AnchorElementIndex];
            at = new Point(anchor.Left, anchor.Bottom + element.AnchorIndent);
          }
          else
            at = Place(content, size, element.TextAlignment, element.TextLocation);
          area = new Rectangle(at, size);
          Color color = element.Appearance.Normal.Options.UseForeColor ? element.Appearance.Normal.ForeColor : SystemColors.ControlText;
          using (Brush brush = new SolidBrush(color))
            graphics.DrawString(text, font, brush, area);
        }
        placed.Add(area);
      }
    }

    /// <summary>Where an element of a size goes in the tile for its alignment and location offset.</summary>
    static Point Place(Rectangle content, Size size, TileItemContentAlignment alignment, Point location)
    {
      string name = alignment.ToString();
      int x = content.Left, y = content.Top;
      if (name == "Manual") return new Point(content.Left + location.X, content.Top + location.Y);
      if (name.EndsWith("Center")) x = content.Left + (content.Width - size.Width) / 2;
      else if (name.EndsWith("Right")) x = content.Right - size.Width;
      if (name.StartsWith("Middle")) y = content.Top + (content.Height - size.Height) / 2;
      else if (name.StartsWith("Bottom")) y = content.Bottom - size.Height;
      return new Point(x + location.X, y + location.Y);
    }
  }
}

namespace DevExpress.XtraGrid.Views.Tile.ViewInfo
{
  /// <summary>The tiles on screen, by row handle in row order.</summary>
  public class TileViewInfoCore
  {
    internal TileViewInfoCore(Dictionary<int, TileViewItem> visibleItems) { VisibleItems = visibleItems; }
    public Dictionary<int, TileViewItem> VisibleItems { get; private set; }
  }
}
