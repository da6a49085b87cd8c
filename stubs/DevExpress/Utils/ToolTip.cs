// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// a tooltip controller over System.Windows.Forms.ToolTip that asks its GetActiveObjectInfo handlers what to show.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
  /// <summary>What a tooltip shows and for which object under the mouse.</summary>
  public class ToolTipControlInfo
  {
    public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
    public object Object { get; set; }
    public string Text { get; set; }
  }

  public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
  {
    public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object obj, ToolTipControlInfo info, Point controlMousePosition)
    {
      SelectedControl = control; SelectedObject = obj; Info = info; ControlMousePosition = controlMousePosition;
    }
    public Control SelectedControl { get; private set; }
    public object SelectedObject { get; set; }
    public ToolTipControlInfo Info { get; set; }
    public Point ControlMousePosition { get; private set; }
  }

  public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

  /// <summary>Shows tooltips over its client controls, asking GetActiveObjectInfo what to show.</summary>
  public class ToolTipController : Component
  {
    readonly ToolTip toolTip = new ToolTip();
    object lastObject;

    public ToolTipController() { Appearance = new AppearanceObject(); }
    public ToolTipController(IContainer container) : this() { container?.Add(this); }

    public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

    public AppearanceObject Appearance { get; private set; }
    public bool ShowBeak { get; set; }
    public bool Rounded { get; set; }
    public int InitialDelay { get { return toolTip.InitialDelay; } set { toolTip.InitialDelay = value; } }
    public int AutoPopDelay { get { return toolTip.AutoPopDelay; } set { toolTip.AutoPopDelay = value; } }

    /// <summary>Starts showing this controller's tooltips over a control.</summary>
    public void AddClientControl(Control control)
    {
      control.MouseMove += Client_MouseMove;
      control.MouseLeave += (s, e) => { lastObject = null; toolTip.Hide(control); };
    }

    void Client_MouseMove(object sender, MouseEventArgs e)
    {
      Control control = (Control)sender;
      ToolTipControllerGetActiveObjectInfoEventArgs args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, null, null, e.Location);
      GetActiveObjectInfo?.Invoke(this, args);
      if (args.Info == null || string.IsNullOrEmpty(args.Info.Text))
      {
        lastObject = null;
        toolTip.Hide(control);
        return;
      }
      if (Equals(args.Info.Object, lastObject)) return;
      lastObject = args.Info.Object;
      toolTip.Show(args.Info.Text, control, e.Location.X + 12, e.Location.Y + 18, AutoPopDelay > 0 ? AutoPopDelay : 5000);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing) toolTip.Dispose();
      base.Dispose(disposing);
    }
  }
}
