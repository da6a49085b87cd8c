using System.Drawing;
using System.Windows.Forms;

namespace quaviVia.DevExpressEx.Dpi
{
    /// <summary>
    /// Applies the screen's DPI to a control designed at 96 DPI.
    /// </summary>
    public static class ControlDpi
    {
        public static void ApplyDpi(Control control)
        {
            control.Scale(new SizeF(DpiManager.ScaleX, DpiManager.ScaleY));
        }
    }
}
