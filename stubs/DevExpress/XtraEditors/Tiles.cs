// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// the tile control family, drawn with GDI+ on a plain Control: groups of clickable, selectable tiles.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
  public enum TileItemSize { Default, Small, Medium, Wide, Large }
  public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
  public enum TileItemImageScaleMode { Default, NoScale, Stretch, ZoomInside, ZoomOutside, Squeeze, StretchHorizontal, StretchVertical }
  public enum TileControlScrollMode { Default, None, ScrollBar, ScrollButtons }
  public enum RatingItemFillPrecision { Full, Half, Exact }

  /// <summary>The look of a tile or element in its states.</summary>
  public class TileItemAppearances
  {
    public AppearanceObject Normal { get; } = new AppearanceObject();
    public AppearanceObject Hovered { get; } = new AppearanceObject();
    public AppearanceObject Pressed { get; } = new AppearanceObject();
    public AppearanceObject Selected { get; } = new AppearanceObject();
  }

  public class TileItemEventArgs : EventArgs
  {
    public TileItemEventArgs() { }
    public TileItemEventArgs(TileItem item) { Item = item; }
    public TileItem Item { get; set; }
  }

  public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

  /// <summary>A control laying out tiles; ViewInfo holds what it shows (the items on screen).</summary>
  public interface ITileControl
  {
    object ViewInfo { get; }
  }

  public interface ITileItem
  {
    bool Enabled { get; set; }
    object Tag { get; set; }
  }

  /// <summary>A text and/or image inside a tile.</summary>
  public class TileItemElement
  {
    string text = "";
    internal TileItem Owner { get; set; }
    public TileItemElement() { Appearance = new TileItemAppearances(); }
    public TileItemAppearances Appearance { get; private set; }
    public string Text { get { return text; } set { text = value ?? ""; Owner?.Invalidate(); } }
    public TileItemContentAlignment TextAlignment { get; set; }
    public Point TextLocation { get; set; }
    public Image Image { get; set; }
    public TileItemContentAlignment ImageAlignment { get; set; }
    public Point ImageLocation { get; set; }
    public Size ImageSize { get; set; }
    public TileItemImageScaleMode ImageScaleMode { get; set; }
    public Color ImageBorderColor { get; set; }
    public object Tag { get; set; }
  }

  public class TileItemElementCollection : List<TileItemElement>
  {
    readonly TileItem owner;
    internal TileItemElementCollection(TileItem owner) { this.owner = owner; }
    public new void Add(TileItemElement element) { element.Owner = owner; base.Add(element); owner?.Invalidate(); }
  }

  /// <summary>One of a tile's alternating contents; the stand-in shows the tile's own elements.</summary>
  public class TileItemFrame
  {
    public TileItemFrame() { Elements = new TileItemElementCollection(null); }
    public TileItemElementCollection Elements { get; private set; }
    public Image Image { get; set; }
    public object Tag { get; set; }
  }

  public class TileItemFrameCollection : List<TileItemFrame>
  {
    readonly TileItem owner;
    internal TileItemFrameCollection(TileItem owner) { this.owner = owner; }

    /// <summary>Adds a frame; its elements repaint the tile when their text changes.</summary>
    public new void Add(TileItemFrame frame)
    {
      foreach (TileItemElement element in frame.Elements) element.Owner = owner;
      base.Add(frame);
    }
  }

  /// <summary>A clickable tile; one with frames shows its first frame, and once its animation starts its frames in turn.</summary>
  public class TileItem : Component, ITileItem
  {
    bool enabled = true, visible = true;
    int frameIndex;
    Timer frameTimer;

    public TileItem()
    {
      Elements = new TileItemElementCollection(this);
      Frames = new TileItemFrameCollection(this);
      AppearanceItem = new TileItemAppearances();
    }

    public TileGroup Group { get; internal set; }
    internal TileControl Control { get { return Group == null ? null : Group.Control; } }
    internal Rectangle Bounds { get; set; }

    public event TileItemClickEventHandler ItemClick;
    public event TileItemClickEventHandler ItemDoubleClick;

    public int Id { get; set; }
    public string Name { get; set; }
    public object Tag { get; set; }
    public TileItemSize ItemSize { get; set; }
    public TileItemElementCollection Elements { get; private set; }
    public TileItemFrameCollection Frames { get; private set; }
    public TileItemAppearances AppearanceItem { get; private set; }
    public TileItemContentAlignment TextAlignment { get; set; }
    public bool Checked { get; set; }
    public bool Enabled { get { return enabled; } set { enabled = value; Invalidate(); } }
    public bool Visible { get { return visible; } set { visible = value; Control?.Relayout(); } }

    public string Text
    {
      get { return Elements.Count > 0 ? Elements[0].Text : ""; }
      set { if (Elements.Count == 0) Elements.Add(new TileItemElement()); Elements[0].Text = value; }
    }

    /// <summary>The frame shown now (the first until the animation moves on).</summary>
    public TileItemFrame CurrentFrame { get { return Frames.Count == 0 ? null : Frames[frameIndex % Frames.Count]; } }

    /// <summary>Milliseconds each frame stays.</summary>
    public int FrameAnimationInterval
    {
      get { return frameTimer == null ? 3000 : frameTimer.Interval; }
      set { if (frameTimer == null) frameTimer = new Timer(); frameTimer.Interval = Math.Max(1, value); }
    }

    /// <summary>Starts showing the frames in turn.</summary>
    public void StartAnimation()
    {
      if (Frames.Count == 0) return;
      if (frameTimer == null) frameTimer = new Timer { Interval = 3000 };
      frameTimer.Tick -= FrameTimer_Tick;
      frameTimer.Tick += FrameTimer_Tick;
      frameTimer.Start();
    }

    internal bool Animating { get { return frameTimer != null && frameTimer.Enabled; } }

    void FrameTimer_Tick(object sender, EventArgs e)
    {
      frameIndex = (frameIndex + 1) % Math.Max(1, Frames.Count);
      Invalidate();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && frameTimer != null) frameTimer.Dispose();
      base.Dispose(disposing);
    }

    internal void Invalidate() { Control?.Invalidate(); }
    internal void RaiseItemClick() { ItemClick?.Invoke(this, new TileItemEventArgs(this)); }
    internal void RaiseItemDoubleClick() { ItemDoubleClick?.Invoke(this, new TileItemEventArgs(this)); }
  }

  public class TileItemCollection : List<ITileItem>
  {
    readonly TileGroup owner;
    internal TileItemCollection(TileGroup owner) { this.owner = owner; }
    // An item belongs to one group: added to another, it leaves the one it was in.
    public void Add(TileItem item) { if (item.Group != null && item.Group != owner) item.Group.Items.Remove(item); item.Group = owner; base.Add(item); owner.Control?.Relayout(); }
    public void Remove(TileItem item) { base.Remove(item); item.Group = null; owner.Control?.Relayout(); }
    public new void Clear() { base.Clear(); owner.Control?.Relayout(); }
  }

  /// <summary>A group of tiles.</summary>
  public class TileGroup : Component
  {
    public TileGroup() { Items = new TileItemCollection(this); }
    public TileControl Control { get; internal set; }
    public TileItemCollection Items { get; private set; }
    public string Name { get; set; }
    public string Text { get; set; }
    public bool Visible { get; set; } = true;
  }

  public class TileGroupCollection : List<TileGroup>
  {
    readonly TileControl owner;
    internal TileGroupCollection(TileControl owner) { this.owner = owner; }
    public new void Add(TileGroup group)
    {
      group.Control = owner;
      base.Add(group);
      owner.Relayout();
    }
  }

  /// <summary>
  /// Tiles in groups, flowing in columns (horizontal orientation) or rows (vertical); a click selects the
  /// tile (AllowSelectedItem) and raises its ItemClick and the control's ItemClick.
  /// </summary>
  public class TileControl : Control, ISupportInitialize
  {
    TileItem selectedItem, hoverItem;

    public TileControl()
    {
      SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor, true);
      Groups = new TileGroupCollection(this);
      AppearanceItem = new TileItemAppearances();
      ItemSize = 120;
      ItemPadding = new Padding(8);
      IndentBetweenItems = 8;
      SelectionColor = Color.Empty;
      BackColor = Color.FromArgb(255, 255, 255);
    }

    public event TileItemClickEventHandler ItemClick;
    public event TileItemClickEventHandler SelectedItemChanged;

    public TileGroupCollection Groups { get; private set; }
    public TileItemAppearances AppearanceItem { get; private set; }
    public bool AllowDrag { get; set; }
    public bool AllowDragTilesBetweenGroups { get; set; }
    public bool AllowSelectedItem { get; set; }
    public bool AllowGlyphSkinning { get; set; }
    public bool ShowGroupText { get; set; }
    public Size DragSize { get; set; }
    public int ItemSize { get; set; }
    public Padding ItemPadding { get; set; }
    public int IndentBetweenItems { get; set; }
    public int IndentBetweenGroups { get; set; }
    public int MaxId { get; set; }
    public Orientation Orientation { get; set; }
    public int RowCount { get; set; }
    public int ColumnCount { get; set; }
    public VertAlignment VerticalContentAlignment { get; set; }
    public HorzAlignment HorizontalContentAlignment { get; set; }
    public Color SelectionColor { get; set; }
    public TileControlScrollMode ScrollMode { get; set; }

    /// <summary>The selected tile; setting it raises SelectedItemChanged.</summary>
    public TileItem SelectedItem
    {
      get { return selectedItem; }
      set
      {
        if (selectedItem == value) return;
        selectedItem = value;
        Invalidate();
        OnSelectedItemChanged(value);
      }
    }

    protected virtual void OnSelectedItemChanged(TileItem item) { SelectedItemChanged?.Invoke(this, new TileItemEventArgs(item)); }

    public void BeginInit() { }
    public void EndInit() { Relayout(); }
    public void BeginUpdate() { }
    public void EndUpdate() { Relayout(); }
    public void SuspendAnimation() { }

    internal void Relayout() { ArrangeTiles(); Invalidate(); }

    protected override void OnResize(EventArgs e) { base.OnResize(e); ArrangeTiles(); }

    /// <summary>Width and height of a tile of a given size.</summary>
    protected virtual Size TileSize(TileItem item)
    {
      int unit = ItemSize, indent = IndentBetweenItems;
      switch (item.ItemSize)
      {
        case TileItemSize.Small: return new Size((unit - indent) / 2, (unit - indent) / 2);
        case TileItemSize.Wide: return new Size(unit * 2 + indent, unit);
        case TileItemSize.Large: return new Size(unit * 2 + indent, unit * 2 + indent);
        default: return new Size(unit, unit);
      }
    }

    void ArrangeTiles()
    {
      Rectangle area = new Rectangle(Padding.Left, Padding.Top, Math.Max(0, ClientSize.Width - Padding.Horizontal), Math.Max(0, ClientSize.Height - Padding.Vertical));
      int x = area.X, y = area.Y, lineSize = 0, count = 0, indent = IndentBetweenItems;
      bool horizontal = Orientation == Orientation.Horizontal;
      foreach (TileGroup group in Groups)
      {
        if (!group.Visible) continue;
        foreach (ITileItem entry in group.Items)
        {
          TileItem item = entry as TileItem;
          if (item == null) continue;
          if (!item.Visible) { item.Bounds = Rectangle.Empty; continue; }
          Size size = TileSize(item);
          if (horizontal)
          {
            // Fill a column top to bottom (RowCount rows when set), then start the next column.
            bool full = RowCount > 0 ? count >= RowCount : y + size.Height > area.Bottom && count > 0;
            if (full) { x += lineSize + indent; y = area.Y; lineSize = 0; count = 0; }
            item.Bounds = new Rectangle(new Point(x, y), size);
            y += size.Height + indent;
            lineSize = Math.Max(lineSize, size.Width);
          }
          else
          {
            bool full = ColumnCount > 0 && count >= ColumnCount || x + size.Width > area.Right && count > 0;
            if (full) { y += lineSize + indent; x = area.X; lineSize = 0; count = 0; }
            item.Bounds = new Rectangle(new Point(x, y), size);
            x += size.Width + indent;
            lineSize = Math.Max(lineSize, size.Height);
          }
          count++;
        }
        if (horizontal) { x += lineSize + IndentBetweenGroups; y = area.Y; }
        else { y += lineSize + IndentBetweenGroups; x = area.X; }
        lineSize = 0; count = 0;
      }
    }

    /// <summary>The visible tile at a point, or null.</summary>
    TileItem CalcHitItem(Point point)
    {
      foreach (TileGroup group in Groups)
        foreach (ITileItem entry in group.Items)
        {
          TileItem item = entry as TileItem;
          if (item != null && item.Visible && item.Bounds.Contains(point)) return item;
        }
      return null;
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      base.OnMouseMove(e);
      TileItem item = CalcHitItem(e.Location);
      if (item != hoverItem) { hoverItem = item; Invalidate(); }
    }

    protected override void OnMouseLeave(EventArgs e)
    {
      base.OnMouseLeave(e);
      hoverItem = null;
      Invalidate();
    }

    protected override void OnMouseClick(MouseEventArgs e)
    {
      base.OnMouseClick(e);
      if (e.Button != MouseButtons.Left) return;
      TileItem item = CalcHitItem(e.Location);
      if (item == null || !item.Enabled) return;
      if (AllowSelectedItem) SelectedItem = item;
      item.RaiseItemClick();
      ItemClick?.Invoke(this, new TileItemEventArgs(item));
    }

    protected override void OnMouseDoubleClick(MouseEventArgs e)
    {
      base.OnMouseDoubleClick(e);
      TileItem item = CalcHitItem(e.Location);
      if (item != null && item.Enabled) item.RaiseItemDoubleClick();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      if (Groups.Count > 0 && Groups[0].Items.Count > 0 && ((TileItem)Groups[0].Items[0]).Bounds.IsEmpty) ArrangeTiles();
      foreach (TileGroup group in Groups)
        foreach (ITileItem entry in group.Items)
        {
          TileItem item = entry as TileItem;
          if (item != null && item.Visible && !item.Bounds.IsEmpty) DrawTile(e.Graphics, item);
        }
    }

    static Color Pick(Color fallback, params AppearanceObject[] appearances)
    {
      foreach (AppearanceObject a in appearances) if (a != null && !a.BackColor.IsEmpty) return a.BackColor;
      return fallback;
    }

    void DrawTile(Graphics g, TileItem item)
    {
      bool selected = item == selectedItem, hovered = item == hoverItem && item.Enabled;
      Color back = Pick(Color.FromArgb(0, 114, 198),
        selected ? item.AppearanceItem.Selected : null, hovered ? item.AppearanceItem.Hovered : null, item.AppearanceItem.Normal,
        selected ? AppearanceItem.Selected : null, hovered ? AppearanceItem.Hovered : null, AppearanceItem.Normal);
      if (!item.Enabled) back = Color.FromArgb(160, back);
      using (Brush brush = new SolidBrush(back)) g.FillRectangle(brush, item.Bounds);
      Rectangle content = new Rectangle(item.Bounds.X + ItemPadding.Left, item.Bounds.Y + ItemPadding.Top,
        item.Bounds.Width - ItemPadding.Horizontal, item.Bounds.Height - ItemPadding.Vertical);
      List<TileItemElement> elements = item.Frames.Count > 0 ? item.CurrentFrame.Elements : item.Elements;
      Region clip = g.Clip;
      g.SetClip(item.Bounds);
      List<Rectangle> drawn = new List<Rectangle>();
      Image frameImage = item.Frames.Count > 0 ? item.CurrentFrame.Image : null;
      if (frameImage != null)
        g.DrawImage(frameImage, Align(content, new Size(Math.Min(frameImage.Width, content.Width), Math.Min(frameImage.Height, content.Height)), TileItemContentAlignment.TopLeft, Point.Empty));
      for (int index = 0; index < elements.Count; index++)
      {
        TileItemElement element = elements[index];
        if (element.Image != null)
        {
          Size size = element.ImageSize.IsEmpty ? element.Image.Size : element.ImageSize;
          size = new Size(Math.Min(size.Width, content.Width), Math.Min(size.Height, content.Height));
          Rectangle r = Align(content, size, element.ImageAlignment, element.ImageLocation);
          g.DrawImage(element.Image, r);
        }
        if (element.Text.Length > 0)
        {
          AppearanceObject fontAppearance = selected && element.Appearance.Selected.Options.UseFont ? element.Appearance.Selected : element.Appearance.Normal;
          Font font = fontAppearance.Options.UseFont ? fontAppearance.Font : item.AppearanceItem.Normal.Options.UseFont ? item.AppearanceItem.Normal.Font : Font;
          Color fore = selected && !element.Appearance.Selected.ForeColor.IsEmpty ? element.Appearance.Selected.ForeColor
            : !element.Appearance.Normal.ForeColor.IsEmpty ? element.Appearance.Normal.ForeColor
            : selected && !item.AppearanceItem.Selected.ForeColor.IsEmpty ? item.AppearanceItem.Selected.ForeColor
            : !item.AppearanceItem.Normal.ForeColor.IsEmpty ? item.AppearanceItem.Normal.ForeColor
            : selected && !AppearanceItem.Selected.ForeColor.IsEmpty ? AppearanceItem.Selected.ForeColor
            : !AppearanceItem.Normal.ForeColor.IsEmpty ? AppearanceItem.Normal.ForeColor : Color.White;
          Size size = Size.Ceiling(g.MeasureString(element.Text, font, content.Width));
          TileItemContentAlignment alignment = element.TextAlignment;
          if (alignment == TileItemContentAlignment.Default && index == 0) alignment = item.TextAlignment;
          // An element left at Default takes its text block's default corner: the first top left, the second top
          // right, the third bottom left, the fourth bottom right; one that would cover or touch a text drawn before it
          // wraps in the width beside that one, on its wider side.
          if (alignment == TileItemContentAlignment.Default) alignment = DefaultTextAlignments[Math.Min(index, DefaultTextAlignments.Length - 1)];
          Rectangle r = Align(content, size, alignment, element.TextLocation);
          foreach (Rectangle other in drawn)
            if (element.TextAlignment == TileItemContentAlignment.Default && r.IntersectsWith(other))
            {
              Rectangle beside = content.Right - other.Right >= other.Left - content.Left ? Rectangle.FromLTRB(other.Right, content.Top, content.Right, content.Bottom)
                : Rectangle.FromLTRB(content.Left, content.Top, other.Left, content.Bottom);
              r = Align(beside, Size.Ceiling(g.MeasureString(element.Text, font, beside.Width)), alignment, element.TextLocation);
            }
          drawn.Add(Rectangle.Inflate(r, font.Height / 4, 0));
          using (Brush brush = new SolidBrush(fore)) g.DrawString(element.Text, font, brush, r);
        }
      }
      g.Clip = clip;
      if (selected && !SelectionColor.IsEmpty)
        using (Pen pen = new Pen(SelectionColor, 3)) g.DrawRectangle(pen, item.Bounds.X + 1, item.Bounds.Y + 1, item.Bounds.Width - 3, item.Bounds.Height - 3);
    }

    static readonly TileItemContentAlignment[] DefaultTextAlignments = { TileItemContentAlignment.TopLeft, TileItemContentAlignment.TopRight,
      TileItemContentAlignment.BottomLeft, TileItemContentAlignment.BottomRight };

    static Rectangle Align(Rectangle area, Size size, TileItemContentAlignment alignment, Point offset)
    {
      int x = area.X, y = area.Y;
      switch (alignment)
      {
        case TileItemContentAlignment.TopCenter: case TileItemContentAlignment.MiddleCenter: case TileItemContentAlignment.BottomCenter:
          x = area.X + (area.Width - size.Width) / 2; break;
        case TileItemContentAlignment.TopRight: case TileItemContentAlignment.MiddleRight: case TileItemContentAlignment.BottomRight:
          x = area.Right - size.Width; break;
      }
      switch (alignment)
      {
        case TileItemContentAlignment.MiddleLeft: case TileItemContentAlignment.MiddleCenter: case TileItemContentAlignment.MiddleRight: case TileItemContentAlignment.Default:
          y = area.Y + (area.Height - size.Height) / 2; break;
        case TileItemContentAlignment.BottomLeft: case TileItemContentAlignment.BottomCenter: case TileItemContentAlignment.BottomRight:
          y = area.Bottom - size.Height; break;
      }
      return new Rectangle(new Point(x + offset.X, y + offset.Y), size);
    }
  }
}
