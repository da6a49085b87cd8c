using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace telbeZo.Common.WebBrowser
{
    /// <summary>
    /// Web page panel of the dashboards. Where the system has no browser engine the address is
    /// shown instead of the page.
    /// </summary>
    public class UCWebBrowser : XtraUserControl
    {
        private System.Windows.Forms.WebBrowser webBrowser;
        private LabelControl labelUrl;

        public void Navigate(string url)
        {
            try
            {
                if (webBrowser == null)
                {
                    webBrowser = new System.Windows.Forms.WebBrowser();
                    webBrowser.ScriptErrorsSuppressed = true;
                    webBrowser.Dock = DockStyle.Fill;
                    Controls.Add(webBrowser);
                }
                webBrowser.Navigate(url);
            }
            catch (Exception)
            {
                if (labelUrl == null)
                {
                    labelUrl = new LabelControl();
                    labelUrl.Dock = DockStyle.Fill;
                    Controls.Add(labelUrl);
                }
                labelUrl.Text = url;
            }
        }
    }
}
