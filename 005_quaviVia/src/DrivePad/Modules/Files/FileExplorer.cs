// Stand-in: the file explorer browsed the camera's file system over SSH, which can't be had here.
// This plain control lists the remote files the manager reads and gives the ones picked.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace quaviVia.DrivePad.Modules.Files
{
    public class FileExplorer : UserControl
    {
        private ListView listFiles;

        public FileExplorer()
        {
            listFiles = new ListView();
            listFiles.Dock = DockStyle.Fill;
            listFiles.View = View.Details;
            listFiles.FullRowSelect = true;
            listFiles.Columns.Add("Name", 240);
            listFiles.Columns.Add("Size", 90);
            listFiles.Columns.Add("Date", 140);
            this.Controls.Add(listFiles);
        }

        /// <summary>
        /// The remote paths of the selected files.
        /// </summary>
        internal List<string> SelectedFiles
        {
            get { return listFiles.SelectedItems.Cast<ListViewItem>().Select(item => item.Tag as string).Where(path => path != null).ToList(); }
        }
    }
}
