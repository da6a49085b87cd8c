using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.Settings;
using telbeZo.Models.Settings.Admin.Backup;

namespace telbeZo.Modules.Settings.Admin.Backup
{
    /// <summary>
    /// Deletes from the backup location the events recorded up to a date: the backup is inspected
    /// first, then the events found are deleted. Closing while it runs cancels the operation.
    /// </summary>
    public class UCSettingsAdminBackupDelete : UCStandardFlyout
    {
        readonly BackupDeleteModel model = new BackupDeleteModel();
        readonly DateEdit dateEditLastDate;
        readonly SimpleButton btnInspect;
        readonly SimpleButton btnDelete;
        readonly ProgressBarControl progressBarControl;
        readonly MemoEdit memoEditLog;

        internal BackupDeleteLoadParams InputParams
        {
            set { model.InputParams = value; }
        }

        public UCSettingsAdminBackupDelete()
        {
            Caption = "Delete Events from Backup";
            Size = new Size(750, 460);

            Controls.Add(new LabelControl() { Text = "Delete the events recorded up to", Location = new Point(10, 48), AutoSize = true });
            dateEditLastDate = new DateEdit() { Location = new Point(200, 45), Width = 150 };
            dateEditLastDate.DateTime = DateTime.Today.AddMonths(-1);
            btnInspect = new SimpleButton() { Text = "Inspect Backup", Location = new Point(360, 44), Size = new Size(130, 24) };
            btnDelete = new SimpleButton() { Text = "Delete Events", Location = new Point(496, 44), Size = new Size(130, 24), Enabled = false };
            progressBarControl = new ProgressBarControl() { Location = new Point(10, 78), Size = new Size(725, 22) };
            memoEditLog = new MemoEdit() { Location = new Point(10, 108), Size = new Size(725, 290) };
            memoEditLog.Properties.ReadOnly = true;
            Controls.AddRange(new Control[] { dateEditLastDate, btnInspect, btnDelete, progressBarControl, memoEditLog });

            btnInspect.Click += (s, e) =>
            {
                memoEditLog.Text = string.Empty;
                model.InspectsEvents(dateEditLastDate.DateTime.Date.AddDays(1).AddSeconds(-1));
            };
            btnDelete.Click += (s, e) =>
            {
                if (MessageBox.Show("Permanently deleted event(s) cannot be recovered, Delete now?", "Warning",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    model.DeleteEvents();
            };

            model.OnWriteLog += (s, e) => this.SafeInvoke(() => memoEditLog.Text += e.log);
            model.OnWriteProgress += (s, e) => this.SafeInvoke(() => progressBarControl.Position = e.percent);
            model.OnBackupInspect += (s, e) => this.SafeInvoke(() =>
            {
                btnInspect.Enabled = !e.started;
                btnDelete.Enabled = !e.started && e.allowDelete;
            });
            model.OnStartDelete += (s, e) => this.SafeInvoke(() => { btnInspect.Enabled = false; btnDelete.Enabled = false; });
            model.OnEndDelete += (s, e) => this.SafeInvoke(() => btnInspect.Enabled = true);
        }

        /// <summary>
        /// While an inspection or a delete runs, closing asks it to stop instead.
        /// </summary>
        protected override bool CanCloseDialog()
        {
            if (!model.Running)
                return true;
            model.Abort = true;
            return false;
        }
    }
}
