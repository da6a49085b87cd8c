// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// a container that places its controls by the items of its Root group, stretching them as it resizes.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
  public class OptionsCustomizationForm
  {
    public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
  }

  public class OptionsPrintControl
  {
    public AppearanceObject AppearanceGroupCaption { get; } = new AppearanceObject();
    public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
  }

  public class LayoutControl : ContainerControl, ISupportInitialize, IStyleController
  {
    LayoutControlGroup root;
    int initCount, updateCount;
    bool arranging;

    public LayoutControl()
    {
      SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      AutoScroll = true;
      OptionsCustomizationForm = new OptionsCustomizationForm();
      OptionsPrint = new OptionsPrintControl();
      Appearance = new AppearanceObject();
      Root = new LayoutControlGroup { GroupBordersVisible = false, TextVisible = false, Name = "Root" };
    }

    public OptionsCustomizationForm OptionsCustomizationForm { get; private set; }
    public OptionsPrintControl OptionsPrint { get; private set; }
    public AppearanceObject Appearance { get; private set; }

    /// <summary>The top group; its items are placed over the whole control.</summary>
    public LayoutControlGroup Root
    {
      get { return root; }
      set
      {
        if (root != null) root.RootOwner = null;
        root = value;
        if (root != null) root.RootOwner = this;
        RequestLayout();
      }
    }

    public void BeginInit() { initCount++; }
    public void EndInit() { if (initCount > 0) initCount--; RequestLayout(); }
    public void BeginUpdate() { updateCount++; }
    public void EndUpdate() { if (updateCount > 0) updateCount--; RequestLayout(); }

    /// <summary>Places the items again (when not initializing).</summary>
    internal void RequestLayout()
    {
      if (initCount > 0 || updateCount > 0 || arranging) return;
      PerformLayout();
    }

    protected override void OnLayout(LayoutEventArgs e)
    {
      base.OnLayout(e);
      if (root == null || initCount > 0 || updateCount > 0 || arranging) return;
      arranging = true;
      try
      {
        SuspendLayout();
        root.UpdateVisibility();
        root.AlignTexts();
        // Items that cannot shrink further run past the edge; the control scrolls to them.
        root.Arrange(new Rectangle(AutoScrollPosition, ClientSize));
      }
      finally
      {
        ResumeLayout(false);
        arranging = false;
      }
    }

    // The items' places, sizes and constraints are in the units of the screen's design: when the container scales its controls
    // to another font or DPI (AutoScaleMode), the layout scales its items by the same factor, once (Mono scales a layout
    // control inside a scaling container by its location, then by its size).
    protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
    {
      base.ScaleControl(factor, specified);
      if (root != null && (specified & BoundsSpecified.Location) != 0) root.Scale(factor);
    }

    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);
      RequestLayout();
    }
  }
}
