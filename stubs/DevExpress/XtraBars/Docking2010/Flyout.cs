// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// a modal flyout dialog showing a control over its owner form.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
  public enum FlyoutStyle { MessageBox, Popup }

  public class FlyoutProperties
  {
    public FlyoutStyle Style { get; set; }
  }
}

namespace DevExpress.XtraBars.Docking2010.Customization
{
  using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

  /// <summary>
  /// Shows a control in a modal window over the owner; a button of the control with a DialogResult
  /// closes it with that result, if canClose allows.
  /// </summary>
  public static class FlyoutDialog
  {
    public static DialogResult Show(Form owner, Control control, FlyoutProperties properties)
    {
      return Show(owner, control, properties, null);
    }

    public static DialogResult Show(Form owner, Control control, FlyoutProperties properties, Predicate<DialogResult> canClose)
    {
      using (Form form = new Form())
      {
        form.FormBorderStyle = FormBorderStyle.None;
        form.ShowInTaskbar = false;
        form.StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
        form.ClientSize = control.Size;
        control.Dock = DockStyle.Fill;
        form.Controls.Add(control);
        form.FormClosing += (s, e) =>
        {
          if (canClose != null && !canClose(form.DialogResult)) { e.Cancel = true; form.DialogResult = DialogResult.None; }
        };
        DialogResult result = owner != null ? form.ShowDialog(owner) : form.ShowDialog();
        form.Controls.Remove(control);
        return result;
      }
    }
  }
}
