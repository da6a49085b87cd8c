namespace telbeZo.Modules.DrivePad.EventsExplorer
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using quaviVia.DrivePad.Modules.Events;
    using quaviVia.Settings;
    using telbeZo.Models.DrivePad.EventsExplorer;

    /// <summary>
    /// Flyout of the events explorer that imports the downloaded event files (ImportModel), with
    /// the import's log and progress; closing is confirmed while the import runs.
    /// </summary>
    public class UCEventsExplorerImport : UCStandardFlyout
    {
        #region Fields
        private ImportModel importModel = new ImportModel();
        private bool importing;

        private MemoEdit memoEditLog;
        private ProgressBarControl progressBar;
        #endregion

        #region Properties
        public EventsManager EventsManager
        {
            set { importModel.EventsManager = value; }
        }

        public DownloadFinishedImportArgs ImportParams
        {
            set { importModel.ImportParams = value; }
        }
        #endregion

        #region Constructor
        public UCEventsExplorerImport()
        {
            InitializeComponent();

            Height -= panelBottom.Height;
            Caption = "Import";

            importModel.OnWriteLog += ImportModel_OnWriteLog;
            importModel.OnCopyProgress += ImportModel_OnCopyProgress;
            importModel.OnImportStarted += ImportModel_OnImportStarted;
            importModel.OnImportFinished += ImportModel_OnImportFinished;
        }
        #endregion

        #region Event handlers
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            importing = true;
            importModel.DoImport();
        }

        protected override bool CanCloseDialog()
        {
            if (importing)
            {
                string str = "The import is not completed !" + Environment.NewLine;
                str += "Please wait until the import ends.";
                MessageBox.Show(str, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private void ImportModel_OnWriteLog(string log, Models.Import.ImportType importType)
        {
            memoEditLog.SafeInvoke(() => memoEditLog.Text += log);
        }

        private void ImportModel_OnCopyProgress(int currentPercent, int totalPercent, Models.Import.ImportType importType)
        {
            progressBar.SafeInvoke(() => progressBar.Position = totalPercent);
        }

        private void ImportModel_OnImportStarted(Models.Import.ImportType importType)
        {
            importing = true;
        }

        private void ImportModel_OnImportFinished(Models.Import.ImportType importType)
        {
            importing = false;
        }
        #endregion

        #region Private methods
        protected override void OnDisposing()
        {
            importModel.OnWriteLog -= ImportModel_OnWriteLog;
            importModel.OnCopyProgress -= ImportModel_OnCopyProgress;
            importModel.OnImportStarted -= ImportModel_OnImportStarted;
            importModel.OnImportFinished -= ImportModel_OnImportFinished;

            base.OnDisposing();
        }

        private void InitializeComponent()
        {
            this.memoEditLog = new MemoEdit();
            this.progressBar = new ProgressBarControl();
            this.SuspendLayout();
            //
            // panelTop
            //
            this.panelTop.Size = new System.Drawing.Size(500, 30);
            //
            // memoEditLog
            //
            this.memoEditLog.Dock = DockStyle.Fill;
            this.memoEditLog.Name = "memoEditLog";
            this.memoEditLog.Properties.ReadOnly = true;
            //
            // progressBar
            //
            this.progressBar.Dock = DockStyle.Bottom;
            this.progressBar.Name = "progressBar";
            //
            // UCEventsExplorerImport
            //
            this.Controls.Add(this.memoEditLog);
            this.Controls.Add(this.progressBar);
            this.Name = "UCEventsExplorerImport";
            this.Size = new System.Drawing.Size(500, 400);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.progressBar, 0);
            this.Controls.SetChildIndex(this.memoEditLog, 0);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
