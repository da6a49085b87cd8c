using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace telbeZo.Modules.Notifications
{
    /// <summary>
    /// A notice from the server shown as a dialog: plain text, or HTML in a browser.
    /// </summary>
    public class UCMainNotifications : UCStandardFlyout
    {
        public UCMainNotifications()
        {
            Height -= panelBottom.Height;
        }

        public void LoadNotification(string message, bool isHtmlMessage)
        {
            Control content;
            if (isHtmlMessage)
            {
                WebBrowser webBrowser = new WebBrowser();
                webBrowser.DocumentText = message;
                content = webBrowser;
            }
            else
            {
                MemoEdit memoEdit = new MemoEdit();
                memoEdit.Properties.ReadOnly = true;
                memoEdit.Text = message;
                content = memoEdit;
            }
            content.Dock = DockStyle.Fill;
            Controls.Add(content);
            content.BringToFront();
        }
    }
}
