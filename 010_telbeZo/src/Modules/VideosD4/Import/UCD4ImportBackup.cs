using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.Settings;
using telbeZo.Models.VideosD4.Backup;

namespace telbeZo.Modules.VideosD4.Import
{
    /// <summary>
    /// Copies the selected DVR recordings to a folder, or deletes them from the disk, over BackupModel, with its
    /// log and progress.
    /// </summary>
    public class UCD4ImportBackup : UCStandardFlyout
    {
        internal event Action<List<DataRow>> OnVideosDeleted;

        BackupModel model;

        public UCD4ImportBackup(List<DataRow> rows)
        {
            InitializeComponent();
            Caption = "Backup / Delete DVR Videos";
            Height -= panelBottom.Height;

            model = new BackupModel();
            model.SelectedVideos = rows;
            model.OnWriteLog += log => memoEdit_Log.SafeInvoke(() => memoEdit_Log.Text += log, true);
            model.OnWriteProgress += percent => progressBar.SafeInvoke(() => progressBar.Position = percent, true);
            model.OnFinishBackup += () => this.SafeInvoke(() => EnableButtons(true), true);
            model.OnFinishDelete += deleted => this.SafeInvoke(() =>
            {
                EnableButtons(true);
                if (OnVideosDeleted != null)
                {
                    OnVideosDeleted(deleted);
                }
            }, true);

            labelVideos.Text = rows.Count.ToString() + " selected video(s)";
            btnBackup.Click += (s, e) =>
            {
                if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                EnableButtons(false);
                model.DoBackup(folderBrowserDialog.SelectedPath);
            };
            btnDelete.Click += (s, e) =>
            {
                if (MessageBox.Show("Permanently deleted video(s) cannot be recovered, Delete now?", "Warning",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
                EnableButtons(false);
                model.DoDelete();
            };
        }

        /// <summary>
        /// The dialog stays open while a copy or delete runs.
        /// </summary>
        protected override bool CanCloseDialog()
        {
            return model.allowClosing;
        }

        void EnableButtons(bool enable)
        {
            btnBackup.Enabled = enable;
            btnDelete.Enabled = enable;
        }

        void InitializeComponent()
        {
            labelVideos = new LabelControl();
            btnBackup = new SimpleButton();
            btnDelete = new SimpleButton();
            progressBar = new ProgressBarControl();
            memoEdit_Log = new MemoEdit();
            folderBrowserDialog = new FolderBrowserDialog();
            PanelControl panelButtons = new PanelControl();

            labelVideos.Location = new System.Drawing.Point(8, 12);
            btnBackup.Text = "Backup To Folder...";
            btnBackup.Location = new System.Drawing.Point(200, 6);
            btnBackup.Size = new System.Drawing.Size(140, 26);
            btnDelete.Text = "Delete From DVR";
            btnDelete.Location = new System.Drawing.Point(350, 6);
            btnDelete.Size = new System.Drawing.Size(140, 26);
            panelButtons.Dock = DockStyle.Top;
            panelButtons.Height = 38;
            panelButtons.Controls.Add(labelVideos);
            panelButtons.Controls.Add(btnBackup);
            panelButtons.Controls.Add(btnDelete);
            progressBar.Dock = DockStyle.Top;
            progressBar.Height = 20;
            memoEdit_Log.Dock = DockStyle.Fill;
            memoEdit_Log.Properties.ReadOnly = true;

            this.Controls.Add(memoEdit_Log);
            this.Controls.Add(progressBar);
            this.Controls.Add(panelButtons);
            this.Controls.SetChildIndex(memoEdit_Log, 0);
            this.Name = "UCD4ImportBackup";
            this.Size = new System.Drawing.Size(600, 380);
        }

        LabelControl labelVideos;
        SimpleButton btnBackup;
        SimpleButton btnDelete;
        ProgressBarControl progressBar;
        MemoEdit memoEdit_Log;
        FolderBrowserDialog folderBrowserDialog;
    }
}
