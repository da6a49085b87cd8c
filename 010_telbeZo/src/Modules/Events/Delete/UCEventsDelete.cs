/*
 * Shows a summary of a selected set of events, lets the user choose which kinds to keep, and hands
 * the deletion to a DeleteEventsModel. LoadEvents must be called before the control loads, because
 * OnLoad reads the model's totals once to decide which options are shown and how they are preset.
 * Each button asks for confirmation and then calls DoDelete, which passes the checkbox states to
 * the model. The model reports progress, log text and completion through events whose handlers
 * wrap their UI work in SafeInvoke. While a run is in progress, allowClosing is false, so an
 * attempt to close the dialog asks the model to cancel instead of closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

using telbeZo.Models;
using telbeZo.Models.Events.Delete;

using static quaviVia.Settings.ControlExt;

namespace telbeZo.Modules.Events.Delete {
    /// <summary>
    /// Delete Events User Control.
    /// </summary>
    public partial class UCEventsDelete : UCStandardFlyout {
        DeleteEventsModel model;
        /// <summary>
        /// False from the moment DoDelete starts until DeleteFinished runs; CanCloseDialog reads
        /// it.
        /// </summary>
        bool allowClosing = true;

        /// <summary>
        /// Set in DeleteFinished even when the run was cancelled, so it means a run ended, not that
        /// any event was actually removed.
        /// </summary>
        bool eventsDeleted;
        public bool EventsDeleted { get { return eventsDeleted; } }

        /// <summary>
        /// Subscriptions go straight to the model's OnStarted, so this control keeps no handler
        /// list of its own.
        /// </summary>
        public event MethodInvoker OnDeleteStarted {
            add => model.OnStarted += value;
            remove => model.OnStarted -= value;
        }

        /// <summary>
        /// C-tor. Initializes the control.
        /// </summary>
        public UCEventsDelete() {
            InitializeComponent();
            Caption = "Deleting Events";
            // The control shrinks by the bottom panel's height, which the designer sets to 50, so
            // 500 becomes 450.
            Height -= panelBottom.Height;

            model = new DeleteEventsModel();

            // The handlers are attached in the constructor, so they are already in place before
            // LoadEvents or DoDelete can reach the model.
            model.OnWriteProgress += WriteProgress;
            model.OnWriteLog += WriteLog;
            model.OnFinished += DeleteFinished;

            // Cancel, or closing the message box, returns Cancel and leaves everything untouched;
            // OK starts a run without backup.
            btnStart.Click += (_, __) => {
                string message = "Permanently deleted event(s) cannot be recovered, Delete now?";
                if (MessageBox.Show(message,
                                    "Warning",
                                    MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                DoDelete(false);
            };

            btnStartWithBackup.Click += (_, __) => {
                string message = "Deleted / Backed Up Events (in the original Brivedor format) can be Imported back into the system later";
                if (MessageBox.Show(message,
                                    "Info",
                                    MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                DoDelete(true);
            };
        }

        /// <summary>
        /// Loads the events for deleting.
        /// </summary>
        public void LoadEvents(List<DataRow> EventsSource, int maxScoreValue1, int maxScoreValue2, bool loadAdditionalEvents) {
            // The totals and backup settings filled in here are what OnLoad and GetDefaultLog read
            // afterwards.
            model.LoadEvents(EventsSource, maxScoreValue1, maxScoreValue2, loadAdditionalEvents);
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            // An option row is hidden when its category count is zero. A hidden checkbox keeps its
            // designer value, and that value is still passed to the model.
            layoutControlItem_KeepAdditionalEvents.Visibility = model.totalAdditionalEvents == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem_KeepIncidents.Visibility = model.totalIncidents == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem_KeepLocked.Visibility = model.totalEventsLocked == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // There are three cases. With 10 scored and 0 high-scored events, only "Keep scored"
            // shows, checked. With 10 and 10, only "Keep high scored" shows, checked. With 10 and
            // 3, all three show as one radio group. With no scored events, the rows are hidden and
            // both keep boxes stay at their designer value of true.
            if(model.totalEventsWithScore != 0) {
                if(model.totalEventsWithHighScore == 0) {
                    // Hide 'Keep high scored'
                    layoutControlItem_KeepScored.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem_KeepHighScored.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem_DeleteScored.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    checkEdit_KeepScored.Checked = true;
                    checkEdit_KeepHighScored.Checked = false;
                    checkEdit_DeleteScored.Checked = false;
                } else if(model.totalEventsWithHighScore == model.totalEventsWithScore) {
                    // Hide 'Keep Scored'
                    layoutControlItem_KeepScored.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem_KeepHighScored.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem_DeleteScored.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    checkEdit_KeepScored.Checked = false;
                    checkEdit_KeepHighScored.Checked = true;
                    checkEdit_DeleteScored.Checked = false;
                } else {
                    layoutControlItem_KeepScored.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem_KeepHighScored.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem_DeleteScored.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    // Unhide and change layout
                    checkEdit_KeepScored.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Default;
                    checkEdit_KeepHighScored.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Default;
                    // Giving all three editors the RadioGroupIndex of DeleteScored makes them one
                    // exclusive group, so checking one unchecks the other two.
                    checkEdit_KeepScored.Properties.RadioGroupIndex = checkEdit_DeleteScored.Properties.RadioGroupIndex;
                    checkEdit_KeepHighScored.Properties.RadioGroupIndex = checkEdit_DeleteScored.Properties.RadioGroupIndex;
                    checkEdit_KeepScored.Text = "Keep all scored events";
                    checkEdit_KeepHighScored.Text = "Keep only high scores events";

                    // In the mixed case, the default choice is to keep every scored event.
                    checkEdit_KeepScored.Checked = true;
                    checkEdit_KeepHighScored.Checked = false;
                    checkEdit_DeleteScored.Checked = false;
                }
            } else {
                // hide everything
                layoutControlItem_KeepScored.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_KeepHighScored.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_DeleteScored.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // An empty selection disables both buttons. The backup button's row is shown only when
            // the model's backup type is Backup.
            btnStart.Enabled = model.totalEvents != 0;
            layoutControlItem_DeleteBackup.Visibility = model.backupType == BackupType.Backup ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            btnStartWithBackup.Enabled = btnStart.Enabled;

            // WriteLog appends, so this summary becomes the first text in the log.
            WriteLog(GetDefaultLog());
        }

        /// <summary>
        /// When closing the dialog.
        /// </summary>
        protected override bool CanCloseDialog() {
            // During a run, a close attempt requests cancellation and keeps the dialog open. The
            // user has to close again after DeleteFinished has restored allowClosing.
            if (!allowClosing) {
                CancelDelete();
                return false;
            }
            return true;
        }

        /// <summary>
        /// The skipped line and the extended-videos line appear only when their counts are nonzero,
        /// and the backup log appears only when it is not empty. For example, 5 events with 0
        /// skipped gives "Total events in selection: 5" followed directly by the incidents line.
        /// </summary>
        string GetDefaultLog() {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Total events in selection: " + model.totalEvents.ToString());

            if(model.totalEventsSkipped != 0) {
                sb.AppendLine("Skipped events: " + model.totalEventsSkipped.ToString() + " (not enough permissions)");
            }

            sb.AppendLine("Incidents: " + model.totalIncidents.ToString());
            sb.AppendLine("Locked events: " + model.totalEventsLocked.ToString());
            sb.AppendLine("Scored events: " + model.totalEventsWithScore.ToString());
            sb.AppendLine("High scores events: " + model.totalEventsWithHighScore.ToString());

            if(model.totalAdditionalEvents != 0) {
                sb.AppendLine("Extended videos associated: " + model.totalAdditionalEvents.ToString());
            }

            sb.AppendLine();

            string backupLog = model.backupLog;

            if (backupLog != string.Empty) {
                sb.AppendLine(backupLog);
            }

            if(model.backupType == BackupType.Backup) {
                sb.AppendLine("Please click on 'Perform Delete' or 'Perform Delete With Backup' buttons in order to start the operation.");
            } else {
                sb.AppendLine("Please click on 'Perform Delete' button in order to start the operation.");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Closing is blocked and both buttons are disabled before the model starts, so a second
        /// click cannot start another run. Nothing shown here enables the buttons again.
        /// </summary>
        void DoDelete(bool performBackup) {
            allowClosing = false;
            btnStart.Enabled = false;
            btnStartWithBackup.Enabled = false;
            
            // DeleteScored is not passed to the model. In the radio-group case, choosing it simply
            // leaves both keep-scored flags false.
            model.DoDelete(checkEdit_KeepAdditionalEvents.Checked,
                           checkEdit_KeepIncidents.Checked, 
                           checkEdit_KeepLocked.Checked,
                           checkEdit_KeepScored.Checked, 
                           checkEdit_KeepHighScored.Checked, 
                           performBackup);
        }

        /// <summary>
        /// The percent is assigned directly as the progress bar position.
        /// </summary>
        void WriteProgress(int percent) {
            Action worker = () => {
                progressBarControl.Position = percent;
            };
            this.SafeInvoke(worker, true);
        }
        void WriteLog(string log) {
            Action worker = () => {
                // The text is appended, then the caret moves to the end and the memo scrolls, so
                // the newest lines stay in view.
                memoEditLog.Text += log;

                memoEditLog.Select(memoEditLog.Text.Length, 0);
                memoEditLog.ScrollToCaret();
            };
            this.SafeInvoke(worker, true);
        }

        /// <summary>
        /// Closing is allowed again whether the run completed or was cancelled. The caption changes
        /// only when the model's CancelDelete flag is set.
        /// </summary>
        void DeleteFinished() {
            Action worker = () => {
                allowClosing = true;
                eventsDeleted = true;
                if (model.CancelDelete) {
                    Caption = "Deleting events - The operation has been cancelled...";
                }
            };
            this.SafeInvoke(worker, true);
        }

        void CancelDelete() {
            // Repeated close attempts while a cancellation is pending do nothing more. The caption
            // changes before the flag is set.
            if (model.CancelDelete) { return; } // CancelDelete is already in effect, aborting

            Caption = "Cancelling - Please wait...";
            model.CancelDelete = true;
         }
    }
}
