// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// layout items (control items with captions, empty space, splitters, groups) placed by LayoutControl.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
  public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
  public enum TextAlignModeItem { UseParentOptions, AlignInGroups, AutoSize, CustomSize }

  /// <summary>
  /// A rectangle of a layout group: Location and Size are its designed place inside the group's client area.
  /// </summary>
  public class BaseLayoutItem : Component, ISupportInitialize
  {
    Point location;
    Size size;
    Size minSize, maxSize;
    LayoutVisibility visibility = LayoutVisibility.Always;
    bool textVisible = true;
    string text = "";
    Utils.Padding padding = new Utils.Padding(2);

    public BaseLayoutItem()
    {
      AppearanceItemCaption = new AppearanceObject();
      AppearanceItemCaption.Changed += (s, e) => Changed();
      TextToControlDistance = 5;
      AllowHotTrack = true;
    }

    /// <summary>The group holding the item.</summary>
    public LayoutControlGroup Parent { get; internal set; }

    /// <summary>The layout control showing the item.</summary>
    public LayoutControl Owner { get { return Parent == null ? ownerRoot : Parent.Owner; } }
    internal LayoutControl ownerRoot;

    public string Name { get; set; }
    public string CustomizationFormText { get; set; }
    public string Text { get { return text; } set { text = value ?? ""; Changed(); } }
    public bool TextVisible { get { return textVisible; } set { textVisible = value; Changed(); } }
    public Size TextSize { get; set; }
    public int TextToControlDistance { get; set; }
    public Locations TextLocation { get; set; }
    public TextAlignModeItem TextAlignMode { get; set; }
    public AppearanceObject AppearanceItemCaption { get; private set; }
    public bool AllowHotTrack { get; set; }
    public object Tag { get; set; }
    public Utils.Padding Padding { get { return padding; } set { padding = value; Changed(); } }
    public Utils.Padding Spacing { get; set; }

    public Point Location { get { return location; } set { location = value; Changed(); } }
    public Size Size { get { return size; } set { size = value; Changed(); } }
    public int Width { get { return size.Width; } set { Size = new Size(value, size.Height); } }
    public int Height { get { return size.Height; } set { Size = new Size(size.Width, value); } }
    public Rectangle Bounds { get { return new Rectangle(location, size); } }
    public Size MinSize { get { return minSize; } set { minSize = value; Changed(); } }
    public Size MaxSize { get { return maxSize; } set { maxSize = value; Changed(); } }
    public SizeConstraintsType SizeConstraintsType { get; set; }

    public LayoutVisibility Visibility
    {
      get { return visibility; }
      set { visibility = value; UpdateVisibility(); Changed(); }
    }

    /// <summary>True when the item is shown at run time.</summary>
    public bool IsVisible
    {
      get
      {
        if (visibility == LayoutVisibility.Never || visibility == LayoutVisibility.OnlyInCustomization) return false;
        return Parent == null || Parent.IsVisible;
      }
    }

    public void BeginInit() { }
    public void EndInit() { Changed(); }

    /// <summary>Shows or hides what the item holds.</summary>
    internal virtual void UpdateVisibility() { }

    /// <summary>Asks the layout control to place its items again.</summary>
    protected void Changed() { Owner?.RequestLayout(); }

    /// <summary>
    /// Whether the item may grow/shrink along one axis: not when its size constraints fix that side,
    /// nor when it holds a one-line editor (its height follows the editor).
    /// </summary>
    internal virtual bool IsFixed(bool horizontal)
    {
      int min = horizontal ? minSize.Width : minSize.Height, max = horizontal ? maxSize.Width : maxSize.Height;
      int current = horizontal ? size.Width : size.Height;
      if (SizeConstraintsType == SizeConstraintsType.Custom && max > 0 && max <= Math.Max(current, min)) return true;
      return false;
    }

    /// <summary>The size the item keeps on a fixed axis.</summary>
    internal virtual int FixedLength(bool horizontal)
    {
      int current = horizontal ? size.Width : size.Height;
      int max = horizontal ? maxSize.Width : maxSize.Height, min = horizontal ? minSize.Width : minSize.Height;
      if (SizeConstraintsType == SizeConstraintsType.Custom && max > 0) return Math.Max(min, Math.Min(max, Math.Max(current, min)));
      return current;
    }

    /// <summary>Puts what the item holds into a rectangle of the layout control.</summary>
    internal virtual void Arrange(Rectangle bounds) { }

    /// <summary>Scales the item's place, size, constraints and text size, its edges staying on its neighbours'.</summary>
    internal virtual void Scale(SizeF factor)
    {
      Point end = Scaled(new Point(location.X + size.Width, location.Y + size.Height), factor);
      location = Scaled(location, factor);
      size = new Size(end.X - location.X, end.Y - location.Y);
      minSize = (Size)Scaled((Point)minSize, factor);
      maxSize = (Size)Scaled((Point)maxSize, factor);
      TextSize = (Size)Scaled((Point)TextSize, factor);
    }

    static Point Scaled(Point point, SizeF factor) { return new Point((int)Math.Round(point.X * factor.Width), (int)Math.Round(point.Y * factor.Height)); }
  }

  /// <summary>An item holding one control, with an optional caption beside or above it.</summary>
  public class LayoutControlItem : BaseLayoutItem
  {
    Control control;
    Label captionLabel;
    int controlHeight;
    internal int alignedTextWidth;

    public Control Control
    {
      get { return control; }
      set { control = value; controlHeight = 0; Changed(); }
    }

    public ContentAlignment ControlAlignment { get; set; }
    public bool TrimClientAreaToControl { get; set; } = true;

    // An editor of one line, whose height is its own (DevExpress sizes it to its font).
    bool OneLineEditor
    {
      get
      {
        return control is DevExpress.XtraEditors.TextEdit && !(control is DevExpress.XtraEditors.MemoEdit)
          || control is DevExpress.XtraEditors.LookUpEditBase || control is DevExpress.XtraEditors.ComboBoxEdit
          || control is DevExpress.XtraEditors.DateEdit || control is DevExpress.XtraEditors.TimeEdit || control is DevExpress.XtraEditors.CheckEdit;
      }
    }

    // The width of the caption's text in the font it is shown in, without GDI's padding (as TextSize holds it: 'To:' 16).
    internal int CaptionWidth { get { return TextRenderer.MeasureText(Text, AppearanceItemCaption.Options.UseFont ? AppearanceItemCaption.Font : Owner.Font, Size.Empty, TextFormatFlags.NoPadding).Width; } }

    // Whether the caption is shown beside the control, its text region sized by the layout (TextAlignMode UseParentOptions).
    internal bool AlignsText
    {
      get
      {
        return control != null && TextVisible && IsVisible && Text.Length > 0 && TextAlignMode == TextAlignModeItem.UseParentOptions
          && (TextLocation == Locations.Default || TextLocation == Locations.Left);
      }
    }

    // The editor's height follows its font as the item's does.
    internal override void Scale(SizeF factor)
    {
      base.Scale(factor);
      controlHeight = (int)Math.Round(controlHeight * factor.Height);
    }

    internal override void UpdateVisibility()
    {
      bool visible = IsVisible;
      if (control != null) control.Visible = visible;
      if (captionLabel != null) captionLabel.Visible = visible && TextVisible;
    }

    // The width the item's text needs, which it is never narrower than: a label sizing itself horizontally (AutoSizeMode
    // Default/Horizontal) makes its item at least as wide as its text.
    internal virtual int TextWidth { get { return control is DevExpress.XtraEditors.LabelControl && ((Label)control).AutoSize ? control.PreferredSize.Width + Padding.Width : 0; } }
    // The height a label sizing itself (AutoSizeMode Default/Horizontal, or Vertical at its width) needs for its lines,
    // which its item is never lower than: the items below it move down.
    int TextHeight { get { return control is DevExpress.XtraEditors.LabelControl && (((Label)control).AutoSize || ((DevExpress.XtraEditors.LabelControl)control).AutoSizeMode == DevExpress.XtraEditors.LabelAutoSizeMode.Vertical) ? control.PreferredSize.Height + Padding.Height : 0; } }
    internal override int FixedLength(bool horizontal) { return horizontal ? Math.Max(base.FixedLength(true), TextWidth) : Math.Max(base.FixedLength(false), TextHeight); }

    internal override bool IsFixed(bool horizontal)
    {
      if (base.IsFixed(horizontal) || horizontal && TextWidth > Size.Width) return true;
      // One-line editors, buttons, labels and a control whose MinimumSize and MaximumSize give one height keep their
      // height unless constraints say otherwise.
      if (!horizontal && SizeConstraintsType != SizeConstraintsType.Custom && control != null)
        return OneLineEditor || control is DevExpress.XtraEditors.SimpleButton
          || control is DevExpress.XtraEditors.LabelControl || control is DevExpress.XtraEditors.ProgressBarControl
          || control.MaximumSize.Height > 0 && control.MaximumSize.Height == control.MinimumSize.Height;
      return false;
    }

    internal override void Arrange(Rectangle bounds)
    {
      LayoutControl owner = Owner;
      if (owner == null) return;
      if (control != null && control.Parent != owner) owner.Controls.Add(control);
      bool visible = IsVisible;
      Rectangle area = new Rectangle(bounds.X + Padding.Left, bounds.Y + Padding.Top,
        Math.Max(0, bounds.Width - Padding.Width), Math.Max(0, bounds.Height - Padding.Height));
      // A one-line editor keeps its own height at the top of a taller item, its caption beside it (TrimClientAreaToControl).
      bool trim = TrimClientAreaToControl && OneLineEditor;
      if (trim && controlHeight == 0) controlHeight = control.Height;
      if (trim && TextLocation != Locations.Top && TextLocation != Locations.Bottom) area.Height = Math.Min(area.Height, controlHeight);
      bool showText = TextVisible && visible && Text.Length > 0;
      if (showText)
      {
        if (captionLabel == null)
        {
          captionLabel = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, BackColor = Color.Transparent };
          owner.Controls.Add(captionLabel);
        }
        captionLabel.Text = Text;
        AppearanceItemCaption.ApplyTo(captionLabel);
        // The text region is sized to the text, as wide as the aligned captions' widest (DevExpress sets it from TextSize
        // only in CustomSize, here never narrower than the text: TextSize was measured for a narrower font).
        Size textSize = TextRenderer.MeasureText(Text, captionLabel.Font, Size.Empty, TextFormatFlags.NoPadding);
        if (TextAlignMode == TextAlignModeItem.CustomSize) textSize = new Size(Math.Max(TextSize.Width, textSize.Width), Math.Max(TextSize.Height, textSize.Height));
        textSize.Width = Math.Max(textSize.Width, alignedTextWidth);
        int distance = TextToControlDistance;
        switch (control == null ? Locations.Default : TextLocation)
        {
          case Locations.Top:
            captionLabel.Bounds = new Rectangle(area.X, area.Y, area.Width, textSize.Height);
            area = new Rectangle(area.X, area.Y + textSize.Height + distance, area.Width, Math.Max(0, area.Height - textSize.Height - distance));
            break;
          case Locations.Bottom:
            captionLabel.Bounds = new Rectangle(area.X, area.Bottom - textSize.Height, area.Width, textSize.Height);
            area = new Rectangle(area.X, area.Y, area.Width, Math.Max(0, area.Height - textSize.Height - distance));
            break;
          case Locations.Right:
            captionLabel.Bounds = new Rectangle(area.Right - textSize.Width, area.Y, textSize.Width, area.Height);
            area = new Rectangle(area.X, area.Y, Math.Max(0, area.Width - textSize.Width - distance), area.Height);
            break;
          default:
            // An item without a control (empty space) shows its text over all of its area.
            if (control == null) { captionLabel.Bounds = area; break; }
            captionLabel.Bounds = new Rectangle(area.X, area.Y, textSize.Width, area.Height);
            area = new Rectangle(area.X + textSize.Width + distance, area.Y, Math.Max(0, area.Width - textSize.Width - distance), area.Height);
            break;
        }
        captionLabel.Visible = true;
      }
      else if (captionLabel != null)
        captionLabel.Visible = false;
      if (control == null) return;
      if (trim) area.Height = Math.Min(area.Height, controlHeight);
      if (ControlAlignment != 0 && control.Width < area.Width)
      {
        // A control with an alignment keeps its own width and sits in the area.
        int x = ControlAlignment == ContentAlignment.MiddleCenter || ControlAlignment == ContentAlignment.TopCenter || ControlAlignment == ContentAlignment.BottomCenter
          ? area.X + (area.Width - control.Width) / 2 : area.X;
        area = new Rectangle(x, area.Y, control.Width, area.Height);
      }
      control.Bounds = area;
      control.Visible = visible;
    }
  }

  /// <summary>
  /// Blank space that takes up the room left over; it shows its text only when TextVisible is set, and its text
  /// region is then sized from its text (TextSize is for control items): the item is never narrower than it.
  /// </summary>
  public class EmptySpaceItem : LayoutControlItem
  {
    public EmptySpaceItem() { TextVisible = false; }

    internal override int TextWidth
    {
      get
      {
        if (!TextVisible || Text.Length == 0 || Owner == null) return 0;
        return CaptionWidth + Padding.Width;
      }
    }
  }

  /// <summary>
  /// A bar between items that the user drags: the items ending at it and starting after it give and take
  /// the length it moves.
  /// </summary>
  public class SplitterItem : BaseLayoutItem
  {
    Control grip;
    Point dragStart;
    bool dragging;

    /// <summary>True for a bar between items side by side (it moves left and right).</summary>
    bool Vertical { get { return Size.Width <= Size.Height; } }

    internal override bool IsFixed(bool horizontal)
    {
      return horizontal ? Vertical : !Vertical;
    }

    internal override void UpdateVisibility()
    {
      if (grip != null) grip.Visible = IsVisible;
    }

    internal override void Arrange(Rectangle bounds)
    {
      LayoutControl owner = Owner;
      if (owner == null) return;
      if (grip == null || grip.Parent != owner)
      {
        grip = new Control { Cursor = Vertical ? Cursors.VSplit : Cursors.HSplit };
        grip.MouseDown += (s, e) => { dragging = true; dragStart = e.Location; };
        grip.MouseUp += (s, e) => dragging = false;
        grip.MouseMove += Grip_MouseMove;
        owner.Controls.Add(grip);
      }
      grip.Bounds = bounds;
      grip.Visible = IsVisible;
      grip.BringToFront();
    }

    void Grip_MouseMove(object sender, MouseEventArgs e)
    {
      if (!dragging || Parent == null) return;
      int delta = Vertical ? e.X - dragStart.X : e.Y - dragStart.Y;
      if (delta != 0) Parent.MoveSplitter(this, delta);
    }
  }

  public class LayoutItemCollection : List<BaseLayoutItem>
  {
    readonly LayoutControlGroup owner;
    internal LayoutItemCollection(LayoutControlGroup owner) { this.owner = owner; }
    public new void Add(BaseLayoutItem item) { owner.AddItem(item); }
    public new void AddRange(IEnumerable<BaseLayoutItem> items) { foreach (BaseLayoutItem item in items) owner.AddItem(item); }
    public new void Remove(BaseLayoutItem item) { owner.RemoveItem(item); }
    internal void AddCore(BaseLayoutItem item) { base.Add(item); }
    internal void RemoveCore(BaseLayoutItem item) { base.Remove(item); }
  }

  /// <summary>
  /// A group of items. Each axis of its client area is cut at the items' edges; a band grows with the
  /// group unless an item covering it is fixed on that axis, and a band only hidden items cover closes.
  /// </summary>
  public class LayoutControlGroup : BaseLayoutItem
  {
    GroupBox border;

    public LayoutControlGroup()
    {
      Items = new LayoutItemCollection(this);
      GroupBordersVisible = true;
      Padding = new Utils.Padding(5);
    }

    public LayoutItemCollection Items { get; private set; }
    public bool GroupBordersVisible { get; set; }
    public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
    public int Count { get { return Items.Count; } }

    internal LayoutControl RootOwner { set { ownerRoot = value; } }

    internal void AddItem(BaseLayoutItem item)
    {
      if (item.Parent != null && item.Parent != this) item.Parent.RemoveItem(item);
      if (!Items.Contains(item)) Items.AddCore(item);
      item.Parent = this;
      Changed();
    }

    internal void RemoveItem(BaseLayoutItem item)
    {
      Items.RemoveCore(item);
      if (item.Parent == this) item.Parent = null;
      Changed();
    }

    internal override void Scale(SizeF factor)
    {
      base.Scale(factor);
      foreach (BaseLayoutItem item in Items) item.Scale(factor);
    }

    internal override void UpdateVisibility()
    {
      foreach (BaseLayoutItem item in Items) item.UpdateVisibility();
      if (border != null) border.Visible = IsVisible;
    }

    internal override bool IsFixed(bool horizontal)
    {
      if (base.IsFixed(horizontal)) return true;
      // A group is fixed on an axis when none of its bands may grow.
      List<int> edges;
      bool[] flexible;
      Cut(horizontal, out edges, out flexible);
      foreach (bool f in flexible) if (f) return false;
      return Items.Count > 0;
    }

    Rectangle lastClient;

    /// <summary>Moves a splitter of this group by some pixels, resizing the items on both of its sides.</summary>
    internal void MoveSplitter(SplitterItem splitter, int pixels)
    {
      bool vertical = splitter.Size.Width <= splitter.Size.Height;
      int designLength = 0, actual = vertical ? lastClient.Width : lastClient.Height;
      foreach (BaseLayoutItem item in Items)
        designLength = Math.Max(designLength, vertical ? item.Location.X + item.Size.Width : item.Location.Y + item.Size.Height);
      int delta = actual > 0 ? (int)Math.Round(pixels * (double)designLength / actual) : pixels;
      int before = vertical ? splitter.Location.X : splitter.Location.Y;
      int after = vertical ? splitter.Location.X + splitter.Size.Width : splitter.Location.Y + splitter.Size.Height;
      // Every item ending at the bar or starting after it must keep 20 pixels.
      foreach (BaseLayoutItem item in Items)
      {
        int start = vertical ? item.Location.X : item.Location.Y, length = vertical ? item.Size.Width : item.Size.Height;
        if (start + length == before && length + delta < 20) delta = 20 - length;
        if (start == after && length - delta < 20) delta = length - 20;
      }
      if (delta == 0) return;
      foreach (BaseLayoutItem item in Items)
      {
        int start = vertical ? item.Location.X : item.Location.Y, length = vertical ? item.Size.Width : item.Size.Height;
        if (item == splitter || start == after)
        {
          item.Location = vertical ? new Point(item.Location.X + delta, item.Location.Y) : new Point(item.Location.X, item.Location.Y + delta);
          if (item != splitter) item.Size = vertical ? new Size(item.Size.Width - delta, item.Size.Height) : new Size(item.Size.Width, item.Size.Height - delta);
        }
        else if (start + length == before)
          item.Size = vertical ? new Size(item.Size.Width + delta, item.Size.Height) : new Size(item.Size.Width, item.Size.Height + delta);
      }
    }

    Rectangle ClientOf(Rectangle bounds)
    {
      int captionHeight = GroupBordersVisible && TextVisible ? 20 : 0;
      int border = GroupBordersVisible ? 2 : 0;
      return new Rectangle(bounds.X + Padding.Left + border, bounds.Y + Padding.Top + border + captionHeight,
        Math.Max(0, bounds.Width - Padding.Width - 2 * border), Math.Max(0, bounds.Height - Padding.Height - 2 * border - captionHeight));
    }

    // The designed edges on one axis and, per band between two edges, whether it may grow.
    void Cut(bool horizontal, out List<int> edges, out bool[] flexible)
    {
      SortedSet<int> set = new SortedSet<int>();
      foreach (BaseLayoutItem item in Items)
      {
        set.Add(horizontal ? item.Location.X : item.Location.Y);
        set.Add(horizontal ? item.Location.X + item.Size.Width : item.Location.Y + item.Size.Height);
      }
      edges = new List<int>(set);
      flexible = new bool[Math.Max(0, edges.Count - 1)];
      for (int i = 0; i < flexible.Length; i++) flexible[i] = true;
      foreach (BaseLayoutItem item in Items)
      {
        if (!item.IsVisible || !item.IsFixed(horizontal)) continue;
        int start = edges.IndexOf(horizontal ? item.Location.X : item.Location.Y);
        int end = edges.IndexOf(horizontal ? item.Location.X + item.Size.Width : item.Location.Y + item.Size.Height);
        for (int i = start; i < end; i++) flexible[i] = false;
      }
    }

    // New lengths of the bands of one axis so that they fill the available length.
    int[] Bands(bool horizontal, int available, List<int> edges, bool[] flexible)
    {
      int count = flexible.Length;
      int[] lengths = new int[count];
      bool[] used = new bool[count];
      foreach (BaseLayoutItem item in Items)
      {
        if (!item.IsVisible) continue;
        int start = edges.IndexOf(horizontal ? item.Location.X : item.Location.Y);
        int end = edges.IndexOf(horizontal ? item.Location.X + item.Size.Width : item.Location.Y + item.Size.Height);
        for (int i = start; i < end; i++) used[i] = true;
      }
      int fixedTotal = 0, flexibleTotal = 0;
      for (int i = 0; i < count; i++)
      {
        lengths[i] = used[i] ? edges[i + 1] - edges[i] : 0;
        if (flexible[i] && used[i]) flexibleTotal += lengths[i]; else fixedTotal += lengths[i];
      }
      // A fixed item that alone covers its band keeps the length its constraints give; a band designed wider (past the
      // item's MaxSize) gives up the excess when the group lacks room across for its bands.
      int[] wanted = new int[count];
      foreach (BaseLayoutItem item in Items)
      {
        if (!item.IsVisible || !item.IsFixed(horizontal)) continue;
        int start = edges.IndexOf(horizontal ? item.Location.X : item.Location.Y);
        int end = edges.IndexOf(horizontal ? item.Location.X + item.Size.Width : item.Location.Y + item.Size.Height);
        if (end == start + 1) wanted[start] = Math.Max(wanted[start], item.FixedLength(horizontal));
      }
      for (int i = 0; i < count; i++)
        if (wanted[i] > lengths[i]) { fixedTotal += wanted[i] - lengths[i]; lengths[i] = wanted[i]; }
      for (int i = 0; horizontal && i < count && fixedTotal + flexibleTotal > available; i++)
        if (wanted[i] > 0 && lengths[i] > wanted[i])
        {
          int excess = Math.Min(lengths[i] - wanted[i], fixedTotal + flexibleTotal - available);
          lengths[i] -= excess;
          fixedTotal -= excess;
        }
      int spare = available - fixedTotal;
      if (flexibleTotal > 0 && spare > 0)
      {
        int given = 0, last = -1;
        for (int i = 0; i < count; i++)
        {
          if (!flexible[i] || !used[i]) continue;
          int share = (int)((long)lengths[i] * spare / flexibleTotal);
          lengths[i] = share;
          given += share;
          last = i;
        }
        if (last >= 0) lengths[last] += spare - given;
      }
      else if (flexibleTotal > 0)
      {
        for (int i = 0; i < count; i++) if (flexible[i] && used[i]) lengths[i] = 0;
      }
      return lengths;
    }

    internal override void Arrange(Rectangle bounds)
    {
      LayoutControl owner = Owner;
      if (owner == null) return;
      if (GroupBordersVisible && Parent != null)
      {
        if (border == null) { border = new GroupBox(); owner.Controls.Add(border); border.SendToBack(); }
        border.Text = TextVisible ? Text : "";
        border.Bounds = new Rectangle(bounds.X + 2, bounds.Y + 2, Math.Max(0, bounds.Width - 4), Math.Max(0, bounds.Height - 4));
        border.Visible = IsVisible;
      }
      Rectangle client = ClientOf(bounds);
      lastClient = client;
      List<int> xEdges, yEdges;
      bool[] xFlexible, yFlexible;
      Cut(true, out xEdges, out xFlexible);
      Cut(false, out yEdges, out yFlexible);
      int[] widths = Bands(true, client.Width, xEdges, xFlexible);
      int[] heights = Bands(false, client.Height, yEdges, yFlexible);
      int[] xs = Positions(client.X, widths), ys = Positions(client.Y, heights);
      foreach (BaseLayoutItem item in Items)
      {
        int x0 = xEdges.IndexOf(item.Location.X), x1 = xEdges.IndexOf(item.Location.X + item.Size.Width);
        int y0 = yEdges.IndexOf(item.Location.Y), y1 = yEdges.IndexOf(item.Location.Y + item.Size.Height);
        item.Arrange(new Rectangle(xs[x0], ys[y0], xs[x1] - xs[x0], ys[y1] - ys[y0]));
      }
    }

    // The items whose captions are aligned, each with its left edge in the layout control's design.
    void CollectAligned(List<KeyValuePair<int, LayoutControlItem>> aligned, int left)
    {
      left += Location.X + ClientOf(Rectangle.Empty).X;
      foreach (BaseLayoutItem item in Items)
      {
        LayoutControlItem controlItem = item as LayoutControlItem;
        if (item is LayoutControlGroup) ((LayoutControlGroup)item).CollectAligned(aligned, left);
        if (controlItem == null) continue;
        controlItem.alignedTextWidth = 0;
        if (controlItem.AlignsText) aligned.Add(new KeyValuePair<int, LayoutControlItem>(left + item.Location.X, controlItem));
      }
    }

    /// <summary>
    /// Aligns the captions throughout the layout control (DevExpress's default, AlignInLayoutControl): the items
    /// starting at one left edge get the text region of the widest of their texts.
    /// </summary>
    internal void AlignTexts()
    {
      List<KeyValuePair<int, LayoutControlItem>> aligned = new List<KeyValuePair<int, LayoutControlItem>>();
      CollectAligned(aligned, 0);
      Dictionary<int, int> widths = new Dictionary<int, int>();
      foreach (KeyValuePair<int, LayoutControlItem> pair in aligned)
      {
        int width;
        widths.TryGetValue(pair.Key, out width);
        widths[pair.Key] = Math.Max(width, pair.Value.CaptionWidth);
      }
      foreach (KeyValuePair<int, LayoutControlItem> pair in aligned) pair.Value.alignedTextWidth = widths[pair.Key];
    }

    static int[] Positions(int start, int[] lengths)
    {
      int[] positions = new int[lengths.Length + 1];
      positions[0] = start;
      for (int i = 0; i < lengths.Length; i++) positions[i + 1] = positions[i] + lengths[i];
      return positions;
    }
  }
}
