using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace telbeZo.Modules.ImportViewer
{
    /// <summary>
    /// Shows, read only, the log a device wrote on its card.
    /// </summary>
    public class UCImportViewerDeviceLog : XtraForm
    {
        private MemoEdit memoEdit_Log;

        public string DeviceLog
        {
            set { memoEdit_Log.Text = value; }
        }

        public UCImportViewerDeviceLog()
        {
            memoEdit_Log = new MemoEdit() { Dock = DockStyle.Fill };
            memoEdit_Log.Properties.ReadOnly = true;
            this.Controls.Add(memoEdit_Log);
            this.Text = "Device Log";
            this.Size = new Size(640, 480);
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
