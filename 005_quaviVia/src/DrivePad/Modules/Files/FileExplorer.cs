// The file explorer's view of the camera's file system: the folder shown and its files and folders
// (a folder opens on double click, ".." goes up); the manager fills it over the device session.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Renci.SshNet.Sftp;

namespace quaviVia.DrivePad.Modules.Files
{
    public class FileExplorer : UserControl
    {
        private ListView listFiles;
        private Label labelFolder;

        /// <summary>
        /// A folder was opened (OpenedFolder): the manager lists it.
        /// </summary>
        internal event EventHandler FolderOpened;

        public FileExplorer()
        {
            listFiles = new ListView();
            listFiles.Dock = DockStyle.Fill;
            listFiles.View = View.Details;
            listFiles.FullRowSelect = true;
            listFiles.Columns.Add("Name", 300);
            listFiles.Columns.Add("Size", 100);
            listFiles.Columns.Add("Date", 160);
            listFiles.DoubleClick += listFiles_DoubleClick;
            labelFolder = new Label();
            labelFolder.Dock = DockStyle.Top;
            labelFolder.Height = 20;
            this.Controls.Add(listFiles);
            this.Controls.Add(labelFolder);
        }

        /// <summary>
        /// The camera folder shown.
        /// </summary>
        internal string CurrentFolder { get; private set; }

        internal string OpenedFolder { get; private set; }

        /// <summary>
        /// The remote paths of the selected files.
        /// </summary>
        internal List<string> SelectedFiles
        {
            get { return listFiles.SelectedItems.Cast<ListViewItem>().Where(item => item.Text != "..").Select(item => item.Tag as string).Where(path => path != null).ToList(); }
        }

        internal void ShowFiles(string folder, IEnumerable<SftpFile> files)
        {
            CurrentFolder = folder;
            labelFolder.Text = folder;
            listFiles.BeginUpdate();
            listFiles.Items.Clear();
            foreach (SftpFile file in files)
            {
                ListViewItem item = new ListViewItem(file.IsDirectory ? "[" + file.Name + "]" : file.Name);
                if (file.Name == "..") item.Text = "..";
                item.SubItems.Add(file.IsDirectory ? string.Empty : file.Length.ToString("N0"));
                item.SubItems.Add(file.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss"));
                item.Tag = file.FullName;
                item.ImageKey = file.IsDirectory ? "folder" : "file";
                listFiles.Items.Add(item);
            }
            listFiles.EndUpdate();
        }

        private void listFiles_DoubleClick(object sender, EventArgs e)
        {
            if (listFiles.SelectedItems.Count != 1 || listFiles.SelectedItems[0].ImageKey != "folder")
            {
                return;
            }
            OpenedFolder = listFiles.SelectedItems[0].Tag as string;
            if (FolderOpened != null)
            {
                FolderOpened(this, EventArgs.Empty);
            }
        }
    }
}
