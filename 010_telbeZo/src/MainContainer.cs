using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace telbeZo
{
    /// <summary>
    /// The area of the main window that holds the selected screen, filling it.
    /// </summary>
    public class MainContainer : XtraUserControl
    {
        public void AddControl(Control control)
        {
            if (control == null) return;
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
            control.BringToFront();
        }

        public void RemoveControl(Control control)
        {
            if (control == null) return;
            Controls.Remove(control);
        }
    }
}
