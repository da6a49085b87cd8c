// The file explorer works on the camera's files over the device session (see DeviceModule): it lists a
// folder, downloads, uploads and deletes files, creates folders and runs terminal commands.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Renci.SshNet.Sftp;
using quaviVia.DrivePad.Connection;
using quaviVia.Settings;

namespace quaviVia.DrivePad.Modules.Files
{
    public class FileManager : DeviceModule
    {
        private FileExplorer fileExplorer;
        private FileOptions fileOptions;

        public FileManager(ConnectionManager connectionManager, FileExplorer fileExplorer, FileOptions fileOptions)
            : base(connectionManager)
        {
            this.fileExplorer = fileExplorer;
            this.fileOptions = fileOptions;
            if (fileExplorer != null)
            {
                fileExplorer.FolderOpened += fileExplorer_FolderOpened;
            }
            SshConnectionStatus += delegate(object sender, OperationAsyncArgs e)
            {
                if (e.operationStatus)
                {
                    string error;
                    List(fileExplorer == null || fileExplorer.CurrentFolder == null ? sftp.WorkingDirectory : fileExplorer.CurrentFolder, out error);
                }
            };
        }

        /// <summary>
        /// The folder on this computer where downloads go.
        /// </summary>
        internal string LocalFolder
        {
            get { return fileOptions == null ? Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) : fileOptions.LocalFolder; }
        }

        /// <summary>
        /// The remote paths of the files picked in the explorer.
        /// </summary>
        internal List<string> SelectedFiles
        {
            get { return fileExplorer == null ? new List<string>() : fileExplorer.SelectedFiles; }
        }

        /// <summary>
        /// True when files are picked on a connected camera.
        /// </summary>
        public bool ValidateSelection()
        {
            return CheckSelection(fileExplorer == null ? 0 : fileExplorer.SelectedFiles.Count);
        }

        /// <summary>
        /// Lists a folder of the camera in the explorer.
        /// </summary>
        public bool List(string folder, out string error)
        {
            return RunOnDevice("Unable to list " + folder, () =>
            {
                // The session's working folder becomes the one listed, so its name is the full one.
                sftp.ChangeDirectory(folder);
                string fullPath = sftp.WorkingDirectory;
                List<SftpFile> files = sftp.ListDirectory(fullPath).Where(f => f.Name != ".").OrderBy(f => f.Name != "..").ThenBy(f => !f.IsDirectory).ThenBy(f => f.Name).ToList();
                if (fileExplorer != null)
                {
                    fileExplorer.SafeInvoke(() => fileExplorer.ShowFiles(fullPath, files));
                }
            }, out error);
        }

        /// <summary>
        /// Downloads a file of the camera into a local folder.
        /// </summary>
        public bool Download(string remotePath, string localFolder, out string error)
        {
            return RunOnDevice("Unable to download " + remotePath, () =>
            {
                Directory.CreateDirectory(localFolder);
                using (FileStream file = File.Create(Path.Combine(localFolder, Path.GetFileName(remotePath))))
                {
                    sftp.DownloadFile(remotePath, file);
                }
            }, out error);
        }

        /// <summary>
        /// Uploads a local file into the folder shown.
        /// </summary>
        public bool Upload(string localPath, out string error)
        {
            return RunOnDevice("Unable to upload " + localPath, () =>
            {
                using (FileStream file = File.OpenRead(localPath))
                {
                    sftp.UploadFile(file, Combine(fileExplorer.CurrentFolder, Path.GetFileName(localPath)));
                }
            }, out error) && Refresh(out error);
        }

        /// <summary>
        /// Deletes a file (or an empty folder) of the camera.
        /// </summary>
        public bool Delete(string remotePath, out string error)
        {
            return RunOnDevice("Unable to delete " + remotePath, () => sftp.Delete(remotePath), out error) && Refresh(out error);
        }

        /// <summary>
        /// Creates a folder in the folder shown.
        /// </summary>
        public bool CreateDirectory(string name, out string error)
        {
            return RunOnDevice("Unable to create " + name, () => sftp.CreateDirectory(Combine(fileExplorer.CurrentFolder, name)), out error) && Refresh(out error);
        }

        /// <summary>
        /// Runs a terminal command in the folder shown; output gives what it wrote.
        /// </summary>
        public bool Terminal(string command, out string output)
        {
            string folder = fileExplorer == null ? null : fileExplorer.CurrentFolder;
            return RunCommand(folder == null ? command : "cd '" + folder.Replace("'", "'\\''") + "' && " + command, out output);
        }

        /// <summary>
        /// Lists the folder shown again.
        /// </summary>
        public bool Refresh(out string error)
        {
            return List(fileExplorer == null || fileExplorer.CurrentFolder == null ? sftp.WorkingDirectory : fileExplorer.CurrentFolder, out error);
        }

        public override void Dispose()
        {
            if (fileExplorer != null)
            {
                fileExplorer.FolderOpened -= fileExplorer_FolderOpened;
            }
            base.Dispose();
        }

        private static string Combine(string folder, string name)
        {
            return (folder ?? ".").TrimEnd('/') + "/" + name;
        }

        private void fileExplorer_FolderOpened(object sender, EventArgs e)
        {
            string path = fileExplorer.OpenedFolder;
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                string error;
                if (!List(path, out error))
                {
                    OnError("Unable to open the folder", error);
                }
            });
        }
    }
}
