/*
 * Runs an import inside a flyout and shows its progress: the host sets the items and files, the
 * user presses Import, and the model does the work while reporting back through events. The
 * constructor connects the model's log, progress, started and finished events to private handlers.
 * Each screen update is wrapped in an Action and passed to SafeInvoke instead of being applied
 * directly. The allowClosing flag is shared by the click handler and the finished handler, and it
 * blocks closing the dialog while an import runs. When the model reports completion, closing is
 * allowed again and OnImportFinished is raised to the host.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using telbeZo.Common;
using telbeZo.Models.Import;
using telbeZo.Models.ImportViewer;
using quaviVia.Settings;

namespace telbeZo.Modules.ImportViewer
{
    public partial class UCImportViewerPerform : UCStandardFlyout
    {
        #region EventHandler

        public EventHandler OnImportFinished;

        #endregion EventHandler

        #region Attributes

        private telbeZo.Models.ImportViewer.ImportModel model;
        /// <summary>
        /// Starts true, is set to false when an import begins, and is set back to true only by
        /// ImportFinished.
        /// </summary>
        private bool allowClosing = true;

        #endregion Attributes

        #region Public Properties

        /// <summary>
        /// Both setters are write-only. Each one asks model.AllowImport again, so the button
        /// follows whatever the model reports for the current combination of items and files.
        /// </summary>
        internal List<ItemSource> Items { set { model.Items = value; btnImport.Enabled = model.AllowImport; } }
        internal List<string> Files { set { model.Files = value; btnImport.Enabled = model.AllowImport; } }

        #endregion Public Properties

        #region Constructor

        public UCImportViewerPerform()
        {
            InitializeComponent();
            Caption = "Import Events and Data";

            model = new telbeZo.Models.ImportViewer.ImportModel();
            model.OnWriteLog += new telbeZo.Models.Import.ImportModel.OnWriteLogHandler(WriteLog);
            model.OnCopyProgress += new telbeZo.Models.Import.ImportModel.OnCopyProgressHandler(WriteProgress);
            model.OnImportStarted += new telbeZo.Models.Import.ImportModel.OnImportStartedFinishedHandler(ImportStarted);
            model.OnImportFinished += new telbeZo.Models.Import.ImportModel.OnImportStartedFinishedHandler(ImportFinished);
            btnImport.Click += DoImport;
        }

        #endregion Constructor

        #region Override Methodes

        /// <summary>
        /// Keeps the dialog open and shows a message while an import is still running.
        /// </summary>
        protected override bool CanCloseDialog()
        {
            if (!allowClosing)
            {
                MessageBox.Show("The import is not completed yet !");
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion Override Methodes

        #region Private Event Handler

        void DoImport(object sender, EventArgs e)
        {
            // The button is not turned back on when the import finishes. Only setting Items or
            // Files enables it again.
            btnImport.Enabled = false;
            allowClosing = false;
            model.DoImport();
        }

        #endregion Private Event Handler

        #region Private Methodes

        private void WriteLog(string log, ImportType importType)
        {
            Action callAction = () =>
            {
                // Appends the new text, then puts the caret at the end and scrolls there so the
                // newest line stays visible.
                memoEditImport.Text += log;
                memoEditImport.Select(memoEditImport.Text.Length, 0);
                memoEditImport.ScrollToCaret();
            };
            this.SafeInvoke(callAction, true);
        }

        private void WriteProgress(int currentPercent, int totalPercent, ImportType importType)
        {
            Action callAction = () =>
            {
                progressBarControlCurrent.Position = currentPercent;
                progressBarControlTotal.Position = totalPercent;
            };
            this.SafeInvoke(callAction, true);
        }

        private void ImportStarted(ImportType importType)
        {
        }

        private void ImportFinished(ImportType importType)
        {
            // Closing is allowed again before listeners are notified, so a listener that closes
            // the flyout is not refused.
            allowClosing = true;
            if (OnImportFinished != null)
            {
                OnImportFinished(this, EventArgs.Empty);
            }
        }

        #endregion Private Methodes

    }
}
