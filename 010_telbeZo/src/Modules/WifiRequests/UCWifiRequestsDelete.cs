using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.Controls;
using telbeZo.Models.WifiRequests;

namespace telbeZo.Modules.WifiRequests
{
    /// <summary>
    /// Deletes the selected requests: the selection is summed up, and Delete removes the requests
    /// the user may delete, skipping the others.
    /// </summary>
    public class UCWifiRequestsDelete : UCStandardFlyout
    {
        private WifiRequestsModel model;
        private List<DataRow> requests = new List<DataRow>();
        private MemoEdit memoEditLog;

        private bool requestsDeleted;
        public bool RequestsDeleted { get { return requestsDeleted; } }

        public UCWifiRequestsDelete()
        {
            Caption = "Deleting Requests";
            model = new WifiRequestsModel();
            memoEditLog = new MemoEdit() { Dock = DockStyle.Fill };
            memoEditLog.Properties.ReadOnly = true;
            Controls.Add(memoEditLog);
            memoEditLog.BringToFront();
            Size = new Size(500, 300);
        }

        /// <summary>
        /// Loads the requests for deleting, with the user's permission on the requests screen.
        /// </summary>
        internal void LoadRequests(List<DataRow> RequestsSource, UserPermisionType perms)
        {
            model.Parameter = new LoadParams(null, perms);
            requests = RequestsSource;

            int allowed = 0;
            foreach (DataRow line in requests)
            {
                if (model.AllowDeleteWifiRequest(line)) allowed++;
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Total requests in selection: " + requests.Count.ToString());
            if (allowed != requests.Count)
            {
                sb.AppendLine("Skipped requests: " + (requests.Count - allowed).ToString() + " (not enough permissions)");
            }
            sb.AppendLine();
            sb.AppendLine("Please click on 'Perform Delete' button in order to start the operation.");
            memoEditLog.Text = sb.ToString();
        }

        private void DoDelete()
        {
            string message = "Permanently deleted request(s) cannot be recovered, Delete now?";
            if (MessageBox.Show(message, "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            int deleted = 0;
            foreach (DataRow line in requests)
            {
                if (model.AllowDeleteWifiRequest(line) && model.DeleteWifiRequest(line)) deleted++;
            }
            requestsDeleted = deleted != 0;
            memoEditLog.Text += Environment.NewLine + "Deleted requests: " + deleted.ToString();
            panelBottom.DisableButton("BtnDelete", DisableScope.None);
        }

        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttons = new List<ButtonInfo>();
            buttons.Add(new ButtonInfo()
            {
                Text = "Perform Delete",
                Name = "BtnDelete",
                MouseEventHandler = (s, e) => DoDelete()
            });
            panelBottom.InitializePanel(buttons);
        }

        protected override void OnDisposing()
        {
            model.Dispose();
            base.OnDisposing();
        }
    }
}
