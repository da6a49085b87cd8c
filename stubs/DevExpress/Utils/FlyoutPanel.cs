// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// a panel that pops up over its owner control at an anchor and hides again (on request or outer click).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Win;

namespace DevExpress.Utils.Win
{
  public enum PopupToolWindowAnchor { Manual, Top, Bottom, Left, Right, Center, TopLeft, TopRight, BottomLeft, BottomRight }
  public enum PopupToolWindowAnimation { Fade, Slide, None }
}

namespace DevExpress.Utils
{
  public class FlyoutPanelOptions
  {
    public bool CloseOnOuterClick { get; set; }
    public PopupToolWindowAnchor AnchorType { get; set; }
    public PopupToolWindowAnimation AnimationType { get; set; }
  }

  /// <summary>
  /// A panel kept hidden on its owner control; ShowPopup places it at Options.AnchorType and brings it
  /// to the front, HidePopup hides it. With CloseOnOuterClick a click on the owner hides it.
  /// </summary>
  public class FlyoutPanel : Panel
  {
    Control ownerControl;

    public FlyoutPanel()
    {
      Options = new FlyoutPanelOptions();
      Visible = false;
      BorderStyle = BorderStyle.FixedSingle;
    }

    public FlyoutPanelOptions Options { get; private set; }

    public Control OwnerControl
    {
      get { return ownerControl; }
      set
      {
        if (ownerControl != null) ownerControl.MouseDown -= Owner_MouseDown;
        ownerControl = value;
        if (ownerControl != null) ownerControl.MouseDown += Owner_MouseDown;
      }
    }

    void Owner_MouseDown(object sender, MouseEventArgs e)
    {
      if (Visible && Options.CloseOnOuterClick) HidePopup();
    }

    public void ShowPopup()
    {
      Control owner = ownerControl ?? Parent;
      if (owner == null) return;
      if (Parent != owner) owner.Controls.Add(this);
      Size area = owner.ClientSize;
      int x = (area.Width - Width) / 2, y = (area.Height - Height) / 2;
      switch (Options.AnchorType)
      {
        case PopupToolWindowAnchor.Top: y = 0; break;
        case PopupToolWindowAnchor.Bottom: y = area.Height - Height; break;
        case PopupToolWindowAnchor.Left: x = 0; break;
        case PopupToolWindowAnchor.Right: x = area.Width - Width; break;
        case PopupToolWindowAnchor.TopLeft: x = 0; y = 0; break;
        case PopupToolWindowAnchor.TopRight: x = area.Width - Width; y = 0; break;
        case PopupToolWindowAnchor.BottomLeft: x = 0; y = area.Height - Height; break;
        case PopupToolWindowAnchor.BottomRight: x = area.Width - Width; y = area.Height - Height; break;
      }
      Location = new Point(Math.Max(0, x), Math.Max(0, y));
      Visible = true;
      BringToFront();
    }

    public void HidePopup() { Visible = false; }
  }
}
