/*
 * Exposes a lazily created FileManager through a model that opens modal dialogs for download,
 * upload, directory creation, deletion and a terminal. LoadingData builds the manager once from a
 * FileManagerParams argument and wires its wait, error and SSH events to this model. The SSH
 * events are re-raised with the model as sender. Each action method does nothing until LoadingData
 * has created the manager, and OnDisposing detaches the same handlers before disposing it.
 */
using System.Windows.Forms;
using quaviVia.DrivePad;
using quaviVia.DrivePad.Modules.Files;
using telbeZo.Models.DrivePad.Base;
using telbeZo.Modules.DrivePad.FileExplorer;

namespace telbeZo.Models.DrivePad.FileExplorer
{
    public class FileExplorerModel : DrivePadConnectionModel
    {
        #region Inherited
        /// <summary>
        /// Declared with new, so it hides the base event: code holding this object as its base type
        /// subscribes to the base event, not this one.
        /// </summary>
        internal new event System.EventHandler<OperationAsyncArgs> SshConnectionStatus;
        /// <summary>
        /// Re-raises with this model as sender, so listeners see the model rather than the
        /// FileManager.
        /// </summary>
        void _SetSshConnectionStatus(object sender, OperationAsyncArgs e) => SshConnectionStatus?.Invoke(this, e);

        internal new event System.EventHandler SshConnectionLost;
        void _SetSshConnectionLost(object sender, System.EventArgs e) => SshConnectionLost?.Invoke(this, e);
        #endregion

        #region Files
        /// <summary>
        /// Carries the two values LoadingData needs, since they arrive through its untyped param.
        /// </summary>
        internal class FileManagerParams
        {
            public quaviVia.DrivePad.Modules.Files.FileExplorer FileExplorer { get; private set; }
            public FileOptions FileOptions { get; private set; }

            public FileManagerParams(quaviVia.DrivePad.Modules.Files.FileExplorer FileExplorer, FileOptions FileOptions)
            {
                this.FileExplorer = FileExplorer;
                this.FileOptions = FileOptions;
            }
        }
        FileManager fileManager;
        #endregion

        #region Constructors

        public FileExplorerModel()
            : base()
        { }
        #endregion

        #region Protected methods

        /// <summary>
        /// Returns false only when no manager exists yet and param is not a FileManagerParams. Once
        /// the manager is created, later calls ignore param and return true, so the manager and its
        /// subscriptions are set up once.
        /// </summary>
        protected override bool LoadingData(object param = null)
        {
            if (fileManager == null)
            {
                if (!(param is FileManagerParams _params))
                    return false;

                fileManager = new FileManager(connectionManager, _params.FileExplorer, _params.FileOptions);
                fileManager.WaitShow += WaitShow;
                fileManager.WaitClose += WaitClose;
                fileManager.Error += WriteError;
                fileManager.SshConnectionStatus += _SetSshConnectionStatus;
                fileManager.SshConnectionLost += _SetSshConnectionLost;
            }
            return true;
        }
        #endregion

        #region Public methods

        #region Connection
        internal void Connect()
        {
            if (fileManager == null)
                return;

            fileManager.Connect();
        }
        #endregion

        #region Files
        internal void LaunchDownload()
        {
            if (fileManager == null)
                return;

            // Download and delete require a valid selection first, while upload, create directory
            // and terminal do not check it.
            if (!fileManager.ValidateSelection())
                return;

            // ShowDialog blocks until the dialog closes, and the dialog works on this model's
            // shared FileManager instance.
            new UCFileExplorerDownload()
            {
                FileManager = fileManager
            }.ShowDialog();
        }

        internal void LaunchUpload()
        {
            if (fileManager == null)
                return;


            new UCFileExplorerUpload()
            {
                FileManager = fileManager
            }.ShowDialog();
        }

        internal void LaunchCreateDirectory()
        {
            if (fileManager == null)
                return;

            new UCFileExplorerCreateDirectory()
            {
                FileManager = fileManager
            }.ShowDialog();
        }

        internal void LaunchDelete()
        {
            if (fileManager == null)
                return;

            if (!fileManager.ValidateSelection())
                return;

            new UCFileExplorerDelete()
            {
                FileManager = fileManager
            }.ShowDialog();
        }

        internal void LaunchTerminal()
        {
            if (fileManager == null)
                return;

            new UCFileExplorerTerminal()
            {
                FileManager = fileManager
            }.ShowDialog();
        }
        #endregion

        #region Life Cycle
        /// <summary>
        /// Removes the same five handlers attached in LoadingData before disposing, so the manager
        /// keeps no references back to this model.
        /// </summary>
        protected override void OnDisposing()
        {
            if (fileManager != null)
            {
                fileManager.WaitShow -= WaitShow;
                fileManager.WaitClose -= WaitClose;
                fileManager.Error -= WriteError;
                fileManager.SshConnectionStatus -= _SetSshConnectionStatus;
                fileManager.SshConnectionLost -= _SetSshConnectionLost;
                fileManager.Dispose();
            }
        }
        #endregion

        #endregion
    }
}
