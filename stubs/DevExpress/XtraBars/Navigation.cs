// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// navigation bars: a tile bar (one row of tiles) and a nav pane of buttons, raising the events callers handle.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Navigation
{
  public enum TileBarItemSize { Default, Medium, Wide }
  public enum NavButtonAlignment { Default, Left, Right }

  public class TileBarDropDownOptions
  {
    public Color BeakColor { get; set; }
  }

  public class TileBarItem : TileItem
  {
    public TileBarItem() { DropDownOptions = new TileBarDropDownOptions(); }
    public TileBarDropDownOptions DropDownOptions { get; private set; }
    public new TileBarItemSize ItemSize { get; set; }
  }

  public class TileBarGroup : TileGroup { }

  /// <summary>One row of tiles; selecting a tile raises SelectedItemChanged.</summary>
  public class TileBar : TileControl
  {
    public TileBar()
    {
      DropDownOptions = new TileBarDropDownOptions();
      RowCount = 1;
      ItemSize = 40;
      WideTileWidth = 180;
      Orientation = Orientation.Horizontal;
    }

    public TileBarDropDownOptions DropDownOptions { get; private set; }
    public int WideTileWidth { get; set; }

    protected override Size TileSize(TileItem item)
    {
      TileBarItem barItem = item as TileBarItem;
      return new Size(barItem != null && barItem.ItemSize == TileBarItemSize.Wide ? WideTileWidth : ItemSize, ItemSize);
    }
  }

  public class NavElementEventArgs : EventArgs
  {
    public NavElementEventArgs(NavButton element) { Element = element; }
    public NavButton Element { get; private set; }
  }

  public delegate void NavElementClickEventHandler(object sender, NavElementEventArgs e);

  /// <summary>A button of a nav pane.</summary>
  public class NavButton : Component
  {
    string caption = "";
    bool enabled = true, visible = true;
    internal TileNavPane Owner { get; set; }
    internal Rectangle Bounds { get; set; }

    public NavButton()
    {
      Appearance = new AppearanceObject();
      Appearance.Changed += (s, e) => Owner?.Invalidate();
    }

    public event NavElementClickEventHandler ElementClick;

    public AppearanceObject Appearance { get; private set; }
    public string Name { get; set; }
    public object Tag { get; set; }
    public string Caption { get { return caption; } set { caption = value ?? ""; Owner?.Invalidate(); } }
    public Image Glyph { get; set; }
    public NavButtonAlignment Alignment { get; set; }
    public DefaultBoolean AllowGlyphSkinning { get; set; }
    public bool Enabled { get { return enabled; } set { enabled = value; Owner?.Invalidate(); } }
    public bool Visible { get { return visible; } set { visible = value; Owner?.Invalidate(); } }

    internal void RaiseElementClick() { ElementClick?.Invoke(this, new NavElementEventArgs(this)); }
  }

  public class NavButtonCollection : List<NavButton>
  {
    readonly TileNavPane owner;
    internal NavButtonCollection(TileNavPane owner) { this.owner = owner; }
    public new void Add(NavButton button) { button.Owner = owner; base.Add(button); owner.Invalidate(); }
  }

  public class TileNavCategoryOptions
  {
    public Color BackColor { get; set; }
  }

  /// <summary>The pane's default category; the stand-in keeps its settings only.</summary>
  public class TileNavCategory
  {
    public TileNavCategory() { OptionsDropDown = new TileNavCategoryOptions(); Tile = new TileBarItem(); }
    public string Name { get; set; }
    public TileNavCategoryOptions OptionsDropDown { get; private set; }
    public object OwnerCollection { get; set; }
    public TileBarItem Tile { get; private set; }
  }

  /// <summary>A bar of buttons (left- or right-aligned); a click raises the button's ElementClick.</summary>
  public class TileNavPane : Control
  {
    NavButton hover;

    public TileNavPane()
    {
      SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
      Buttons = new NavButtonCollection(this);
      Appearance = new AppearanceObject();
      AppearanceHovered = new AppearanceObject();
      AppearanceSelected = new AppearanceObject();
      DefaultCategory = new TileNavCategory();
      OptionsPrimaryDropDown = new TileNavCategoryOptions();
      OptionsSecondaryDropDown = new TileNavCategoryOptions();
      ButtonPadding = new Padding(12);
      Height = 45;
    }

    public event NavElementClickEventHandler ElementClick;

    public NavButtonCollection Buttons { get; private set; }
    public AppearanceObject Appearance { get; private set; }
    public AppearanceObject AppearanceHovered { get; private set; }
    public AppearanceObject AppearanceSelected { get; private set; }
    public TileNavCategory DefaultCategory { get; private set; }
    public TileNavCategoryOptions OptionsPrimaryDropDown { get; private set; }
    public TileNavCategoryOptions OptionsSecondaryDropDown { get; private set; }
    public Padding ButtonPadding { get; set; }
    public bool AllowGlyphSkinning { get; set; }

    void ArrangeButtons(Graphics g)
    {
      int left = 0, right = ClientSize.Width;
      foreach (NavButton button in Buttons)
      {
        if (!button.Visible) { button.Bounds = Rectangle.Empty; continue; }
        int width = ButtonPadding.Horizontal + (int)Math.Ceiling(g.MeasureString(button.Caption, Font).Width) + (button.Glyph != null ? Math.Min(button.Glyph.Width, 24) + 6 : 0);
        if (button.Alignment == NavButtonAlignment.Right) { right -= width; button.Bounds = new Rectangle(right, 0, width, ClientSize.Height); }
        else { button.Bounds = new Rectangle(left, 0, width, ClientSize.Height); left += width; }
      }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      Graphics g = e.Graphics;
      using (Brush back = new SolidBrush(Appearance.BackColor.IsEmpty ? Color.FromArgb(63, 63, 63) : Appearance.BackColor))
        g.FillRectangle(back, ClientRectangle);
      ArrangeButtons(g);
      foreach (NavButton button in Buttons)
      {
        if (button.Bounds.IsEmpty) continue;
        bool hot = button == hover && button.Enabled;
        if (hot && !AppearanceHovered.BackColor.IsEmpty)
          using (Brush brush = new SolidBrush(AppearanceHovered.BackColor)) g.FillRectangle(brush, button.Bounds);
        Color fore = hot && !AppearanceHovered.ForeColor.IsEmpty ? AppearanceHovered.ForeColor
          : !button.Appearance.ForeColor.IsEmpty ? button.Appearance.ForeColor : Appearance.ForeColor.IsEmpty ? Color.White : Appearance.ForeColor;
        int x = button.Bounds.X + ButtonPadding.Left;
        if (button.Glyph != null)
        {
          int size = Math.Min(button.Glyph.Width, 24);
          g.DrawImage(button.Glyph, new Rectangle(x, button.Bounds.Y + (button.Bounds.Height - size) / 2, size, size));
          x += size + 6;
        }
        using (Brush brush = new SolidBrush(fore))
        using (StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center })
          g.DrawString(button.Caption, Font, brush, new RectangleF(x, button.Bounds.Y, button.Bounds.Right - x, button.Bounds.Height), format);
      }
    }

    NavButton HitButton(Point point)
    {
      foreach (NavButton button in Buttons) if (button.Visible && button.Bounds.Contains(point)) return button;
      return null;
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      base.OnMouseMove(e);
      NavButton button = HitButton(e.Location);
      if (button != hover) { hover = button; Invalidate(); }
    }

    protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); hover = null; Invalidate(); }

    protected override void OnMouseClick(MouseEventArgs e)
    {
      base.OnMouseClick(e);
      NavButton button = HitButton(e.Location);
      if (button == null || !button.Enabled) return;
      button.RaiseElementClick();
      ElementClick?.Invoke(this, new NavElementEventArgs(button));
    }
  }
}
