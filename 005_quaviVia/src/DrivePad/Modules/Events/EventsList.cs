// Part of the DrivePad events explorer: lists the camera's event files (read over the device session),
// picked with a check column in selection mode.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Renci.SshNet.Sftp;

namespace quaviVia.DrivePad.Modules.Events
{
    public class EventsList : UserControl
    {
        private DataGridView gridFiles;
        private DataGridViewCheckBoxColumn columnSelect;
        private bool selectionActivated;

        public event MethodInvoker OnSelectionActivated;

        internal event EventHandler FileActivated;

        public bool SelectionActivated
        {
            get
            {
                return selectionActivated;
            }
            set
            {
                selectionActivated = value;
                columnSelect.Visible = value;
                if (OnSelectionActivated != null)
                {
                    OnSelectionActivated();
                }
            }
        }

        public EventsList()
        {
            gridFiles = new DataGridView();
            gridFiles.Dock = DockStyle.Fill;
            gridFiles.AllowUserToAddRows = false;
            gridFiles.RowHeadersVisible = false;
            gridFiles.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridFiles.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            columnSelect = new DataGridViewCheckBoxColumn();
            columnSelect.HeaderText = string.Empty;
            columnSelect.Visible = false;
            gridFiles.Columns.Add(columnSelect);
            gridFiles.Columns.Add("file", "File");
            gridFiles.Columns.Add("date", "Date");
            gridFiles.Columns.Add("size", "Size");
            // Only the check column is edited: a file is opened, not renamed.
            gridFiles.Columns["file"].ReadOnly = true;
            gridFiles.Columns["date"].ReadOnly = true;
            gridFiles.Columns["size"].ReadOnly = true;
            gridFiles.CellDoubleClick += delegate { if (FileActivated != null) FileActivated(this, EventArgs.Empty); };
            this.Controls.Add(gridFiles);
        }

        /// <summary>
        /// The remote paths picked: checked in selection mode, else the selected rows.
        /// </summary>
        internal List<string> SelectedFiles
        {
            get
            {
                IEnumerable<DataGridViewRow> rows = selectionActivated
                    ? gridFiles.Rows.Cast<DataGridViewRow>().Where(row => Convert.ToBoolean(row.Cells[columnSelect.Index].Value))
                    : gridFiles.SelectedRows.Cast<DataGridViewRow>();
                return rows.Select(row => row.Tag as string).Where(path => path != null).ToList();
            }
        }

        /// <summary>
        /// The remote path of the row opened (or else selected).
        /// </summary>
        internal string ActivatedFile
        {
            get { return gridFiles.CurrentRow == null ? null : gridFiles.CurrentRow.Tag as string; }
        }

        internal void Clear()
        {
            gridFiles.Rows.Clear();
        }

        internal void ShowFiles(IEnumerable<SftpFile> files)
        {
            gridFiles.Rows.Clear();
            foreach (SftpFile file in files)
            {
                int index = gridFiles.Rows.Add(false, file.Name, file.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss"), file.Length.ToString("N0"));
                gridFiles.Rows[index].Tag = file.FullName;
            }
        }
    }
}
